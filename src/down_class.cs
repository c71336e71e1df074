///メイン部分

using System;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;

using System.Windows.Forms;
using System.Data.OleDb;
/////
using System.Web;

using System.Drawing.Imaging;

//////////


namespace nich_down
{
    //クラス start
    public class down_class
    {


        /// <summary>
        /// デリゲードしね
        /// </summary>
        private delegate void del_mes(string mes_del, int select);



        /// <summary>
        /// Form that supplies every setting read below and whose mes1_kansu receives the log
        /// messages; all instances of this class built with the same form share it.
        /// </summary>
        private Form1 _Form1;

        /// <summary>
        /// The form passed in is kept for reading checkbox and textbox settings and for logging
        /// through Invoke.
        /// </summary>
        public down_class(Form1 form1)
        {
            _Form1 = form1;
        }


        /// <summary>
        /// Static, so every down_class instance shares the last folder name built; when CheckBox4
        /// is off, a call keeps whatever an earlier call stored here, and the empty-folder and zip
        /// steps read that value.
        /// </summary>
        private static string _cus_folder_name;

        /// <summary>
        /// Plain wrapper over the shared static field; setting it on one instance changes it for
        /// all.
        /// </summary>
        public string cus_folder_name
        {
            get
            {
                return _cus_folder_name;
            }
            set
            {
                _cus_folder_name = value;
            }
        }




        /// <summary>
        /// Runs one image URL (img_st) through checks, naming, download and post-processing, in
        /// that order; any check that fails logs a message and returns before anything is written,
        /// and each post-download step first tests File.Exists because an earlier step may already
        /// have deleted the file.
        /// </summary>
        public void down_kansu(string img_st, string ita_url, string ita_url_all, string ita_name, string suretai, string th_id)
        {
            string path = @"./";
            // The save root is concatenated directly with file and folder names, so TextBox17
            // needs its trailing separator, e.g. "D:/img/" + "a.jpg" gives "D:/img/a.jpg".
            path = _Form1.TextBox17.Text;
            string status_st = "";

            ///ステータスコードチェック
            #region 
            if (_Form1.CheckBox27.Checked)
            {
                status_code st = new status_code();
                // status_code_sub is handed the empty status_st and its result replaces it; any
                // result other than "OK" stops this URL at the check below.
                status_st = st.status_code_sub(img_st, status_st);
            }

            // With the status check turned off the URL is treated as passing.
            if (!_Form1.CheckBox27.Checked)
            {
                status_st = "OK";
            }
            if (status_st != "OK")
            {
                // Invoke runs mes1_kansu on the form's UI thread and waits for it; the second
                // argument 2 is passed through unchanged on every log call in this file.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { img_st + ":" + status_st + ":ステータスコードが異常なのでスルーします。", 2 });
                return;
            }
            #endregion

            ///URLNG機能
            #region
            if (_Form1.CheckBox20.Checked && Regex.IsMatch(img_st, _Form1.TextBox29.Text, RegexOptions.IgnoreCase))
            {

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { img_st + "NGURLにヒットしたので落としません。", 2 });

                return;

            }
            #endregion

            ///ここからサイズ取得

