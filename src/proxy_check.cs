/*
 * Checks each proxy listed in proxy.txt. After checking that the file exists and that TextBox35
 * holds only digits, it reads all lines as Shift_JIS and deletes proxy.txt. It then passes each
 * line, with the TextBox36 text, to a new proxy_check_web_get, and reports the total and a running
 * count to the form. Its own Form1 instance carries the start, stop and end flags that the loop
 * reads and sets.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.IO;

namespace nich_down
{
    public class proxy_check
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public proxy_check(Form1 form1)
        {
            _Form1 = form1;

        }
        public void proxy_check_sub()
        {
            _Form1.Invoke(
                        new del_mes(_Form1.mes1_kansu), "プロクシをチェックします", 2

                    );
            _Form1.stop_flag = "start";
            _Form1.end_flag = "start";
            // CheckBox45 is forced on before any check runs.
            if (_Form1.CheckBox45.Checked == false)
            {
                _Form1.CheckBox45.Checked = true;

            }
            if (File.Exists("proxy.txt") == false)
            {
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), "proxy.txtがありません。",2

                );
                
                return;
            }
            if (string.IsNullOrEmpty(_Form1.TextBox35.Text))
            {
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), "応答時間リミット時間の入力が不正です。", 2
                );
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), "入力が空です。", 2
                );
                return;
            }
            // Empty input was rejected above; here any non-digit character, as in '3s' or '-1', is
            // rejected, so '3000' passes.
            if (Regex.IsMatch(_Form1.TextBox35.Text, @"\D", RegexOptions.IgnoreCase))
            {


                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), "応答時間リミット時間の入力が不正です。", 2
                );
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), "数字以外の文字列が入ってます。", 2
                );
                return;
            }


            string[] arry = null;
            if (File.Exists("proxy.txt") == true)
            {
                if (File.Exists("proxy.txt") == true)
                {
                    try
                    {
                        System.Text.Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");
                        // All lines are read at once, blank ones included, so the file can be
                        // deleted below while the loop works from arry.
                        arry = System.IO.File.ReadAllLines(
                                                 "proxy.txt", enc);

                    }
                    catch (Exception ex)
                    {
                        _Form1.Invoke(
                        new del_mes(_Form1.mes1_kansu), ex.Message,2

                        );

                    }
                }
            }
            // An unreadable proxy.txt was reported above and is left as it is.
            if (arry == null)
            {
                return;
            }
            string proxy_loop = _Form1.TextBox36.Text;
            if (File.Exists("proxy.txt"))
            {
                try
                {
                    // proxy.txt is removed after reading, so a later run finds it only if
                    // something writes it again.
                    File.Delete("proxy.txt");
                }
                catch (Exception ex)
                {
                    _Form1.Invoke(
                    new del_mes(_Form1.mes1_kansu), ex.Message,2

                    );
                }
            }

            _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), (arry.Length).ToString(),19

                );

                int ketasu = 0;
                // ketasu counts lines from 1 and is sent after each check. A stop request on
                // the form ends the loop before the next line.
                foreach (string proxy in arry)
                {
                    ketasu = ketasu + 1;
                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }

                    proxy_check_web_get check_get = new proxy_check_web_get(_Form1);
                    check_get.web_get_kan(proxy, proxy_loop);




                    _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu),
                    ketasu.ToString(), 1


                );
                }
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), "終了します。",2

                );
                
                // end_flag is set to 'end' only when the loop finishes, not on the early returns
                // above.
                _Form1.end_flag = "end";
        }
    }
}
