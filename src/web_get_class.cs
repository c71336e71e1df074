/*
 * Fetches a page and returns its text decoded with the named encoding. With proxy経由で取得
 * (CheckBox45) checked and addresses in the form's proxy_lists, the request goes through one of
 * them, picked at random. A failed fetch is reported and watashi comes back unchanged.
 */
using System;
using System.Net;
using System.Text;

namespace nich_down
{
    public class web_get_class
    {
        private delegate void del_mes(string mes_del, int select);

        private static Random rnd = new Random();

        private Form1 _Form1;
        public web_get_class(Form1 form1)
        {
            _Form1 = form1;
        }

        public string web_get_kan(string url, string encoding, string watashi)
        {
            try
            {
                WebClient wc = new WebClient();
                string[] proxies = _Form1.proxy_lists;
                if (_Form1.CheckBox45.Checked && proxies != null && proxies.Length > 0)
                {
                    string proxy = proxies[rnd.Next(proxies.Length)];
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), proxy + "経由で取得します", 2);
                    wc.Proxy = new WebProxy(proxy);
                }
                byte[] data = wc.DownloadData(url);
                wc.Dispose();
                watashi = Encoding.GetEncoding(encoding).GetString(data);
            }
            catch (Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + ":" + ex.Message, 2);
            }
            return watashi;
        }

        public string web_get_kan2(string url, string encoding, string watashi)
        {
            return web_get_kan(url, encoding, watashi);
        }
    }
}
