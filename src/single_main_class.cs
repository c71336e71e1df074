/*
 * Processes one thread address from start to finish. It picks the site type and encoding from the
 * host, fetches the page, archives it through gyotaku and extracts the title. Threads whose title
 * matches the blocked-word pattern are skipped. It then collects http and https links from the
 * page, downloads each through down_class and can fetch YouTube links. At the end it sleeps so
 * that each visit lasts at least the configured time. The form carries site_type and
 * stop_flag, which are checked between the steps, and all form updates go through Invoke.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Collections;
using System.Linq;



namespace nich_down
{
    /// <summary>
    /// A new instance is created for every visit by the batch code. It keeps only the form
    /// reference.
    /// </summary>
    public class single_main_class
    {
        private delegate void progDelegate(int del1, int del2);
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public single_main_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        //ここからメイン処理

        public void main_th(string url)
        {
            // Only a trailing "l50" is removed here.
            url = System.Text.RegularExpressions.Regex.Replace(url, @"l50$", "");


            // The default "2ch" also covers 5ch.net and bbspink.com. Later matches override
            // earlier ones, and the unescaped dot lets "2ch.sc" match any character in that
            // position.
            _Form1.site_type = "2ch";

            if (Regex.IsMatch(url, @"2ch.sc", RegexOptions.IgnoreCase))
            {
                _Form1.site_type = "sc";
            }

            if (Regex.IsMatch(url, @"open2ch", RegexOptions.IgnoreCase))
            {
                _Form1.site_type = "open";
            }

            // For 5ch.net with checkBox32 on, the address goes to selenium.com_post first, and
            // with checkBox41 the comment is posted again and again until stop_flag is "stop".
            // With checkBox40 on, the visit ends here for every 5ch.net address.
            if (Regex.IsMatch(url, @"5ch.net", RegexOptions.IgnoreCase))
            {
                if (_Form1.checkBox32.Checked)
                {
                    selenium selenium_obj = new selenium(_Form1);

                    selenium_obj.com_post(url);

                    while (_Form1.checkBox41.Checked && _Form1.stop_flag != "stop")
                    {

                        selenium_obj.com_post(url);
                    }
                }

                if (_Form1.checkBox40.Checked)
                {
                    return;
                }

            }

            string watashi = "";

            // Shift-JIS is used for every site except open2ch, which is read as UTF-8.
            string str_enc = "shift-jis";

            if (_Form1.site_type == "open")
            {
                str_enc = "utf-8";
            }

            web_get_class web_get_obj = new web_get_class(_Form1);
            watashi = web_get_obj.web_get_kan(url, str_enc, watashi);

            // Timing starts after the page fetch. The minimum-interval wait at the end therefore
            // counts archiving, downloads and video fetches, but not the fetch itself.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            if (_Form1.stop_flag == "stop")
            {
                return;
            }

            gyotaku gyotaku_object = new gyotaku(_Form1);

            gyotaku_object.gyotaku_sub(url);

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url, 14);
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + "を取得します", 2);


            if (_Form1.stop_flag == "stop")
            {
                return;
            }

            string title = "";
            reg_chu_st_class reg_object1 = new reg_chu_st_class(_Form1);
            title = reg_object1.reg_chu_kan(watashi, @"<title>(.+?)</title>", title);

            // If the first extractor returns nothing, the same pattern is tried with reg_chu_kan2.
            if (String.IsNullOrEmpty(title))
            {
                title = reg_object1.reg_chu_kan2(watashi, @"<title>(.+?)</title>", title);
            }

            // Removes site markers from the title before it is shown and passed with every
            // download.
            title = title.Replace("&copy;5ch.net", "");
            title = title.Replace("[転載禁止]", "");
            title = title.Replace("&copy;bbspink.com", "");

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), title, 6);

            // The whole of NGワード.txt, read in the system default encoding, is used as one
            // case-insensitive regex. Several words must therefore be joined with | on one line,
            // because a line break would become part of the pattern. An invalid pattern makes
            // Regex.IsMatch throw out of this method. An empty or missing file turns the check
            // off.
            if (_Form1.CheckBox8.Checked)
            {
                string ng_word = "";
                if (File.Exists("NGワード.txt"))
                {
                    StreamReader a_s = new System.IO.StreamReader(@"NGワード.txt", System.Text.Encoding.Default);
                    ng_word = a_s.ReadToEnd();
                    a_s.Close();
                }

                if (!String.IsNullOrEmpty(ng_word) && Regex.IsMatch(title, ng_word, RegexOptions.IgnoreCase))
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), title + ":NGワードにヒットしたのでスルーします。", 2);
                    return;
                }
            }

            if (_Form1.stop_flag == "stop")
            {
                return;
            }

            string filename1 = "";

            string file_num = null;


            file_num = Regex.Replace(url, @"https?:\/\/[\-_.0-9a-zA-Z]+(5ch.net|open2ch.net|bbspink.com|2ch.sc)\/", "");

            file_num = Regex.Replace(file_num, @"l50", "");


            file_num = Regex.Replace(file_num, @"[\/\-_.a-zA-Z]+\/", "");
            file_num = Regex.Replace(file_num, @"/", "");

            string reg_str = @"https?://[\w/:%#\$&\?\(\)~\.=\+\-]+";



            if (_Form1.checkBox18.Checked)
            {
                watashi = watashi.Replace(" ttp://", "http://");
                watashi = watashi.Replace(" tp://", "http://");
                watashi = watashi.Replace(" p://", "http://");
                watashi = watashi.Replace(" ttps://", "https://");
            }

            string url_jpg = null;

            ArrayList List_ks = new ArrayList();

            reg_chu_Array_class reg_object3 = new reg_chu_Array_class(_Form1);

            // List_ks holds what reg_chu_img_Array returns for reg_str, one string per link. Each
            // one is downloaded in order below.
            List_ks = reg_object3.reg_chu_img_Array(watashi, reg_str);


            if (List_ks.Count == 0)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "画像はありません。", 2);
            }

            else
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "取得画像数：" + List_ks.Count.ToString(), 2);
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), List_ks.Count.ToString(), 11);
            }

            int url_jpg_cnt = 0;

            // prog2 receives the total before the loop and the running 1-based count inside it.
            _Form1.Invoke(new progDelegate(_Form1.prog2), 0, 1);
            _Form1.Invoke(new progDelegate(_Form1.prog2), List_ks.Count, 2);


            foreach (string s1 in List_ks)
            {
                url_jpg = s1;
                url_jpg_cnt++;

                _Form1.Invoke(new progDelegate(_Form1.prog2), url_jpg_cnt, 3);

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url_jpg_cnt.ToString(), 12);

                down_class down_obj = new down_class(_Form1);
                // filename1 stays empty, while title and file_num go with every link. stop_flag is
                // checked only after each download returns, so a download in progress always
                // finishes first.
                down_obj.down_kansu(url_jpg, "", "", filename1, title, file_num);

                if (_Form1.stop_flag == "stop")
                {
                    return;
                }
            }

            // Needs all four options set and 7za.exe in the working directory. The folder is
            // TextBox17's text joined directly to cus_folder_name of a new down_class, with no
            // separator inserted, and it is deleted only if it exists.
            if (_Form1.CheckBox25.Checked)
            {
                if (_Form1.CheckBox24.Checked)
                {
                    if (_Form1.RadioButton7.Checked)
                    {
                        if (_Form1.CheckBox4.Checked)
                        {
                            string txt_path = "";

                            txt_path = _Form1.TextBox17.Text;

                            //7zaがあるならば実行。
                            if (File.Exists("7za.exe"))
                            {

                                down_class down_object = new down_class(_Form1);

                                if (System.IO.Directory.Exists(txt_path + down_object.cus_folder_name))
                                {
                                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), txt_path + down_object.cus_folder_name + "を削除します。", 2);

                                    del_fol_class del_obj = new del_fol_class(_Form1);
                                    del_obj.del_fol_sub(txt_path + down_object.cus_folder_name, 1);


                                }

                            }

                        }
                    }
                }
            }

            if (_Form1.CheckBox70.Checked)
            {
                ArrayList List_youtube = new ArrayList();


                reg_chu_Array_class reg_obj1 = new reg_chu_Array_class(_Form1);

                List_youtube = reg_obj1.reg_chu_kan_Array(watashi, @"(https?://(www.|)(youtube.com/watch\?v=|youtu.be/)[\-_a-zA-Z0-9]+)", List_youtube, 2);

                try
                {
                    if (List_youtube.Count != 0)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "取得動画数：" + List_youtube.Count.ToString(), 2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), List_youtube.Count.ToString(), 11);
                    }
                }
                catch (Exception e)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                }

                // Any exception while fetching videos is reported and ends the video step, but not
                // the rest of the visit.
                try
                {

                    foreach (string s3 in List_youtube)
                    {

                        if (_Form1.stop_flag == "stop")
                        {
                            return;
                        }


                        youtube_get_class obj1 = new youtube_get_class(_Form1);

                        obj1.youtube_get(s3);



                        if (_Form1.stop_flag == "stop")
                        {
                            return;
                        }
                    }

                }
                catch (Exception e)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                }
            }

            // Time elapsed since the stopwatch started. It is subtracted from the minimum interval
            // below.
            string gaiyou = sw.ElapsedMilliseconds.ToString();
            int last_time;

            last_time = 5000;
            int kan_time = int.Parse(gaiyou);
            // There is no wait for a single-address run when RadioButton6 is chosen and checkBox41
            // is off.
            if (!_Form1.checkBox41.Checked && _Form1.RadioButton6.Checked && _Form1.RadioButton12.Checked)
            {
                return;
            }

            // Sleeps only for the rest of the minimum interval. With TextBox3 = 8000 and 3000 ms
            // elapsed, it sleeps 5000 ms; with 9000 ms elapsed, it does not sleep. If TextBox3
            // does not parse, last_time keeps 5000. This applies to site_type "2ch", which
            // includes 5ch.net and bbspink.com.
            if (_Form1.CheckBox13.Checked)
            {
                if (_Form1.site_type == "2ch")
                {

                    try
                    {

                        last_time = int.Parse(_Form1.TextBox3.Text);

                    }
                    catch (Exception e)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                            "wait数値(2ch.net)に数字以外の文字列があると思われます。", 2);
                    }

                    if (last_time > kan_time)
                    {

                        int wait_ms = last_time - kan_time;

                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "wait開始" + wait_ms.ToString() + "ミリ秒", 2);

                        try
                        {
                            Thread.Sleep(wait_ms);

                        }
                        catch (Exception e)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);

                        }
                    }
                }
            }

            // Same rule for 2ch.sc and open2ch, using TextBox37.
            if (_Form1.CheckBox14.Checked)
            {
                if (_Form1.site_type == "open" || _Form1.site_type == "sc")
                {

                    try
                    {

                        last_time = int.Parse(_Form1.TextBox37.Text);

                    }
                    catch (Exception e)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                            "wait数値(sc＆open)のwaitに数字以外の文字列があると思われます。", 2);
                    }

                    if (last_time > kan_time)
                    {

                        int wait_ms = last_time - kan_time;

                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "wait開始" + wait_ms.ToString() + "ミリ秒", 2);

                        Thread.Sleep(wait_ms);
                    }
                }
            }
        }
    }
}
