/*
 * Cleans a string for use as a file name. It removes the characters Windows rejects in names, a
 * heart symbol and line breaks. When checkBox42 is on, it can first apply NFKC normalisation that
 * drops combining marks. kinshi_kansu returns the cleaned text, but returns its second argument if
 * cleaning throws. Null or empty input comes back unchanged.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace nich_down
{
    class kinshi_class
    {
        private Form1 _Form1;
        public kinshi_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        /// <summary>
        /// テキスト文字列から非スペース文字を削除する
        /// </summary>
        /// <param name="text">文字列</param>
        private static string RemoveDiacritics(string text)
        {
            try
            {
                // NFKC composes characters and folds compatibility forms, for example full-width
                // letters to ASCII. So only marks with no precomposed form remain as separate
                // NonSpacingMark characters to drop. A second NFKC pass recomposes the result. Any
                // exception returns the input unchanged.
                string normalized = text.Normalize(NormalizationForm.FormKC);
                var output = new StringBuilder();
                foreach (char c in normalized)
                {
                    if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    {
                        output.Append(c);
                    }
                }
                return output.ToString().Normalize(NormalizationForm.FormKC);
            }
            catch (Exception)
            {
                return text;
            }
        }
        
        public string kinshi_kansu(string kinshi, string watashi)
        {
            if (string.IsNullOrEmpty(kinshi)) { return kinshi; }
            try
            {
                // Normalisation runs only when the option is on and the text is not already in
                // NFKC form.
                if (_Form1.checkBox42.Checked &&!kinshi.IsNormalized(NormalizationForm.FormKC))
                {
                    kinshi = RemoveDiacritics(kinshi);// 非スペース文字を削除する
                }
                
                kinshi = kinshi.Replace("♥", "");
                kinshi = kinshi.Replace("?", "");
                kinshi = kinshi.Replace("|", "");
                kinshi = kinshi.Replace("<", "");
                kinshi = kinshi.Replace(">", "");
                kinshi = kinshi.Replace("/", "");
                kinshi = kinshi.Replace("\\", "");
                kinshi = kinshi.Replace(":", "");
                kinshi = kinshi.Replace("*", "");
                kinshi = kinshi.Replace("\"", "");
                // Every CR LF pair is removed first. The regex then strips any lone CR or LF left,
                // wherever it stands.
                kinshi = kinshi.Replace(System.Environment.NewLine, "");
                kinshi = Regex.Replace(kinshi, "[\r\n]+", "");

                // watashi is replaced only after every step succeeds, so on an exception the
                // caller's own value is returned.
                watashi = kinshi;
            }
            catch(Exception)
            {

            }

            return watashi;
        }
        private delegate void del_mes(string mes_del, int select);
    }
}
