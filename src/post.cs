/*
 * Submits thread URLs to two web archives. web_archive_post requests the Wayback Machine's save
 * URL with a GET. archive_is_post fetches the archive.is front page for its submitid token and
 * POSTs the URL together with that token. Each method appends the archive's lookup address for the
 * page to output.txt when checkBox31 is checked, and both report network and other errors to the
 * form instead of throwing.
 */
using System;
using System.Data;
using System.Text;
using System.Net;
using System.IO;
using System.Web;
namespace nich_down
{
    public class post
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public post(Form1 form1)
        {
            _Form1 = form1;

        }
        /// <summary>
        /// STR_URL is appended to the archive paths as is, without encoding.
        /// </summary>
        public void web_archive_post(string STR_URL)
        {
            string full_url = "https://web.archive.org/web/%2a/" + STR_URL;
            if (_Form1.checkBox31.Checked)
            {
                write_text write_sub = new write_text(_Form1);

                write_sub.write_text_sub("output.txt", full_url);
            }
            try
            {
                HttpWebRequest webRQ = (HttpWebRequest)HttpWebRequest.Create(
                "https://web.archive.org/save/" + STR_URL);


                //リクエストメソッドを指定する。
                webRQ.Method = "GET";
                //リファラを設定
                webRQ.Referer = "https://archive.org/web/";
                //UA
                webRQ.UserAgent = @"Mozilla / 5.0(Windows NT 6.1; WOW64; rv: 38.0) Gecko / 20100101 Firefox / 38.0";


                //言語
                webRQ.Headers.Add("Accept-Language", "ja");
                //webRQの値を使用して WebResponse を取得
                using System.IO.Stream s = webRQ.GetResponse().GetResponseStream();
                System.Text.Encoding enc = null;
                enc = System.Text.Encoding.GetEncoding("utf-8");
                //コンテンツ(html形式)を StreamReader で読み込む
                using System.IO.StreamReader sr = new System.IO.StreamReader(s, enc);
                // The reply page is read to the end and written to the console; the capture itself
                // is requested by the GET.
                string resultHTML = sr.ReadToEnd();
                //後処理
                sr.Close();
                //コンテンツ(文字列)を出力
                System.Console.WriteLine(resultHTML);
                //後処理
                s.Close();
            }
            catch (System.Net.WebException ex)
            {
                _Form1.Invoke(
               new del_mes(_Form1.mes1_kansu), ex.Message, 2
               );
            }
            catch (Exception ex)
            {
                _Form1.Invoke(
               new del_mes(_Form1.mes1_kansu), ex.Message, 2
               );
            }

        }

        public void archive_is_post(string post_url)
        {
            string url = "http://archive.is/";
            string id = "";
            _Form1.Invoke(
            new del_mes(_Form1.mes1_kansu), post_url + "をarchive.isに登録します。", 2

            );

            string taoken = "";
            web_get_class web_Get = new web_get_class(_Form1);
            string kekka_post2 = "";

            // The front page is fetched first because the submitid token embedded in it is sent
            // back with the form.
            kekka_post2 = web_Get.web_get_kan(url, "UTF-8", kekka_post2);
            try
            {
                //token
                reg_chu_st_class reg_st_sub = new reg_chu_st_class(_Form1);
                // The token is the run of letters, digits and &/+=%-_ characters following the
                // submitid value attribute.
                taoken = reg_st_sub.reg_chu_kan(
                         kekka_post2,
                         "submitid. value=.([&\\/\\+=%\\-_a-zA-Z0-9]+)",
                         taoken);
            }
            catch (Exception ex)
            {
                _Form1.Invoke(
               new del_mes(_Form1.mes1_kansu), ex.Message, 2
               );
            }
            string taoken_input = "";
            try
            {
                // Both values are URL-encoded because they go into an
                // application/x-www-form-urlencoded body, where '&', '=' or '/' would otherwise
                // break the fields.
                id = HttpUtility.UrlEncode(post_url);


                taoken_input = HttpUtility.UrlEncode(taoken);
            }
            catch (Exception ex)
            {
                _Form1.Invoke(
               new del_mes(_Form1.mes1_kansu), ex.Message, 2
               );
            }

            // The logged address is archive.is followed by the encoded URL.
            string full_url = "http://archive.is/" + id;
            if (_Form1.checkBox31.Checked)
            {
                write_text write_sub = new write_text(_Form1);
                write_sub.write_text_sub("output.txt", full_url);
            }
            try
            {
                //POSTデータを作成する
                string postData = "submitid=" + taoken_input + "&url=" + id;

                // ASCII is enough here because URL-encoded text holds only ASCII characters, and
                // ContentLength must equal this byte count.
                byte[] postDataBytes = System.Text.Encoding.ASCII.GetBytes(postData);
                //HttpWebRequestオブジェクトを作成する
                HttpWebRequest webRQ = (HttpWebRequest)HttpWebRequest.Create("http://archive.is/submit/");
                //POST送信するように設定する
                webRQ.Method = "POST";
                //ContentTypeを"application/x-www-form-urlencoded"にする
                webRQ.ContentType = "application/x-www-form-urlencoded";
                //POST送信するデータの長さを指定
                webRQ.ContentLength = postDataBytes.Length;
                //UA
                webRQ.UserAgent = @"Mozilla / 5.0(Windows NT 6.1; WOW64; rv: 38.0) Gecko / 20100101 Firefox / 38.0";

                //言語
                webRQ.Headers.Add("Accept-Language", "ja");
                //データをPOST送信するためのStreamを取得
                Stream reqStream = webRQ.GetRequestStream();
                //送信するデータを書き込む
                reqStream.Write(postDataBytes, 0, postDataBytes.Length);
                reqStream.Close();
                webRQ.GetResponse().Close();
            }
            catch (System.Net.WebException ex)
            {
                _Form1.Invoke(
               new del_mes(_Form1.mes1_kansu), ex.Message, 2
               );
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
