/*
 * Saves a thread page as it is served to a file, for スレをhtmlで落とす (CheckBox17). A failure is
 * reported to the form, not thrown.
 */
using System;
using System.Net;

namespace nich_down
{
    public class web_client_down_class
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public web_client_down_class(Form1 form1)
        {
            _Form1 = form1;
        }

        public void web_cleint_down_kan(string url, string path)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.DownloadFile(url, path);
                wc.Dispose();
            }
            catch (Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + ":" + ex.Message, 2);
            }
        }
    }
}
