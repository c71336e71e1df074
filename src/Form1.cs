/*
 * Main window of an image downloader for bulletin-board threads. On Load it copies settings from
 * the executable's appSettings into its controls, loads suggestion lists from text files, and may
 * start a job at once; on closing, or on request, it writes the controls back. Each job runs on a
 * new thread that hands the form to a worker object, which reports back through the public
 * message, progress and combo methods; when the worker returns, end_flag is reset to "end". Start
 * handlers read end_flag and stop handlers write stop_flag, both static strings shared by every
 * instance and thread. Dropped or pasted thread addresses are normalised and appended to
 * th_url.txt, and dropped files are MD5-hashed into a Jet database table through OLE DB.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized; // NameValueCollection
using System.Configuration; // Configuration, ConfigurationManager
using System.Data;
using System.Data.OleDb; // Access操作:OleDbConnection, OleDbCommand
using System.Diagnostics; // Process
using System.Drawing; // Icon, Point, Size
using System.IO; // Directory
using System.Security.Cryptography; // MD5CryptoServiceProvider
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web; // System.Webアセンブリの参照が必要
using System.Windows.Forms;

namespace nich_down
{
    /// <summary>
    /// Behaviour and layout share this one class. Most controls are internal fields, so worker
    /// classes in the assembly that receive the form in their constructors can read settings
    /// straight from them.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Thread addresses dropped on the main tab while a job is running are added here. It is
        /// public so code holding the form can read it; this class only adds to it and never
        /// removes entries.
        /// </summary>
        public Queue<string> queue = new();

        /// <summary>
        /// Created with the form, but it is given an icon and shown only when the tray option is
        /// ticked and icon.ico exists. formClosing disposes it so the icon leaves the tray together
        /// with the window.
        /// </summary>
        private NotifyIcon Notice = new();

        public Form1()
        {
            // Must come first: it creates TabPage6, Label17 and the other controls, and
            // subscribing to their events before that would throw NullReferenceException.
            InitializeComponent();
            // Routes every close through save_config_file, including closes made through
            // Application.Exit, which raises FormClosing on open forms.
            FormClosing += new FormClosingEventHandler(formClosing);
            // TabPage6 and Label17 both pass dropped text to id_enter, TabPage4 and Label33 both
            // pass dropped files to add_hash_db, and TabPage1 starts or queues a single-thread
            // job. AllowDrop must be true or the drag events never fire.
            TabPage6.AllowDrop = true;
            TabPage6.DragDrop += new DragEventHandler(TabPage6_DragDrop);
            TabPage6.DragEnter += new DragEventHandler(TabPage6_DragEnter);
            Label17.AllowDrop = true;
            Label17.DragDrop += new DragEventHandler(Label17_DragDrop);
            Label17.DragEnter += new DragEventHandler(Label17_DragEnter);
            Label33.AllowDrop = true;
            Label33.DragDrop += new DragEventHandler(Label33_DragDrop);
            Label33.DragEnter += new DragEventHandler(Label33_DragEnter);
            TabPage4.AllowDrop = true;
            TabPage4.DragDrop += new DragEventHandler(TabPage4_DragDrop);
            TabPage4.DragEnter += new DragEventHandler(TabPage4_DragEnter);
            TabPage1.AllowDrop = true;
            TabPage1.DragDrop += new DragEventHandler(TabPage1_DragDrop);
            TabPage1.DragEnter += new DragEventHandler(TabPage1_DragEnter);
        }

        /// <summary>
        /// These properties wrap static fields, so every Form1 instance and every worker thread
        /// sees the same value. Nothing locks around the reads or writes.
        /// </summary>
        public string site_type
        {
            get => _site_type;
            set => _site_type = value;
        }

        /// <summary>
        /// Target of the link label. LinkLabel1_LinkClicked hands whatever is stored here to
        /// Process.Start.
        /// </summary>
        public string open_url
        {
            get => _open_url;
            set => _open_url = value;
        }

        /// <summary>
        /// "end" means no job is running. Every start handler tests for it, and each start_thread
        /// method writes it after its worker returns; within this class it is never set to any
        /// other value.
        /// </summary>
        public string end_flag
        {
            get => _end_flag;
            set => _end_flag = value;
        }

        public string get_url
        {
            get => _get_url;
            set => _get_url = value;
        }

        /// <summary>
        /// Written as "stop" by the stop and close handlers, and its starting value is also "stop";
        /// this class never assigns anything else.
        /// </summary>
        public string stop_flag
        {
            get => _stop_flag;
            set => _stop_flag = value;
        }

        public string[] proxy_lists
        {
            get => _proxy_lists;
            set => _proxy_lists = value;
        }

        /// <summary>
        /// 第1引数にメッセージ出力文字列、第2引数に数値、出力コントロールを数値で設定する。
        /// </summary>
        /// <param name="mes_val"></param>
        /// <param name="mes_sel"></param>
        public void mes1_kansu(string mes_val, int mes_sel)
        {
            // Null becomes an empty string so the AppendText branches never receive null; selector
            // 4 ignores the text altogether.
            if (mes_val == null)
            {
                mes_val = "";
            }

            // Exceptions go to the console instead of the log, because this method is itself the
            // log route and calling it again could fail the same way.
            try
            {
                // The selector picks a target. 1 replaces the log box, 2 appends to it, 4 clears
                // it, and 3, 6–9, 11, 12 and 14–19 each replace one status box. 5, 10, 13 and any
                // other number do nothing.
                if (mes_sel == 1)
                {
                    // スレ板取得メッセージ
                    TextBox2.Clear();
                    // Replaces rather than appends: after mes1_kansu("a", 1) then mes1_kansu("b",
                    // 1), the log shows only "b".
                    TextBox2.AppendText(mes_val);
                }
                else if (mes_sel == 2)
                {
                    // スレ板取得メッセージ追加
                    TextBox2.AppendText(Environment.NewLine);
                    // The line break comes before the text, so mes1_kansu("a", 1) then
                    // mes1_kansu("b", 2) leaves "a", a break, then "b". Appended to an empty box,
                    // the first message is preceded by a blank line.
                    TextBox2.AppendText(mes_val);
                    // WriteLine of a newline string prints two line breaks, so the console copies
                    // of messages are separated by a blank line.
                    Console.WriteLine(Environment.NewLine);
                    Console.WriteLine(mes_val);
                }
                else if (mes_sel == 3)
                {
                    // 1つ前か現在ダウンしてるURL
                    TextBox4.Clear();
                    TextBox4.AppendText(mes_val);
                }
                else if (mes_sel == 4)
                {
                    // メッセージボックスクリア
                    if (!CheckBox21.Checked)
                    {
                        // CheckBox21 vetoes this clear, so workers can ask for clearing without
                        // knowing whether the user wants to keep the log.
                        TextBox2.Clear();
                    }
                }
                else if (mes_sel == 6)
                {
                    // スレタイを表示
                    TextBox7.Clear();
                    TextBox7.AppendText(mes_val);
                }
                else if (mes_sel == 7)
                {
                    TextBox24.Clear();
                    TextBox24.AppendText(mes_val);
                }
                else if (mes_sel == 8)
                {
                    TextBox13.Clear();
                    TextBox13.AppendText(mes_val);
                }
                else if (mes_sel == 9)
                {
                    // 板名を表示
                    TextBox5.Clear();
                    TextBox5.AppendText(mes_val);
                }
                else if (mes_sel == 11)
                {
                    // 画像総数
                    TextBox18.Clear();
                    // Totals and indexes arrive already formatted as text; the caller decides how
                    // numbers are shown.
                    TextBox18.AppendText(mes_val);
                }
                else if (mes_sel == 12)
                {
                    // 画像番号
                    TextBox19.Clear();
                    TextBox19.AppendText(mes_val);
                }
                else if (mes_sel == 14)
                {
                    TextBox22.Clear();
                    TextBox22.AppendText(mes_val);
                }
                else if (mes_sel == 15)
                {
                    TextBox23.Clear();
                    TextBox23.AppendText(mes_val);
                }
                else if (mes_sel == 16)
                {
                    TextBox11.Clear();
                    TextBox11.AppendText(mes_val);
                }
                else if (mes_sel == 17)
                {
                    // ページ数
                    TextBox26.Clear();
                    TextBox26.AppendText(mes_val);
                }
                else if (mes_sel == 18)
                {
                    // 取得済み
                    TextBox34.Clear();
                    TextBox34.AppendText(mes_val);
                }
                else if (mes_sel == 19)
                {
                    // 串総数
                    TextBox33.Clear();
                    TextBox33.AppendText(mes_val);
                }
            }
            catch (Exception ex)
            {
                // ログ欄に書けないのでコンソールに出す
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 文字列を受け取り、ComboBox2に追加する
        /// </summary>
        /// <param name="uketori"></param>
        public void ninki_tag_com2(string uketori)
        {
            try
            {
                string group_txt = uketori;

                // FindStringExact ignores letter case and returns -1 when nothing matches. An
                // entry that differs from an existing one only in case is therefore not added.
                if (ComboBox2.FindStringExact(group_txt) == -1)
                {
                    ComboBox2.Items.Add(group_txt);
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the log through selector 2, so they do not reach the
                // worker thread that made the call.
                mes1_kansu(ex.Message, 2);
            }
        }

        /// <summary>
        /// プロクシチェックスレッド
        /// </summary>
        private void start_thread6()
        {
            // Runs on the thread started by Button24. proxy_check_sub runs to completion on this
            // thread before the flag is reset, so Button24 and the other start handlers stay
            // blocked for the whole check.
            proxy_check proxy_ck = new(this);
            proxy_ck.proxy_check_sub();
            // Reached only when the worker returns. An exception from it skips this line, so
            // end_flag keeps whatever value the worker left.
            _end_flag = "end";
        }

        /// <summary>
        /// プロクシ取得スレッド
        /// </summary>
        private void start_thread5()
        {
            // Runs on the thread started by Button23, with the same run-then-reset order as
            // start_thread6.
            proxy_get proxy_get_ck = new(this);
            proxy_get_ck.proxy_get_sub();
            _end_flag = "end";
        }

        /// <summary>
        /// スレ取得スレッド作成
        /// </summary>
        private void start_thread4()
        {
            // Runs on the thread started by Button5. It writes through the end_flag property,
            // which reaches the same static field as _end_flag above.
            th_get index_get_ck = new(this);
            index_get_ck.th_get_sub();
            end_flag = "end";
        }

        /// <summary>
        /// 検索スレッド
        /// </summary>
        private void start_thread3()
        {
            // Chosen by Button1, and by auto-start in Form1_Load, when RadioButton21 (search mode)
            // is selected.
            batch_kensaku_class kensaku_class = new(this);
            kensaku_class.kensaku_sub();
            end_flag = "end";
        }

        /// <summary>
        /// スレ取得スレッド
        /// </summary>
        private void start_thread2()
        {
            // Chosen when RadioButton6 (thread mode) is selected, and by a text drop on the main
            // tab while no job runs.
            single_batch_class single_batch_ck = new(this);
            single_batch_ck.single_thread_main();
            end_flag = "end";
        }

        /// <summary>
        /// スレッド作成
        /// </summary>
        private void start_thread()
        {
            // The default job. Button1 and auto-start use it when neither RadioButton6 nor
            // RadioButton21 is checked, and the tray menu's start item always uses it.
            batch_ita_class batch_ita_ck = new(this);
            batch_ita_ck.ita_main_sub();
            end_flag = "end";
        }

        /// <summary>
        /// 文字列を受け取り、ComboBox1に追加する
        /// </summary>
        /// <param name="uketori"></param>
        public void ninki_tag_com(string uketori)
        {
            // コンボボックスに登録
            if (ComboBox1.FindStringExact(uketori) == -1)
            {
                // Uses the same case-insensitive duplicate test as ninki_tag_com2, but has no try
                // block, so an exception propagates to the caller.
                ComboBox1.Items.Add(uketori);
            }
        }

        /// <summary>
        /// プログレスバーを設定する。
        /// </summary>
        /// <param name="uketori"></param>
        /// <param name="selelct_c"></param>
        public void prog3(int uketori, int selelct_c)
        {
            try
            {
                // Selectors 1, 2 and 3 set the minimum, the maximum and the current value;
                // anything else is ignored. A value outside the current range throws
                // ArgumentOutOfRangeException, which is logged and leaves the bar unchanged: with
                // Maximum 10, prog3(11, 3) does nothing visible. Callers therefore set the range
                // before the value.
                if (selelct_c == 1)
                {
                    // プログレスメータ最小値設定
                    ProgressBar3.Minimum = uketori;
                }
                if (selelct_c == 2)
                {
                    // プログレスメータ最大値設定
                    ProgressBar3.Maximum = uketori;
                }
                if (selelct_c == 3)
                {
                    // プログレスメータ現在値設定
                    ProgressBar3.Value = uketori;
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        /// <summary>
        /// プログレスバーを設定する。
        /// </summary>
        /// <param name="uketori"></param>
        /// <param name="selelct_c"></param>
        public void prog2(int uketori, int selelct_c)
        {
            try
            {
                // Applies the same selector scheme and range rule as prog3, to ProgressBar2.
                if (selelct_c == 1)
                {
                    // プログレスメータ最小値設定
                    ProgressBar2.Minimum = uketori;
                }
                if (selelct_c == 2)
                {
                    // プログレスメータ最大値設定
                    ProgressBar2.Maximum = uketori;
                }
                if (selelct_c == 3)
                {
                    // プログレスメータ現在値設定
                    ProgressBar2.Value = uketori;
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        /// <summary>
        /// プログレスバーを設定する。
        /// </summary>
        /// <param name="uketori"></param>
        /// <param name="selelct_c"></param>
        public void prog(int uketori, int selelct_c)
        {
            try
            {
                // Applies the same selector scheme and range rule as prog3, to ProgressBar1.
                if (selelct_c == 1)
                {
                    // プログレスメータ最小値設定
                    ProgressBar1.Minimum = uketori;
                }
                if (selelct_c == 2)
                {
                    // プログレスメータ最大値設定
                    ProgressBar1.Maximum = uketori;
                }
                if (selelct_c == 3)
                {
                    // プログレスメータ現在値設定
                    ProgressBar1.Value = uketori;
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        /// <summary>
        /// 指定したファイルを読み配列に格納して返す。
        /// </summary>
        /// <param name="uketori"></param>
        /// <param name="watashi"></param>
        /// <returns></returns>
        private string[] hokanb_st(string uketori, string[] watashi)
        {
            try
            {
        		// The incoming array is never read; it is replaced by the file's lines or by an
        		// empty array.
        		string file_str = uketori;
        	    // Lines are decoded as Shift_JIS, the same encoding Button8_Click and id_enter use
        	    // when they append to these files.
        	    Encoding enc_name = Encoding.GetEncoding("shift_jis");
				watashi = File.ReadAllLines(file_str, enc_name);
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
                // On any failure, including a missing file, the caller gets zero lines rather than
                // null, so its foreach simply adds nothing.
                watashi = new string[0];
            }
            return watashi;
        }

        /// <summary>
        /// コンボボックスをクリアする
        /// </summary>
        public void Combo_del()
        {
            try
            {
                // Each combo is cleared only when its mode radio is selected: RadioButton4 (board)
                // for ComboBox1, RadioButton6 (thread) for ComboBox2.
                if (RadioButton4.Checked && ComboBox1.Items.Count != 0)
                {
                    ComboBox1.Items.Clear();
                }
                if (RadioButton6.Checked && ComboBox2.Items.Count != 0)
                {
                    ComboBox2.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        /// <summary>
        /// configファイルを読み込む。
        /// </summary>
        private void read_config_file()
        {
            // The existence test uses a path relative to the working directory, while
            // OpenExeConfiguration below opens the configuration of the running executable.
            if (File.Exists("./2ch自動巡回画像ダウンローダ.exe.config"))
            {
                try
                {
                    // アプリケーション構成ファイルを取得 (その時点のファイルの内容)
                    var config = new NameValueCollection();
                    // Reading the file here gives its current contents rather than any cached
                    // appSettings, so a save followed by Button16 reloads exactly what was just
                    // written.
                    foreach (KeyValueConfigurationElement el in ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings)
                        config.Add(el.Key, el.Value);

                    // bool_to_text turns stored text into a check state. save_config_file uses its
                    // to_st for the reverse direction, so the two must agree on the text form.
                    bool_to_text bl_to = new();

                    // GetValues returns null for a key absent from the file, and pa[0] then
                    // throws. The outer catch logs the error and skips every later key, while
                    // controls already set keep their new values, so keys are applied strictly in
                    // this order.
                    string[] pa = null;
                    pa = config.GetValues("プロクシ切り捨て応答時間");
                    TextBox35.Text = pa[0].ToString();

                    pa = config.GetValues("板url");
                    TextBox1.Text = pa[0].ToString();
                    
                    pa = config.GetValues("スレurl");
                    TextBox14.Text = pa[0].ToString();
                    
                    pa = config.GetValues("キーワード");
                    TextBox15.Text = pa[0].ToString();
                    
                    pa = config.GetValues("機種依存文字をノーマライズ");
                    checkBox42.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("curl");
                    checkBox44.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("永久ループさせる");
                    checkBox43.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("コメント投稿後のwait");
                    textBox46.Text = pa[0].ToString();

                    pa = config.GetValues("コメント投稿後にIPアドレスを切り替える");
                    checkBox38.Checked = bl_to.to_bool(pa[0].ToString()); 

                    pa = config.GetValues("スレ単体取得を永久ループする");
                    checkBox41.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("コメント投稿のみで画像を落とさない");
                    checkBox40.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("コメント投稿後にwaitを入れる");
                    checkBox39.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("seleniumをヘッドレスモードで使う");
                    checkBox37.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("魚拓追加後のwait");
                    textBox41.Text = pa[0].ToString();

                    pa = config.GetValues("取得したイラストに自動でコメントする");
                    checkBox32.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("コメントフォルダ");
                    textBox66.Text = pa[0].ToString();

                    pa = config.GetValues("一行コメントファイル");
                    textBox67.Text = pa[0].ToString();

                    pa = config.GetValues("固定コメントファイル");
                    textBox68.Text = pa[0].ToString();

                    pa = config.GetValues("chromedriverがプロセスに残った場合に自動で強制終了");
                    checkBox36.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("コメントの選択");
                    // int.Parse throws FormatException on non-numeric text, which ends the load
                    // the same way a missing key does.
                    int comment_index = int.Parse(pa[0].ToString());
                    // 1 selects the one-line comment option and 2 the fixed comment option. Any
                    // other value, including the 0 saved when the folder option is chosen, leaves
                    // the current selection, which at startup is radioButton142.
                    if (comment_index == 1)
                    {
                        radioButton141.Checked = true;
                    }
                    if (comment_index == 2)
                    {
                        radioButton143.Checked = true;
                    }

                    pa = config.GetValues("接続ボタンのxpath");
                    textBox45.Text = pa[0].ToString();

                    pa = config.GetValues("ルーターのBASIC認証のID");
                    textBox44.Text = pa[0].ToString();

                    pa = config.GetValues("ルーターのBASIC認証のPASS");
                    textBox43.Text = pa[0].ToString();

                    pa = config.GetValues("ルーター管理画面のurl");
                    textBox42.Text = pa[0].ToString();

                    pa = config.GetValues("スレをarchive.orgに追加する");
                    checkBox35.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("スレをarchive.isに追加する");
                    checkBox34.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("魚拓追加後にwaitを入れる");
                    checkBox33.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("魚拓のurlをログに書き出す");
                    checkBox31.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("指定ファイルサイズ以下");
                    textBox38.Text = pa[0].ToString();

                    pa = config.GetValues("指定ファイルサイズ以上");
                    textBox39.Text = pa[0].ToString();

                    pa = config.GetValues("削除width");
                    textBox21.Text = pa[0].ToString();

                    pa = config.GetValues("削除height");
                    textBox6.Text = pa[0].ToString();

                    pa = config.GetValues("取得拡張子");
                    textBox40.Text = pa[0].ToString();

                    pa = config.GetValues("保存拡張子指定");
                    checkBox30.Checked = bl_to.to_bool(pa[0].ToString());




                    pa = config.GetValues("タスクバーを非表示");
                    CheckBox52.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("タスクトレイに常駐する");
                    CheckBox53.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("指定ファイルサイズ以下スルー機能");
                    checkBox28.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("指定ファイルサイズ以上スルー機能");
                    checkBox29.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("指定解像度以下自動削除機能");
                    checkBox19.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("カスタムファイル名");
                    TextBox9.Text = pa[0].ToString();
                    
                    pa = config.GetValues("カスタムフォルダ名");
                    TextBox12.Text = pa[0].ToString();
                   
                    pa = config.GetValues("カスタムファイル名有効");
                    // Only 1 selects the custom file name. Other values leave RadioButton5, the
                    // option that keeps the downloaded file's own name, as the layout code set it.
                    if (int.Parse(pa[0].ToString()) == 1)
                    {
                        RadioButton7.Checked = true;
                    }

                    pa = config.GetValues("ステータスコード");
                    CheckBox27.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("自動終了機能");
                    CheckBox48.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("起動時に最小化");
                    CheckBox50.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("自動開始機能");
                    CheckBox51.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("フォルダ作成");
                    CheckBox4.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("入力補完");
                    CheckBox5.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("タイムスタンプ修正");
                    CheckBox2.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("html保存");
                    CheckBox17.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("重複をスルー");
                    CheckBox7.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("重複画像にランダムな文字列を付けて落とす");
                    CheckBox15.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("wait有効_2ch");
                    CheckBox13.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("wait有効_sc_open");
                    CheckBox14.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("h抜かし");
                    checkBox18.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("wait数値_sc_open");
                    TextBox37.Text = pa[0].ToString();

                    pa = config.GetValues("wait数値_2ch");
                    TextBox3.Text = pa[0].ToString();
                    
                    pa = config.GetValues("停止時間");
                    TextBox8.Text = pa[0].ToString();
                    
                    pa = config.GetValues("タイムアウト数値");
                    TextBox10.Text = pa[0].ToString();
                    
                    pa = config.GetValues("NGワード");
                    CheckBox8.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("保存フォルダ");
                    TextBox17.Text = pa[0].ToString();
                    
                    pa = config.GetValues("ゴミファイル自動削除機能");
                    CheckBox9.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("削除サイズ");
                    TextBox20.Text = pa[0].ToString();
                    
                    pa = config.GetValues("空フォルダ自動削除機能");
                    CheckBox12.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("NGURL正規表現機能");
                    CheckBox20.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("NGURL正規表現");
                    TextBox29.Text = pa[0].ToString();
                    
                    pa = config.GetValues("ファイル名の文字数リミット");
                    TextBox30.Text = pa[0].ToString();
                    
                    pa = config.GetValues("exifタグ");
                    CheckBox94.Checked = bl_to.to_bool(pa[0].ToString());
                   

                    pa = config.GetValues("検索設定");
                    // Values 1 to 5 select RadioButton28, 3, 11, 22 and 23 in that order, matching
                    // the numbers save_config_file writes. Any other value leaves the current
                    // search choice.
                    int select_search = int.Parse(pa[0].ToString());
                    if (select_search == 1)
                    {
                        RadioButton28.Checked = true;
                    }
                    if (select_search == 2)
                    {
                        RadioButton3.Checked = true;
                    }
                    if (select_search == 3)
                    {
                        RadioButton11.Checked = true;
                    }
                    if (select_search == 3)
                    {
                        RadioButton11.Checked = true;
                    }
                    if (select_search == 4)
                    {
                        RadioButton22.Checked = true;
                    }
                    if (select_search == 5)
                    {
                        RadioButton23.Checked = true;
                    }

                    pa = config.GetValues("終了スレ数で板を終了する");
                    CheckBox22.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("終了スレ数");
                    TextBox25.Text = pa[0].ToString();

                    pa = config.GetValues("終了画像数でスレを抜ける");
                    CheckBox23.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("終了画像数");
                    TextBox31.Text = pa[0].ToString();

                    pa = config.GetValues("停止機能");
                    CheckBox3.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("バッチダウン");
                    // Only 1 enables batch mode; 0 leaves RadioButton12 selected.
                    if (int.Parse(pa[0].ToString()) == 1)
                    {
                        RadioButton13.Checked = true;
                    }

                    pa = config.GetValues("検索で途中のページ数で終了する");
                    // Stored as 1 or 0 rather than through bool_to_text, mirroring the way
                    // save_config_file writes this key.
                    int kaishi_page_search = int.Parse(pa[0].ToString());
                    CheckBox11.Checked = kaishi_page_search == 1;

                    pa = config.GetValues("検索終了ページ数");
                    TextBox27.Text = pa[0].ToString();

                    pa = config.GetValues("zipを作成する");
                    CheckBox24.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("zip作成後に元ファイルを削除する");
                    CheckBox25.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("重複ハッシュDB機能");
                    CheckBox26.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("NGハッシュDB機能");
                    CheckBox1.Checked = bl_to.to_bool(pa[0].ToString());

                    pa = config.GetValues("ゴミ箱");
                    // 1 selects the recycle-bin option; otherwise RadioButton67 stays selected.
                    if (int.Parse(pa[0].ToString()) == 1)
                    {
                        RadioButton47.Checked = true;
                    }

                    pa = config.GetValues("機能の選択");
                    // 1 selects thread mode and 2 search mode. 0 leaves RadioButton4 (board mode),
                    // which makes Form1_Load's auto-start run start_thread.
                    int select_hennsyu = int.Parse(pa[0].ToString());
                    if (select_hennsyu == 1)
                    {
                        RadioButton6.Checked = true;
                    }
                    if (select_hennsyu == 2)
                    {
                        RadioButton21.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    // The prefix marks config-read failures in the log; the missing key or bad
                    // number is named in ex.Message.
                    mes1_kansu("config読み込みでエラー" + ex.Message, 2);
                }
            }
            else
            {
                // Replaces the log instead of appending, so this notice is the only text shown.
                TextBox2.Clear();
                TextBox2.AppendText("2ch自動巡回画像ダウンローダ.exe.configがありません。");
            }
        }

        /// <summary>
        /// configファイルを書き込む。
        /// </summary>
        private void save_config_file()
        {
            // Indexing Settings with a name absent from the file returns null, and the assignment
            // throws. The catch then skips config.Save, so nothing is written at all;
            // read_config_file, by contrast, keeps whatever it applied before a failure.
            if (File.Exists("2ch自動巡回画像ダウンローダ.exe.config"))
            {
                try
                {
                    // アプリケーション構成ファイルを取得
                    var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    var settings = config.AppSettings;
                    bool_to_text bl_to = new();
                    // One counter serves every radio group that is stored as a number, and it is
                    // set back to 0 before most of them.
                    int chk = 0;

                    settings.Settings["カスタムファイル名"].Value = TextBox9.Text;

                    settings.Settings["カスタムフォルダ名"].Value = TextBox12.Text;

                    chk = 0;
                    if (RadioButton7.Checked)
                    {
                        chk = 1;
                    }
                    // 1 for the custom file name, 0 otherwise; read_config_file acts only on 1.
                    settings.Settings["カスタムファイル名有効"].Value = chk.ToString();
                    
                    settings.Settings["フォルダ作成"].Value = bl_to.to_st(CheckBox4.Checked);
                    
                    settings.Settings["永久ループさせる"].Value = bl_to.to_st(checkBox43.Checked);
                    
                    settings.Settings["curl"].Value = bl_to.to_st(checkBox44.Checked);
                    
                    settings.Settings["コメント投稿のみで画像を落とさない"].Value = bl_to.to_st(checkBox40.Checked);
                    
                    settings.Settings["コメント投稿後にIPアドレスを切り替える"].Value = bl_to.to_st(checkBox38.Checked);
                    
                    settings.Settings["スレ単体取得を永久ループする"].Value = bl_to.to_st(checkBox41.Checked);
                    
                    settings.Settings["機種依存文字をノーマライズ"].Value = bl_to.to_st(checkBox42.Checked);
                    
                    settings.Settings["指定ファイルサイズ以下スルー機能"].Value = bl_to.to_st(checkBox28.Checked);
                    
                    settings.Settings["指定ファイルサイズ以上スルー機能"].Value = bl_to.to_st(checkBox29.Checked);
                    
                    settings.Settings["指定解像度以下自動削除機能"].Value = bl_to.to_st(checkBox19.Checked);
                    
                    settings.Settings["保存拡張子指定"].Value = bl_to.to_st(checkBox30.Checked);
                    
                    settings.Settings["seleniumをヘッドレスモードで使う"].Value = bl_to.to_st(checkBox37.Checked);
                    
                    settings.Settings["chromedriverがプロセスに残った場合に自動で強制終了"].Value = bl_to.to_st(checkBox36.Checked);
                    
                    settings.Settings["コメント投稿後にwaitを入れる"].Value = bl_to.to_st(checkBox39.Checked);
                    
                    settings.Settings["コメント投稿後のwait"].Value = textBox46.Text;
                    
                    settings.Settings["コメントフォルダ"].Value = textBox66.Text;
                    
                    settings.Settings["一行コメントファイル"].Value = textBox67.Text;
                    
                    settings.Settings["固定コメントファイル"].Value = textBox68.Text;

                    settings.Settings["取得したイラストに自動でコメントする"].Value = bl_to.to_st(checkBox32.Checked);

                    // One-line comment is 1, fixed comment 2, and the folder option 0, which
                    // read_config_file treats as "leave as is".
                    chk = 0;
                    if (radioButton141.Checked)
                    {
                        chk = 1;
                    }
                    if (radioButton143.Checked)
                    {
                        chk = 2;
                    }
                    settings.Settings["コメントの選択"].Value = chk.ToString();

                    settings.Settings["接続ボタンのxpath"].Value = textBox45.Text;
                    
                    settings.Settings["ルーターのBASIC認証のID"].Value = textBox44.Text;
                    
                    settings.Settings["ルーターのBASIC認証のPASS"].Value = textBox43.Text;
                    
                    settings.Settings["ルーター管理画面のurl"].Value = textBox42.Text;

                    settings.Settings["入力補完"].Value = bl_to.to_st(CheckBox5.Checked);

                    settings.Settings["タイムスタンプ修正"].Value = bl_to.to_st(CheckBox2.Checked);

                    settings.Settings["wait数値_sc_open"].Value = TextBox37.Text;

                    settings.Settings["wait数値_2ch"].Value = TextBox3.Text;
                    
                    settings.Settings["プロクシ切り捨て応答時間"].Value = TextBox35.Text;
                   
                    settings.Settings["板url"].Value = TextBox1.Text;
                    
                    settings.Settings["スレurl"].Value = TextBox14.Text;
                   
                    settings.Settings["キーワード"].Value = TextBox15.Text;
                   
                    settings.Settings["タスクトレイに常駐する"].Value = bl_to.to_st(CheckBox53.Checked);

                    settings.Settings["タスクバーを非表示"].Value = bl_to.to_st(CheckBox52.Checked);
                    
                    settings.Settings["ステータスコード"].Value = bl_to.to_st(CheckBox27.Checked);
                    
                    settings.Settings["自動終了機能"].Value = bl_to.to_st(CheckBox48.Checked);

                    settings.Settings["h抜かし"].Value = bl_to.to_st(checkBox18.Checked);

                    settings.Settings["自動開始機能"].Value = bl_to.to_st(CheckBox51.Checked);

                    settings.Settings["起動時に最小化"].Value = bl_to.to_st(CheckBox50.Checked);
                    
                    settings.Settings["停止時間"].Value = TextBox8.Text;

                    settings.Settings["取得拡張子"].Value = textBox40.Text;

                    settings.Settings["タイムアウト数値"].Value = TextBox10.Text;

                    settings.Settings["重複をスルー"].Value = bl_to.to_st(CheckBox7.Checked);

                    settings.Settings["重複画像にランダムな文字列を付けて落とす"].Value = bl_to.to_st(CheckBox15.Checked);

                    settings.Settings["html保存"].Value = bl_to.to_st(CheckBox17.Checked);

                    settings.Settings["wait有効_2ch"].Value = bl_to.to_st(CheckBox13.Checked);

                    settings.Settings["wait有効_sc_open"].Value = bl_to.to_st(CheckBox14.Checked);
                    
                    settings.Settings["魚拓追加後のwait"].Value = textBox41.Text;
                   
                    settings.Settings["NGワード"].Value = bl_to.to_st(CheckBox8.Checked);
                    
                    settings.Settings["保存フォルダ"].Value = TextBox17.Text;
                    
                    settings.Settings["ゴミファイル自動削除機能"].Value = bl_to.to_st(CheckBox9.Checked);
                    
                    settings.Settings["削除サイズ"].Value = TextBox20.Text;

                    settings.Settings["スレをarchive.orgに追加する"].Value = bl_to.to_st(checkBox35.Checked);

                    settings.Settings["スレをarchive.isに追加する"].Value = bl_to.to_st(checkBox34.Checked);

                    settings.Settings["魚拓追加後にwaitを入れる"].Value = bl_to.to_st(checkBox33.Checked);

                    settings.Settings["魚拓のurlをログに書き出す"].Value = bl_to.to_st(checkBox31.Checked);
                   
                    settings.Settings["空フォルダ自動削除機能"].Value = bl_to.to_st(CheckBox12.Checked);
                    
                    settings.Settings["NGURL正規表現機能"].Value = bl_to.to_st(CheckBox20.Checked);
                    
                    settings.Settings["NGURL正規表現"].Value = TextBox29.Text;

                    settings.Settings["ファイル名の文字数リミット"].Value = TextBox30.Text;

                    // chk still holds the comment selection at this point. Any checked one of
                    // these five buttons overwrites it with 1 to 5.
                    if (RadioButton28.Checked)
                    {
                        chk = 1;
                    }
                    if (RadioButton3.Checked)
                    {
                        chk = 2;
                    }
                    if (RadioButton11.Checked)
                    {
                        chk = 3;
                    }
                    if (RadioButton22.Checked)
                    {
                        chk = 4;
                    }
                    if (RadioButton23.Checked)
                    {
                        chk = 5;
                    }
                    settings.Settings["検索設定"].Value = chk.ToString();

                    settings.Settings["指定ファイルサイズ以下"].Value = textBox38.Text;
                    
                    settings.Settings["指定ファイルサイズ以上"].Value = textBox39.Text;
                    
                    settings.Settings["削除width"].Value = textBox21.Text;
                    
                    settings.Settings["削除height"].Value = textBox6.Text;

                    settings.Settings["終了スレ数で板を終了する"].Value = bl_to.to_st(CheckBox22.Checked);
                    settings.Settings["終了スレ数"].Value = TextBox25.Text;
                    settings.Settings["終了画像数でスレを抜ける"].Value = bl_to.to_st(CheckBox23.Checked);
                    settings.Settings["終了画像数"].Value = TextBox31.Text;

                    settings.Settings["停止機能"].Value = bl_to.to_st(CheckBox3.Checked);

                    // Batch mode is 1 and disabled is 0, the only pair read_config_file
                    // distinguishes.
                    chk = 0;
                    if (RadioButton13.Checked)
                    {
                        chk = 1;
                    }
                    settings.Settings["バッチダウン"].Value = chk.ToString();
                    
                    chk = 0;
                    if (CheckBox11.Checked)
                    {
                        chk = 1;
                    }
                    // Written as 1 or 0 because read_config_file parses this key with int.Parse
                    // instead of bool_to_text.
                    settings.Settings["検索で途中のページ数で終了する"].Value = chk.ToString();

                    settings.Settings["検索終了ページ数"].Value = TextBox27.Text;
                    
                    settings.Settings["exifタグ"].Value = bl_to.to_st(CheckBox94.Checked);

                    settings.Settings["zipを作成する"].Value = bl_to.to_st(CheckBox24.Checked);
                    
                    settings.Settings["zip作成後に元ファイルを削除する"].Value = bl_to.to_st(CheckBox25.Checked);

                    settings.Settings["重複ハッシュDB機能"].Value = bl_to.to_st(CheckBox26.Checked);

                    settings.Settings["NGハッシュDB機能"].Value = bl_to.to_st(CheckBox1.Checked);

                    chk = 0;
                    if (RadioButton47.Checked)
                    {
                        chk = 1;
                    }
                    settings.Settings["ゴミ箱"].Value = chk.ToString();

                    // Board mode is stored as 0, thread mode as 1 and search mode as 2.
                    chk = 0;
                    if (RadioButton6.Checked)
                    {
                        chk = 1;
                    }
                    if (RadioButton21.Checked)
                    {
                        chk = 2;
                    }
                    settings.Settings["機能の選択"].Value = chk.ToString();

                    // 設定ファイルを保存
                    config.Save(ConfigurationSaveMode.Full);
                    // Saving with Full writes every setting back. RefreshSection discards the
                    // cached appSettings, so later reads through ConfigurationManager.AppSettings
                    // see the new values.
                    ConfigurationManager.RefreshSection("appSettings");
                }
                catch (Exception ex)
                {
                    // Config-write failures reach the log with this prefix, and the file on disk
                    // is left as it was.
                    mes1_kansu("config書き込みでエラー" + ex.Message, 2);
                }
            }
            else
            {
                TextBox2.Clear();
                TextBox2.AppendText("2ch自動巡回画像ダウンローダ.exe.configがありません。");
            }
        }

        /// <summary>
        /// 終了時に実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Settings are saved before the tray icon is disposed. Save errors are logged, not
            // thrown, so closing always continues.
            save_config_file();
            // タスクトレイのアイコンを消す
            Notice.Dispose();
        }


        /// <summary>
        /// 入力補完のリストを読む
        /// </summary>
        private void hokan_load()
        {
            // Each of the three lists loads only when CheckBox5 is ticked. Each missing file
            // clears the log before writing its notice, so when several files are missing only the
            // last notice stays visible: with url.txt and キーワード.txt both absent, the log shows
            // just the keyword-file message.
            if (CheckBox5.Checked)
            {
				string[] topd_st = null;
                // 入力補完
                AutoCompleteStringCollection acsc = new();

                if (File.Exists("url.txt"))
                {
                    try
                    {
                        // hokanb_st catches its own errors and returns an empty array, so a failed
                        // read here installs an empty suggestion list rather than reaching this
                        // catch.
                        topd_st = hokanb_st("url.txt", topd_st);
                        foreach (var s in topd_st)
                        {
                            acsc.Add(s);
                        }
                    }
                    catch (Exception ex)
                    {
                        mes1_kansu(ex.Message, 2);
                    }
                    // The mode is set explicitly because TextBox15 starts with Append; after
                    // loading, all three boxes suggest from their new lists.
                    TextBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
                    // Assigning a new collection replaces the old one, so loading again does not
                    // stack duplicate suggestions.
                    TextBox1.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    TextBox2.Clear();
                    TextBox2.AppendText("url.txtがありません。");
                }
            }

            if (CheckBox5.Checked)
            {
				string[] th_topd_st = null;
                // 入力補完
                AutoCompleteStringCollection acsc = new();
                if (File.Exists("th_url.txt"))
                {
                    try
                    {
                        // Same flow as the board list, feeding thread-address suggestions to
                        // TextBox14.
                        th_topd_st = hokanb_st("th_url.txt", th_topd_st);
                        foreach (var s in th_topd_st)
                        {
                            acsc.Add(s);
                        }
                    }
                    catch (Exception ex)
                    {
                        mes1_kansu(ex.Message, 2);
                    }
                    TextBox14.AutoCompleteMode = AutoCompleteMode.Suggest;
                    TextBox14.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    TextBox2.Clear();
                    TextBox2.AppendText("th_url.txtがありません。");
                }
            }

            if (CheckBox5.Checked)
            {
				string[] ke_topd_st = null;
                // 入力補完
                AutoCompleteStringCollection acsc = new();
                if (File.Exists("キーワード.txt"))
                {
                    try
                    {
                        // Same flow again, feeding keyword suggestions to TextBox15.
                        ke_topd_st = hokanb_st("キーワード.txt", ke_topd_st);
                        foreach (var s in ke_topd_st)
                        {
                            acsc.Add(s);
                        }
                    }
                    catch (Exception ex)
                    {
                        mes1_kansu(ex.Message, 2);
                    }
                    TextBox15.AutoCompleteMode = AutoCompleteMode.Suggest;
                    TextBox15.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    TextBox2.Clear();
                    TextBox2.AppendText("キーワード.txtがありません。");
                }
            }
        }

        /// <summary>
        /// フォーム起動時に実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // read_config_file repeats this test; the outer one only decides whether the
            // missing-file notice is shown here.
            if (File.Exists("./2ch自動巡回画像ダウンローダ.exe.config"))
            {
                read_config_file();
            }
            else
            {
                TextBox2.Clear();
                TextBox2.AppendText("2ch自動巡回画像ダウンローダ.exe.configがありません。");
            }

            // Runs after the config load because CheckBox5, which gates every list, gets its saved
            // state there.
            hokan_load();

            // Also placed after the config load, so the saved mode radios decide which job starts.
            // end_flag starts as "end", so no idle test is needed at startup.
            if (CheckBox51.Checked)
            {
                // フォームを起動時にスレッドを開始する。
                if (RadioButton6.Checked)
                {
                    // new Thread creates a foreground thread, so the process stays alive until the
                    // worker returns, even after the window is gone.
                    Thread thread2 = new(new ThreadStart(start_thread2));
                    thread2.Start();
                }
                else if (RadioButton21.Checked)
                {
                    Thread thread3 = new(new ThreadStart(start_thread3));
                    thread3.Start();
                }
                else
                {
                    Thread thread = new(new ThreadStart(start_thread));
                    thread.Start();
                }
            }

            // Applied after the job has started, so minimising does not delay the worker.
            if (CheckBox50.Checked)
            {
                // フォームを起動時に最小化
                WindowState = FormWindowState.Minimized;
            }

            // タスクトレイに常駐する。
            if (CheckBox53.Checked && File.Exists("icon.ico"))
            {
                Notice.Icon = new Icon("icon.ico");
                Notice.Visible = true;
                // The tray menu offers open, minimise, open save folder, start, stop and exit,
                // each wired to one of the handlers below.
                Notice.ContextMenuStrip = ContextMenuStrip1;

                // ダブルクリックのイベントハンドラを追加
                Notice.DoubleClick += new EventHandler(Notice_DoubleClick);
            }

            // タスクバーに表示しない
            if (CheckBox52.Checked)
            {
                // Without a taskbar button, the tray icon, if enabled, is the way to reach the
                // window once it is minimised.
                ShowInTaskbar = false;
            }
        }

        private void TabPage1_DragEnter(object sender, DragEventArgs e)
        {
            // Any dragged data is accepted here; the drop handler then requires text.
            e.Effect = DragDropEffects.Link;
        }

        /// <summary>
        /// ドラッグアンドドロップの結果を処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPage1_DragDrop(object sender, DragEventArgs e)
        {
            string rty = "";
            try
            {
                // Non-text data makes GetData return null, and ToString throws; the catch logs it.
                rty = e.Data.GetData(DataFormats.Text).ToString();
                // The thread box is filled before any start, so a single-thread job launched here
                // sees the dropped address.
                TextBox14.Text = rty;

                // Always starts the single-thread job, whichever mode radio is selected. While a
                // job runs, the address is only queued.
                if (end_flag == "end")
                {
                    Thread thread2 = new(new ThreadStart(start_thread2));
                    thread2.Start();
                }
                else
                {
                    // キューに追加
                    queue.Enqueue(rty);
                    mes1_kansu(rty + "をキューに追加します。", 2);
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }


        private void TabPage6_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any data; TabPage6_DragDrop extracts the text.
            e.Effect = DragDropEffects.Link;
        }

        private void Label33_DragEnter(object sender, DragEventArgs e)
        {
            // ドラッグされているデータがファイルの場合，
            // ドロップ効果をコピーにする
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Label33_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // ドラッグアンドドロップの結果を処理
                string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                foreach (var pass in fileName)
                {
                    // add_hash_db traps its own errors, so one unreadable file or a dropped
                    // directory does not stop the rest of the drop.
                    add_hash_db(pass);
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void TabPage4_DragEnter(object sender, DragEventArgs e)
        {
            // ドラッグされているデータがファイルの場合，
            // ドロップ効果をコピーにする
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Uses the same file-only rule as Label33, since both lead to add_hash_db.
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void TabPage4_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // ドラッグアンドドロップの結果を処理
                string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                foreach (var pass in fileName)
                {
                    add_hash_db(pass);
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void TabPage6_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // ドラッグアンドドロップの結果を処理
                string d_and_d = "";
                // Text drops go through id_enter. A drop with no text format throws here and is
                // logged.
                d_and_d = e.Data.GetData(DataFormats.Text).ToString();
                id_enter(d_and_d);
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void Label17_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any data; Label17_DragDrop converts it to text.
            e.Effect = DragDropEffects.Link;
        }

        /// <summary>
        /// ngハッシュDB登録
        /// </summary>
        /// <param name="file_path"></param>
        private void add_hash_db(string file_path)
        {
            try
            {
                // FileShare.Read lets other readers keep the file open while it is hashed.
                var fs = new FileStream(file_path, FileMode.Open, FileAccess.Read, FileShare.Read);
                var md5 = new MD5CryptoServiceProvider();
                // The 16-byte MD5 digest of the whole file.
                var hashByte = md5.ComputeHash(fs);
                md5.Clear();
                fs.Close();

                var sb = new StringBuilder();

                foreach (var b in hashByte)
                {
                    // Each byte becomes two lowercase hex digits, giving a 32-character key; bytes
                    // 0x0A and 0xFF produce "0aff".
                    sb.Append(b.ToString("x2"));
                }

                string md5_hash = "";
                md5_hash = sb.ToString();

                // DB存在チェック
                if (File.Exists("ng_hash.mdb"))
                {
                    // Uses the Jet 4.0 provider, which is available only to 32-bit processes. The
                    // table lives in ng_hash.mdb in the working directory; if that file is absent,
                    // nothing happens and no message appears.
                    string conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=ng_hash.mdb";
                    OleDbConnection dbConnection = new(conString);
                    OleDbCommand Com = dbConnection.CreateCommand();
                    // The lookup matches by exact string, and every key stored by this method has
                    // the lowercase hex form built above.
                    Com.CommandText = "SELECT hash FROM table1 WHERE hash = '" + md5_hash + "'";
                    dbConnection.Open();
                    string strCount = "";

                    // ExecuteScalar yields null when no row matches, and Convert.ToString turns
                    // that into an empty string, which the test below reads as "not yet stored".
                    strCount = Convert.ToString(Com.ExecuteScalar()); // 先頭行の先頭列を取得
                    _ = Com.ExecuteNonQuery();
                    dbConnection.Close();

                    // A new hash is inserted as one row over a fresh connection; an existing hash
                    // is only reported.
                    if (string.IsNullOrEmpty(strCount))
                    {
                        conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=ng_hash.mdb";
                        OleDbConnection dbConnection2 = new(conString);
                        OleDbCommand Com2 = dbConnection2.CreateCommand();
                        Com2.CommandText = "INSERT into table1(hash) VALUES ('" + md5_hash + "')";
                        dbConnection2.Open();
                        // SQL文の実施
                        _ = Com2.ExecuteNonQuery();
                        dbConnection2.Close();

                        // TextBox32 is cleared for each file, so after a multi-file drop it shows
                        // only the last file's result.
                        TextBox32.Clear();
                        TextBox32.AppendText(file_path + ":DBに追加しました。");
                    }
                    else
                    {
                        TextBox32.Clear();
                        TextBox32.AppendText(file_path + ":そのハッシュは既にDBに存在しますので追加しません。");
                    }
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void Label17_DragDrop(object sender, DragEventArgs e)
        {
            // ドラッグアンドドロップの結果を処理
            string d_and_d = Convert.ToString(e.Data.GetData(DataFormats.Text));
            id_enter(d_and_d);
        }

        private void Notice_DoubleClick(object sender, EventArgs e)
        {
            // The form is hidden entirely only when the taskbar-hide option is on; the tray icon
            // is then the way back.
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Minimized;
                if (CheckBox52.Checked)
                {
                    ShowInTaskbar = false;
                    this.Visible = false;
                }
            }
            else
            {
                // The reverse path: restore, then show the window and its taskbar button again if
                // the option had hidden them.
                WindowState = FormWindowState.Normal;
                if (CheckBox52.Checked)
                {
                    ShowInTaskbar = true;
                    this.Visible = true;
                }
            }
        }

        public void win_exit()
        {
            // Public so code holding the form can end the application; nothing in this class calls
            // it.
            Application.Exit();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Makes the same mode choice as Form1_Load's auto-start, but is guarded by end_flag,
            // so a second job cannot start while one runs.
            if (end_flag == "end")
            {
                if (RadioButton6.Checked)
                {
                    Thread thread2 = new(new ThreadStart(start_thread2));
                    thread2.Start();
                }
                else if (RadioButton21.Checked)
                {
                    Thread thread3 = new(new ThreadStart(start_thread3));
                    thread3.Start();
                }
                else
                {
                    Thread thread = new(new ThreadStart(start_thread));
                    thread.Start();
                }
            }
            else
            {
                TextBox2.Clear();
                TextBox2.AppendText("スレッドが既に開始してるので開始できません。終了してから開始してください。");
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Only raises the flag. The running worker decides when to stop, and end_flag changes
            // only when it returns.
            stop_flag = "stop";
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // The flag is raised before exiting. The exit raises FormClosing, so settings are
            // saved as well.
            stop_flag = "stop";
            Application.Exit();
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "2ch自動巡回画像ダウンローダ Ver1.7.7");
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // The URL-list fetch shares end_flag with the download jobs, so it runs only while
            // nothing else does.
            if (end_flag == "end")
            {
                Thread thread4 = new(new ThreadStart(start_thread4));
                thread4.Start();
            }
            else
            {
                TextBox2.Clear();
                TextBox2.AppendText("ダウンロードを終了してからurlを取得してください");
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure to open open_url, such as an empty value, is logged rather than
                // shown as a dialog.
                Process.Start(open_url);
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            // Clears the board, thread and keyword inputs only; combos and logs are untouched.
            TextBox1.Clear();
            TextBox14.Clear();
            TextBox15.Clear();
        }

        private void Button14_Click(object sender, EventArgs e)
        {
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            // コンボボックスの文字列を特定のファイルに書き込む。
            try
            {
                // Requires board mode, an existing url.txt and at least one item. Items are
                // appended without checking for lines the file already holds.
                if (RadioButton4.Checked && File.Exists("url.txt") && ComboBox1.Items.Count > 0)
                {
                    TextBox2.AppendText(Environment.NewLine);
                    TextBox2.AppendText("コンボボックスの文字列をurl.txtに書き込みます。");
                    int i2 = 0;
                    for (int i = 0; i <= ComboBox1.Items.Count - 1; i++)
                    {
                        var combo_url = Convert.ToString(ComboBox1.Items[i2]);
                        // Everything from the first "(" on is dropped: "abc(def)ghi" becomes
                        // "abc".
                        combo_url = Regex.Replace(combo_url, @"\(.*", "");
                        // The file is reopened in append mode for each item, written as Shift_JIS
                        // to match hokanb_st.
                        StreamWriter sw = new("url.txt", true, Encoding.GetEncoding("shift_jis"));
                        sw.WriteLine(combo_url);
                        sw.Close();
                        i2++;
                    }
                    TextBox2.AppendText(Environment.NewLine);
                    TextBox2.AppendText("書き込みが終了しました。");
                }

                // 入力補助
                string[] topd_st = null;
                // Suggestions are rebuilt after writing so new lines appear at once; a missing
                // url.txt gives an empty list.
                if (CheckBox5.Checked)
                {
                    var acsc = new AutoCompleteStringCollection();
                    topd_st = hokanb_st("url.txt", topd_st);
                    foreach (var s in topd_st)
                    {
                        acsc.Add(s);
                    }
                    TextBox1.AutoCompleteCustomSource = acsc;
                }

                // Requires thread mode, an existing th_url.txt and at least one item.
                if (RadioButton6.Checked && File.Exists("th_url.txt") && ComboBox2.Items.Count > 0)
                {
                    TextBox2.AppendText(Environment.NewLine);
                    TextBox2.AppendText("コンボボックスの文字列をth_url.txtに書き込みます。");
                    int i2 = 0;
                    for (int i = 0; i <= ComboBox2.Items.Count - 1; i++)
                    {
                        var combo_url = Convert.ToString(ComboBox2.Items[i2]);
                        // Everything from the first "/" on is dropped: "123/(x)" becomes "123".
                        combo_url = Regex.Replace(combo_url, @"\/.*", "");
                        string base_url = null;
                        base_url = TextBox1.Text;
                        base_url = base_url.Replace("5ch.net/", "5ch.net/test/read.cgi/");
                        base_url = base_url.Replace("bbspink.com/", "bbspink.com/test/read.cgi/");
                        write_text write_text_ck = new(this);
                        write_text_ck.write_text_sub("th_url.txt", base_url + combo_url);
                        i2++;
                    }
                    TextBox2.AppendText(Environment.NewLine);
                    TextBox2.AppendText("書き込みが終了しました。");
                }

                string[] th_topd_st = null;
                // Thread-address suggestions are rebuilt the same way after writing.
                if (CheckBox5.Checked)
                {
                    var acsc = new AutoCompleteStringCollection();
                    th_topd_st = hokanb_st("th_url.txt", th_topd_st);
                    foreach (var s in th_topd_st)
                    {
                        acsc.Add(s);
                    }
                    TextBox14.AutoCompleteCustomSource = acsc;
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void フォームを開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the window and, if the taskbar option had hidden it, shows it again.
            WindowState = FormWindowState.Normal;
            if (CheckBox52.Checked)
            {
                ShowInTaskbar = true;
                this.Visible = true;
            }
        }

        private void 最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Minimises the window and, under the taskbar option, hides it, leaving the tray as
            // the way back.
            WindowState = FormWindowState.Minimized;
            if (CheckBox52.Checked)
            {
                ShowInTaskbar = false;
                this.Visible = false;
            }
        }

        private void 保存フォルダを開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = null;
            // Relative folder names resolve against the working directory, and the shell is asked
            // to open the folder only when it exists.
            path = Path.GetFullPath(TextBox17.Text);
            if (Directory.Exists(path))
            {
                try
                {
                    // Passing a directory path to Process.Start opens it through the shell.
                    Process.Start(path);
                }
                catch (Exception ex)
                {
                    mes1_kansu(ex.Message, 2);
                }
            }
        }

        private void 開始ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike Button1, always starts the board job and ignores the mode radios.
            if (end_flag == "end")
            {
                Thread thread = new(new ThreadStart(start_thread));
                thread.Start();
            }
            else
            {
                TextBox2.Clear();
                TextBox2.AppendText("スレッドが既に開始してるので開始できません。終了してから開始してください。");
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same effect as Button2: raise the flag and leave the worker to notice it.
            stop_flag = "stop";
        }

        private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as Button3; the exit raises FormClosing, so settings are saved.
            stop_flag = "stop";
            Application.Exit();
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            // DELETE * FROM is Jet SQL syntax. It removes every row from table1 but keeps the
            // table; without the file, nothing happens and nothing is reported.
            if (File.Exists("ng_hash.mdb"))
            {
                try
                {
                    string conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=ng_hash.mdb";
                    OleDbConnection dbConnection = new(conString);
                    OleDbCommand Com = dbConnection.CreateCommand();
                    Com.CommandText = "DELETE * FROM table1";
                    dbConnection.Open();
                    _ = Com.ExecuteNonQuery();
                    dbConnection.Close();
                }
                catch (Exception ex)
                {
                    mes1_kansu(ex.Message, 2);
                }
            }
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            // DB存在チェック
            if (File.Exists("dup_hash.mdb"))
            {
                try
                {
                    // Empties table1 in the duplicate-hash database the same way.
                    string conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=dup_hash.mdb";
                    OleDbConnection dbConnection = new(conString);
                    OleDbCommand Com = dbConnection.CreateCommand();
                    Com.CommandText = "DELETE * FROM table1";
                    dbConnection.Open();
                    _ = Com.ExecuteNonQuery();
                    dbConnection.Close();
                }
                catch (Exception ex)
                {
                    mes1_kansu(ex.Message, 2);
                }
            }
        }

        private void id_enter(string d_and_d)
        {
            try
            {
                if (!Regex.IsMatch(d_and_d, @"http://.*", RegexOptions.IgnoreCase))
                {
                    d_and_d = "http://" + d_and_d;
                }

                // Addresses made of a host, one path name, one more character, then "/#" and
                // digits are dropped here with no message.
                if (Regex.IsMatch(d_and_d, @"http://[\-_.0-9a-zA-Z]+.(5ch.net|bbspink.com)/[\-_.0-9a-zA-Z]+./#[0-9]+", RegexOptions.IgnoreCase))
                {
                    return;
                }

                // A trailing post number after the thread number is cut: ".../board/123/45"
                // becomes ".../board/123/".
                if (Regex.IsMatch(d_and_d, @"[0-9]+/[0-9]+$", RegexOptions.IgnoreCase))
                {
                    d_and_d = Regex.Replace(d_and_d, @"/[0-9]+$", "/");
                }

                // Post ranges are cut the same way: ".../123/10-20" becomes ".../123/".
                d_and_d = Regex.Replace(d_and_d, @"/[0-9]+\-[0-9]+$", "/");

                // An open-ended range goes too: ".../123/-20" becomes ".../123/".
                d_and_d = Regex.Replace(d_and_d, @"/\-[0-9]+$", "/");

                // The latest-posts suffix is cut: ".../123/l50" becomes ".../123/".
                d_and_d = Regex.Replace(d_and_d, @"/l50$", "/");

                // Only an address containing read.cgi, a board name, a numeric thread and a slash
                // is accepted; anything else is dropped silently. The test is unanchored, so any
                // text after that slash is kept.
                if (Regex.IsMatch(d_and_d, @"http:\/\/[\-_.0-9a-zA-Z]+.(5ch.net|bbspink.com)\/test\/read.cgi\/[\-_.0-9a-zA-Z]+\/[0-9]+\/", RegexOptions.IgnoreCase))
                {
                    TextBox14.Text = d_and_d;
                    // TextBox14 is set even when th_url.txt is absent, but the file is appended
                    // to, and the confirmation shown, only when it exists.
                    if (File.Exists("th_url.txt"))
                    {
                        StreamWriter sr = new("th_url.txt", true, Encoding.GetEncoding("shift_jis"));
                        sr.WriteLine(d_and_d);
                        sr.Close();
                        TextBox16.Clear();
                        TextBox16.AppendText(d_and_d + "を追加しました。");
                    }
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void Button18_Click(object sender, EventArgs e)
        {
            // クリップボードからスレを取得
            if (Clipboard.ContainsText())
            {
                // Clipboard text goes through the same normalisation as dropped text.
                string d_and_d = Clipboard.GetText();
                id_enter(d_and_d);
            }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string site = Convert.ToString(ComboBox1.SelectedItem);
            // The match is greedy, from the first "(" to the last ")": "url(a)(b)" becomes "url".
            // An empty selection gives "".
            site = Regex.Replace(site, @"\(.*\)", "");
            TextBox1.Text = site;
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string site2 = Convert.ToString(ComboBox2.SelectedItem);

            // Outside open2ch mode, the parenthesised part is removed as in ComboBox1; open2ch
            // mode trims the item differently below.
            if (!RadioButton59.Checked)
            {
                site2 = Regex.Replace(site2, @"\(.*\)", "");
            }

            string url = TextBox1.Text;

            if (RadioButton58.Checked)
            {
                url = url.Replace("5ch.net/", "5ch.net/test/read.cgi/");
                url = url.Replace("bbspink.com/", "bbspink.com/test/read.cgi/");
            }

            if (RadioButton59.Checked)
            {
                site2 = Regex.Replace(site2, @"\(.*", "");
                url = Regex.Replace(url, @"/[\-_.a-zA-Z0-9]+/$", "");
            }

            if (RadioButton60.Checked)
            {
                // 2ch.sc mode inserts the thread-reading path after "2ch.sc/".
                url = url.Replace("2ch.sc/", "2ch.sc/test/read.cgi/");
            }

            // The result is the board-derived prefix directly followed by the item text; no
            // separator is added.
            TextBox14.Text = url + site2;
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            // Toggles the log box's visibility; the inner test always holds in this branch.
            if (!TextBox2.Visible)
            {
                TextBox2.Visible = true;
            }
            else
            {
                if (TextBox2.Visible)
                {
                    TextBox2.Visible = false;
                }
            }
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            TextBox2.Clear();
        }

        private void button19_Click(object sender, EventArgs e)
        {
            // プロセスを取得
            try
            {
                // Kills every process named wget; an exception from Kill is logged and ends the
                // loop.
                if (Process.GetProcessesByName("wget").Length >= 1)
                {
                    foreach (Process ps in Process.GetProcessesByName("wget"))
                    {
                        ps.Kill();
                    }
                    mes1_kansu("wgetを強制終了しました。", 2);
                }
                else
                {
                    mes1_kansu("プロセスにwgetがありません。", 2);
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void Button17_Click(object sender, EventArgs e)
        {
            // DB存在チェック
            if (File.Exists("youtube.mdb"))
            {
                try
                {
                    string conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=youtube.mdb";
                    OleDbConnection dbConnection = new(conString);
                    OleDbCommand Com = dbConnection.CreateCommand();
                    Com.CommandText = "DELETE * FROM table1";
                    dbConnection.Open();
                    _ = Com.ExecuteNonQuery();
                    dbConnection.Close();
                }
                catch (Exception ex)
                {
                    mes1_kansu(ex.Message, 2);
                }
            }
        }

        private void button48_Click(object sender, EventArgs e)
        {

        }

        private void button25_Click(object sender, EventArgs e)
        {
            // The notice is logged before the search, so it appears even when no chromedriver
            // process exists.
            mes1_kansu("chromedriver.exeを強制終了します。", 2);
            try
            {
                // プロセスを取得
                foreach (Process ps in Process.GetProcessesByName("chromedriver"))
                {
                    // Close and Dispose release each Process handle after the kill.
                    ps.Kill();
                    ps.Close();
                    ps.Dispose();
                }
            }
            catch (Exception ex)
            {
                mes1_kansu(ex.Message, 2);
            }
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // Clears only ComboBox1; ComboBox2 is cleared only through Combo_del.
            ComboBox1.Items.Clear();
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            // Reloads all three suggestion lists from their files, still gated by CheckBox5.
            hokan_load();
        }

        private void Button13_Click(object sender, EventArgs e)
        {
            // Writes the current controls to the config file without closing.
            save_config_file();
        }

        private void Button16_Click(object sender, EventArgs e)
        {
            // Reapplies the file's values over the controls, key by key, until the first missing
            // or bad entry.
            read_config_file();
        }

        private void Button23_Click(object sender, EventArgs e)
        {
            // Does nothing, and shows nothing, while a job runs, unlike Button5, which logs a
            // notice.
            if (end_flag == "end")
            {
                Thread thread5 = new(new ThreadStart(start_thread5));
                thread5.Start();
            }
        }

        private void Button24_Click(object sender, EventArgs e)
        {
            // Same silent idle guard for the proxy check.
            if (end_flag == "end")
            {
                Thread thread6 = new(new ThreadStart(start_thread6));
                thread6.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns ContextMenuStrip1, which was created with it, so the tray menu is
            // disposed here; the NotifyIcon is not in it and is disposed in formClosing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            button25 = new Button();
            GroupBox18 = new GroupBox();
            RadioButton60 = new RadioButton();
            RadioButton59 = new RadioButton();
            RadioButton58 = new RadioButton();
            CheckBox21 = new CheckBox();
            Label27 = new Label();
            TextBox26 = new TextBox();
            Label19 = new Label();
            Label18 = new Label();
            TextBox19 = new TextBox();
            TextBox18 = new TextBox();
            Button11 = new Button();
            Button9 = new Button();
            Label16 = new Label();
            TextBox15 = new TextBox();
            Button8 = new Button();
            TextBox14 = new TextBox();
            Button5 = new Button();
            Label1 = new Label();
            TextBox1 = new TextBox();
            ComboBox2 = new ComboBox();
            GroupBox5 = new GroupBox();
            RadioButton21 = new RadioButton();
            RadioButton6 = new RadioButton();
            RadioButton4 = new RadioButton();
            Label13 = new Label();
            Button6 = new Button();
            TextBox13 = new TextBox();
            Label14 = new Label();
            ComboBox1 = new ComboBox();
            Button7 = new Button();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            TextBox7 = new TextBox();
            TextBox5 = new TextBox();
            Label7 = new Label();
            Label4 = new Label();
            Label3 = new Label();
            LinkLabel1 = new LinkLabel();
            TextBox4 = new TextBox();
            TextBox2 = new TextBox();
            TabPage9 = new TabPage();
            TabControl2 = new TabControl();
            TabPage10 = new TabPage();
            checkBox42 = new CheckBox();
            CheckBox16 = new CheckBox();
            CheckBox15 = new CheckBox();
            CheckBox7 = new CheckBox();
            Label30 = new Label();
            TextBox30 = new TextBox();
            Label6 = new Label();
            TextBox17 = new TextBox();
            Label15 = new Label();
            Label9 = new Label();
            GroupBox1 = new GroupBox();
            RadioButton7 = new RadioButton();
            RadioButton5 = new RadioButton();
            CheckBox4 = new CheckBox();
            TextBox9 = new TextBox();
            TextBox12 = new TextBox();
            TabPage12 = new TabPage();
            label41 = new Label();
            checkBox29 = new CheckBox();
            textBox39 = new TextBox();
            label40 = new Label();
            checkBox28 = new CheckBox();
            textBox38 = new TextBox();
            label42 = new Label();
            textBox40 = new TextBox();
            checkBox30 = new CheckBox();
            CheckBox70 = new CheckBox();
            CheckBox71 = new CheckBox();
            checkBox18 = new CheckBox();
            CheckBox27 = new CheckBox();
            TextBox29 = new TextBox();
            CheckBox20 = new CheckBox();
            CheckBox8 = new CheckBox();
            Label10 = new Label();
            TextBox10 = new TextBox();
            Label11 = new Label();
            TabPage13 = new TabPage();
            checkBox43 = new CheckBox();
            label43 = new Label();
            textBox41 = new TextBox();
            checkBox31 = new CheckBox();
            checkBox33 = new CheckBox();
            checkBox34 = new CheckBox();
            checkBox35 = new CheckBox();
            button19 = new Button();
            CheckBox94 = new CheckBox();
            CheckBox17 = new CheckBox();
            CheckBox14 = new CheckBox();
            CheckBox13 = new CheckBox();
            Label39 = new Label();
            TextBox37 = new TextBox();
            Button13 = new Button();
            Button16 = new Button();
            Button10 = new Button();
            Label8 = new Label();
            TextBox8 = new TextBox();
            CheckBox3 = new CheckBox();
            GroupBox8 = new GroupBox();
            RadioButton12 = new RadioButton();
            RadioButton13 = new RadioButton();
            Label32 = new Label();
            TextBox31 = new TextBox();
            CheckBox23 = new CheckBox();
            Label31 = new Label();
            TextBox25 = new TextBox();
            CheckBox22 = new CheckBox();
            CheckBox6 = new CheckBox();
            TextBox3 = new TextBox();
            CheckBox2 = new CheckBox();
            Label2 = new Label();
            CheckBox5 = new CheckBox();
            TabPage15 = new TabPage();
            Label29 = new Label();
            Label28 = new Label();
            TextBox28 = new TextBox();
            TextBox27 = new TextBox();
            CheckBox11 = new CheckBox();
            CheckBox10 = new CheckBox();
            GroupBox11 = new GroupBox();
            RadioButton23 = new RadioButton();
            RadioButton22 = new RadioButton();
            RadioButton11 = new RadioButton();
            RadioButton3 = new RadioButton();
            RadioButton28 = new RadioButton();
            TabPage16 = new TabPage();
            Button23 = new Button();
            Button24 = new Button();
            Label35 = new Label();
            Label37 = new Label();
            TextBox35 = new TextBox();
            CheckBox45 = new CheckBox();
            Label34 = new Label();
            Label36 = new Label();
            TextBox33 = new TextBox();
            TextBox34 = new TextBox();
            Label38 = new Label();
            TextBox36 = new TextBox();
            GroupBox16 = new GroupBox();
            RadioButton48 = new RadioButton();
            RadioButton49 = new RadioButton();
            RadioButton50 = new RadioButton();
            TabPage18 = new TabPage();
            label5 = new Label();
            label23 = new Label();
            textBox6 = new TextBox();
            textBox21 = new TextBox();
            checkBox19 = new CheckBox();
            CheckBox25 = new CheckBox();
            CheckBox24 = new CheckBox();
            CheckBox12 = new CheckBox();
            Label20 = new Label();
            CheckBox9 = new CheckBox();
            TextBox20 = new TextBox();
            GroupBox15 = new GroupBox();
            RadioButton67 = new RadioButton();
            RadioButton47 = new RadioButton();
            TabPage5 = new TabPage();
            CheckBox52 = new CheckBox();
            CheckBox53 = new CheckBox();
            CheckBox51 = new CheckBox();
            CheckBox50 = new CheckBox();
            CheckBox48 = new CheckBox();
            tabPage2 = new TabPage();
            checkBox41 = new CheckBox();
            checkBox40 = new CheckBox();
            label48 = new Label();
            textBox46 = new TextBox();
            checkBox39 = new CheckBox();
            checkBox37 = new CheckBox();
            checkBox36 = new CheckBox();
            groupBox42 = new GroupBox();
            radioButton143 = new RadioButton();
            radioButton142 = new RadioButton();
            radioButton141 = new RadioButton();
            label85 = new Label();
            textBox68 = new TextBox();
            label84 = new Label();
            textBox67 = new TextBox();
            label82 = new Label();
            textBox66 = new TextBox();
            checkBox32 = new CheckBox();
            tabPage3 = new TabPage();
            checkBox38 = new CheckBox();
            label44 = new Label();
            textBox42 = new TextBox();
            label45 = new Label();
            textBox43 = new TextBox();
            label46 = new Label();
            textBox44 = new TextBox();
            label47 = new Label();
            textBox45 = new TextBox();
            TabPage14 = new TabPage();
            Label22 = new Label();
            TextBox22 = new TextBox();
            Label26 = new Label();
            Label25 = new Label();
            Label24 = new Label();
            TextBox24 = new TextBox();
            TextBox23 = new TextBox();
            ProgressBar3 = new ProgressBar();
            Label21 = new Label();
            Label12 = new Label();
            TextBox11 = new TextBox();
            ProgressBar2 = new ProgressBar();
            ProgressBar1 = new ProgressBar();
            TabPage4 = new TabPage();
            Button17 = new Button();
            Button12 = new Button();
            CheckBox1 = new CheckBox();
            TextBox32 = new TextBox();
            Label33 = new Label();
            Button15 = new Button();
            CheckBox26 = new CheckBox();
            TabPage6 = new TabPage();
            Button18 = new Button();
            TextBox16 = new TextBox();
            Label17 = new Label();
            ContextMenuStrip1 = new ContextMenuStrip(components);
            フォームを開くToolStripMenuItem = new ToolStripMenuItem();
            最小化ToolStripMenuItem = new ToolStripMenuItem();
            保存フォルダを開くToolStripMenuItem = new ToolStripMenuItem();
            開始ToolStripMenuItem = new ToolStripMenuItem();
            終了ToolStripMenuItem = new ToolStripMenuItem();
            閉じるToolStripMenuItem = new ToolStripMenuItem();
            checkBox44 = new CheckBox();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            GroupBox18.SuspendLayout();
            GroupBox5.SuspendLayout();
            TabPage9.SuspendLayout();
            TabControl2.SuspendLayout();
            TabPage10.SuspendLayout();
            GroupBox1.SuspendLayout();
            TabPage12.SuspendLayout();
            TabPage13.SuspendLayout();
            GroupBox8.SuspendLayout();
            TabPage15.SuspendLayout();
            GroupBox11.SuspendLayout();
            TabPage16.SuspendLayout();
            GroupBox16.SuspendLayout();
            TabPage18.SuspendLayout();
            GroupBox15.SuspendLayout();
            TabPage5.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox42.SuspendLayout();
            tabPage3.SuspendLayout();
            TabPage14.SuspendLayout();
            TabPage4.SuspendLayout();
            TabPage6.SuspendLayout();
            ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage9);
            TabControl1.Controls.Add(TabPage14);
            TabControl1.Controls.Add(TabPage4);
            TabControl1.Controls.Add(TabPage6);
            TabControl1.Location = new Point(-2, 1);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(692, 466);
            TabControl1.TabIndex = 66;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = Color.FromArgb(212, 208, 200);
            TabPage1.Controls.Add(button25);
            TabPage1.Controls.Add(GroupBox18);
            TabPage1.Controls.Add(CheckBox21);
            TabPage1.Controls.Add(Label27);
            TabPage1.Controls.Add(TextBox26);
            TabPage1.Controls.Add(Label19);
            TabPage1.Controls.Add(Label18);
            TabPage1.Controls.Add(TextBox19);
            TabPage1.Controls.Add(TextBox18);
            TabPage1.Controls.Add(Button11);
            TabPage1.Controls.Add(Button9);
            TabPage1.Controls.Add(Label16);
            TabPage1.Controls.Add(TextBox15);
            TabPage1.Controls.Add(Button8);
            TabPage1.Controls.Add(TextBox14);
            TabPage1.Controls.Add(Button5);
            TabPage1.Controls.Add(Label1);
            TabPage1.Controls.Add(TextBox1);
            TabPage1.Controls.Add(ComboBox2);
            TabPage1.Controls.Add(GroupBox5);
            TabPage1.Controls.Add(Label13);
            TabPage1.Controls.Add(Button6);
            TabPage1.Controls.Add(TextBox13);
            TabPage1.Controls.Add(Label14);
            TabPage1.Controls.Add(ComboBox1);
            TabPage1.Controls.Add(Button7);
            TabPage1.Controls.Add(Button1);
            TabPage1.Controls.Add(Button2);
            TabPage1.Controls.Add(Button3);
            TabPage1.Controls.Add(Button4);
            TabPage1.Controls.Add(TextBox7);
            TabPage1.Controls.Add(TextBox5);
            TabPage1.Controls.Add(Label7);
            TabPage1.Controls.Add(Label4);
            TabPage1.Controls.Add(Label3);
            TabPage1.Controls.Add(LinkLabel1);
            TabPage1.Controls.Add(TextBox4);
            TabPage1.Controls.Add(TextBox2);
            TabPage1.Location = new Point(4, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(684, 440);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "メイン";
            // 
            // button25
            // 
            button25.Location = new Point(461, 50);
            button25.Name = "button25";
            button25.Size = new Size(75, 23);
            button25.TabIndex = 102;
            button25.Text = "KILL";
            button25.UseVisualStyleBackColor = true;
            button25.Click += new EventHandler(button25_Click);
            // 
            // GroupBox18
            // 
            GroupBox18.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox18.Controls.Add(RadioButton60);
            GroupBox18.Controls.Add(RadioButton59);
            GroupBox18.Controls.Add(RadioButton58);
            GroupBox18.Location = new Point(355, 143);
            GroupBox18.Name = "GroupBox18";
            GroupBox18.Size = new Size(129, 76);
            GroupBox18.TabIndex = 101;
            GroupBox18.TabStop = false;
            GroupBox18.Text = "ComboBox取得設定";
            // 
            // RadioButton60
            // 
            RadioButton60.AutoSize = true;
            RadioButton60.Location = new Point(7, 54);
            RadioButton60.Name = "RadioButton60";
            RadioButton60.Size = new Size(55, 16);
            RadioButton60.TabIndex = 2;
            RadioButton60.Text = "2ch.sc";
            RadioButton60.UseVisualStyleBackColor = true;
            // 
            // RadioButton59
            // 
            RadioButton59.AutoSize = true;
            RadioButton59.Location = new Point(6, 36);
            RadioButton59.Name = "RadioButton59";
            RadioButton59.Size = new Size(65, 16);
            RadioButton59.TabIndex = 1;
            RadioButton59.Text = "open2ch";
            RadioButton59.UseVisualStyleBackColor = true;
            // 
            // RadioButton58
            // 
            RadioButton58.AutoSize = true;
            RadioButton58.Checked = true;
            RadioButton58.Location = new Point(6, 16);
            RadioButton58.Name = "RadioButton58";
            RadioButton58.Size = new Size(41, 16);
            RadioButton58.TabIndex = 0;
            RadioButton58.TabStop = true;
            RadioButton58.Text = "2ch";
            RadioButton58.UseVisualStyleBackColor = true;
            // 
            // CheckBox21
            // 
            CheckBox21.AutoSize = true;
            CheckBox21.Location = new Point(420, 338);
            CheckBox21.Name = "CheckBox21";
            CheckBox21.Size = new Size(105, 16);
            CheckBox21.TabIndex = 98;
            CheckBox21.Text = "自動クリアを無効";
            CheckBox21.UseVisualStyleBackColor = true;
            // 
            // Label27
            // 
            Label27.AutoSize = true;
            Label27.Location = new Point(489, 262);
            Label27.Name = "Label27";
            Label27.Size = new Size(47, 12);
            Label27.TabIndex = 96;
            Label27.Text = "ページ数";
            // 
            // TextBox26
            // 
            TextBox26.Location = new Point(544, 259);
            TextBox26.Name = "TextBox26";
            TextBox26.Size = new Size(100, 19);
            TextBox26.TabIndex = 95;
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new Point(489, 91);
            Label19.Name = "Label19";
            Label19.Size = new Size(53, 12);
            Label19.TabIndex = 94;
            Label19.Text = "画像総数";
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new Point(470, 117);
            Label18.Name = "Label18";
            Label18.Size = new Size(75, 12);
            Label18.TabIndex = 93;
            Label18.Text = "現在の画像数";
            // 
            // TextBox19
            // 
            TextBox19.Location = new Point(551, 110);
            TextBox19.Name = "TextBox19";
            TextBox19.Size = new Size(100, 19);
            TextBox19.TabIndex = 92;
            // 
            // TextBox18
            // 
            TextBox18.Location = new Point(556, 86);
            TextBox18.Name = "TextBox18";
            TextBox18.Size = new Size(100, 19);
            TextBox18.TabIndex = 91;
            // 
            // Button11
            // 
            Button11.Location = new Point(514, 371);
            Button11.Name = "Button11";
            Button11.Size = new Size(75, 23);
            Button11.TabIndex = 71;
            Button11.Text = "非表示";
            Button11.UseVisualStyleBackColor = true;
            Button11.Click += new EventHandler(Button11_Click);
            // 
            // Button9
            // 
            Button9.Location = new Point(420, 371);
            Button9.Name = "Button9";
            Button9.Size = new Size(75, 23);
            Button9.TabIndex = 67;
            Button9.Text = "クリア";
            Button9.UseVisualStyleBackColor = true;
            Button9.Click += new EventHandler(Button9_Click);
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new Point(23, 61);
            Label16.Name = "Label16";
            Label16.Size = new Size(53, 12);
            Label16.TabIndex = 66;
            Label16.Text = "キーワード";
            // 
            // TextBox15
            // 
            TextBox15.AutoCompleteMode = AutoCompleteMode.Append;
            TextBox15.AutoCompleteSource = AutoCompleteSource.CustomSource;
            TextBox15.Location = new Point(85, 58);
            TextBox15.Name = "TextBox15";
            TextBox15.Size = new Size(250, 19);
            TextBox15.TabIndex = 65;
            // 
            // Button8
            // 
            Button8.Location = new Point(339, 275);
            Button8.Name = "Button8";
            Button8.Size = new Size(93, 23);
            Button8.TabIndex = 64;
            Button8.Text = "url.txt書き込み";
            Button8.UseVisualStyleBackColor = true;
            Button8.Click += new EventHandler(Button8_Click);
            // 
            // TextBox14
            // 
            TextBox14.AutoCompleteMode = AutoCompleteMode.Suggest;
            TextBox14.AutoCompleteSource = AutoCompleteSource.CustomSource;
            TextBox14.Location = new Point(85, 31);
            TextBox14.Name = "TextBox14";
            TextBox14.Size = new Size(264, 19);
            TextBox14.TabIndex = 54;
            // 
            // Button5
            // 
            Button5.Location = new Point(551, 154);
            Button5.Name = "Button5";
            Button5.Size = new Size(75, 23);
            Button5.TabIndex = 56;
            Button5.Text = "URLを取得";
            Button5.UseVisualStyleBackColor = true;
            Button5.Click += new EventHandler(Button5_Click);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            Label1.Location = new Point(29, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(39, 12);
            Label1.TabIndex = 0;
            Label1.Text = "板URL";
            // 
            // TextBox1
            // 
            TextBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
            TextBox1.AutoCompleteSource = AutoCompleteSource.CustomSource;
            TextBox1.Location = new Point(85, 6);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(264, 19);
            TextBox1.TabIndex = 1;
            // 
            // ComboBox2
            // 
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Location = new Point(3, 112);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(457, 20);
            ComboBox2.TabIndex = 61;
            ComboBox2.SelectedIndexChanged += new EventHandler(ComboBox2_SelectedIndexChanged);
            // 
            // GroupBox5
            // 
            GroupBox5.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox5.Controls.Add(RadioButton21);
            GroupBox5.Controls.Add(RadioButton6);
            GroupBox5.Controls.Add(RadioButton4);
            GroupBox5.Location = new Point(236, 138);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(113, 87);
            GroupBox5.TabIndex = 57;
            GroupBox5.TabStop = false;
            // 
            // RadioButton21
            // 
            RadioButton21.AutoSize = true;
            RadioButton21.Location = new Point(10, 60);
            RadioButton21.Name = "RadioButton21";
            RadioButton21.Size = new Size(95, 16);
            RadioButton21.TabIndex = 2;
            RadioButton21.TabStop = true;
            RadioButton21.Text = "検索キーワード";
            RadioButton21.UseVisualStyleBackColor = true;
            // 
            // RadioButton6
            // 
            RadioButton6.AutoSize = true;
            RadioButton6.Location = new Point(9, 37);
            RadioButton6.Name = "RadioButton6";
            RadioButton6.Size = new Size(74, 16);
            RadioButton6.TabIndex = 1;
            RadioButton6.Text = "スレを取得";
            RadioButton6.UseVisualStyleBackColor = true;
            // 
            // RadioButton4
            // 
            RadioButton4.AutoSize = true;
            RadioButton4.Checked = true;
            RadioButton4.Location = new Point(9, 15);
            RadioButton4.Name = "RadioButton4";
            RadioButton4.Size = new Size(68, 16);
            RadioButton4.TabIndex = 0;
            RadioButton4.TabStop = true;
            RadioButton4.Text = "板を取得";
            RadioButton4.UseVisualStyleBackColor = true;
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(484, 224);
            Label13.Name = "Label13";
            Label13.Size = new Size(47, 12);
            Label13.TabIndex = 52;
            Label13.Text = "スレ総数";
            // 
            // Button6
            // 
            Button6.Location = new Point(368, 86);
            Button6.Name = "Button6";
            Button6.Size = new Size(75, 23);
            Button6.TabIndex = 62;
            Button6.Text = "消す";
            Button6.UseVisualStyleBackColor = true;
            Button6.Click += new EventHandler(Button6_Click);
            // 
            // TextBox13
            // 
            TextBox13.Location = new Point(539, 221);
            TextBox13.Name = "TextBox13";
            TextBox13.Size = new Size(100, 19);
            TextBox13.TabIndex = 51;
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new Point(29, 27);
            Label14.Name = "Label14";
            Label14.Size = new Size(45, 12);
            Label14.TabIndex = 58;
            Label14.Text = "スレURL";
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(8, 86);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(341, 20);
            ComboBox1.TabIndex = 55;
            ComboBox1.SelectedIndexChanged += new EventHandler(ComboBox1_SelectedIndexChanged);
            // 
            // Button7
            // 
            Button7.Location = new Point(368, 6);
            Button7.Name = "Button7";
            Button7.Size = new Size(75, 23);
            Button7.TabIndex = 15;
            Button7.Text = "消す";
            Button7.UseVisualStyleBackColor = true;
            Button7.Click += new EventHandler(Button7_Click);
            // 
            // Button1
            // 
            Button1.Location = new Point(11, 143);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "開始";
            Button1.UseVisualStyleBackColor = true;
            Button1.Click += new EventHandler(Button1_Click);
            // 
            // Button2
            // 
            Button2.Location = new Point(14, 172);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 3;
            Button2.Text = "終了";
            Button2.UseVisualStyleBackColor = true;
            Button2.Click += new EventHandler(Button2_Click);
            // 
            // Button3
            // 
            Button3.Location = new Point(101, 143);
            Button3.Name = "Button3";
            Button3.Size = new Size(75, 23);
            Button3.TabIndex = 4;
            Button3.Text = "閉じる";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += new EventHandler(Button3_Click);
            // 
            // Button4
            // 
            Button4.Location = new Point(103, 172);
            Button4.Name = "Button4";
            Button4.Size = new Size(75, 23);
            Button4.TabIndex = 8;
            Button4.Text = "Ver";
            Button4.UseVisualStyleBackColor = true;
            Button4.Click += new EventHandler(Button4_Click);
            // 
            // TextBox7
            // 
            TextBox7.Location = new Point(14, 231);
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new Size(446, 19);
            TextBox7.TabIndex = 31;
            // 
            // TextBox5
            // 
            TextBox5.Location = new Point(31, 277);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(226, 19);
            TextBox5.TabIndex = 24;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(83, 207);
            Label7.Name = "Label7";
            Label7.Size = new Size(89, 12);
            Label7.TabIndex = 32;
            Label7.Text = "ダウン中のスレタイ";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(29, 262);
            Label4.Name = "Label4";
            Label4.Size = new Size(78, 12);
            Label4.TabIndex = 23;
            Label4.Text = "ダウン中の板名";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(608, 303);
            Label3.Name = "Label3";
            Label3.Size = new Size(35, 12);
            Label3.TabIndex = 21;
            Label3.Text = "スレ目";
            // 
            // LinkLabel1
            // 
            LinkLabel1.ActiveLinkColor = Color.Black;
            LinkLabel1.AutoSize = true;
            LinkLabel1.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            LinkLabel1.LinkColor = Color.Black;
            LinkLabel1.Location = new Point(22, 303);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(156, 16);
            LinkLabel1.TabIndex = 18;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "現在、ダウソ中のURL";
            LinkLabel1.VisitedLinkColor = Color.Black;
            LinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
            // 
            // TextBox4
            // 
            TextBox4.Location = new Point(491, 300);
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(100, 19);
            TextBox4.TabIndex = 4;
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(8, 325);
            TextBox2.Multiline = true;
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(389, 109);
            TextBox2.TabIndex = 5;
            // 
            // TabPage9
            // 
            TabPage9.Controls.Add(TabControl2);
            TabPage9.Location = new Point(4, 22);
            TabPage9.Name = "TabPage9";
            TabPage9.Padding = new Padding(3);
            TabPage9.Size = new Size(684, 440);
            TabPage9.TabIndex = 8;
            TabPage9.Text = "設定";
            TabPage9.UseVisualStyleBackColor = true;
            // 
            // TabControl2
            // 
            TabControl2.Controls.Add(TabPage10);
            TabControl2.Controls.Add(TabPage12);
            TabControl2.Controls.Add(TabPage13);
            TabControl2.Controls.Add(TabPage15);
            TabControl2.Controls.Add(TabPage16);
            TabControl2.Controls.Add(TabPage18);
            TabControl2.Controls.Add(TabPage5);
            TabControl2.Controls.Add(tabPage2);
            TabControl2.Controls.Add(tabPage3);
            TabControl2.Location = new Point(-3, -1);
            TabControl2.Name = "TabControl2";
            TabControl2.SelectedIndex = 0;
            TabControl2.Size = new Size(691, 444);
            TabControl2.TabIndex = 0;
            // 
            // TabPage10
            // 
            TabPage10.BackColor = Color.FromArgb(212, 208, 200);
            TabPage10.Controls.Add(checkBox42);
            TabPage10.Controls.Add(CheckBox16);
            TabPage10.Controls.Add(CheckBox15);
            TabPage10.Controls.Add(CheckBox7);
            TabPage10.Controls.Add(Label30);
            TabPage10.Controls.Add(TextBox30);
            TabPage10.Controls.Add(Label6);
            TabPage10.Controls.Add(TextBox17);
            TabPage10.Controls.Add(Label15);
            TabPage10.Controls.Add(Label9);
            TabPage10.Controls.Add(GroupBox1);
            TabPage10.Controls.Add(CheckBox4);
            TabPage10.Controls.Add(TextBox9);
            TabPage10.Controls.Add(TextBox12);
            TabPage10.Location = new Point(4, 22);
            TabPage10.Name = "TabPage10";
            TabPage10.Padding = new Padding(3);
            TabPage10.Size = new Size(683, 418);
            TabPage10.TabIndex = 0;
            TabPage10.Text = "保存パス";
            // 
            // checkBox42
            // 
            checkBox42.AutoSize = true;
            checkBox42.Location = new Point(52, 238);
            checkBox42.Name = "checkBox42";
            checkBox42.Size = new Size(159, 16);
            checkBox42.TabIndex = 169;
            checkBox42.Text = "機種依存文字をノーマライズ";
            checkBox42.UseVisualStyleBackColor = true;
            // 
            // CheckBox16
            // 
            CheckBox16.AutoSize = true;
            CheckBox16.Location = new Point(352, 86);
            CheckBox16.Name = "CheckBox16";
            CheckBox16.Size = new Size(169, 16);
            CheckBox16.TabIndex = 95;
            CheckBox16.Text = "ファイル名の文字数リミット機能";
            CheckBox16.UseVisualStyleBackColor = true;
            // 
            // CheckBox15
            // 
            CheckBox15.AutoSize = true;
            CheckBox15.Location = new Point(178, 119);
            CheckBox15.Name = "CheckBox15";
            CheckBox15.Size = new Size(233, 16);
            CheckBox15.TabIndex = 94;
            CheckBox15.Text = "重複画像にランダムな文字列を付けて落とす";
            CheckBox15.UseVisualStyleBackColor = true;
            // 
            // CheckBox7
            // 
            CheckBox7.AutoSize = true;
            CheckBox7.Location = new Point(178, 78);
            CheckBox7.Name = "CheckBox7";
            CheckBox7.Size = new Size(86, 16);
            CheckBox7.TabIndex = 93;
            CheckBox7.Text = "重複をスルー";
            CheckBox7.UseVisualStyleBackColor = true;
            // 
            // Label30
            // 
            Label30.AutoSize = true;
            Label30.Location = new Point(337, 29);
            Label30.Name = "Label30";
            Label30.Size = new Size(126, 12);
            Label30.TabIndex = 92;
            Label30.Text = "ファイル名の文字数リミット";
            // 
            // TextBox30
            // 
            TextBox30.Location = new Point(339, 51);
            TextBox30.Name = "TextBox30";
            TextBox30.Size = new Size(102, 19);
            TextBox30.TabIndex = 91;
            TextBox30.Text = "250";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(176, 154);
            Label6.Name = "Label6";
            Label6.Size = new Size(64, 12);
            Label6.TabIndex = 90;
            Label6.Text = "保存フォルダ";
            // 
            // TextBox17
            // 
            TextBox17.Location = new Point(178, 174);
            TextBox17.Name = "TextBox17";
            TextBox17.Size = new Size(200, 19);
            TextBox17.TabIndex = 89;
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new Point(29, 174);
            Label15.Name = "Label15";
            Label15.Size = new Size(88, 12);
            Label15.TabIndex = 72;
            Label15.Text = "カスタムフォルダ名";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new Point(22, 123);
            Label9.Name = "Label9";
            Label9.Size = new Size(87, 12);
            Label9.TabIndex = 71;
            Label9.Text = "カスタムファイル名";
            // 
            // GroupBox1
            // 
            GroupBox1.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox1.Controls.Add(RadioButton7);
            GroupBox1.Controls.Add(RadioButton5);
            GroupBox1.Location = new Point(18, 15);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(147, 65);
            GroupBox1.TabIndex = 67;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "保存ファイル名の設定";
            // 
            // RadioButton7
            // 
            RadioButton7.AutoSize = true;
            RadioButton7.Location = new Point(11, 36);
            RadioButton7.Name = "RadioButton7";
            RadioButton7.Size = new Size(105, 16);
            RadioButton7.TabIndex = 2;
            RadioButton7.Text = "カスタムファイル名";
            RadioButton7.UseVisualStyleBackColor = true;
            // 
            // RadioButton5
            // 
            RadioButton5.AutoSize = true;
            RadioButton5.Checked = true;
            RadioButton5.Location = new Point(6, 19);
            RadioButton5.Name = "RadioButton5";
            RadioButton5.Size = new Size(125, 16);
            RadioButton5.TabIndex = 0;
            RadioButton5.TabStop = true;
            RadioButton5.Text = "オリジナルのファイル名";
            RadioButton5.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            CheckBox4.AutoSize = true;
            CheckBox4.Location = new Point(29, 98);
            CheckBox4.Name = "CheckBox4";
            CheckBox4.Size = new Size(83, 16);
            CheckBox4.TabIndex = 68;
            CheckBox4.Text = "フォルダ作成";
            CheckBox4.UseVisualStyleBackColor = true;
            // 
            // TextBox9
            // 
            TextBox9.Location = new Point(29, 147);
            TextBox9.Name = "TextBox9";
            TextBox9.Size = new Size(100, 19);
            TextBox9.TabIndex = 69;
            // 
            // TextBox12
            // 
            TextBox12.Location = new Point(24, 193);
            TextBox12.Name = "TextBox12";
            TextBox12.Size = new Size(100, 19);
            TextBox12.TabIndex = 70;
            // 
            // TabPage12
            // 
            TabPage12.BackColor = Color.FromArgb(212, 208, 200);
            TabPage12.Controls.Add(checkBox44);
            TabPage12.Controls.Add(label41);
            TabPage12.Controls.Add(checkBox29);
            TabPage12.Controls.Add(textBox39);
            TabPage12.Controls.Add(label40);
            TabPage12.Controls.Add(checkBox28);
            TabPage12.Controls.Add(textBox38);
            TabPage12.Controls.Add(label42);
            TabPage12.Controls.Add(textBox40);
            TabPage12.Controls.Add(checkBox30);
            TabPage12.Controls.Add(CheckBox70);
            TabPage12.Controls.Add(CheckBox71);
            TabPage12.Controls.Add(checkBox18);
            TabPage12.Controls.Add(CheckBox27);
            TabPage12.Controls.Add(TextBox29);
            TabPage12.Controls.Add(CheckBox20);
            TabPage12.Controls.Add(CheckBox8);
            TabPage12.Controls.Add(Label10);
            TabPage12.Controls.Add(TextBox10);
            TabPage12.Controls.Add(Label11);
            TabPage12.Location = new Point(4, 22);
            TabPage12.Name = "TabPage12";
            TabPage12.Padding = new Padding(3);
            TabPage12.Size = new Size(683, 418);
            TabPage12.TabIndex = 2;
            TabPage12.Text = "web取得";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(369, 256);
            label41.Name = "label41";
            label41.Size = new Size(20, 12);
            label41.TabIndex = 258;
            label41.Text = "KB";
            // 
            // checkBox29
            // 
            checkBox29.AutoSize = true;
            checkBox29.Location = new Point(236, 227);
            checkBox29.Name = "checkBox29";
            checkBox29.Size = new Size(188, 16);
            checkBox29.TabIndex = 257;
            checkBox29.Text = "指定ファイルサイズ以上スルー機能";
            checkBox29.UseVisualStyleBackColor = true;
            // 
            // textBox39
            // 
            textBox39.Location = new Point(242, 249);
            textBox39.Name = "textBox39";
            textBox39.Size = new Size(100, 19);
            textBox39.TabIndex = 256;
            textBox39.Text = "10000";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(139, 249);
            label40.Name = "label40";
            label40.Size = new Size(20, 12);
            label40.TabIndex = 255;
            label40.Text = "KB";
            // 
            // checkBox28
            // 
            checkBox28.AutoSize = true;
            checkBox28.Location = new Point(13, 224);
            checkBox28.Name = "checkBox28";
            checkBox28.Size = new Size(188, 16);
            checkBox28.TabIndex = 254;
            checkBox28.Text = "指定ファイルサイズ以下スルー機能";
            checkBox28.UseVisualStyleBackColor = true;
            // 
            // textBox38
            // 
            textBox38.Location = new Point(19, 246);
            textBox38.Name = "textBox38";
            textBox38.Size = new Size(100, 19);
            textBox38.TabIndex = 253;
            textBox38.Text = "50";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(329, 47);
            label42.Name = "label42";
            label42.Size = new Size(101, 12);
            label42.TabIndex = 252;
            label42.Text = "拡張子（正規表現）";
            // 
            // textBox40
            // 
            textBox40.Location = new Point(317, 62);
            textBox40.Name = "textBox40";
            textBox40.Size = new Size(162, 19);
            textBox40.TabIndex = 251;
            textBox40.Text = "(jpg|gif|jpeg|png|mp4)";
            // 
            // checkBox30
            // 
            checkBox30.AutoSize = true;
            checkBox30.Location = new Point(317, 25);
            checkBox30.Name = "checkBox30";
            checkBox30.Size = new Size(202, 16);
            checkBox30.TabIndex = 250;
            checkBox30.Text = "ダウンロードするファイルの拡張子指定";
            checkBox30.UseVisualStyleBackColor = true;
            // 
            // CheckBox70
            // 
            CheckBox70.AutoSize = true;
            CheckBox70.Location = new Point(293, 144);
            CheckBox70.Name = "CheckBox70";
            CheckBox70.Size = new Size(137, 16);
            CheckBox70.TabIndex = 249;
            CheckBox70.Text = "youtubeの動画を落とす";
            CheckBox70.UseVisualStyleBackColor = true;
            // 
            // CheckBox71
            // 
            CheckBox71.AutoSize = true;
            CheckBox71.Location = new Point(299, 109);
            CheckBox71.Name = "CheckBox71";
            CheckBox71.Size = new Size(242, 16);
            CheckBox71.TabIndex = 248;
            CheckBox71.Text = "youtubeを落とす時にコンソールウインドウを開く";
            CheckBox71.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            checkBox18.AutoSize = true;
            checkBox18.Checked = true;
            checkBox18.CheckState = CheckState.Checked;
            checkBox18.Location = new Point(182, 14);
            checkBox18.Name = "checkBox18";
            checkBox18.Size = new Size(113, 16);
            checkBox18.TabIndex = 247;
            checkBox18.Text = "h抜かしを取得する";
            checkBox18.UseVisualStyleBackColor = true;
            // 
            // CheckBox27
            // 
            CheckBox27.AutoSize = true;
            CheckBox27.Location = new Point(9, 125);
            CheckBox27.Name = "CheckBox27";
            CheckBox27.Size = new Size(239, 16);
            CheckBox27.TabIndex = 246;
            CheckBox27.Text = "画像を落とす前にステータスコードをチェックする";
            CheckBox27.UseVisualStyleBackColor = true;
            // 
            // TextBox29
            // 
            TextBox29.Location = new Point(25, 182);
            TextBox29.Name = "TextBox29";
            TextBox29.Size = new Size(317, 19);
            TextBox29.TabIndex = 245;
            // 
            // CheckBox20
            // 
            CheckBox20.AutoSize = true;
            CheckBox20.Location = new Point(28, 160);
            CheckBox20.Name = "CheckBox20";
            CheckBox20.Size = new Size(134, 16);
            CheckBox20.TabIndex = 244;
            CheckBox20.Text = "NGURL正規表現機能";
            CheckBox20.UseVisualStyleBackColor = true;
            // 
            // CheckBox8
            // 
            CheckBox8.AutoSize = true;
            CheckBox8.Location = new Point(9, 88);
            CheckBox8.Name = "CheckBox8";
            CheckBox8.Size = new Size(153, 16);
            CheckBox8.TabIndex = 243;
            CheckBox8.Text = "NGワード機能を有効にする";
            CheckBox8.UseVisualStyleBackColor = true;
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new Point(26, 14);
            Label10.Name = "Label10";
            Label10.Size = new Size(58, 12);
            Label10.TabIndex = 238;
            Label10.Text = "タイムアウト";
            // 
            // TextBox10
            // 
            TextBox10.Location = new Point(6, 44);
            TextBox10.Name = "TextBox10";
            TextBox10.Size = new Size(100, 19);
            TextBox10.TabIndex = 239;
            TextBox10.Text = "20000";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new Point(117, 47);
            Label11.Name = "Label11";
            Label11.Size = new Size(31, 12);
            Label11.TabIndex = 240;
            Label11.Text = "ミリ秒";
            // 
            // TabPage13
            // 
            TabPage13.BackColor = Color.FromArgb(212, 208, 200);
            TabPage13.Controls.Add(checkBox43);
            TabPage13.Controls.Add(label43);
            TabPage13.Controls.Add(textBox41);
            TabPage13.Controls.Add(checkBox31);
            TabPage13.Controls.Add(checkBox33);
            TabPage13.Controls.Add(checkBox34);
            TabPage13.Controls.Add(checkBox35);
            TabPage13.Controls.Add(button19);
            TabPage13.Controls.Add(CheckBox94);
            TabPage13.Controls.Add(CheckBox17);
            TabPage13.Controls.Add(CheckBox14);
            TabPage13.Controls.Add(CheckBox13);
            TabPage13.Controls.Add(Label39);
            TabPage13.Controls.Add(TextBox37);
            TabPage13.Controls.Add(Button13);
            TabPage13.Controls.Add(Button16);
            TabPage13.Controls.Add(Button10);
            TabPage13.Controls.Add(Label8);
            TabPage13.Controls.Add(TextBox8);
            TabPage13.Controls.Add(CheckBox3);
            TabPage13.Controls.Add(GroupBox8);
            TabPage13.Controls.Add(Label32);
            TabPage13.Controls.Add(TextBox31);
            TabPage13.Controls.Add(CheckBox23);
            TabPage13.Controls.Add(Label31);
            TabPage13.Controls.Add(TextBox25);
            TabPage13.Controls.Add(CheckBox22);
            TabPage13.Controls.Add(CheckBox6);
            TabPage13.Controls.Add(TextBox3);
            TabPage13.Controls.Add(CheckBox2);
            TabPage13.Controls.Add(Label2);
            TabPage13.Controls.Add(CheckBox5);
            TabPage13.Location = new Point(4, 22);
            TabPage13.Name = "TabPage13";
            TabPage13.Padding = new Padding(3);
            TabPage13.Size = new Size(683, 418);
            TabPage13.TabIndex = 3;
            TabPage13.Text = "その他";
            // 
            // checkBox43
            // 
            checkBox43.AutoSize = true;
            checkBox43.Location = new Point(206, 135);
            checkBox43.Name = "checkBox43";
            checkBox43.Size = new Size(104, 16);
            checkBox43.TabIndex = 264;
            checkBox43.Text = "永久ループさせる";
            checkBox43.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(376, 299);
            label43.Name = "label43";
            label43.Size = new Size(96, 12);
            label43.TabIndex = 263;
            label43.Text = "魚拓追加後のwait";
            // 
            // textBox41
            // 
            textBox41.Location = new Point(378, 323);
            textBox41.Name = "textBox41";
            textBox41.Size = new Size(66, 19);
            textBox41.TabIndex = 262;
            textBox41.Text = "1000";
            // 
            // checkBox31
            // 
            checkBox31.AutoSize = true;
            checkBox31.Location = new Point(367, 269);
            checkBox31.Name = "checkBox31";
            checkBox31.Size = new Size(150, 16);
            checkBox31.TabIndex = 261;
            checkBox31.Text = "魚拓のurlをログに書き出す";
            checkBox31.UseVisualStyleBackColor = true;
            // 
            // checkBox33
            // 
            checkBox33.AutoSize = true;
            checkBox33.Location = new Point(367, 239);
            checkBox33.Name = "checkBox33";
            checkBox33.Size = new Size(155, 16);
            checkBox33.TabIndex = 257;
            checkBox33.Text = "魚拓追加後にwaitを入れる";
            checkBox33.UseVisualStyleBackColor = true;
            // 
            // checkBox34
            // 
            checkBox34.AutoSize = true;
            checkBox34.Location = new Point(367, 217);
            checkBox34.Name = "checkBox34";
            checkBox34.Size = new Size(151, 16);
            checkBox34.TabIndex = 256;
            checkBox34.Text = "スレをarchive.isに追加する";
            checkBox34.UseVisualStyleBackColor = true;
            // 
            // checkBox35
            // 
            checkBox35.AutoSize = true;
            checkBox35.Location = new Point(367, 195);
            checkBox35.Name = "checkBox35";
            checkBox35.Size = new Size(158, 16);
            checkBox35.TabIndex = 255;
            checkBox35.Text = "スレをarchive.orgに追加する";
            checkBox35.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            button19.Location = new Point(363, 149);
            button19.Name = "button19";
            button19.Size = new Size(75, 23);
            button19.TabIndex = 254;
            button19.Text = "wgetをkill";
            button19.UseVisualStyleBackColor = true;
            button19.Click += new EventHandler(button19_Click);
            // 
            // CheckBox94
            // 
            CheckBox94.AutoSize = true;
            CheckBox94.Location = new Point(39, 196);
            CheckBox94.Name = "CheckBox94";
            CheckBox94.Size = new Size(128, 16);
            CheckBox94.TabIndex = 250;
            CheckBox94.Text = "exifタグ書き込み機能";
            CheckBox94.UseVisualStyleBackColor = true;
            // 
            // CheckBox17
            // 
            CheckBox17.AutoSize = true;
            CheckBox17.Location = new Point(39, 156);
            CheckBox17.Name = "CheckBox17";
            CheckBox17.Size = new Size(113, 16);
            CheckBox17.TabIndex = 249;
            CheckBox17.Text = "スレをhtmlで落とす";
            CheckBox17.UseVisualStyleBackColor = true;
            // 
            // CheckBox14
            // 
            CheckBox14.AutoSize = true;
            CheckBox14.Location = new Point(476, 13);
            CheckBox14.Name = "CheckBox14";
            CheckBox14.Size = new Size(127, 16);
            CheckBox14.TabIndex = 248;
            CheckBox14.Text = "wait有効（open＆sc)";
            CheckBox14.UseVisualStyleBackColor = true;
            // 
            // CheckBox13
            // 
            CheckBox13.AutoSize = true;
            CheckBox13.Checked = true;
            CheckBox13.CheckState = CheckState.Checked;
            CheckBox13.Location = new Point(344, 13);
            CheckBox13.Name = "CheckBox13";
            CheckBox13.Size = new Size(115, 16);
            CheckBox13.TabIndex = 247;
            CheckBox13.Text = "wait有効（2ch.net)";
            CheckBox13.UseVisualStyleBackColor = true;
            // 
            // Label39
            // 
            Label39.AutoSize = true;
            Label39.Location = new Point(462, 46);
            Label39.Name = "Label39";
            Label39.Size = new Size(106, 12);
            Label39.TabIndex = 246;
            Label39.Text = "wait数値(sc＆open)";
            // 
            // TextBox37
            // 
            TextBox37.Location = new Point(464, 65);
            TextBox37.Name = "TextBox37";
            TextBox37.Size = new Size(100, 19);
            TextBox37.TabIndex = 245;
            TextBox37.Text = "1000";
            // 
            // Button13
            // 
            Button13.Location = new Point(189, 323);
            Button13.Name = "Button13";
            Button13.Click += new EventHandler(Button13_Click);
            Button13.Size = new Size(99, 23);
            Button13.TabIndex = 244;
            Button13.Text = "設定書き込み";
            Button13.UseVisualStyleBackColor = true;
            // 
            // Button16
            // 
            Button16.Location = new Point(211, 375);
            Button16.Name = "Button16";
            Button16.Click += new EventHandler(Button16_Click);
            Button16.Size = new Size(99, 26);
            Button16.TabIndex = 243;
            Button16.Text = "設定読み込み";
            Button16.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            Button10.Location = new Point(17, 342);
            Button10.Name = "Button10";
            Button10.Click += new EventHandler(Button10_Click);
            Button10.Size = new Size(106, 23);
            Button10.TabIndex = 242;
            Button10.Text = "入力補完を読む";
            Button10.UseVisualStyleBackColor = true;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new Point(163, 274);
            Label8.Name = "Label8";
            Label8.Size = new Size(115, 12);
            Label8.TabIndex = 241;
            Label8.Text = "ミリ秒停止してから再開";
            // 
            // TextBox8
            // 
            TextBox8.Location = new Point(17, 267);
            TextBox8.Name = "TextBox8";
            TextBox8.Size = new Size(135, 19);
            TextBox8.TabIndex = 240;
            TextBox8.Text = "60000";
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Location = new Point(50, 245);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new Size(84, 16);
            CheckBox3.TabIndex = 239;
            CheckBox3.Text = "タイマー機能";
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // GroupBox8
            // 
            GroupBox8.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox8.Controls.Add(RadioButton12);
            GroupBox8.Controls.Add(RadioButton13);
            GroupBox8.Location = new Point(220, 186);
            GroupBox8.Name = "GroupBox8";
            GroupBox8.Size = new Size(90, 69);
            GroupBox8.TabIndex = 238;
            GroupBox8.TabStop = false;
            GroupBox8.Text = "バッチ処理";
            // 
            // RadioButton12
            // 
            RadioButton12.AutoSize = true;
            RadioButton12.Checked = true;
            RadioButton12.Location = new Point(17, 18);
            RadioButton12.Name = "RadioButton12";
            RadioButton12.Size = new Size(47, 16);
            RadioButton12.TabIndex = 0;
            RadioButton12.TabStop = true;
            RadioButton12.Text = "無効";
            RadioButton12.UseVisualStyleBackColor = true;
            // 
            // RadioButton13
            // 
            RadioButton13.AutoSize = true;
            RadioButton13.Location = new Point(17, 39);
            RadioButton13.Name = "RadioButton13";
            RadioButton13.Size = new Size(47, 16);
            RadioButton13.TabIndex = 0;
            RadioButton13.TabStop = true;
            RadioButton13.Text = "有効";
            RadioButton13.UseVisualStyleBackColor = true;
            // 
            // Label32
            // 
            Label32.AutoSize = true;
            Label32.Location = new Point(15, 110);
            Label32.Name = "Label32";
            Label32.Size = new Size(65, 12);
            Label32.TabIndex = 237;
            Label32.Text = "終了画像数";
            // 
            // TextBox31
            // 
            TextBox31.Location = new Point(94, 103);
            TextBox31.Name = "TextBox31";
            TextBox31.Size = new Size(89, 19);
            TextBox31.TabIndex = 236;
            TextBox31.Text = "50";
            // 
            // CheckBox23
            // 
            CheckBox23.AutoSize = true;
            CheckBox23.Location = new Point(98, 81);
            CheckBox23.Name = "CheckBox23";
            CheckBox23.Size = new Size(152, 16);
            CheckBox23.TabIndex = 235;
            CheckBox23.Text = "終了画像数でスレを抜ける";
            CheckBox23.UseVisualStyleBackColor = true;
            // 
            // Label31
            // 
            Label31.AutoSize = true;
            Label31.Location = new Point(33, 42);
            Label31.Name = "Label31";
            Label31.Size = new Size(59, 12);
            Label31.TabIndex = 234;
            Label31.Text = "終了スレ数";
            // 
            // TextBox25
            // 
            TextBox25.Location = new Point(108, 35);
            TextBox25.Name = "TextBox25";
            TextBox25.Size = new Size(93, 19);
            TextBox25.TabIndex = 233;
            TextBox25.Text = "200";
            // 
            // CheckBox22
            // 
            CheckBox22.AutoSize = true;
            CheckBox22.Location = new Point(120, 13);
            CheckBox22.Name = "CheckBox22";
            CheckBox22.Size = new Size(152, 16);
            CheckBox22.TabIndex = 232;
            CheckBox22.Text = "終了スレ数で板を終了する";
            CheckBox22.UseVisualStyleBackColor = true;
            // 
            // CheckBox6
            // 
            CheckBox6.AutoSize = true;
            CheckBox6.Location = new Point(466, 109);
            CheckBox6.Name = "CheckBox6";
            CheckBox6.Size = new Size(131, 16);
            CheckBox6.TabIndex = 231;
            CheckBox6.Text = "画像のurlをログに出力";
            CheckBox6.UseVisualStyleBackColor = true;
            // 
            // TextBox3
            // 
            TextBox3.Location = new Point(335, 65);
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(100, 19);
            TextBox3.TabIndex = 230;
            TextBox3.Text = "6000";
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Location = new Point(39, 301);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new Size(239, 16);
            CheckBox2.TabIndex = 229;
            CheckBox2.Text = "画像のタイムスタンプを鯖上の日付に変更する";
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(342, 46);
            Label2.Name = "Label2";
            Label2.Size = new Size(94, 12);
            Label2.TabIndex = 227;
            Label2.Text = "wait数値(2ch.net)";
            // 
            // CheckBox5
            // 
            CheckBox5.AutoSize = true;
            CheckBox5.Location = new Point(363, 110);
            CheckBox5.Name = "CheckBox5";
            CheckBox5.Size = new Size(72, 16);
            CheckBox5.TabIndex = 226;
            CheckBox5.Text = "入力補完";
            CheckBox5.UseVisualStyleBackColor = true;
            // 
            // TabPage15
            // 
            TabPage15.BackColor = Color.FromArgb(212, 208, 200);
            TabPage15.Controls.Add(Label29);
            TabPage15.Controls.Add(Label28);
            TabPage15.Controls.Add(TextBox28);
            TabPage15.Controls.Add(TextBox27);
            TabPage15.Controls.Add(CheckBox11);
            TabPage15.Controls.Add(CheckBox10);
            TabPage15.Controls.Add(GroupBox11);
            TabPage15.Location = new Point(4, 22);
            TabPage15.Name = "TabPage15";
            TabPage15.Padding = new Padding(3);
            TabPage15.Size = new Size(683, 418);
            TabPage15.TabIndex = 4;
            TabPage15.Text = "検索";
            // 
            // Label29
            // 
            Label29.AutoSize = true;
            Label29.Location = new Point(307, 130);
            Label29.Name = "Label29";
            Label29.Size = new Size(47, 12);
            Label29.TabIndex = 104;
            Label29.Text = "ページ目";
            // 
            // Label28
            // 
            Label28.AutoSize = true;
            Label28.Location = new Point(323, 74);
            Label28.Name = "Label28";
            Label28.Size = new Size(47, 12);
            Label28.TabIndex = 103;
            Label28.Text = "ページ目";
            // 
            // TextBox28
            // 
            TextBox28.Location = new Point(201, 67);
            TextBox28.Name = "TextBox28";
            TextBox28.Size = new Size(100, 19);
            TextBox28.TabIndex = 102;
            // 
            // TextBox27
            // 
            TextBox27.Location = new Point(192, 123);
            TextBox27.Name = "TextBox27";
            TextBox27.Size = new Size(100, 19);
            TextBox27.TabIndex = 101;
            // 
            // CheckBox11
            // 
            CheckBox11.AutoSize = true;
            CheckBox11.Location = new Point(201, 101);
            CheckBox11.Name = "CheckBox11";
            CheckBox11.Size = new Size(187, 16);
            CheckBox11.TabIndex = 100;
            CheckBox11.Text = "検索で途中のページ数で終了する";
            CheckBox11.UseVisualStyleBackColor = true;
            // 
            // CheckBox10
            // 
            CheckBox10.AutoSize = true;
            CheckBox10.Location = new Point(205, 45);
            CheckBox10.Name = "CheckBox10";
            CheckBox10.Size = new Size(183, 16);
            CheckBox10.TabIndex = 99;
            CheckBox10.Text = "検索で途中のページから開始する";
            CheckBox10.UseVisualStyleBackColor = true;
            // 
            // GroupBox11
            // 
            GroupBox11.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox11.Controls.Add(RadioButton23);
            GroupBox11.Controls.Add(RadioButton22);
            GroupBox11.Controls.Add(RadioButton11);
            GroupBox11.Controls.Add(RadioButton3);
            GroupBox11.Controls.Add(RadioButton28);
            GroupBox11.Location = new Point(28, 26);
            GroupBox11.Name = "GroupBox11";
            GroupBox11.Size = new Size(145, 140);
            GroupBox11.TabIndex = 2;
            GroupBox11.TabStop = false;
            GroupBox11.Text = "検索設定";
            // 
            // RadioButton23
            // 
            RadioButton23.AutoSize = true;
            RadioButton23.Location = new Point(6, 108);
            RadioButton23.Name = "RadioButton23";
            RadioButton23.Size = new Size(82, 16);
            RadioButton23.TabIndex = 5;
            RadioButton23.TabStop = true;
            RadioButton23.Text = "Google検索";
            RadioButton23.UseVisualStyleBackColor = true;
            // 
            // RadioButton22
            // 
            RadioButton22.AutoSize = true;
            RadioButton22.Location = new Point(6, 86);
            RadioButton22.Name = "RadioButton22";
            RadioButton22.Size = new Size(76, 16);
            RadioButton22.TabIndex = 4;
            RadioButton22.TabStop = true;
            RadioButton22.Text = "dig.2ch.net";
            RadioButton22.UseVisualStyleBackColor = true;
            // 
            // RadioButton11
            // 
            RadioButton11.AutoSize = true;
            RadioButton11.Location = new Point(6, 64);
            RadioButton11.Name = "RadioButton11";
            RadioButton11.Size = new Size(95, 16);
            RadioButton11.TabIndex = 2;
            RadioButton11.TabStop = true;
            RadioButton11.Text = "ff2ch.syoboi.jp";
            RadioButton11.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            RadioButton3.AutoSize = true;
            RadioButton3.Location = new Point(6, 42);
            RadioButton3.Name = "RadioButton3";
            RadioButton3.Size = new Size(80, 16);
            RadioButton3.TabIndex = 1;
            RadioButton3.TabStop = true;
            RadioButton3.Text = "find.2ch.net";
            RadioButton3.UseVisualStyleBackColor = true;
            // 
            // RadioButton28
            // 
            RadioButton28.AutoSize = true;
            RadioButton28.Checked = true;
            RadioButton28.Location = new Point(6, 18);
            RadioButton28.Name = "RadioButton28";
            RadioButton28.Size = new Size(76, 16);
            RadioButton28.TabIndex = 0;
            RadioButton28.TabStop = true;
            RadioButton28.Text = "find.2ch.sc";
            RadioButton28.UseVisualStyleBackColor = true;
            // 
            // TabPage16
            // 
            TabPage16.BackColor = Color.FromArgb(212, 208, 200);
            TabPage16.Controls.Add(Button23);
            TabPage16.Controls.Add(Button24);
            TabPage16.Controls.Add(Label35);
            TabPage16.Controls.Add(Label37);
            TabPage16.Controls.Add(TextBox35);
            TabPage16.Controls.Add(CheckBox45);
            TabPage16.Controls.Add(Label34);
            TabPage16.Controls.Add(Label36);
            TabPage16.Controls.Add(TextBox33);
            TabPage16.Controls.Add(TextBox34);
            TabPage16.Controls.Add(Label38);
            TabPage16.Controls.Add(TextBox36);
            TabPage16.Controls.Add(GroupBox16);
            TabPage16.Location = new Point(4, 22);
            TabPage16.Name = "TabPage16";
            TabPage16.Padding = new Padding(3);
            TabPage16.Size = new Size(683, 418);
            TabPage16.TabIndex = 5;
            TabPage16.Text = "proxy";
            // 
            // Button23
            // 
            Button23.Location = new Point(197, 283);
            Button23.Name = "Button23";
            Button23.Click += new EventHandler(Button23_Click);
            Button23.Size = new Size(75, 23);
            Button23.TabIndex = 230;
            Button23.Text = "串ゲット";
            Button23.UseVisualStyleBackColor = true;
            // 
            // Button24
            // 
            Button24.Location = new Point(64, 283);
            Button24.Name = "Button24";
            Button24.Click += new EventHandler(Button24_Click);
            Button24.Size = new Size(75, 23);
            Button24.TabIndex = 229;
            Button24.Text = "串チェック";
            Button24.UseVisualStyleBackColor = true;
            // 
            // Label35
            // 
            Label35.AutoSize = true;
            Label35.Location = new Point(216, 226);
            Label35.Name = "Label35";
            Label35.Size = new Size(31, 12);
            Label35.TabIndex = 228;
            Label35.Text = "ミリ秒";
            // 
            // Label37
            // 
            Label37.AutoSize = true;
            Label37.Location = new Point(51, 201);
            Label37.Name = "Label37";
            Label37.Size = new Size(130, 12);
            Label37.TabIndex = 227;
            Label37.Text = "プロクシ切り捨て応答時間";
            // 
            // TextBox35
            // 
            TextBox35.Location = new Point(53, 219);
            TextBox35.Name = "TextBox35";
            TextBox35.Size = new Size(149, 19);
            TextBox35.TabIndex = 226;
            // 
            // CheckBox45
            // 
            CheckBox45.AutoSize = true;
            CheckBox45.Location = new Point(221, 48);
            CheckBox45.Name = "CheckBox45";
            CheckBox45.Size = new Size(110, 16);
            CheckBox45.TabIndex = 225;
            CheckBox45.Text = "proxy経由で取得";
            CheckBox45.UseVisualStyleBackColor = true;
            // 
            // Label34
            // 
            Label34.AutoSize = true;
            Label34.Location = new Point(255, 67);
            Label34.Name = "Label34";
            Label34.Size = new Size(76, 12);
            Label34.TabIndex = 224;
            Label34.Text = "取得済み串数";
            // 
            // Label36
            // 
            Label36.AutoSize = true;
            Label36.Location = new Point(366, 73);
            Label36.Name = "Label36";
            Label36.Size = new Size(41, 12);
            Label36.TabIndex = 223;
            Label36.Text = "串総数";
            // 
            // TextBox33
            // 
            TextBox33.Location = new Point(350, 91);
            TextBox33.Name = "TextBox33";
            TextBox33.Size = new Size(100, 19);
            TextBox33.TabIndex = 222;
            // 
            // TextBox34
            // 
            TextBox34.Location = new Point(233, 86);
            TextBox34.Name = "TextBox34";
            TextBox34.Size = new Size(100, 19);
            TextBox34.TabIndex = 221;
            // 
            // Label38
            // 
            Label38.AutoSize = true;
            Label38.Location = new Point(211, 132);
            Label38.Name = "Label38";
            Label38.Size = new Size(122, 12);
            Label38.TabIndex = 220;
            Label38.Text = "プロクシチェックに使うURL";
            // 
            // TextBox36
            // 
            TextBox36.Location = new Point(197, 151);
            TextBox36.Name = "TextBox36";
            TextBox36.Size = new Size(210, 19);
            TextBox36.TabIndex = 219;
            TextBox36.Text = "http://www.yahoo.co.jp/";
            // 
            // GroupBox16
            // 
            GroupBox16.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox16.Controls.Add(RadioButton48);
            GroupBox16.Controls.Add(RadioButton49);
            GroupBox16.Controls.Add(RadioButton50);
            GroupBox16.Location = new Point(35, 29);
            GroupBox16.Name = "GroupBox16";
            GroupBox16.Size = new Size(146, 85);
            GroupBox16.TabIndex = 218;
            GroupBox16.TabStop = false;
            GroupBox16.Text = "プロクシ取得先";
            // 
            // RadioButton48
            // 
            RadioButton48.AutoSize = true;
            RadioButton48.Checked = true;
            RadioButton48.Location = new Point(6, 18);
            RadioButton48.Name = "RadioButton48";
            RadioButton48.Size = new Size(98, 16);
            RadioButton48.TabIndex = 2;
            RadioButton48.TabStop = true;
            RadioButton48.Text = "aliveproxy.com";
            RadioButton48.UseVisualStyleBackColor = true;
            // 
            // RadioButton49
            // 
            RadioButton49.AutoSize = true;
            RadioButton49.Location = new Point(6, 40);
            RadioButton49.Name = "RadioButton49";
            RadioButton49.Size = new Size(118, 16);
            RadioButton49.TabIndex = 1;
            RadioButton49.Text = "cybersyndrome.net";
            RadioButton49.UseVisualStyleBackColor = true;
            // 
            // RadioButton50
            // 
            RadioButton50.AutoSize = true;
            RadioButton50.Location = new Point(6, 62);
            RadioButton50.Name = "RadioButton50";
            RadioButton50.Size = new Size(78, 16);
            RadioButton50.TabIndex = 0;
            RadioButton50.Text = "getproxy.jp";
            RadioButton50.UseVisualStyleBackColor = true;
            // 
            // TabPage18
            // 
            TabPage18.BackColor = Color.FromArgb(212, 208, 200);
            TabPage18.Controls.Add(label5);
            TabPage18.Controls.Add(label23);
            TabPage18.Controls.Add(textBox6);
            TabPage18.Controls.Add(textBox21);
            TabPage18.Controls.Add(checkBox19);
            TabPage18.Controls.Add(CheckBox25);
            TabPage18.Controls.Add(CheckBox24);
            TabPage18.Controls.Add(CheckBox12);
            TabPage18.Controls.Add(Label20);
            TabPage18.Controls.Add(CheckBox9);
            TabPage18.Controls.Add(TextBox20);
            TabPage18.Controls.Add(GroupBox15);
            TabPage18.Location = new Point(4, 22);
            TabPage18.Name = "TabPage18";
            TabPage18.Padding = new Padding(3);
            TabPage18.Size = new Size(683, 418);
            TabPage18.TabIndex = 7;
            TabPage18.Text = "削除";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(213, 152);
            label5.Name = "label5";
            label5.Size = new Size(36, 12);
            label5.TabIndex = 227;
            label5.Text = "height";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(213, 127);
            label23.Name = "label23";
            label23.Size = new Size(32, 12);
            label23.TabIndex = 226;
            label23.Text = "width";
            // 
            // textBox6
            // 
            textBox6.Location = new Point(260, 152);
            textBox6.Name = "textBox6";
            textBox6.Size = new Size(100, 19);
            textBox6.TabIndex = 225;
            textBox6.Text = "400";
            // 
            // textBox21
            // 
            textBox21.Location = new Point(260, 127);
            textBox21.Name = "textBox21";
            textBox21.Size = new Size(100, 19);
            textBox21.TabIndex = 224;
            textBox21.Text = "800";
            // 
            // checkBox19
            // 
            checkBox19.AutoSize = true;
            checkBox19.Location = new Point(229, 95);
            checkBox19.Name = "checkBox19";
            checkBox19.Size = new Size(180, 16);
            checkBox19.TabIndex = 223;
            checkBox19.Text = "指定解像度以下自動削除機能";
            checkBox19.UseVisualStyleBackColor = true;
            // 
            // CheckBox25
            // 
            CheckBox25.AutoSize = true;
            CheckBox25.Location = new Point(228, 52);
            CheckBox25.Name = "CheckBox25";
            CheckBox25.Size = new Size(181, 16);
            CheckBox25.TabIndex = 222;
            CheckBox25.Text = "zip作成後に元ファイルを削除する";
            CheckBox25.UseVisualStyleBackColor = true;
            // 
            // CheckBox24
            // 
            CheckBox24.AutoSize = true;
            CheckBox24.Location = new Point(228, 13);
            CheckBox24.Name = "CheckBox24";
            CheckBox24.Size = new Size(90, 16);
            CheckBox24.TabIndex = 221;
            CheckBox24.Text = "zipを作成する";
            CheckBox24.UseVisualStyleBackColor = true;
            // 
            // CheckBox12
            // 
            CheckBox12.AutoSize = true;
            CheckBox12.Checked = true;
            CheckBox12.CheckState = CheckState.Checked;
            CheckBox12.Location = new Point(34, 172);
            CheckBox12.Name = "CheckBox12";
            CheckBox12.Size = new Size(143, 16);
            CheckBox12.TabIndex = 220;
            CheckBox12.Text = "空フォルダ自動削除機能";
            CheckBox12.UseVisualStyleBackColor = true;
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new Point(157, 129);
            Label20.Name = "Label20";
            Label20.Size = new Size(20, 12);
            Label20.TabIndex = 219;
            Label20.Text = "KB";
            // 
            // CheckBox9
            // 
            CheckBox9.AutoSize = true;
            CheckBox9.Location = new Point(31, 104);
            CheckBox9.Name = "CheckBox9";
            CheckBox9.Size = new Size(146, 16);
            CheckBox9.TabIndex = 218;
            CheckBox9.Text = "ゴミファイル自動削除機能";
            CheckBox9.UseVisualStyleBackColor = true;
            // 
            // TextBox20
            // 
            TextBox20.Location = new Point(37, 126);
            TextBox20.Name = "TextBox20";
            TextBox20.Size = new Size(100, 19);
            TextBox20.TabIndex = 217;
            TextBox20.Text = "15";
            // 
            // GroupBox15
            // 
            GroupBox15.BackColor = Color.FromArgb(224, 224, 224);
            GroupBox15.Controls.Add(RadioButton67);
            GroupBox15.Controls.Add(RadioButton47);
            GroupBox15.Location = new Point(22, 13);
            GroupBox15.Name = "GroupBox15";
            GroupBox15.Size = new Size(180, 77);
            GroupBox15.TabIndex = 216;
            GroupBox15.TabStop = false;
            GroupBox15.Text = "自動削除でゴミ箱の設定";
            // 
            // RadioButton67
            // 
            RadioButton67.AutoSize = true;
            RadioButton67.Checked = true;
            RadioButton67.Location = new Point(15, 17);
            RadioButton67.Name = "RadioButton67";
            RadioButton67.Size = new Size(161, 16);
            RadioButton67.TabIndex = 1;
            RadioButton67.TabStop = true;
            RadioButton67.Text = "自動削除でゴミ箱に入れない";
            RadioButton67.UseVisualStyleBackColor = true;
            // 
            // RadioButton47
            // 
            RadioButton47.AutoSize = true;
            RadioButton47.Location = new Point(15, 39);
            RadioButton47.Name = "RadioButton47";
            RadioButton47.Size = new Size(150, 16);
            RadioButton47.TabIndex = 0;
            RadioButton47.Text = "自動削除でゴミ箱に入れる";
            RadioButton47.UseVisualStyleBackColor = true;
            // 
            // TabPage5
            // 
            TabPage5.BackColor = Color.FromArgb(212, 208, 200);
            TabPage5.Controls.Add(CheckBox52);
            TabPage5.Controls.Add(CheckBox53);
            TabPage5.Controls.Add(CheckBox51);
            TabPage5.Controls.Add(CheckBox50);
            TabPage5.Controls.Add(CheckBox48);
            TabPage5.Location = new Point(4, 22);
            TabPage5.Name = "TabPage5";
            TabPage5.Padding = new Padding(3);
            TabPage5.Size = new Size(683, 418);
            TabPage5.TabIndex = 8;
            TabPage5.Text = "タスク";
            // 
            // CheckBox52
            // 
            CheckBox52.AutoSize = true;
            CheckBox52.Location = new Point(35, 168);
            CheckBox52.Name = "CheckBox52";
            CheckBox52.Size = new Size(114, 16);
            CheckBox52.TabIndex = 220;
            CheckBox52.Text = "タスクバーを非表示";
            CheckBox52.UseVisualStyleBackColor = true;
            // 
            // CheckBox53
            // 
            CheckBox53.AutoSize = true;
            CheckBox53.Location = new Point(35, 127);
            CheckBox53.Name = "CheckBox53";
            CheckBox53.Size = new Size(127, 16);
            CheckBox53.TabIndex = 219;
            CheckBox53.Text = "タスクトレイに常駐する";
            CheckBox53.UseVisualStyleBackColor = true;
            // 
            // CheckBox51
            // 
            CheckBox51.AutoSize = true;
            CheckBox51.Location = new Point(63, 60);
            CheckBox51.Name = "CheckBox51";
            CheckBox51.Size = new Size(96, 16);
            CheckBox51.TabIndex = 218;
            CheckBox51.Text = "自動開始機能";
            CheckBox51.UseVisualStyleBackColor = true;
            // 
            // CheckBox50
            // 
            CheckBox50.AutoSize = true;
            CheckBox50.Location = new Point(54, 25);
            CheckBox50.Name = "CheckBox50";
            CheckBox50.Size = new Size(105, 16);
            CheckBox50.TabIndex = 217;
            CheckBox50.Text = "起動時に最小化";
            CheckBox50.UseVisualStyleBackColor = true;
            // 
            // CheckBox48
            // 
            CheckBox48.AutoSize = true;
            CheckBox48.Location = new Point(63, 96);
            CheckBox48.Name = "CheckBox48";
            CheckBox48.Size = new Size(96, 16);
            CheckBox48.TabIndex = 216;
            CheckBox48.Text = "自動終了機能";
            CheckBox48.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(212, 208, 200);
            tabPage2.Controls.Add(checkBox41);
            tabPage2.Controls.Add(checkBox40);
            tabPage2.Controls.Add(label48);
            tabPage2.Controls.Add(textBox46);
            tabPage2.Controls.Add(checkBox39);
            tabPage2.Controls.Add(checkBox37);
            tabPage2.Controls.Add(checkBox36);
            tabPage2.Controls.Add(groupBox42);
            tabPage2.Controls.Add(label85);
            tabPage2.Controls.Add(textBox68);
            tabPage2.Controls.Add(label84);
            tabPage2.Controls.Add(textBox67);
            tabPage2.Controls.Add(label82);
            tabPage2.Controls.Add(textBox66);
            tabPage2.Controls.Add(checkBox32);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(683, 418);
            tabPage2.TabIndex = 9;
            tabPage2.Text = "投稿";
            // 
            // checkBox41
            // 
            checkBox41.AutoSize = true;
            checkBox41.Location = new Point(244, 276);
            checkBox41.Name = "checkBox41";
            checkBox41.Size = new Size(171, 16);
            checkBox41.TabIndex = 225;
            checkBox41.Text = "スレ単体取得を永久ループする";
            checkBox41.UseVisualStyleBackColor = true;
            // 
            // checkBox40
            // 
            checkBox40.AutoSize = true;
            checkBox40.Location = new Point(244, 235);
            checkBox40.Name = "checkBox40";
            checkBox40.Size = new Size(193, 16);
            checkBox40.TabIndex = 224;
            checkBox40.Text = "コメント投稿のみで画像を落とさない";
            checkBox40.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(351, 101);
            label48.Name = "label48";
            label48.Size = new Size(26, 12);
            label48.TabIndex = 223;
            label48.Text = "wait";
            // 
            // textBox46
            // 
            textBox46.Location = new Point(353, 124);
            textBox46.Name = "textBox46";
            textBox46.Size = new Size(100, 19);
            textBox46.TabIndex = 222;
            textBox46.Text = "60000";
            // 
            // checkBox39
            // 
            checkBox39.AutoSize = true;
            checkBox39.Location = new Point(333, 75);
            checkBox39.Name = "checkBox39";
            checkBox39.Size = new Size(164, 16);
            checkBox39.TabIndex = 221;
            checkBox39.Text = "コメント投稿後にwaitを入れる";
            checkBox39.UseVisualStyleBackColor = true;
            // 
            // checkBox37
            // 
            checkBox37.AutoSize = true;
            checkBox37.Location = new Point(318, 29);
            checkBox37.Name = "checkBox37";
            checkBox37.Size = new Size(179, 16);
            checkBox37.TabIndex = 220;
            checkBox37.Text = "seleniumをヘッドレスモードで使う";
            checkBox37.UseVisualStyleBackColor = true;
            // 
            // checkBox36
            // 
            checkBox36.AutoSize = true;
            checkBox36.Location = new Point(187, 196);
            checkBox36.Name = "checkBox36";
            checkBox36.Size = new Size(290, 16);
            checkBox36.TabIndex = 219;
            checkBox36.Text = "chromedriverがプロセスに残った場合に自動で強制終了";
            checkBox36.UseVisualStyleBackColor = true;
            // 
            // groupBox42
            // 
            groupBox42.BackColor = Color.FromArgb(224, 224, 224);
            groupBox42.Controls.Add(radioButton143);
            groupBox42.Controls.Add(radioButton142);
            groupBox42.Controls.Add(radioButton141);
            groupBox42.Location = new Point(172, 75);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new Size(130, 86);
            groupBox42.TabIndex = 127;
            groupBox42.TabStop = false;
            groupBox42.Text = "コメントの選択";
            // 
            // radioButton143
            // 
            radioButton143.AutoSize = true;
            radioButton143.Location = new Point(6, 62);
            radioButton143.Name = "radioButton143";
            radioButton143.Size = new Size(80, 16);
            radioButton143.TabIndex = 2;
            radioButton143.Text = "固定コメント";
            radioButton143.UseVisualStyleBackColor = true;
            // 
            // radioButton142
            // 
            radioButton142.AutoSize = true;
            radioButton142.Checked = true;
            radioButton142.Location = new Point(6, 21);
            radioButton142.Name = "radioButton142";
            radioButton142.Size = new Size(91, 16);
            radioButton142.TabIndex = 0;
            radioButton142.TabStop = true;
            radioButton142.Text = "コメントフォルダ";
            radioButton142.UseVisualStyleBackColor = true;
            // 
            // radioButton141
            // 
            radioButton141.AutoSize = true;
            radioButton141.Location = new Point(6, 40);
            radioButton141.Name = "radioButton141";
            radioButton141.Size = new Size(80, 16);
            radioButton141.TabIndex = 1;
            radioButton141.Text = "一行コメント";
            radioButton141.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new Point(29, 161);
            label85.Name = "label85";
            label85.Size = new Size(96, 12);
            label85.TabIndex = 126;
            label85.Text = "固定コメントファイル";
            // 
            // textBox68
            // 
            textBox68.Location = new Point(22, 184);
            textBox68.Name = "textBox68";
            textBox68.Size = new Size(119, 19);
            textBox68.TabIndex = 125;
            textBox68.Text = "固定コメント.txt";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(29, 101);
            label84.Name = "label84";
            label84.Size = new Size(96, 12);
            label84.TabIndex = 124;
            label84.Text = "一行コメントファイル";
            // 
            // textBox67
            // 
            textBox67.Location = new Point(22, 124);
            textBox67.Name = "textBox67";
            textBox67.Size = new Size(119, 19);
            textBox67.TabIndex = 123;
            textBox67.Text = "一行コメント.txt";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(39, 57);
            label82.Name = "label82";
            label82.Size = new Size(73, 12);
            label82.TabIndex = 122;
            label82.Text = "コメントフォルダ";
            // 
            // textBox66
            // 
            textBox66.Location = new Point(22, 75);
            textBox66.Name = "textBox66";
            textBox66.Size = new Size(119, 19);
            textBox66.TabIndex = 121;
            textBox66.Text = "./コメント/";
            // 
            // checkBox32
            // 
            checkBox32.AutoSize = true;
            checkBox32.Location = new Point(22, 29);
            checkBox32.Name = "checkBox32";
            checkBox32.Size = new Size(179, 16);
            checkBox32.TabIndex = 120;
            checkBox32.Text = "取得したスレに自動でコメントする";
            checkBox32.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.FromArgb(212, 208, 200);
            tabPage3.Controls.Add(checkBox38);
            tabPage3.Controls.Add(label44);
            tabPage3.Controls.Add(textBox42);
            tabPage3.Controls.Add(label45);
            tabPage3.Controls.Add(textBox43);
            tabPage3.Controls.Add(label46);
            tabPage3.Controls.Add(textBox44);
            tabPage3.Controls.Add(label47);
            tabPage3.Controls.Add(textBox45);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(683, 418);
            tabPage3.TabIndex = 10;
            tabPage3.Text = "IP変更";
            // 
            // checkBox38
            // 
            checkBox38.AutoSize = true;
            checkBox38.Location = new Point(229, 21);
            checkBox38.Name = "checkBox38";
            checkBox38.Size = new Size(215, 16);
            checkBox38.TabIndex = 221;
            checkBox38.Text = "コメント投稿後にIPアドレスを切り替える。";
            checkBox38.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(24, 209);
            label44.Name = "label44";
            label44.Size = new Size(114, 12);
            label44.TabIndex = 15;
            label44.Text = "ルーター管理画面のurl";
            // 
            // textBox42
            // 
            textBox42.Location = new Point(14, 236);
            textBox42.Name = "textBox42";
            textBox42.Size = new Size(184, 19);
            textBox42.TabIndex = 14;
            textBox42.Text = "http://ntt.setup/ntt/basic/v4pppoe";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(24, 136);
            label45.Name = "label45";
            label45.Size = new Size(150, 12);
            label45.TabIndex = 13;
            label45.Text = "ルーターのBASIC認証のPASS";
            // 
            // textBox43
            // 
            textBox43.Location = new Point(14, 163);
            textBox43.Name = "textBox43";
            textBox43.Size = new Size(184, 19);
            textBox43.TabIndex = 12;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(24, 72);
            label46.Name = "label46";
            label46.Size = new Size(132, 12);
            label46.TabIndex = 11;
            label46.Text = "ルーターのBASIC認証のID";
            // 
            // textBox44
            // 
            textBox44.Location = new Point(14, 99);
            textBox44.Name = "textBox44";
            textBox44.Size = new Size(184, 19);
            textBox44.TabIndex = 10;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(24, 16);
            label47.Name = "label47";
            label47.Size = new Size(94, 12);
            label47.TabIndex = 9;
            label47.Text = "接続ボタンのxpath";
            // 
            // textBox45
            // 
            textBox45.Location = new Point(4, 35);
            textBox45.Name = "textBox45";
            textBox45.Size = new Size(184, 19);
            textBox45.TabIndex = 8;
            textBox45.Text = "//*[@id='CONNECT_SESSION1']";
            // 
            // TabPage14
            // 
            TabPage14.BackColor = Color.FromArgb(212, 208, 200);
            TabPage14.Controls.Add(Label22);
            TabPage14.Controls.Add(TextBox22);
            TabPage14.Controls.Add(Label26);
            TabPage14.Controls.Add(Label25);
            TabPage14.Controls.Add(Label24);
            TabPage14.Controls.Add(TextBox24);
            TabPage14.Controls.Add(TextBox23);
            TabPage14.Controls.Add(ProgressBar3);
            TabPage14.Controls.Add(Label21);
            TabPage14.Controls.Add(Label12);
            TabPage14.Controls.Add(TextBox11);
            TabPage14.Controls.Add(ProgressBar2);
            TabPage14.Controls.Add(ProgressBar1);
            TabPage14.Location = new Point(4, 22);
            TabPage14.Name = "TabPage14";
            TabPage14.Padding = new Padding(3);
            TabPage14.Size = new Size(684, 440);
            TabPage14.TabIndex = 9;
            TabPage14.Text = "経過表示";
            // 
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Location = new Point(25, 21);
            Label22.Name = "Label22";
            Label22.Size = new Size(45, 12);
            Label22.TabIndex = 106;
            Label22.Text = "スレURL";
            // 
            // TextBox22
            // 
            TextBox22.Location = new Point(36, 45);
            TextBox22.Name = "TextBox22";
            TextBox22.Size = new Size(413, 19);
            TextBox22.TabIndex = 105;
            // 
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Location = new Point(39, 188);
            Label26.Name = "Label26";
            Label26.Size = new Size(128, 12);
            Label26.TabIndex = 103;
            Label26.Text = "画像取得のプログレスバー";
            // 
            // Label25
            // 
            Label25.AutoSize = true;
            Label25.Location = new Point(39, 239);
            Label25.Name = "Label25";
            Label25.Size = new Size(130, 12);
            Label25.TabIndex = 102;
            Label25.Text = "バッチ処理のプログレスバー";
            // 
            // Label24
            // 
            Label24.AutoSize = true;
            Label24.Location = new Point(115, 143);
            Label24.Name = "Label24";
            Label24.Size = new Size(29, 12);
            Label24.TabIndex = 101;
            Label24.Text = "総数";
            // 
            // TextBox24
            // 
            TextBox24.Location = new Point(338, 140);
            TextBox24.Name = "TextBox24";
            TextBox24.Size = new Size(100, 19);
            TextBox24.TabIndex = 100;
            // 
            // TextBox23
            // 
            TextBox23.Location = new Point(182, 140);
            TextBox23.Name = "TextBox23";
            TextBox23.Size = new Size(100, 19);
            TextBox23.TabIndex = 99;
            // 
            // ProgressBar3
            // 
            ProgressBar3.Location = new Point(23, 271);
            ProgressBar3.Name = "ProgressBar3";
            ProgressBar3.Size = new Size(603, 23);
            ProgressBar3.TabIndex = 98;
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new Point(48, 87);
            Label21.Name = "Label21";
            Label21.Size = new Size(128, 12);
            Label21.TabIndex = 97;
            Label21.Text = "記事取得のプログレスバー";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(466, 147);
            Label12.Name = "Label12";
            Label12.Size = new Size(29, 12);
            Label12.TabIndex = 96;
            Label12.Text = "個目";
            // 
            // TextBox11
            // 
            TextBox11.Location = new Point(209, 232);
            TextBox11.Name = "TextBox11";
            TextBox11.Size = new Size(286, 19);
            TextBox11.TabIndex = 95;
            // 
            // ProgressBar2
            // 
            ProgressBar2.Location = new Point(212, 177);
            ProgressBar2.Name = "ProgressBar2";
            ProgressBar2.Size = new Size(325, 23);
            ProgressBar2.TabIndex = 94;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new Point(27, 102);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(497, 17);
            ProgressBar1.TabIndex = 93;
            // 
            // TabPage4
            // 
            TabPage4.AllowDrop = true;
            TabPage4.BackColor = Color.FromArgb(212, 208, 200);
            TabPage4.Controls.Add(Button17);
            TabPage4.Controls.Add(Button12);
            TabPage4.Controls.Add(CheckBox1);
            TabPage4.Controls.Add(TextBox32);
            TabPage4.Controls.Add(Label33);
            TabPage4.Controls.Add(Button15);
            TabPage4.Controls.Add(CheckBox26);
            TabPage4.Location = new Point(4, 22);
            TabPage4.Name = "TabPage4";
            TabPage4.Padding = new Padding(3);
            TabPage4.Size = new Size(684, 440);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "DB";
            // 
            // Button17
            // 
            Button17.Location = new Point(308, 328);
            Button17.Name = "Button17";
            Button17.Size = new Size(177, 23);
            Button17.TabIndex = 233;
            Button17.Text = "youtube.mdbのレコードを全削除";
            Button17.UseVisualStyleBackColor = true;
            Button17.Click += new EventHandler(Button17_Click);
            // 
            // Button12
            // 
            Button12.Location = new Point(104, 328);
            Button12.Name = "Button12";
            Button12.Size = new Size(169, 23);
            Button12.TabIndex = 89;
            Button12.Text = "ng_hash.mdbのレコードを全削除";
            Button12.UseVisualStyleBackColor = true;
            Button12.Click += new EventHandler(Button12_Click);
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new Point(89, 286);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(115, 16);
            CheckBox1.TabIndex = 88;
            CheckBox1.Text = "NGハッシュDB機能";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // TextBox32
            // 
            TextBox32.Location = new Point(72, 193);
            TextBox32.Multiline = true;
            TextBox32.Name = "TextBox32";
            TextBox32.Size = new Size(495, 67);
            TextBox32.TabIndex = 87;
            // 
            // Label33
            // 
            Label33.AllowDrop = true;
            Label33.AutoSize = true;
            Label33.Font = new Font("MS UI Gothic", 32.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            Label33.Location = new Point(64, 93);
            Label33.Name = "Label33";
            Label33.Size = new Size(507, 43);
            Label33.TabIndex = 86;
            Label33.Text = "ここにNG画像ファイルをD＆D";
            // 
            // Button15
            // 
            Button15.Location = new Point(104, 366);
            Button15.Name = "Button15";
            Button15.Size = new Size(182, 23);
            Button15.TabIndex = 85;
            Button15.Text = "dup_hash.mdbのレコードを全削除";
            Button15.UseVisualStyleBackColor = true;
            Button15.Click += new EventHandler(Button15_Click);
            // 
            // CheckBox26
            // 
            CheckBox26.AutoSize = true;
            CheckBox26.Location = new Point(336, 286);
            CheckBox26.Name = "CheckBox26";
            CheckBox26.Size = new Size(184, 16);
            CheckBox26.TabIndex = 7;
            CheckBox26.Text = "重複ハッシュDB機能を有効にする";
            CheckBox26.UseVisualStyleBackColor = true;
            // 
            // TabPage6
            // 
            TabPage6.AllowDrop = true;
            TabPage6.BackColor = Color.FromArgb(212, 208, 200);
            TabPage6.Controls.Add(Button18);
            TabPage6.Controls.Add(TextBox16);
            TabPage6.Controls.Add(Label17);
            TabPage6.Location = new Point(4, 22);
            TabPage6.Name = "TabPage6";
            TabPage6.Padding = new Padding(3);
            TabPage6.Size = new Size(684, 440);
            TabPage6.TabIndex = 5;
            TabPage6.Text = "スレ入力";
            // 
            // Button18
            // 
            Button18.Location = new Point(286, 304);
            Button18.Name = "Button18";
            Button18.Size = new Size(152, 23);
            Button18.TabIndex = 3;
            Button18.Text = "クリップボードからスレを追加";
            Button18.UseVisualStyleBackColor = true;
            Button18.Click += new EventHandler(Button18_Click);
            // 
            // TextBox16
            // 
            TextBox16.Location = new Point(30, 199);
            TextBox16.Multiline = true;
            TextBox16.Name = "TextBox16";
            TextBox16.Size = new Size(495, 67);
            TextBox16.TabIndex = 2;
            // 
            // Label17
            // 
            Label17.AllowDrop = true;
            Label17.AutoSize = true;
            Label17.Font = new Font("MS UI Gothic", 32.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            Label17.Location = new Point(37, 46);
            Label17.Name = "Label17";
            Label17.Size = new Size(422, 43);
            Label17.TabIndex = 1;
            Label17.Text = "ここにスレのURLをD＆D";
            // 
            // ContextMenuStrip1
            // 
            ContextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                フォームを開くToolStripMenuItem,
                最小化ToolStripMenuItem,
                保存フォルダを開くToolStripMenuItem,
                開始ToolStripMenuItem,
                終了ToolStripMenuItem,
                閉じるToolStripMenuItem});
            ContextMenuStrip1.Name = "ContextMenuStrip1";
            ContextMenuStrip1.Size = new Size(185, 136);
            // 
            // フォームを開くToolStripMenuItem
            // 
            フォームを開くToolStripMenuItem.Name = "フォームを開くToolStripMenuItem";
            フォームを開くToolStripMenuItem.Size = new Size(184, 22);
            フォームを開くToolStripMenuItem.Text = "フォームを開く";
            フォームを開くToolStripMenuItem.Click += new EventHandler(フォームを開くToolStripMenuItem_Click);
            // 
            // 最小化ToolStripMenuItem
            // 
            最小化ToolStripMenuItem.Name = "最小化ToolStripMenuItem";
            最小化ToolStripMenuItem.Size = new Size(184, 22);
            最小化ToolStripMenuItem.Text = "最小化";
            最小化ToolStripMenuItem.Click += new EventHandler(最小化ToolStripMenuItem_Click);
            // 
            // 保存フォルダを開くToolStripMenuItem
            // 
            保存フォルダを開くToolStripMenuItem.Name = "保存フォルダを開くToolStripMenuItem";
            保存フォルダを開くToolStripMenuItem.Size = new Size(184, 22);
            保存フォルダを開くToolStripMenuItem.Text = "保存フォルダを開く";
            保存フォルダを開くToolStripMenuItem.Click += new EventHandler(保存フォルダを開くToolStripMenuItem_Click);
            // 
            // 開始ToolStripMenuItem
            // 
            開始ToolStripMenuItem.Name = "開始ToolStripMenuItem";
            開始ToolStripMenuItem.Size = new Size(184, 22);
            開始ToolStripMenuItem.Text = "開始";
            開始ToolStripMenuItem.Click += new EventHandler(開始ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            終了ToolStripMenuItem.Size = new Size(184, 22);
            終了ToolStripMenuItem.Text = "終了";
            終了ToolStripMenuItem.Click += new EventHandler(終了ToolStripMenuItem_Click);
            // 
            // 閉じるToolStripMenuItem
            // 
            閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
            閉じるToolStripMenuItem.Size = new Size(184, 22);
            閉じるToolStripMenuItem.Text = "閉じる";
            閉じるToolStripMenuItem.Click += new EventHandler(閉じるToolStripMenuItem_Click);
            // 
            // checkBox44
            // 
            checkBox44.AutoSize = true;
            checkBox44.Checked = true;
            checkBox44.CheckState = CheckState.Checked;
            checkBox44.Location = new Point(13, 298);
            checkBox44.Name = "checkBox44";
            checkBox44.Size = new Size(83, 16);
            checkBox44.TabIndex = 259;
            checkBox44.Text = "curlで落とす";
            checkBox44.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(689, 469);
            this.Controls.Add(TabControl1);
            this.Name = "Form1";
            this.Text = "2ch自動巡回画像ダウンローダ";
            Load += new EventHandler(Form1_Load);
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            GroupBox18.ResumeLayout(false);
            GroupBox18.PerformLayout();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            TabPage9.ResumeLayout(false);
            TabControl2.ResumeLayout(false);
            TabPage10.ResumeLayout(false);
            TabPage10.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            TabPage12.ResumeLayout(false);
            TabPage12.PerformLayout();
            TabPage13.ResumeLayout(false);
            TabPage13.PerformLayout();
            GroupBox8.ResumeLayout(false);
            GroupBox8.PerformLayout();
            TabPage15.ResumeLayout(false);
            TabPage15.PerformLayout();
            GroupBox11.ResumeLayout(false);
            GroupBox11.PerformLayout();
            TabPage16.ResumeLayout(false);
            TabPage16.PerformLayout();
            GroupBox16.ResumeLayout(false);
            GroupBox16.PerformLayout();
            TabPage18.ResumeLayout(false);
            TabPage18.PerformLayout();
            GroupBox15.ResumeLayout(false);
            GroupBox15.PerformLayout();
            TabPage5.ResumeLayout(false);
            TabPage5.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            groupBox42.ResumeLayout(false);
            groupBox42.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            TabPage14.ResumeLayout(false);
            TabPage14.PerformLayout();
            TabPage4.ResumeLayout(false);
            TabPage4.PerformLayout();
            TabPage6.ResumeLayout(false);
            TabPage6.PerformLayout();
            ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Static, so the value is shared by every Form1 instance; this class neither reads nor
        /// changes it beyond the initial value.
        /// </summary>
        private static string _site_type = "2ch";
        /// <summary>
        /// Default page opened by LinkLabel1 until something assigns open_url.
        /// </summary>
        private static string _open_url = "https://www2.5ch.net/5ch.html";
        /// <summary>
        /// Starts as "end" so the first start request is accepted.
        /// </summary>
        private static string _end_flag = "end";
        /// <summary>
        /// Starts as null; nothing in this class assigns or reads it.
        /// </summary>
        private static string _get_url;
        /// <summary>
        /// Starts as "stop", the same value the stop handlers write.
        /// </summary>
        private static string _stop_flag = "stop";
        /// <summary>
        /// Starts as null; this class has no reader or writer for it besides the property.
        /// </summary>
        private static string[] _proxy_lists;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fields declared internal are reachable by other classes in the assembly that hold the
        /// form; those further down marked private, or with no modifier, are visible only inside
        /// Form1.
        /// </summary>
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.GroupBox GroupBox18;
        internal System.Windows.Forms.RadioButton RadioButton60;
        internal System.Windows.Forms.RadioButton RadioButton59;
        internal System.Windows.Forms.RadioButton RadioButton58;
        /// <summary>
        /// When ticked, selector 4 of mes1_kansu leaves the log untouched.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckBox21;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.TextBox TextBox26;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox TextBox19;
        internal System.Windows.Forms.TextBox TextBox18;
        internal System.Windows.Forms.Button Button11;
        internal System.Windows.Forms.Button Button9;
        internal System.Windows.Forms.Label Label16;
        /// <summary>
        /// Keyword input, saved under its own key and given suggestions from キーワード.txt.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox15;
        internal System.Windows.Forms.Button Button8;
        /// <summary>
        /// Thread address input, filled by drops, by id_enter and by ComboBox2 selection, and read
        /// by the single-thread job.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox14;
        internal System.Windows.Forms.Button Button5;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Board address input, the base from which ComboBox2 and Button8 build thread addresses.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox1;
        /// <summary>
        /// Items are joined to the board-derived prefix when selected, and written to th_url.txt by
        /// Button8.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBox2;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.RadioButton RadioButton21;
        internal System.Windows.Forms.RadioButton RadioButton6;
        internal System.Windows.Forms.RadioButton RadioButton4;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Button Button6;
        internal System.Windows.Forms.TextBox TextBox13;
        internal System.Windows.Forms.Label Label14;
        /// <summary>
        /// Selecting an item copies its text, minus the parenthesised part, into TextBox1.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBox1;
        internal System.Windows.Forms.Button Button7;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Button Button2;
        internal System.Windows.Forms.Button Button3;
        internal System.Windows.Forms.Button Button4;
        internal System.Windows.Forms.TextBox TextBox7;
        internal System.Windows.Forms.TextBox TextBox5;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.LinkLabel LinkLabel1;
        internal System.Windows.Forms.TextBox TextBox4;
        /// <summary>
        /// The main log written through mes1_kansu selectors 1, 2 and 4, and directly by several
        /// handlers.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.Button Button12;
        internal System.Windows.Forms.CheckBox CheckBox1;
        /// <summary>
        /// Shows the result of the latest hash-database addition.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox32;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.Button Button15;
        internal System.Windows.Forms.CheckBox CheckBox26;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.Button Button18;
        /// <summary>
        /// Shows the latest address id_enter appended to th_url.txt.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox16;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TabPage TabPage9;
        internal System.Windows.Forms.TabControl TabControl2;
        internal System.Windows.Forms.TabPage TabPage10;
        internal System.Windows.Forms.CheckBox CheckBox16;
        internal System.Windows.Forms.CheckBox CheckBox15;
        internal System.Windows.Forms.CheckBox CheckBox7;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox TextBox30;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Save folder path, also opened by the tray menu; relative values resolve against the
        /// working directory.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBox17;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton RadioButton7;
        internal System.Windows.Forms.RadioButton RadioButton5;
        internal System.Windows.Forms.CheckBox CheckBox4;
        internal System.Windows.Forms.TextBox TextBox9;
        internal System.Windows.Forms.TextBox TextBox12;
        internal System.Windows.Forms.TabPage TabPage12;
        internal System.Windows.Forms.TextBox TextBox29;
        internal System.Windows.Forms.CheckBox CheckBox20;
        internal System.Windows.Forms.CheckBox CheckBox8;
        internal System.Windows.Forms.TabPage TabPage13;
        internal System.Windows.Forms.CheckBox CheckBox94;
        internal System.Windows.Forms.CheckBox CheckBox17;
        internal System.Windows.Forms.CheckBox CheckBox14;
        internal System.Windows.Forms.CheckBox CheckBox13;
        internal System.Windows.Forms.Label Label39;
        internal System.Windows.Forms.TextBox TextBox37;
        internal System.Windows.Forms.Button Button13;
        internal System.Windows.Forms.Button Button16;
        internal System.Windows.Forms.Button Button10;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox TextBox8;
        internal System.Windows.Forms.CheckBox CheckBox3;
        internal System.Windows.Forms.GroupBox GroupBox8;
        internal System.Windows.Forms.RadioButton RadioButton12;
        internal System.Windows.Forms.RadioButton RadioButton13;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox TextBox31;
        internal System.Windows.Forms.CheckBox CheckBox23;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.TextBox TextBox25;
        internal System.Windows.Forms.CheckBox CheckBox22;
        internal System.Windows.Forms.CheckBox CheckBox6;
        internal System.Windows.Forms.TextBox TextBox3;
        internal System.Windows.Forms.CheckBox CheckBox2;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Gates every suggestion list, both at load and after Button8 writes.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckBox5;
        internal System.Windows.Forms.TabPage TabPage15;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.TextBox TextBox28;
        internal System.Windows.Forms.TextBox TextBox27;
        internal System.Windows.Forms.CheckBox CheckBox11;
        internal System.Windows.Forms.CheckBox CheckBox10;
        internal System.Windows.Forms.GroupBox GroupBox11;
        internal System.Windows.Forms.RadioButton RadioButton23;
        internal System.Windows.Forms.RadioButton RadioButton22;
        internal System.Windows.Forms.RadioButton RadioButton11;
        internal System.Windows.Forms.RadioButton RadioButton3;
        internal System.Windows.Forms.RadioButton RadioButton28;
        internal System.Windows.Forms.TabPage TabPage16;
        internal System.Windows.Forms.Button Button23;
        internal System.Windows.Forms.Button Button24;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.TextBox TextBox35;
        internal System.Windows.Forms.CheckBox CheckBox45;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox TextBox33;
        internal System.Windows.Forms.TextBox TextBox34;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.TextBox TextBox36;
        internal System.Windows.Forms.GroupBox GroupBox16;
        internal System.Windows.Forms.RadioButton RadioButton48;
        internal System.Windows.Forms.RadioButton RadioButton49;
        internal System.Windows.Forms.RadioButton RadioButton50;
        internal System.Windows.Forms.TabPage TabPage18;
        internal System.Windows.Forms.CheckBox CheckBox25;
        internal System.Windows.Forms.CheckBox CheckBox24;
        internal System.Windows.Forms.CheckBox CheckBox12;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.CheckBox CheckBox9;
        internal System.Windows.Forms.TextBox TextBox20;
        internal System.Windows.Forms.GroupBox GroupBox15;
        internal System.Windows.Forms.RadioButton RadioButton67;
        internal System.Windows.Forms.RadioButton RadioButton47;
        internal System.Windows.Forms.TabPage TabPage5;
        /// <summary>
        /// Besides hiding the taskbar button at startup, decides whether minimising from the tray
        /// also hides the window.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckBox52;
        /// <summary>
        /// Needs icon.ico to take effect.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckBox53;
        /// <summary>
        /// Read in Form1_Load after the config, so its saved state decides whether a job starts at
        /// launch.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckBox51;
        internal System.Windows.Forms.CheckBox CheckBox50;
        internal System.Windows.Forms.CheckBox CheckBox48;
        internal System.Windows.Forms.TabPage TabPage14;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.TextBox TextBox22;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.TextBox TextBox24;
        internal System.Windows.Forms.TextBox TextBox23;
        internal System.Windows.Forms.ProgressBar ProgressBar3;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox TextBox11;
        internal System.Windows.Forms.ProgressBar ProgressBar2;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem フォームを開くToolStripMenuItem;
        internal ToolStripMenuItem 最小化ToolStripMenuItem;
        internal ToolStripMenuItem 保存フォルダを開くToolStripMenuItem;
        internal ToolStripMenuItem 開始ToolStripMenuItem;
        internal ToolStripMenuItem 終了ToolStripMenuItem;
        internal ToolStripMenuItem 閉じるToolStripMenuItem;
        internal Button button19;
        internal CheckBox CheckBox27;
        internal Label Label10;
        internal TextBox TextBox10;
        internal Label Label11;
        internal CheckBox checkBox18;
        internal CheckBox CheckBox70;
        internal CheckBox CheckBox71;
        /// <summary>
        /// No access modifier, so this label is private to Form1.
        /// </summary>
        Label label42;
        internal TextBox textBox40;
        internal CheckBox checkBox30;
        internal Label label5;
        internal Label label23;
        internal TextBox textBox6;
        internal TextBox textBox21;
        internal CheckBox checkBox19;
        internal Label label41;
        internal CheckBox checkBox29;
        internal TextBox textBox39;
        internal Label label40;
        internal CheckBox checkBox28;
        internal TextBox textBox38;
        internal Button Button17;
        internal CheckBox checkBox31;
        internal CheckBox checkBox33;
        internal CheckBox checkBox34;
        internal CheckBox checkBox35;
        Label label43;
        internal TextBox textBox41;
        private TabPage tabPage2;
        internal CheckBox checkBox37;
        internal CheckBox checkBox36;
        private GroupBox groupBox42;
        /// <summary>
        /// read_config_file has no branch for this option; it stays selected unless the saved
        /// comment choice is 1 or 2.
        /// </summary>
        internal RadioButton radioButton142;
        internal RadioButton radioButton141;
        private Label label85;
        internal TextBox textBox68;
        private Label label84;
        internal TextBox textBox67;
        private Label label82;
        internal TextBox textBox66;
        internal CheckBox checkBox32;
        private TabPage tabPage3;
        private Label label44;
        internal TextBox textBox42;
        private Label label45;
        internal TextBox textBox43;
        private Label label46;
        internal TextBox textBox44;
        private Label label47;
        internal TextBox textBox45;
        internal CheckBox checkBox39;
        internal CheckBox checkBox38;
        private Label label48;
        internal CheckBox checkBox40;
        internal RadioButton radioButton143;
        internal TextBox textBox46;
        /// <summary>
        /// Private, unlike most controls, so only Form1 reaches the chromedriver kill button.
        /// </summary>
        private Button button25;
        internal CheckBox checkBox41;
        internal CheckBox checkBox42;
        internal CheckBox checkBox43;
        internal CheckBox checkBox44;

        #endregion
    }
}
