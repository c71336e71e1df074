/*
 * Submits a page URL to archive services and can pause afterwards. Each enabled checkbox creates
 * its own post instance and calls the matching submit method. The pause runs only when at least
 * one submission was enabled and the wait option is on. It then sleeps for the number of
 * milliseconds typed in textBox41.
 */
using System;

namespace nich_down
{
    public class gyotaku
    {
        private Form1 _Form1;
        public gyotaku(Form1 form1)
        {
            _Form1 = form1;
        }

        public void gyotaku_sub(string url)
        {
            if (_Form1.checkBox34.Checked)
            {
                post archive_post_o = new post(_Form1);
                archive_post_o.archive_is_post(url);
            }

            if (_Form1.checkBox35.Checked)
            {
                post archive_post_o = new post(_Form1);
                archive_post_o.web_archive_post(url);
            }

            if (_Form1.checkBox34.Checked || _Form1.checkBox35.Checked)
            {
                if (_Form1.checkBox33.Checked)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "wait開始", 2);

                    // A non-numeric wait value makes int.Parse throw. The catch reports the error
                    // and a hint to the form, and the method returns without sleeping.
                    try
                    { System.Threading.Thread.Sleep(int.Parse(_Form1.textBox41.Text)); }
                    catch (Exception ex)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "waitに数字以外の文字列があると思われます。", 2);
                    }
                }
            }
        }
        private delegate void del_mes(string mes_del, int select);
    }
}
