/*
 * Copies a remote file's Last-Modified time onto a local item. One request to uketori supplies the
 * headers, and the last Last-Modified value among them is parsed. If a date was read and uketori2
 * exists, its write and creation times are set to that date. Any failure, whether network or
 * parse, is caught and reported to the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace nich_down
{
    public class mod_stamp_class
    {
        private delegate void del_mes(string mes_del, int select);
        private Form1 _Form1;
        public mod_stamp_class(Form1 form1)
        {
            _Form1 = form1;

        }
        public void mod_stamp(string uketori,string uketori2)
        {
            try
            {
                // 相手のサーバーに保存されているファイルの最終更新
                // 日時を取得する
                System.Net.WebHeaderCollection w;
                System.Net.WebResponse rs;
                rs = System.Net.WebRequest.Create(uketori).GetResponse();
                w = rs.Headers;

                // string.Join with the collection as its only value calls the collection's
                // ToString, which gives every header as a 'Name: value' line, so the regex below
                // searches the full header text.
                var header_text = string.Join(",", w);

                rs.Close();

                Regex regexObj = new Regex(@"Last-Modified:(.*)", RegexOptions.IgnoreCase);

                Match match = regexObj.Match(header_text);
                string last_modified = "";
                while (match.Success)
                {

                    last_modified = match.Groups[1].Value;

                    match = match.NextMatch();

                }
                // mod_date stays default(DateTime), and the times are left alone, when no
                // Last-Modified line was found.
                DateTime mod_date = default(DateTime);
                if (!string.IsNullOrEmpty(last_modified))
                {

                    mod_date = DateTime.Parse(last_modified);
                }

                // 相手のサーバーに保存されているファイルの最終更
                // 新日時がとりだせたら、自分のパソコンに保存され
                // たファイルの最終更新日時を相手サーバー保存ファ
                // イルの最終更新日時に合わせる
                if (mod_date != default(DateTime)
                                    && File.Exists(uketori2))
                {
                    Directory.SetLastWriteTime(uketori2, mod_date);
                    Directory.SetCreationTime(uketori2, mod_date);

                }



            }
            catch (Exception ex)
            {
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), ex.Message, 2

                );
            }
        }
    }
}
