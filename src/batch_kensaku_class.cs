/*
 * Runs keyword searches the same way the board batch runs pages. It checks the wait, timeout and
 * pause boxes, and can record the keyword from TextBox15 in キーワード.txt. It then hands keywords to
 * kensaku_main_class.ken_main_kansu once, once per line of that file, or repeatedly with a pause
 * between rounds. There is no URL check, so single mode searches whatever text is typed. The
 * form's stop flag, set by failed checks, ends the loops, and the run can finish
 * by closing the window or restarting itself.
 */
namespace nich_down
{
    using System;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public class batch_kensaku_class
    {
        /// <summary>
        /// Form that supplies every setting and receives messages and progress through Invoke.
        /// </summary>
        private Form1 _Form1;

        public batch_kensaku_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        public void kensaku_sub()
        {
        // checkBox43 starts the run again from here.
        restart:
            this._Form1.stop_flag = "start";
            this._Form1.end_flag = "start";
            // Fills the shared batch_ita_class.com_lists, not a field of this class, with every
            // .txt file under textBox66, subfolders included.
            if (this._Form1.checkBox32.Checked && this._Form1.radioButton142.Checked)
            {
                string path = this._Form1.textBox66.Text;
                if (Directory.Exists(path))
                {
                    try
                    {
                        batch_ita_class.com_lists = Directory.GetFiles(path, "*.txt", SearchOption.AllDirectories);
                    }
                    catch (Exception exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { exception.Message, 2 });
                    }
                }
            }
            if (this._Form1.RadioButton13.Checked)
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "検索キーワードをバッチ処理します。", 2 });
            }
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
            // Same digits-only rule as the board batch: any non-digit, as in "2s", fails, while an
            // empty box passes, except the pause, which must also parse as an int.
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
            string keyword = null;
            keyword = this._Form1.TextBox15.Text;
            // Remembering needs CheckBox5, a non-empty box and an existing キーワード.txt; a keyword
            // equal to any line, or one character long, is not written.
            if (this._Form1.CheckBox5.Checked && !string.IsNullOrEmpty(this._Form1.TextBox15.Text))
            {
                string add_flag = "";
                if (File.Exists("キーワード.txt"))
                {
                    try
                    {
                        Encoding keyword_encoding = Encoding.GetEncoding("shift_jis");
                        foreach (string line in File.ReadAllLines("キーワード.txt", keyword_encoding))
                        {
                            if (keyword == line)
                            {
                                add_flag = "off";
                            }
                            // This length test sits inside the loop, so it applies only when the
                            // file has at least one line; e.g. "a" against an empty file is still
                            // written.
                            if (keyword.Length == 1)
                            {
                                add_flag = "off";
                            }
                        }
                    }
                    catch (Exception read_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { read_exception.Message, 2 });
                    }
                    if (string.IsNullOrEmpty(keyword))
                    {
                        add_flag = "off";
                    }
                    if (add_flag != "off")
                    {
                        write_text text = new write_text(this._Form1);
                        text.write_text_sub("キーワード.txt", keyword);
                    }
                }
            }
            // Single mode: one search for the typed keyword.
            if (this._Form1.RadioButton12.Checked)
            {
                kensaku_main_class single_search = new kensaku_main_class(this._Form1);
                single_search.ken_main_kansu(keyword);
            }
            // Line count from the one-pass batch.
            int line_count = 0;
            if (this._Form1.RadioButton13.Checked)
            {
                int index = 0;
                string[] readText = null;
                if (File.Exists("キーワード.txt"))
                {
                    try
                    {
                        Encoding list_encoding = Encoding.GetEncoding("shift_jis");
                        readText = File.ReadAllLines("キーワード.txt", list_encoding);
                    }
                    catch (Exception list_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { list_exception.Message, 2 });
                    }
                }
                // A missing or unreadable keyword file leaves readText null; the reads of its length
                // and lines then throw, are reported and end the stage.
                this._Form1.Invoke(new progDelegate(this._Form1.prog3), new object[] { 0, 1 });
                try
                {
                    this._Form1.Invoke(new progDelegate(this._Form1.prog3), new object[] { readText.Length, 2 });
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { readText.Length.ToString(), 15 });
                    line_count = readText.Length;
                }
                catch (Exception count_exception)
                {
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { count_exception.Message, 2 });
                }
                do
                {
                    try
                    {
                        keyword = readText[index];
                        this._Form1.Invoke(new progDelegate(this._Form1.prog3), new object[] { index, 3 });
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { index.ToString(), 7 });
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { readText[index], 16 });
                    }
                    catch (Exception line_exception)
                    {
                        this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { line_exception.Message, 2 });
                        break;
                    }
                    kensaku_main_class batch_search = new kensaku_main_class(this._Form1);
                    batch_search.ken_main_kansu(keyword);
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "", 4 });
                    if (line_count <= index + 1)
                    {
                        break;
                    }
                    index++;
                }
                while (this._Form1.stop_flag != "stop");
            }
            // Forever mode over the keyword file, entered after the one-pass batch. Each round
            // re-reads the file, searches the lines it read (none when it is missing), then pauses
            // TextBox8 milliseconds. Unlike the one-pass batch, it sends no progress or per-line
            // messages.
            if (this._Form1.RadioButton13.Checked && this._Form1.CheckBox3.Checked)
            {
                do
                {
                    int index = 0;
                    string[] lines = null;
                    if (File.Exists("キーワード.txt"))
                    {
                        try
                        {
                            Encoding loop_encoding = Encoding.GetEncoding("shift_jis");
                            lines = File.ReadAllLines("キーワード.txt", loop_encoding);
                        }
                        catch (Exception loop_read_exception)
                        {
                            this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { loop_read_exception.Message, 2 });
                        }
                    }
                    do
                    {
                        try
                        {
                            keyword = lines[index];
                        }
                        catch (Exception loop_line_exception)
                        {
                            this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { loop_line_exception.Message, 2 });
                            break;
                        }
                        kensaku_main_class loop_search = new kensaku_main_class(this._Form1);
                        loop_search.ken_main_kansu(keyword);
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
                        // Pause in milliseconds from TextBox8, so "30000" waits 30 seconds; empty
                        // or non-numeric text throws, is reported, and the next round begins
                        // without a pause.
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
            // Forever mode for the typed keyword. The stop test comes first, so a failed check
            // skips it; otherwise it searches, pauses and repeats until stop_flag becomes "stop".
            if (this._Form1.CheckBox3.Checked && !this._Form1.RadioButton13.Checked)
            {
                do
                {
                    if (this._Form1.stop_flag == "stop")
                    {
                        break;
                    }
                    kensaku_main_class repeat_search = new kensaku_main_class(this._Form1);
                    repeat_search.ken_main_kansu(keyword);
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
                    this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { "", 4 });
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
            // checkBox43 starts kensaku_sub again from the top, without nesting a call, so the
            // settings and the keyword file are read afresh.
            if (this._Form1.checkBox43.Checked)
            {
                goto restart;
            }
        }

        /// <summary>
        /// Matches mes1_kansu for Invoke; the int is passed through unchanged.
        /// </summary>
        private delegate void del_mes(string mes_del, int select);

        /// <summary>
        /// Wraps win_exit for Invoke.
        /// </summary>
        private delegate void del_without_argument();

        /// <summary>
        /// Wraps prog3 for Invoke; both ints are passed through unchanged.
        /// </summary>
        private delegate void progDelegate(int del1, int del2);
    }
}
