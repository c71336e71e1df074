/*
 * Downloads one image by starting curl.exe with the image URL and output path, waiting for it to
 * exit, and reporting any start failure to the form.
 */
namespace nich_down
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class curl
    {
        private Form1 _Form1;

        public curl(Form1 form1)
        {
            this._Form1 = form1;
        }

        public void curl_img_down(string img_url, string path)
        {
            try
            {
                ProcessStartInfo start_info = new ProcessStartInfo();
                start_info.FileName = "curl.exe";
                // Each value is wrapped in double quotes. A quote inside the URL becomes %22, so
                // a"b.jpg becomes "a%22b.jpg"; quotes in the path are dropped, and null becomes an
                // empty string.
                start_info.Arguments = "\"" + (img_url ?? "").Replace("\"", "%22") + "\"  -o \"" + (path ?? "").Replace("\"", "") + "\"";
                start_info.UseShellExecute = false;
                start_info.CreateNoWindow = true;
                // Blocks the calling thread until curl exits; the exit code is not read.
                using Process curl_process = Process.Start(start_info);
                curl_process.WaitForExit();
            }
            catch (Exception exception)
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "wgetのエラー：" + exception.Message, 2 });
            }
        }

        private delegate void del_mes(string mes_del, int select);
    }
}
