/*
 * Runs the thread-visiting job on a worker thread. It reads settings from the form, checks the
 * numeric inputs and normalises the entered thread address. It then hands addresses one at a time
 * to single_main_class.main_th. Depending on the options, it visits the single entered address,
 * every line of th_url.txt once, the list again in an endless cycle, or the single address
 * repeatedly with a pause between cycles. Every form update goes through Invoke with the private
 * delegates, because this code does not run on the form's thread. After the visits it drains the
 * form's queue, reports completion and can ask the form to exit.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Threading;
using System.Text.RegularExpressions;

namespace nich_down
{
    /// <summary>
    /// Keeps only the form reference. Everything else it uses lives on that form or in the locals
    /// of single_thread_main.
    /// </summary>
    public class single_batch_class
    {
        /// <summary>
        /// These delegate shapes match prog3, mes1_kansu and win_exit, so Invoke can carry those
        /// calls over to the form's thread.
        /// </summary>
        private delegate void progDelegate(int del1, int del2);
        private delegate void del_mes(string mes_del, int select);
        private delegate void del_without_argument();

        // ワーカースレッドから呼び出されるメソッド 

        private Form1 _Form1;
        /// <summary>
        /// Keeps the running form so its settings can be read and messages posted back to it.
        /// </summary>
        public single_batch_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        //スレッドで走るメソッドを実装するクラス
        public void single_thread_main()
        {
            // The form holds stop_flag, proxy_lists and end_flag, which every Form1 shares.
            // Every stop check and loop condition below reads it.
            _Form1.stop_flag = "start";

            _Form1.end_flag = "start";
            string url;
            string url2;

            //巡回用。
            if (_Form1.checkBox32.Checked)
            {
                // In directory mode, all .txt files under the textBox66 folder, subfolders
                // included, are stored in batch_ita_class.com_lists. A folder that does not exist
                // is skipped without a message, and a read error is only reported.
                if (_Form1.radioButton142.Checked)
                {
                    url2 = _Form1.textBox66.Text;
                    if (System.IO.Directory.Exists(url2))
                    {

                        try
                        {

                            //配列にサブフォルダを含んだ全テキストファイル名取得
                            batch_ita_class.com_lists = System.IO.Directory.GetFiles(url2, "*.txt", SearchOption.AllDirectories);
                        }
                        catch (Exception e2)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e2.Message, 2);

                        }
                    }
                }
            }

            if (_Form1.RadioButton13.Checked)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "スレッドをバッチ処理します。", 2);
            }

            // Proxy lines are read as Shift_JIS into _Form1.proxy_lists, and only when proxy.txt
            // exists in the working directory.
            if (_Form1.CheckBox45.Checked)
            {
                if (File.Exists("./proxy.txt"))
                {
                    try
                    {
                        System.Text.Encoding enc2 = System.Text.Encoding.GetEncoding("shift_jis");

                        _Form1.proxy_lists = File.ReadAllLines("proxy.txt", enc2);

                    }
                    catch (Exception e1)
                    {
                        _Form1.Invoke(new del_mes(this._Form1.mes1_kansu), e1.Message, 2);
                    }
                }
            }

            //自然数以外ははじく

            if (Regex.IsMatch(_Form1.TextBox3.Text, @"\D", RegexOptions.IgnoreCase))
            {
                // \D matches any non-digit, so text such as "1.5" or "-3" fails and sets
                // stop_flag. An empty box contains no non-digit and passes these checks (the pause
                // in TextBox8 must also parse), which is why the int.Parse test further down can
                // still fail.
                _Form1.Invoke(new del_mes(this._Form1.mes1_kansu), "ウエイトが不正です。数字以外の文字列が入っています。。", 2);
                _Form1.stop_flag = "stop";
            }

            if (System.Text.RegularExpressions.Regex.IsMatch(_Form1.TextBox10.Text, @"\D", RegexOptions.IgnoreCase))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "タイムアウトが不正です。数字以外の文字列が入っています。", 2);
                _Form1.stop_flag = "stop";
            }

            if (System.Text.RegularExpressions.Regex.IsMatch(_Form1.TextBox8.Text, @"\D", RegexOptions.IgnoreCase) || !int.TryParse(_Form1.TextBox8.Text, out _))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "停止時間が不正です。数字以外の文字列が入っています。", 2);
                _Form1.stop_flag = "stop";
            }


            if (_Form1.RadioButton12.Checked)
            {
                // The single address must be http or https, contain one of the four listed hosts
                // and have a path after it. The unescaped dots in the pattern match any character.
                if (System.Text.RegularExpressions.Regex.IsMatch(_Form1.TextBox14.Text, @"https?://.*(5ch.net|open2ch.net|bbspink.com|2ch.sc)/.*",
                    RegexOptions.IgnoreCase) == false)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "URLが不正です。URLを見直してください。", 1);
                    _Form1.stop_flag = "stop";
                }
            }

            url = "";

            url = _Form1.TextBox14.Text;

            // open_url keeps the address exactly as typed, before the rewriting below.
            _Form1.open_url = url;


            // Strips range suffixes so the address names the whole thread. First "l50" is removed
            // wherever it appears, then digit ranges such as "1-100", then dash forms such as
            // "-50". For example, ".../read.cgi/news/1234567890/1-100" becomes
            // ".../read.cgi/news/1234567890/".
            url = url.Replace("l50", "");
            url = System.Text.RegularExpressions.Regex.Replace(url, @"[0-9]+\-[0-9]+", "");
            url = System.Text.RegularExpressions.Regex.Replace(url, @"\-[0-9]+", "");


            if (System.Text.RegularExpressions.Regex.IsMatch(url, @"test\/read.cgi\/", RegexOptions.IgnoreCase) == false)
            {
                url = url.Replace("2ch.sc/", "2ch.sc/test/read.cgi/");
                url = url.Replace("5ch.net/", "5ch.net/test/read.cgi/");
                url = url.Replace("bbspink.com/", "bbspink.com/test/read.cgi/");
            }

            try
            {

                // The timeout is parsed only as a test. The value is discarded, and a failure is
                // only reported, so the run continues.
                int.Parse(_Form1.TextBox10.Text);

            }
            catch (Exception e)
            {
                _Form1.Invoke(new del_mes(this._Form1.mes1_kansu), e.Message, 2);
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                 "タイムアウトに数字以外の文字列があると思われます。", 2);
            }


            // Appends the normalised address to th_url.txt only if the file already exists and no
            // line equals the address exactly. The file is never created here. Because the
            // comparison is by exact string, the same thread written once with http and once with
            // https is added twice.
            if (_Form1.CheckBox5.Checked && !String.IsNullOrEmpty(_Form1.TextBox14.Text))
            {
                string kaku1 = "";

                if (File.Exists("th_url.txt"))
                {
                    try
                    {

                        System.Text.Encoding enc2 = System.Text.Encoding.GetEncoding("shift_jis");


                        string[] lines1 = File.ReadAllLines("th_url.txt", enc2);

                        foreach (string url3 in lines1)
                        {
                            if (url == url3)
                            {
                                kaku1 = "off";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _Form1.Invoke(new del_mes(this._Form1.mes1_kansu), e.Message, 2);
                    }

                    if (String.IsNullOrEmpty(url))
                    {
                        kaku1 = "off";
                    }

                    if (kaku1 != "off")
                    {
                        txt_write("th_url.txt", url);
                    }
                }

            }

            if (_Form1.RadioButton12.Checked && _Form1.stop_flag != "stop")
            {

                single_main_class f_new = new single_main_class(_Form1);

                f_new.main_th(url);




            }

            // List mode, first pass. Each line of th_url.txt is visited in order. A missing or
            // unreadable file leaves th_url_lines null, and the pass is skipped.
            if (_Form1.RadioButton13.Checked)
            {

                int num1 = 0;
                string[] th_url_lines = null;

                if (File.Exists("th_url.txt"))
                {
                    try
                    {
                        System.Text.Encoding enc2 = System.Text.Encoding.GetEncoding("shift_jis");

                        th_url_lines = File.ReadAllLines("th_url.txt", enc2);

                    }
                    catch (Exception e1)
                    {
                        _Form1.Invoke(new del_mes(this._Form1.mes1_kansu), e1.Message, 2);
                    }
                }

                if (th_url_lines != null && th_url_lines.Length > 0)
                {
                    do
                    {

                        url = th_url_lines[num1];


                        _Form1.open_url = url;


                        single_main_class f_new = new single_main_class(_Form1);

                        f_new.main_th(url);



                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "", 4);

                        // Breaks after the last index. With 3 lines, num1 runs 0, 1, 2 and the
                        // loop stops when 3 <= 2 + 1.
                        if (th_url_lines.Length <= num1 + 1)
                        {
                            break;
                        }

                        num1++;

                    } while (_Form1.stop_flag != "stop");
                }

            }

            // With the repeat option also set, th_url.txt is reread at the start of every cycle,
            // so lines added during a run are picked up. The first cycle starts straight after the
            // single pass above, with no pause.
            if (_Form1.RadioButton13.Checked)
            {
                if (_Form1.CheckBox3.Checked)
                {

                    do
                    {
                        int num1 = 0;

                        string[] th_url_lines = null;

                        int num2 = 0;

                        if (File.Exists("th_url.txt"))
                        {
                            try
                            {
                                System.Text.Encoding enc2 = System.Text.Encoding.GetEncoding("shift_jis");

                                th_url_lines = File.ReadAllLines("th_url.txt", enc2);

                            }
                            catch (Exception e1)
                            {
                                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e1.Message, 2);
                            }

                        }

                        // These calls sit in a try because th_url_lines is null when the file is
                        // missing. The resulting exception is only reported.
                        try
                        {
                            _Form1.Invoke(new progDelegate(_Form1.prog3), 0, 1);
                            _Form1.Invoke(new progDelegate(_Form1.prog3), th_url_lines.Length, 2);

                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), th_url_lines.Length.ToString(), 15);
                        }
                        catch (Exception e1)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e1.Message, 2);

                        }

                        // If th_url_lines is null, num2 stays 0. The inner loop then fails to
                        // index, reports the error and breaks without a visit.
                        try
                        {
                            num2 = th_url_lines.Length;

                        }
                        catch (Exception e1)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e1.Message, 2);
                        }

                        do
                        {
                            try
                            {
                                url = th_url_lines[num1];

                                _Form1.Invoke(new progDelegate(_Form1.prog3), num1, 3);

                                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), num1.ToString()
                                    , 7);

                                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), th_url_lines[num1]
                                  , 16);

                            }
                            catch (Exception e)
                            {
                                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                                break;
                            }

                            single_main_class f_new = new single_main_class(_Form1);

                            f_new.main_th(url);


                            if (num2 <= num1 + 1)
                            {
                                break;
                            }

                            num1++;

                        } while (_Form1.stop_flag != "stop");


                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "停止します", 2);

                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                            _Form1.TextBox8.Text + "ミリ秒後に再開します。", 2);
                        // The pause between cycles is TextBox8 in milliseconds. If the text is not
                        // a number, Int32.Parse throws; the error is reported and the next cycle
                        // starts at once.
                        try
                        {
                            Thread.Sleep(Int32.Parse(_Form1.TextBox8.Text));

                        }
                        catch (Exception e)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);

                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                                "永久ループ機能(停止機能)のwaitに数字以外の文字列があると思われます。", 2);
                        }

                    } while (_Form1.stop_flag != "stop");
                }
            }

            // Repeat without list mode visits the same single address and then pauses for
            // TextBox8, over and over. When single mode is on, this comes after the visit above.
            // The top check lets a failed input check end the loop before any visit.
            if (_Form1.CheckBox3.Checked && !_Form1.RadioButton13.Checked)
            {

                do
                {
                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }

                    single_main_class f_new = new single_main_class(_Form1);

                    f_new.main_th(url);



                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "停止します", 2);
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), _Form1.TextBox8.Text + "ミリ秒後に再開します。", 2);
                    try
                    {
                        Thread.Sleep(Int32.Parse(_Form1.TextBox8.Text));

                    }
                    catch (Exception e)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                            "永久ループ機能(停止機能)のwaitに数字以外の文字列があると思われます。", 2);
                    }

                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "", 4);
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "再開します。", 2);

                } while (_Form1.stop_flag != "stop");
            }

            // Queued addresses are taken in first-in, first-out order, one main_th call each.
            // Count is read on every pass, so entries added while draining are processed too.
            if (_Form1.queue.Count > 0)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                             "キューに入れたイラストをダウンロードを開始します。処理数：" + _Form1.queue.Count.ToString()
                             , 2);
            }

            while (0 < _Form1.queue.Count)
            {
                //キューから予約していたものを取り出します
                string s_threads = this._Form1.queue.Dequeue();
                //キューから取り出したURLに対してmain_thを呼び出します
                single_main_class f_new = new single_main_class(_Form1);

                f_new.main_th(s_threads);
            }



            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "終わりました。", 2);

            // end_flag is set only here, after every visit and the queue drain.
            _Form1.end_flag = "end";

            // Closing comes last, after the completion message has been posted.
            if (_Form1.CheckBox48.Checked)
            {
                // GUIスレッドの参照に対してInvokeメソッドを使用する 
                _Form1.Invoke(new del_without_argument(_Form1.win_exit));
            }

        }



        /// <summary>
        /// Appends uketori2 as one Shift_JIS line to the path uketori1, creating the file if it
        /// does not exist. A failure is reported, not thrown.
        /// </summary>
        private void txt_write(string uketori1, string uketori2)
        {
            write_text writer = new write_text(_Form1);
            writer.write_text_sub(uketori1, uketori2);
        }
    }
}
