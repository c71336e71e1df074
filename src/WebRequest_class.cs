/*
 * Saves one URL to a file. With curlで落とす (checkBox44) checked it hands on to the curl class;
 * otherwise it downloads itself, giving up after timeout milliseconds. The file is written only
 * once the server has answered, and a failure is reported to the form, not thrown.
 */
using System;
using System.IO;
using System.Net;

namespace nich_down
{
    public class WebRequest_class
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public WebRequest_class(Form1 form1)
        {
            _Form1 = form1;
        }

        public void WebRequest_down(string url, string path, int timeout)
        {
            if (_Form1.checkBox44.Checked)
            {
                curl curl_obj = new curl(_Form1);
                curl_obj.curl_img_down(url, path);
                return;
            }

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Timeout = timeout;
                req.ReadWriteTimeout = timeout;
                using (WebResponse res = req.GetResponse())
                using (Stream st = res.GetResponseStream())
                using (FileStream fs = File.Create(path))
                {
                    st.CopyTo(fs);
                }
            }
            catch (Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + ":" + ex.Message, 2);
            }
        }
    }
}
