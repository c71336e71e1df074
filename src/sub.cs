/*
 * Small network and file helpers. size_get reads a URL's Content-Length from its response headers,
 * size_limit_class deletes a file smaller than a limit, and status_code returns a URL's HTTP
 * status as text. The first two report errors to the form through Invoke. status_code needs no
 * form and returns any error as its result.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace nich_down
{
    //指定したURLのファイルサイズ取得用↓

    //※前提として　　using System.Net;が必要

    public class size_get

    {

        //ヘッダ情報取得

        private Form1 _Form1;
        public size_get(Form1 form1)
        {
            this._Form1 = form1;
        }


        /// <summary>
        /// Returns 0 when the request fails or no Content-Length header is found, so 0 does not
        /// separate an empty resource from an unknown size. The request is a plain GetResponse, not
        /// a header-only request, and the response is closed once the headers are read.
        /// </summary>
        public long size_get_func(string uketori)
        {
            long kansu = 0;

            try
            {

                System.Net.WebResponse webres = System.Net.WebRequest.Create(uketori).GetResponse();

                System.Net.WebHeaderCollection webheader = webres.Headers; //取得できるヘッダ情報

                string s = string.Join(",", webheader); //配列をカンマ区切りの文字列へ

                webres.Close();
                //WebHeader Content-Length 部分の数値を取得

                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("Content-Length:(.*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                //ヘッダデータ入ってるかな

                System.Text.RegularExpressions.Match m = reg.Match(s);

                string ue = "";

                //あればとりだす

                while (m.Success)
                {
                    // If the pattern matches more than once, the last capture is kept.
                    ue = m.Groups[1].Value;

                    m = m.NextMatch();
                }

                if (!String.IsNullOrEmpty(ue))
                {
                    // A value that long.Parse rejects throws, is caught below, and leaves the
                    // result at 0.
                    kansu = long.Parse(ue);
                }
            }
            catch (Exception ee)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ee.Message, 2);
            }

            return kansu;
        }

        private delegate void del_mes(string mes_del, int select);

    }

    public class size_limit_class
    {
        private Form1 _Form1;
        public size_limit_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        /// <summary>
        /// Deletes uketori when its size is below uketori2 bytes. With a limit of 10240, a
        /// 5000-byte file is deleted and a 10240-byte file is kept. A missing file throws in
        /// FileInfo and is only reported.
        /// </summary>
        public void size_limit_sub(string uketori, int uketori2)
        {
            try
            {

                var fileinfo = new System.IO.FileInfo(uketori);
                long size = fileinfo.Length;

                if (uketori2 > size)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), uketori + "：ファイルサイズリミット以下です。。", 2);
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), uketori + "を削除します。", 2);
                    del_class obj2 = new del_class(_Form1);
                    obj2.del_sub(uketori);

                }

            }
            catch (Exception e)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
            }
        }

        private delegate void del_mes(string mes_del, int select);
    }

    public class status_code
    {
        /// <summary>
        /// The incoming watashi is discarded. Success gives the status name, such as "OK". An HTTP
        /// error such as 404 arrives as a ProtocolError WebException and gives "NotFound". Other
        /// failures give the exception message.
        /// </summary>
        public string status_code_sub(string url, string watashi)
        {
            watashi = "";
            //Webレスポンスオブジェクトを格納する変数
            HttpWebResponse result = null;

            try
            {
                //指定されたURIを取得する
                result = (HttpWebResponse)WebRequest.Create(url).GetResponse();

                //正常にWebリクエストを取得したレスポンスの値を格納する
                watashi = result.StatusCode.ToString();
            }
            //このクエリで、WebレスポンスがWebエラーを表している場合の例外
            catch (WebException wex)
            {
                if (wex.Status == WebExceptionStatus.ProtocolError)
                {
                    watashi = ((HttpWebResponse)wex.Response).StatusCode.ToString();
                    wex.Response.Close();
                }
                else
                {
                    watashi = wex.Message.ToString();
                }
            }
            catch (Exception ex)
            {
                watashi = ex.Message.ToString();
            }
            finally
            {
                //リソースを解放する
                if (result != null) { result.Close(); }
            }

            return watashi;
        }
    }
}