            #region 　指定サイズ以下スルー機能
            if (_Form1.checkBox28.Checked)
            {
                // The remote size comes from size_get_func for the URL, before any download.
                size_get size_get_a = new size_get(_Form1);
                long size;
                size = size_get_a.size_get_func(img_st);

                // Stays 100 when parsing fails, and is then compared unscaled; a parsed value is
                // read as KB, e.g. "50" gives 51200.
                long size_set = 100;
                try
                {
                    size_set = long.Parse(_Form1.textBox38.Text);
                    size_set = size_set * 1024;
                }
                catch (Exception o6)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { o6.Message, 2 });
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "指定サイズ以下スルーする機能の指定サイズに数字以外の文字列があると思われます。", 2 });

                }
                // Strictly smaller sizes are skipped, so a file exactly at the limit is still
                // downloaded.
                if (size < size_set)
                {

                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { img_st + ":指定サイズ以下なのでスルーします。：", 2 });
                    return;

                }
            }
            #endregion

            #region
            if (_Form1.checkBox29.Checked)
            {
                size_get size_get_a = new size_get(_Form1);
                long size;
                size = size_get_a.size_get_func(img_st);

                // Upper limit uses factor 1000 rather than 1024: "500" gives 500000; on a parse
                // failure the unscaled default 1000 remains.
                long size_set = 1000;
                try
                {
                    size_set = long.Parse(_Form1.textBox39.Text);
                    size_set = size_set * 1000;
                }
                catch (Exception o6)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { o6.Message, 2 });
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "指定サイズ以上スルーする機能の指定サイズに数字以外の文字列があると思われます。", 2 });

                }
                // Only sizes strictly above the limit are skipped.
                if (size > size_set)
                {

                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { img_st + ":" + size.ToString() + ":指定サイズ以上なのでスルーします。：", 2 });
                    return;

                }
            }
            #endregion
            ///サイズ取得機能ここまで







            if (_Form1.CheckBox6.Checked)
            {
                ///ファイルで保存する機能
                write_text uridis = new write_text(_Form1);
                // Appends the URL to the text file through write_text before any download
                // decision, so skipped duplicates are recorded too.
                uridis.write_text_sub("画像url.txt", img_st);

            }
            /////	画像URLの抜き出しここまで



            #region メインURL元
            string file_a = "";

            file_a = Path.GetFileName(img_st);

            string file_b = "";

            file_b = Path.GetFileNameWithoutExtension(img_st);

            ///禁止文字置換
            kinshi_class kinshi = new kinshi_class(_Form1);
            // Both names pass through kinshi_kansu before use as file names.
            file_a = kinshi.kinshi_kansu(file_a, file_a);
            file_b = kinshi.kinshi_kansu(file_b, file_b);




            ///拡張子無し対策　start
            string img_exta = Path.GetExtension(file_a);

            //ファイルNULL時の対処：ファイル名ランダム化
            if (string.IsNullOrEmpty(file_a))
            {
                // GetRandomFileName returns an 8.3-style name; removing the dot leaves eleven
                // characters, to which ".jpg" is appended.
                string rangde = Regex.Replace(System.IO.Path.GetRandomFileName(), @"\.", "");
                file_a = "";
                file_a = rangde + ".jpg";


            }

            if (string.IsNullOrEmpty(file_b))
            {
                string rangde = Regex.Replace(System.IO.Path.GetRandomFileName(), @"\.", "");
                file_a = "";
                file_a = rangde + ".jpg";


            }

            // Names without a recognised image extension get ".jpg" appended, e.g. "view.php"
            // becomes "view.php.jpg" and img_exta becomes ".jpg"; an empty extension also fails
            // the match and lands here.
            if (!Regex.IsMatch(img_exta, @".(jpg|jpeg|png|gif|bmp)$", RegexOptions.IgnoreCase))
            {
                file_a = file_a + ".jpg";
                img_exta = ".jpg";

            }


            //null時の対処:拡張子を補完
            if (string.IsNullOrEmpty(img_exta))
            {
                img_exta = ".jpg";

            }
            #endregion





            string filepath = "";


            ///画像落とすのストップボタンなど処理のための中断
            if (_Form1.stop_flag == "stop")
            {
                return;
            }

            ////タイムアウトの数字指定　start
            int timeout_ms = 60000;
            // timeout_ms keeps 60000 when TextBox10 isn't a whole number, and is passed as the
            // third argument of WebRequest_down.
            try
            {

                timeout_ms = int.Parse(_Form1.TextBox10.Text);

            }
            catch (Exception o)
            {

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { o.Message, 2 });

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "タイムアウトに数字以外の文字列があると思われます。", 2 });
            }

            // Default target is the root plus the cleaned URL file name; the naming pattern and
            // folder options below may replace it.
            filepath = path + file_a;


            ////タイムアウトの指定 end



            string original_th_url;
            string ita_url2;

            // Two copies of the board URL feed the %ita_url% token; both lose every "/", and only
            // ita_url2 also loses "http:".
            original_th_url = ita_url;
            ita_url2 = ita_url;

            //mainボタンいたフォルダ名 /を除去
            original_th_url = original_th_url.Replace(@"/", "");

            // mainボタンいたフォルダ名 /を除去 それにhttp: が入ってる場合は除去する
            ita_url2 = ita_url2.Replace(@"/", "");
            ita_url2 = ita_url2.Replace(@"http:", "");




            #region フォルダ分けの名前定義

            // Holds the expanded file-name pattern; it stays empty unless RadioButton7 is checked,
            // and the folder branch below also uses it.
            string replace_na = "";

            if (_Form1.RadioButton7.Checked)
            {
                replace_na = _Form1.TextBox9.Text;
                //%def%フォルダ分けのとくしゅちかん

                if (string.IsNullOrEmpty(file_b))
                {
                    // With no base name, %def% is removed instead of filled.
                    replace_na = replace_na.Replace(@"%def%", "");
                }
                else
                {
                    replace_na = replace_na.Replace(@"%def%", file_b);
                }



                // %key% is expanded only when RadioButton21 is checked; otherwise the token stays
                // in the name as typed.
                if (_Form1.RadioButton21.Checked)
                {
                    string rep_key = _Form1.TextBox15.Text;
                    replace_na = replace_na.Replace(@"%key%", rep_key);
                }

                // Tokens are replaced in a fixed order, so text brought in by suretai or ita_name
                // that itself contains a later token such as "%th_id%" is expanded again.
                replace_na = replace_na.Replace(@"%th%", suretai);
                replace_na = replace_na.Replace(@"%ita%", ita_name);

                replace_na = replace_na.Replace(@"%ita_url%", ita_url2 + "_" + original_th_url);

                replace_na = replace_na.Replace(@"%th_id%", th_id);

                //前後スペース消去
                replace_na = Regex.Replace(replace_na, "^ ", "");
                // Each regex removes one space only, e.g. "  a " becomes " a".
                replace_na = Regex.Replace(replace_na, " $", "");
                //前後スペース消去ここまで
                //禁止文字置換
                kinshi_class kinshi6 = new kinshi_class(_Form1);
                // The extension is added after kinshi_kansu, so img_exta itself is never passed
                // through it.
                replace_na = kinshi6.kinshi_kansu(replace_na, replace_na);
                //禁止文字置換ここまで
                filepath = path + replace_na + img_exta;
            }

            #endregion



            #region folder分けする
            // Folder sorting takes effect only together with RadioButton7; otherwise filepath and
            // cus_folder_name keep their earlier values.
            if (_Form1.CheckBox4.Checked)
            {

                if (_Form1.RadioButton7.Checked)
                {
                    // The folder pattern in TextBox12 takes the same tokens as the file pattern
                    // but, unlike it, has no leading/trailing space trim.
                    cus_folder_name = _Form1.TextBox12.Text;
                    //%def%フォルダ分けのとくしゅちかん

                    if (string.IsNullOrEmpty(file_b))
                    {
                        cus_folder_name = cus_folder_name.Replace(@"%def%", "");
                    }
                    else
                    {
                        cus_folder_name = cus_folder_name.Replace(@"%def%", file_b);
                    }



                    if (_Form1.RadioButton21.Checked)
                    {
                        string rep_key = _Form1.TextBox15.Text;
                        cus_folder_name = cus_folder_name.Replace(@"%key%", rep_key);
                    }

                    cus_folder_name = cus_folder_name.Replace(@"%th%", suretai);
                    cus_folder_name = cus_folder_name.Replace(@"%ita%", ita_name);

                    cus_folder_name = cus_folder_name.Replace(@"%ita_url%", ita_url2 + "_" + original_th_url);

                    cus_folder_name = cus_folder_name.Replace(@"%th_id%", th_id);

                    //禁止文字置換

                    kinshi_class kinshi2 = new kinshi_class(_Form1);
                    cus_folder_name = kinshi2.kinshi_kansu(cus_folder_name, cus_folder_name);
                    //禁止文字置換ここまで


                    if (!Directory.Exists(path + cus_folder_name))
                    {

                        // A failed CreateDirectory is only logged; the method goes on with a
                        // filepath inside the missing folder.
                        try
                        {
                            Directory.CreateDirectory(path + cus_folder_name);
                        }
                        catch (Exception e1)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e1.Message, 2 });
                        }
                    }

                    // "/" is used as separator here, which Windows file APIs accept alongside "\".
                    filepath = path + cus_folder_name + "/" + replace_na + img_exta;//フォルダ分け機能つけたものこっちに				
                }
                //スレごとフォルダ分けここまで
            }
            #endregion フォルダ分けフィルター機能　ここまで




            {
                // Logs the final target path before the length limit and duplicate-rename steps.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { filepath, 2 });

            }


            #region ファイル名文字数リミット

            if (_Form1.CheckBox16.Checked)
            {
                int length = filepath.Length;
                int max_num = 0;
                try
                {
                    max_num = int.Parse(_Form1.TextBox30.Text);
                }
                catch (Exception o8)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { o8.Message, 2 });

                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "ファイル名の文字数リミット数に数字以外の文字列があると思われます。", 2 });
                }
                // max_num stays 0 when TextBox30 fails to parse, so this comparison then holds for
                // any path length.
                if (max_num <= length)
                {
                    string rangde = Regex.Replace(System.IO.Path.GetRandomFileName(), @"\.", "");
                    file_a = "";
                    file_a = rangde + img_exta;
                    filepath = Path.Combine(Path.GetDirectoryName(filepath), file_a);

                }
            }

            #endregion

            #region 重複回避でランダムファイル名にする
            if (_Form1.CheckBox15.Checked)
            {
                if (File.Exists(filepath))
                {
                    // Only the file name changes, e.g. "D:/img/a.jpg" becomes
                    // "D:/img/a_xxxxxxxx.xxx.jpg".
                    filepath = Path.Combine(Path.GetDirectoryName(filepath), Path.GetFileName(filepath).Replace(img_exta, "_" + Path.GetRandomFileName() + img_exta));
                }
            }
            #endregion

            #region DL
            ///DL
            if (_Form1.CheckBox7.Checked)
            {
                // With CheckBox7 on, an existing target is skipped instead of downloaded.
                if (File.Exists(filepath))
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { filepath + "：重複をスルーします", 2 });

                }
                else
                {

                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { img_st + "をダウンロードしてます。", 2 });
             ///timeoutのwebrequest使った
                    WebRequest_class timeout_tm = new WebRequest_class(_Form1);
                    timeout_tm.WebRequest_down(img_st, filepath, timeout_ms); //timeout条件使うタイプ

                }
            }

            // Without CheckBox7 the download runs even when filepath already exists.
            if (!_Form1.CheckBox7.Checked)
            {

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { img_st + "をダウンロードしてます。", 2 });


                ///timeoutのwebrequest使った
                WebRequest_class timeout_tm = new WebRequest_class(_Form1);
                timeout_tm.WebRequest_down(img_st, filepath, timeout_ms); //timeout条件使うタイプ

            }

            //ダウンロード中止ボタンがおされてないか　判定して機能停止
            if (_Form1.stop_flag == "stop")
            {

                return;
            }
            #endregion


            #region DL日保存機能

            if (_Form1.CheckBox2.Checked)
            {

                if (File.Exists(filepath))
                {
                    ///日時を保存する
                    mod_stamp_class mod_da = new mod_stamp_class(_Form1);
                    mod_da.mod_stamp(img_st, filepath);
                }

            }
            #endregion

            #region 空ファイル削除
            ///空ファイル削除機能
            if (_Form1.CheckBox9.Checked)
            {
                // Runs only when the file exists after the download; size_limit_sub gets the path
                // and the threshold in bytes.
                if (File.Exists(filepath))
                {

                    // limit_size is 0 when TextBox20 fails to parse; a parsed "5" gives 5120.
                    int limit_size = 0;
                    try
                    {
                        limit_size = int.Parse(_Form1.TextBox20.Text);
                        limit_size = limit_size * 1024; //データのサイズを指定
                    }
                    catch (Exception o5)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { o5.Message, 2 });
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "ゴミファイル自動削除機能の削除サイズに数字以外の文字列があると思われます。", 2 });
                    }

                    size_limit_class size_limit_class = new size_limit_class(_Form1);
                    size_limit_class.size_limit_sub(filepath, limit_size);



                }


            }

            //////空ファイル削除ここまで
            #endregion


            #region サイズ判定削除　高さ、横幅取得
            if (_Form1.checkBox19.Checked)
            {
                //画像データファイルが存在するか　指定サイズ数のチェック


                if (File.Exists(filepath) && Regex.IsMatch(filepath, @".*.(jpg|jpeg|png|gif|bmp|JPG|JPEG|PNG|GIF|BMP)", RegexOptions.IgnoreCase))
                {
                    ///サイズ判定削除　start

                    height_width_del_class height_width_del_a = new height_width_del_class(_Form1);
                    // The regex above has no end anchor, so any path containing one of these
                    // extensions after some character qualifies.
                    height_width_del_a.height_width_del_sub(filepath);

                    ///サイズ判定削除　end

                }

            }
            #endregion

            #region DL済みハッシュDB
            // Runs after the size and dimension steps, so only surviving files are registered or
            // removed as duplicates.
            if (_Form1.CheckBox26.Checked)
            {
                if (File.Exists(filepath))
                {
                    ///DL済みハッシュDBに書き込む
                    dup_hash_db_class dup_hash_db_class1 = new dup_hash_db_class(_Form1);
                    dup_hash_db_class1.dup_hash_db(filepath);
                }
            }
            #endregion DL済みハッシュDB ここまで


            #region NGハッシュDBにあったら削除しちゃう機能
            if (_Form1.CheckBox1.Checked)
            {
                if (File.Exists(filepath))
                {


                    ng_hash_db_class ng1 = new ng_hash_db_class(_Form1);
                    // The NG check follows the duplicate-hash step, so a file the duplicate step
                    // removed is skipped by the File.Exists test above.
                    ng1.ng_hash_db(filepath);

                }
            }
            #endregion

            ///ダウンロード中止ボタンがおされてないか　判定して機能停止
            if (_Form1.stop_flag == "stop")
            {

                return;
            }

            #region region exif書き込み
            if (_Form1.CheckBox94.Checked)
            {
                if (File.Exists(filepath))
                {
                    // Host string for the user_name argument; "2ch.net" unless _Form1.site_type
                    // is "sc" or "open".
                    string site_h = "2ch.net";

                    if (_Form1.site_type == "sc")
                    {

                        site_h = "2ch.sc";
                    }

                    if (_Form1.site_type == "open")
                    {

                        site_h = "open2ch.net";

                    }


                    exif_write ex_wi = new exif_write(_Form1);

                    // The thread title suretai is used as title, tag and comment alike;
                    // exif_write_sub turns "_" in the tag into "; ".
                    ex_wi.exif_write_sub(filepath, suretai, suretai, suretai, site_h);
                    // A sibling file named filepath plus "copy" is removed when present; a failed
                    // delete is only logged.
                    if (File.Exists(filepath + "copy"))
                    {
                        try
                        {
                            File.Delete(filepath + "copy");
                        }
                        catch (Exception ew)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { ew.Message, 2 });
                        }
                    }

                }



            }




            #endregion exif書き込み





            ///ダウンロード中止ボタンがおされてないか　判定して機能停止
            if (_Form1.stop_flag == "stop")
            {

                return;
            }



            ///空フォルダ削除
            #region 空フォルダ削除
            if (_Form1.CheckBox12.Checked && _Form1.CheckBox4.Checked && _Form1.RadioButton7.Checked)
            {

                // Checks root plus the folder name, which only folder sorting (CheckBox4 with
                // RadioButton7) sets, so the save root itself is never removed.
                if (Directory.Exists(path + cus_folder_name))
                {
                    string filecall;
                    filecall = "";
                    // GetFiles lists files at the top level only, so a folder holding only
                    // subfolders still counts as empty.
                    foreach (string getFile in Directory.GetFiles(path + cus_folder_name, "*"))
                    {
                        filecall = filecall + getFile + Environment.NewLine;
                    }

                    // filecall is empty only when no file was listed, i.e. the folder has no
                    // files.
                    if (string.IsNullOrEmpty(filecall))
                    {

                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { path + cus_folder_name + "：空フォルダを削除します。", 2 });

                        ///delファイル削除書き込み

                        del_fol_class del_fol = new del_fol_class(_Form1);
                        // del_fol_sub receives the folder path and the flag 2.
                        del_fol.del_fol_sub(path + cus_folder_name, 2);

                    }
                }

            }
            #endregion

            /////ダウンロード直後圧縮

            #region ダウンロード直後に圧縮する

            if (_Form1.CheckBox24.Checked && _Form1.RadioButton7.Checked && _Form1.CheckBox4.Checked)
            {
                // 7za.exe is looked up relative to the working directory, and the archive is named
                // after the folder: root "D:/img/" and folder "abc" give "D:/img/abc.zip".
                if (File.Exists(@"7za.exe") && File.Exists(filepath) && Directory.Exists(path + cus_folder_name))
                {

                    try
                    {
                        System.Diagnostics.ProcessStartInfo pr1 = new System.Diagnostics.ProcessStartInfo();
                        pr1.FileName = Path.GetFullPath(@"7za.exe");
                        pr1.RedirectStandardInput = false;
                        // Output is redirected and not shown, together with CreateNoWindow, so no
                        // console appears.
                        pr1.RedirectStandardOutput = true;
                        pr1.UseShellExecute = false;
                        pr1.CreateNoWindow = true;
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { filepath + "を" + path + cus_folder_name + ".zipに圧縮します。", 2 });



                        // 7-Zip command "a" adds the file to the archive, creating it if needed;
                        // -mx0 stores it without compression.
                        pr1.Arguments = "a -mx0 \"" + path + cus_folder_name + ".zip\" \"" + filepath + "\"";
                        using Process p1 = Process.Start(pr1);
                        // Blocks until 7za finishes so the deletion step below runs on a closed
                        // archive.
                        p1.WaitForExit();

                    }
                    catch (Exception e1a)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e1a.Message, 2 });

                    }
                }
            }


            // Deleting the source after zipping requires the same three flags as the zip step plus
            // CheckBox25.
            if (_Form1.CheckBox25.Checked && _Form1.CheckBox24.Checked && _Form1.RadioButton7.Checked && _Form1.CheckBox4.Checked)
            {
                if (File.Exists(filepath))
                {
                    del_class del2 = new del_class(_Form1);
                    del2.del_sub(filepath);
                }
            }
            #endregion

        }//主機能　end

    }
    //クラス end


    ///DL済みDB　
    public class dup_hash_db_class
    {
        /// <summary>
        /// Form used only for logging through Invoke.
        /// </summary>
        private Form1 _Form1;
        /// <summary>
        /// デリゲードしね
        /// </summary>
        private delegate void del_mes(string mes_del, int select);

        public dup_hash_db_class(Form1 form1)
        {
            _Form1 = form1;
        }


        /// <summary>
        /// Computes the file's MD5 and looks it up in dup_hash.mdb: an unseen hash is inserted, a
        /// known one gets the file deleted; when the database file is absent nothing happens, and
        /// every exception is only logged.
        /// </summary>
        public void dup_hash_db(string hash_st)
        {
            try
            {

                ///md5ハッシュ取得
                System.IO.FileStream fs =
             new System.IO.FileStream(
               hash_st,
               System.IO.FileMode.Open,
               System.IO.FileAccess.Read,
               System.IO.FileShare.Read);
                System.Security.Cryptography.MD5CryptoServiceProvider md5 =
                    new System.Security.Cryptography.MD5CryptoServiceProvider();
                // ComputeHash reads the whole stream; the stream is closed right after, before any
                // database access.
                byte[] bs = md5.ComputeHash(fs);
                md5.Clear();
                fs.Close();
                System.Text.StringBuilder result =
                    new System.Text.StringBuilder();
                // "x2" writes each byte as two lowercase hex digits, giving a 32-character key.
                foreach (byte b in bs)
                {
                    result.Append(b.ToString("x2"));
                }
                string hash = result.ToString();
                ///	****md5ハッシュ取得ここまで


                if (File.Exists("dup_hash.mdb"))
                {
                    // Jet reads the .mdb from the working directory.
                    using OleDbConnection select_con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=dup_hash.mdb");
                    OleDbCommand select_cmd = select_con.CreateCommand();
                    // Jet OLE DB binds "?" placeholders by position, so the "@hash" name is
                    // ignored and only the order of AddWithValue calls matters.
                    select_cmd.CommandText = "SELECT hash FROM table1 WHERE hash = ?";
                    select_cmd.Parameters.AddWithValue("@hash", hash);
                    select_con.Open();
                    // ExecuteScalar returns null when no row matches; Convert.ToString turns that
                    // into "", which selects the insert branch.
                    string db_hash = System.Convert.ToString(select_cmd.ExecuteScalar());
                    select_cmd.ExecuteNonQuery();
                    select_con.Close();
                    if (string.IsNullOrEmpty(db_hash))
                    {

                        using OleDbConnection insert_con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=dup_hash.mdb");
                        OleDbCommand insert_cmd = insert_con.CreateCommand();
                        insert_cmd.CommandText = "INSERT into table1(hash) VALUES (?)";
                        insert_cmd.Parameters.AddWithValue("@hash", hash);
                        insert_con.Open();
                        insert_cmd.ExecuteNonQuery();
                        insert_con.Close();
                    }
                    else
                    {
                        // Reached when the hash is already stored, i.e. identical content was
                        // saved before.
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { hash_st + ":dbに重複ハッシュがあるので削除します。", 2 });

                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { hash_st + "を削除します。", 2 });

                        ///重複ハッシュなら削除
                        if (File.Exists(hash_st))
                        {
                            del_class dell = new del_class(_Form1);

                            dell.del_sub(hash_st);
                        }
                    }

                }
            }
            catch (Exception em)
            {
                // A failure in hashing or database access is logged, and the file is then neither
                // registered nor deleted.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { em.Message, 2 });
            }
        }
    }
    /// <summary>
    /// Writes metadata into JPEG files by running exif_write.exe with quoted arguments.
    /// </summary>
    public class exif_write
    {
        private Form1 _Form1;

        /// <summary>
        /// デリゲードしね
        /// </summary>
        private delegate void del_mes(string mes_del, int select);

        public exif_write(Form1 form1)
        {
            _Form1 = form1;
        }


        /// <summary>
        /// Only paths ending in .jpg or .jpeg (any case) are processed, and only when
        /// exif_write.exe is present in the working directory; the tool runs hidden and the call
        /// waits for it to exit.
        /// </summary>
        public void exif_write_sub(string filepath, string title, string tag, string comment, string user_name)
        {
            if (!Regex.IsMatch(filepath, @".(jpg|jpeg)$", RegexOptions.IgnoreCase))
            {
                return;
            }

            if (!File.Exists(@"exif_write.exe"))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { @"exif_write.exeが無いです。", 2 });
                return;
            }

            // Example: "a_b" becomes "a; b".
            tag = tag.Replace(@"_", @"; ");


            System.Diagnostics.ProcessStartInfo pr4 = new System.Diagnostics.ProcessStartInfo();
            pr4.FileName = @"exif_write.exe";

            // Each value is wrapped in quotes; filepath is quoted without escape_arg.
            pr4.Arguments = "\"" + filepath + "\" \"" + escape_arg(title) + "\" \"" + escape_arg(tag) + "\" \"" + escape_arg(comment) + "\" \"" + escape_arg(user_name) + "\"";
            pr4.UseShellExecute = false;
            pr4.CreateNoWindow = true;

            try
            {

                using System.Diagnostics.Process p = Process.Start(pr4);
                // Waits so that later steps see the file after the tool has finished with it.
                p.WaitForExit();

            }
            catch (Exception ee)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { @"exif_write.exeのエラー：" + ee.Message, 2 });
            }



        }

        /// <summary>
        /// Escapes a value for use inside a quoted Windows command-line argument; null or empty
        /// input is returned as is.
        /// </summary>
        private static string escape_arg(string arg)
        {
            if (string.IsNullOrEmpty(arg))
            {
                return arg;
            }
            // Quotes become \" and any trailing run of backslashes is doubled so it can't escape
            // the closing quote, e.g. say "hi"\ becomes say \"hi\"\\.
            return Regex.Replace(arg.Replace("\"", "\\\""), @"(\\+)$", "$1$1");
        }
    }
}
