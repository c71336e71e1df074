/*
 * Runs one download pass over bulletin-board pages according to the form's settings. It first
 * checks the wait, timeout and pause boxes and the URL, and can record the URL in url.txt. It then
 * hands URLs to main_ita_class.main_loop in one of three ways: once, once per line of url.txt, or
 * repeatedly with a pause between rounds. Every control value is read from _Form1, and every
 * message or progress update goes back to it through Invoke. A failed check sets the form's stop
 * flag, which ends the batch loops and skips the repeat stage. At the end the pass can close the
 * window or start itself over.
 */
namespace nich_down
{
    using System;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public class batch_ita_class
    {
        /// <summary>
        /// Form that supplies every setting and receives status; each call into its methods goes
        /// through Invoke, which runs the call on the thread that owns the form.
        /// </summary>
        private Form1 _Form1;
        /// <summary>
        /// Every .txt file under the folder in textBox66, subfolders included. It is static so that
        /// batch_kensaku_class fills the same array, and it is left unchanged when the folder is
        /// missing or the listing fails.
        /// </summary>
        public static string[] com_lists;

        public batch_ita_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        /// <summary>
        /// The stages below are not exclusive: with RadioButton13 and CheckBox3 both checked, the
        /// list is first processed once by the batch stage and then again, round after round, by
        /// the forever stage.
        /// </summary>
        public void ita_main_sub()
        {
        // checkBox43 starts the pass again from here.
        restart:
            // stop_flag starts as "start" and only the checks below or 終了 change it.
            this._Form1.stop_flag = "start";
            this._Form1.end_flag = "start";
            // The file listing happens only when both checkBox32 and radioButton142 are checked.
            if (this._Form1.checkBox32.Checked && this._Form1.radioButton142.Checked)
            {
                string path = this._Form1.textBox66.Text;
                if (Directory.Exists(path))
                {
                    try
                    {
                        com_lists = Directory.GetFiles(path, "*.txt", SearchOption.AllDirectories);
                    }
                    catch (Exception exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { exception.Message, 2 });
                    }
                }
            }
            if (this._Form1.RadioButton13.Checked)
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "板をバッチ処理します。", 2 });
            }
            // Proxy lines are read as Shift_JIS into this._Form1.proxy_lists; a read error is
            // reported and the list is not assigned here.
            if (this._Form1.CheckBox45.Checked && File.Exists("./proxy.txt"))
            {
                try
                {
                    Encoding encoding = Encoding.GetEncoding("shift_jis");
                    this._Form1.proxy_lists = File.ReadAllLines("proxy.txt", encoding);
                }
                catch (Exception proxy_exception)
                {
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { proxy_exception.Message, 2 });
                }
            }
            // \D matches any non-digit, so "1500" passes while "1.5", "-3" or " 10" fail; an empty
            // box has no character to match and also passes, except TextBox8, which must also parse
            // as an int. IgnoreCase has no effect on this pattern.
            if (Regex.IsMatch(this._Form1.TextBox3.Text, @"\D", RegexOptions.IgnoreCase))
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "ウエイトが不正です。数字以外の文字列が入っています。。", 2 });
                this._Form1.stop_flag = "stop";
            }
            if (Regex.IsMatch(this._Form1.TextBox10.Text, @"\D", RegexOptions.IgnoreCase))
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "タイムアウトが不正です。数字以外の文字列が入っています。", 2 });
                this._Form1.stop_flag = "stop";
            }
            if (Regex.IsMatch(this._Form1.TextBox8.Text, @"\D", RegexOptions.IgnoreCase) || !int.TryParse(this._Form1.TextBox8.Text, out _))
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "停止時間が不正です。数字以外の文字列が入っています。", 2 });
                this._Form1.stop_flag = "stop";
            }
            if (this._Form1.RadioButton12.Checked && !Regex.IsMatch(this._Form1.TextBox1.Text, @"https?://.*(open2ch.net|5ch.net|bbspink.com|2ch.sc)/.*", RegexOptions.IgnoreCase))
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "URLが不正です。URLを見直してください。", 1 });
                this._Form1.stop_flag = "stop";
            }
            string url = null;
            url = "";
            url = this._Form1.TextBox1.Text;
            // The URL is remembered only when CheckBox5 is checked, the box is not empty and
            // url.txt already exists; an exact match with any line of url.txt keeps it from being
            // written again.
            if (this._Form1.CheckBox5.Checked && !string.IsNullOrEmpty(this._Form1.TextBox1.Text))
            {
                string add_flag = "";
                if (File.Exists("url.txt"))
                {
                    try
                    {
                        Encoding url_encoding = Encoding.GetEncoding("shift_jis");
                        foreach (string line in File.ReadAllLines("url.txt", url_encoding))
                        {
                            if (url == line)
                            {
                                add_flag = "off";
                            }
                        }
                    }
                    catch (Exception read_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { read_exception.Message, 2 });
                    }
                    if (string.IsNullOrEmpty(url))
                    {
                        add_flag = "off";
                    }
                    if (add_flag != "off")
                    {
                        write_text writer = new write_text(this._Form1);
                        writer.write_text_sub("url.txt", url);
                    }
                }
            }
            // Single mode: one call to main_loop for the URL typed in the box.
            if (this._Form1.RadioButton12.Checked)
            {
                main_ita_class single_ita = new main_ita_class(this._Form1);
                single_ita.main_loop(url);
            }
            // Number of lines the batch stage read from url.txt.
            int line_count = 0;
            if (this._Form1.RadioButton13.Checked)
            {
                int index = 0;
                string[] readText = null;
                // readText stays null when url.txt is missing or unreadable; the length and line
                // reads below then throw, are reported by their catches and end the stage.
                if (File.Exists("url.txt"))
                {
                    try
                    {
                        Encoding list_encoding = Encoding.GetEncoding("shift_jis");
                        readText = File.ReadAllLines("url.txt", list_encoding);
                    }
                    catch (Exception list_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { list_exception.Message, 2 });
                    }
                }
                this._Form1.Invoke(new progDelegate(this._Form1.prog3), new object[] { 0, 1 });
                try
                {
                    line_count = readText.Length;
                    this._Form1.Invoke(new progDelegate(this._Form1.prog3), new object[] { readText.Length, 2 });
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { readText.Length.ToString(), 15 });
                }
                catch (Exception count_exception)
                {
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { count_exception.Message, 2 });
                }
                // Walks the lines in file order. With 3 lines, index runs 0, 1, 2, and after the
                // third call line_count (3) <= index + 1 (3) breaks. stop_flag is only tested
                // before moving on; after a failed check main_loop itself does nothing.
                do
                {
                    this._Form1.Invoke(new progDelegate(this._Form1.prog3), new object[] { index, 3 });
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { index.ToString(), 7 });
                    try
                    {
                        url = readText[index];
                    }
                    catch (Exception line_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { line_exception.Message, 2 });
                        break;
                    }
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { url, 16 });
                    this._Form1.open_url = url;
                    main_ita_class batch_ita = new main_ita_class(this._Form1);
                    batch_ita.main_loop(url);
                    if (line_count <= index + 1)
                    {
                        break;
                    }
                    index++;
                }
                while (this._Form1.stop_flag != "stop");
            }
            // Forever mode over the list, entered after the one-pass batch has finished. Each
            // round re-reads url.txt, walks it with the same break rule over the lines it read
            // (none when the file is missing), then sleeps TextBox8 milliseconds. Rounds end only
            // once stop_flag is "stop".
            if (this._Form1.RadioButton13.Checked && this._Form1.CheckBox3.Checked)
            {
                do
                {
                    int index = 0;
                    string[] lines = null;
                    if (File.Exists("url.txt"))
                    {
                        try
                        {
                            Encoding loop_encoding = Encoding.GetEncoding("shift_jis");
                            lines = File.ReadAllLines("url.txt", loop_encoding);
                        }
                        catch (Exception loop_read_exception)
                        {
                            this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { loop_read_exception.Message, 2 });
                        }
                    }
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { lines?.Length.ToString(), 15 });
                    do
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { index.ToString(), 7 });
                        try
                        {
                            url = lines[index];
                        }
                        catch (Exception loop_line_exception)
                        {
                            this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { loop_line_exception.Message, 2 });
                            break;
                        }
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { url, 16 });
                        main_ita_class loop_ita = new main_ita_class(this._Form1);
                        loop_ita.main_loop(url);
                        if (lines.Length <= index + 1)
                        {
                            break;
                        }
                        index++;
                    }
                    while (this._Form1.stop_flag != "stop");
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "停止します", 2 });
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { this._Form1.TextBox8.Text + "ミリ秒後に再開します。", 2 });
                    try
                    {
                        // The pause is TextBox8 in milliseconds, so "60000" waits one minute;
                        // empty, non-numeric or out-of-range text makes int.Parse throw, the catch
                        // reports it and the next round starts without a pause.
                        Thread.Sleep(int.Parse(this._Form1.TextBox8.Text));
                    }
                    catch (Exception sleep_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { sleep_exception.Message, 2 });
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "永久ループ機能(停止機能)のwaitに数字以外の文字列があると思われます。", 2 });
                    }
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "再開します。", 2 });
                }
                while (this._Form1.stop_flag != "stop");
            }
            // Forever mode for a single URL: download, sleep TextBox8 milliseconds, repeat. The
            // stop test at the top means a failed check skips this stage entirely. With
            // RadioButton12 checked, this follows the single pass above, so its first round
            // repeats that URL at once.
            if (this._Form1.CheckBox3.Checked && !this._Form1.RadioButton13.Checked)
            {
                do
                {
                    if (this._Form1.stop_flag == "stop")
                    {
                        break;
                    }
                    main_ita_class repeat_ita = new main_ita_class(this._Form1);
                    repeat_ita.main_loop(url);
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "停止します", 2 });
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { this._Form1.TextBox8.Text + "ミリ秒後に再開します。", 2 });
                    try
                    {
                        Thread.Sleep(int.Parse(this._Form1.TextBox8.Text));
                    }
                    catch (Exception repeat_sleep_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { repeat_sleep_exception.Message, 2 });
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "永久ループ機能(停止機能)のwaitに数字以外の文字列があると思われます。", 2 });
                    }
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "再開します。", 2 });
                }
                while (this._Form1.stop_flag != "stop");
            }
            this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "終了しました", 2 });
            this._Form1.end_flag = "end";
            // CheckBox48 ends the session through _Form1.win_exit on the form's thread.
            if (this._Form1.CheckBox48.Checked)
            {
                this._Form1.Invoke(new del_without_argument(this._Form1.win_exit));
            }
            // checkBox43 starts the whole method again from the top, re-running the checks and
            // re-reading the files, on the same thread without nesting a call.
            if (this._Form1.checkBox43.Checked)
            {
                goto restart;
            }
        }

        /// <summary>
        /// Matches mes1_kansu so it can be passed to Invoke; the int is forwarded unchanged as the
        /// second argument.
        /// </summary>
        private delegate void del_mes(string mes_del, int select);

        /// <summary>
        /// Wraps win_exit for Invoke.
        /// </summary>
        private delegate void del_without_argument();

        /// <summary>
        /// Wraps prog3 for Invoke; both ints are forwarded unchanged.
        /// </summary>
        private delegate void progDelegate(int del1, int del2);
    }
}
