/*
 * Walks one board: it fetches the board's subback.html thread list, turns each listed thread ID
 * into a read.cgi URL, and then handles each thread in turn. For each thread it may post the URL
 * through selenium, calls gyotaku_sub, fetches the page, filters by NG words, saves the HTML,
 * hands every URL found to down_class.down_kansu, handles YouTube links and waits before the next
 * thread. All options are read from the controls of the Form1 passed to the constructor, and all
 * progress goes back to it through Invoke calls on mes1_kansu, prog and prog2. The form's stop_flag
 * is polled between steps. The site type, chosen once from the board URL,
 * steers the link regex, the read.cgi rewrite and which wait setting applies.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace nich_down
{
    public class main_ita_class
    {
        /// <summary>
        /// Signature of Form1.mes1_kansu: a text and a select code. Every message below goes
        /// through _Form1.Invoke, which runs the call on the thread that owns the form and waits
        /// for it to return.
        /// </summary>
        private delegate void del_mes(string mes_del,int select);

        /// <summary>
        /// Signature of Form1.prog and prog2, which are called with a value and a mode (1, 2 or 3
        /// in this file).
        /// </summary>
        private delegate void progDelegate(int del1, int del2);
        /// <summary>
        /// The live form whose check boxes, radio buttons and text boxes supply every option read
        /// in main_loop.
        /// </summary>
        private Form1  _Form1;
        public main_ita_class(Form1 form1)
        {
            _Form1 = form1;

        }
        public void main_loop(string ita_url)
        {

            // The form's stop_flag is what the loops below poll, and its site_type holds the
            // board's kind for this call.
            string hozon_dir = "./";
            // Save paths below are built by plain concatenation, so this folder text needs a
            // trailing separator: 'C:\dl\' plus '123.html' lands inside the folder.
            hozon_dir = _Form1.TextBox17.Text;
            int kaisu = 0;
            string th_url_cut = "subback.html";

            kaisu = 1;
            string kaisu_str = null;
            kaisu_str = kaisu.ToString();
            string ita_url_th = "";
            ita_url_th = ita_url + th_url_cut;
            // The thread list and pages are decoded as Shift_JIS unless the board is on open2ch,
            // which switches decoding to UTF-8.
            string coding = "shift-jis";
            string url_and_d = null;
            url_and_d = ita_url;
            // site_type is '2ch' by default, 'open' for open2ch and 'sc' for 2ch.sc. The unescaped
            // dots match any character, and the sc check runs second, so it wins if both patterns
            // match.
            _Form1.site_type = "2ch";
            if (Regex.IsMatch(ita_url, @".*.open2ch.net.*", RegexOptions.IgnoreCase))
            {
                coding = "utf-8";
                _Form1.site_type = "open";
            }

            if (Regex.IsMatch(ita_url, @".*.2ch.sc.*", RegexOptions.IgnoreCase))
            {
                _Form1.site_type = "sc";
            }
            // The body ends with an unconditional break, so each main_loop call walks the board
            // once. The while only decides whether the walk starts at all.
            while (_Form1.stop_flag == "start")
            {
                string web_get1_kekka = "";

                web_get_class get_sub = new web_get_class(_Form1);
                _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), ita_url_th + "を取得します",2

                        );

                // web_get_kan receives the result variable and its return value replaces it; the
                // reg_chu helpers below are called the same way.
                web_get1_kekka = get_sub.web_get_kan(ita_url_th, coding, web_get1_kekka);
                string itamei = "";

                reg_chu_st_class reg_chu = new reg_chu_st_class(_Form1);
                // The board name comes from the page title. If reg_chu_kan finds nothing,
                // reg_chu_kan2 is tried with the same pattern, and the site suffixes are then
                // stripped before the name is shown and used for %ita%.
                itamei = reg_chu.reg_chu_kan(web_get1_kekka,
                    "<title>(.+?)</title>",
                    itamei);
                if (string.IsNullOrEmpty(itamei))
                {
                    itamei = reg_chu.reg_chu_kan2(web_get1_kekka,
                    "<title>(.+?)</title>",
                    itamei);
                }
                itamei = itamei.Replace("＠2ch掲示板", "");
                itamei = itamei.Replace("＠おーぷん２ちゃんねる", "");
                _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), itamei,9
                        );

                string urllist = null;


                ArrayList urllist_sub2 = new ArrayList();

                // Link pattern for a '2ch' board. open2ch and 2ch.sc list threads as '.../ID/l50'
                // links, so they get patterns that capture up to '/l50'.
                string kakikomi_suu_reg = "<a href=.([0-9]+.*)</a>";
                if (_Form1.site_type == "open")
                {
                    kakikomi_suu_reg = @"<a href=.[\\/\\-_.a-zA-Z0-9]+/([0-9]+/)l50";
                }
                if (_Form1.site_type=="sc")
                {
                    kakikomi_suu_reg= @"<a href=.([0-9]+)/l50";
                }
                reg_chu_Array_class reg_chu_Array = new reg_chu_Array_class(_Form1);
                // The number of entries found sets the progress maximum and the thread total shown
                // below.
                urllist_sub2 = reg_chu_Array.reg_chu_kan_Array(web_get1_kekka, kakikomi_suu_reg, urllist_sub2, 2);
                int keta = 0;
                keta = urllist_sub2.Count;
                string ketasu = null;
                ketasu = keta.ToString();

                _Form1.Invoke(new progDelegate(_Form1.prog), 0, 1);
                _Form1.Invoke(new progDelegate(_Form1.prog), keta, 2);
                _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), ketasu,8
                            );
                _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu),"取得スレ数：" + urllist_sub2.Count.ToString(),2

                        );
                string th_title = "";
                string th_url = "";
                string suutidai = "";
                // kaisu counts threads from 1 and rises for every listed thread that reaches the
                // increment, including threads later skipped by checkBox40 or by NG words.
                foreach (string bu in urllist_sub2)
                {
                    urllist = bu;
                    // Thread limit: the check runs before kaisu is incremented. A limit of 10
                    // therefore processes threads 1 to 10 and returns when the eleventh comes up.
                    // An unparsable value keeps 10, and a negative value never matches.
                    if (_Form1.CheckBox22.Checked)
                    {
                        int stopkazu = 10;
                       
                        try
                        {
                            stopkazu = int.Parse(_Form1.TextBox25.Text);
                        }
                        catch (Exception ex)
                        {
                            _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), ex.Message, 2
                            );
                            _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu),"終了スレ数に数字以外の文字列があると思われます。", 2
                            );

                        }
                        if (stopkazu == kaisu - 1)
                        {
                            
                            _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu),"終了スレ数になったので板を抜けます。", 2
                            );

                            // return leaves main_loop directly, without passing the outer break.
                            return;
                        }
                    }


                    // Builds the thread ID by removing everything from '/l50' on and every slash,
                    // so '1234567890/l50' and '1234567890/' both give '1234567890'.
                    suutidai = urllist;
                    suutidai = Regex.Replace(suutidai, @"/l50.*", "");
                    suutidai = suutidai.Replace(@"/", "");


                    th_url = ita_url + suutidai;
                    if (_Form1.site_type == "2ch")
                    {
                        th_url = th_url.Replace("5ch.net/", "5ch.net/test/read.cgi/");
                        th_url = th_url.Replace("bbspink.com/", "bbspink.com/test/read.cgi/");
                    }
                    if (_Form1.site_type == "open")
                    {
                        th_url = th_url.Replace("open2ch.net/", "open2ch.net/test/read.cgi/");
                    }
                    if (_Form1.site_type == "sc")
                    {
                        th_url = th_url.Replace("2ch.sc/", "2ch.sc/test/read.cgi/");
                    }
                    
                    kaisu_str = kaisu.ToString();
                    _Form1.Invoke(new progDelegate(_Form1.prog), kaisu, 3);
                    _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), kaisu_str,3

                        );
                    _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), th_url + "を取得します",2

                        );
                    _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), kaisu_str + "スレ目です。",2

                        );
                    // kaisu is bumped here, before any skip, so the skip paths below need no
                    // increment of their own.
                    kaisu = kaisu + 1;
                   


                    string web_get1_kekka2 = "";

                    _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), th_url,14

                        );
                    // For 5ch.net threads, checkBox32 sends the URL to selenium.com_post.
                    // checkBox40 then ends the thread at this point, before gyotaku_sub, the page
                    // fetch, any download and the wait.
                    if(Regex.IsMatch(th_url, "5ch.net", RegexOptions.IgnoreCase))
                    {
                        if (_Form1.checkBox32.Checked)
                        {
                            selenium selenium_com = new selenium(_Form1);
                            selenium_com.com_post(th_url);
                            
                        }
                        if (_Form1.checkBox40.Checked)
                        {
                            continue;
                        }

                    }

                    // gyotaku_sub gets every thread URL that reaches this point, before the page
                    // itself is fetched.
                    gyotaku gyotaku_call = new gyotaku(_Form1);
                    gyotaku_call.gyotaku_sub(th_url);

                    web_get_class get_sub2 = new web_get_class(_Form1);
                    web_get1_kekka2 = get_sub2.web_get_kan(th_url, coding, web_get1_kekka2);

                    // The stopwatch starts after the page fetch. The elapsed time used for the
                    // wait at the end therefore covers parsing and downloads but not this fetch.
                    Stopwatch sw = new Stopwatch();
                    //ストップウォッチスタート
                    sw.Start();

                    // The title pattern is greedy. Site suffixes and the tag are removed so they
                    // do not end up in folder names or in NG-word matches.
                    th_title = reg_chu.reg_chu_kan2(web_get1_kekka2,
                            @"<title>(.*)</title>",
                            th_title);



                    th_title = th_title.Replace("&copy;5ch.net", "");

                    th_title = th_title.Replace("[転載禁止]", "");
                    th_title = th_title.Replace("&copy;bbspink.com", "");
             
                    // A stop request ends the whole board: break leaves the thread foreach, and
                    // the break after that loop leaves the while.
                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }
                    // NG words: the whole text of NGワード.txt, read in the system default encoding,
                    // is used as one regular expression matched case-insensitively against the
                    // title, so several words are written as alternatives such as 'word1|word2'.
                    // The file is read again for every thread, so edits take effect from the next
                    // thread.
                    if (_Form1.CheckBox8.Checked)
                    {
                        string ng_word = "";
                        if (File.Exists("NGワード.txt"))
                        {
                            try
                            {
                                 StreamReader sr5 = new StreamReader("NGワード.txt", Encoding.Default);
                                ng_word = sr5.ReadToEnd();
                                sr5.Close();

                            }
                            catch (Exception ex)
                            {
                                _Form1.Invoke(
                                    new del_mes(_Form1.mes1_kansu), ex.Message, 2

                                    );
                            }
                        }


                        if (
                                            !string.IsNullOrEmpty(ng_word) && Regex.IsMatch(th_title, ng_word, RegexOptions.IgnoreCase)
                                        )
                        {
                            _Form1.Invoke(
                                new del_mes(_Form1.mes1_kansu), th_title + ":NGワードにヒットしたのでスルーします。", 2
                                );

                            // A matched thread is skipped after logging, with no save, no download
                            // and no wait.
                            continue;
                        }
                    }
                    _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), th_title,6
                            );

                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }
                    // HTML save: the default target is hozon_dir plus the thread ID plus '.html'.
                    // With RadioButton7 the name comes from the TextBox9 template, and with
                    // CheckBox4 as well the file is placed inside the image folder.
                    if (_Form1.CheckBox17.Checked)
                    {
                        string kaitiku = "";
                        kaitiku = hozon_dir + suutidai + ".html";
                        string folder_1 = "";
                        string reg_th_url = suutidai;
                        string reg_url = ita_url;

                        reg_th_url = reg_th_url.Replace("/", "");
                        reg_url = reg_url.Replace("/", "");
                        reg_url = reg_url.Replace("http:", "");
                        if (_Form1.RadioButton7.Checked)
                        {
                            folder_1 = _Form1.TextBox9.Text;
                            kinshi_class kinshi_sub = new kinshi_class(_Form1);
                            // kinshi_kansu is applied to the template before substitution and
                            // again after it, so text brought in from the title, board name or key
                            // also passes through it.
                            folder_1 = kinshi_sub.kinshi_kansu(folder_1, folder_1);

                            if (_Form1.RadioButton21.Checked)
                            {
                                string keyword = _Form1.TextBox15.Text;
                                keyword = kinshi_sub.kinshi_kansu(keyword, keyword);
                                // %key% is filled from TextBox15 only when RadioButton21 is
                                // checked.
                                folder_1 = folder_1.Replace("%key%", keyword);
                            }
                            folder_1 = folder_1.Replace("%th%", th_title);
                            folder_1 = folder_1.Replace("%ita%", itamei);
                            folder_1 = folder_1.Replace("%def%", suutidai);
                            folder_1 = folder_1.Replace("%ita_url%", reg_url + "_" + reg_th_url);
                            folder_1 = folder_1.Replace("%th_id%", suutidai);
                            folder_1 = kinshi_sub.kinshi_kansu(folder_1, folder_1);
                            kaitiku = hozon_dir + folder_1 + ".html";
                            
                        }
                        if (_Form1.stop_flag == "stop")
                        {
                            break;
                        }
                        string gazo_folder = "";
                        // When the image folder is missing it is created under hozon_dir. A
                        // failure is only logged, and the HTML path still points inside the
                        // folder.
                        if (_Form1.CheckBox4.Checked && _Form1.RadioButton7.Checked)
                        {
                            gazo_folder = _Form1.TextBox12.Text;
                            kinshi_class kinshi_sub = new kinshi_class(_Form1);
                            if (_Form1.RadioButton21.Checked)
                            {
                                string keyword = _Form1.TextBox15.Text;
                                gazo_folder = gazo_folder.Replace("%key%", keyword);
                            }
                            gazo_folder = gazo_folder.Replace("%th%", th_title);
                            gazo_folder = gazo_folder.Replace("%ita%", itamei);
                            gazo_folder = gazo_folder.Replace("%ita_url%", reg_url + "_" + reg_th_url);
                            gazo_folder = gazo_folder.Replace("%th_id%", suutidai);
                            gazo_folder = kinshi_sub.kinshi_kansu(gazo_folder, gazo_folder);
                            if (!Directory.Exists(hozon_dir + gazo_folder))
                            {
                                try
                                {
                                    Directory.CreateDirectory(hozon_dir + gazo_folder);
                                }
                                catch (Exception ex)
                                {
                                    _Form1.Invoke(
                                            new del_mes(_Form1.mes1_kansu), ex.Message, 2
                                            
                                            );
                                }
                            }
                            // This block requires RadioButton7, so folder_1 has already been built
                            // from TextBox9, giving hozon_dir + image folder + '/' + name +
                            // '.html'.
                            kaitiku = hozon_dir + gazo_folder + @"/" + folder_1 + ".html";
                        }


                        // With CheckBox7, a file already at the target path is kept and not
                        // downloaded again. Without it, the page is downloaded every time.
                        if (_Form1.CheckBox7.Checked)
                        {
                            if (File.Exists(kaitiku))
                            {
                                _Form1.Invoke(
                                        new del_mes(_Form1.mes1_kansu), kaitiku + ":重複をスルーします。", 2

                                        );
                            }
                            else
                            {
                                _Form1.Invoke(
                                        new del_mes(_Form1.mes1_kansu), kaitiku + "をダウンロードしてます。",2

                                        );
                                web_client_down_class web_clinet = new web_client_down_class(_Form1);
                                // The page is downloaded from th_url into the file separately from
                                // the text already fetched for parsing.
                                web_clinet.web_cleint_down_kan(th_url, kaitiku);
                            }
                        }
                        else
                        {
                            _Form1.Invoke(
                                    new del_mes(_Form1.mes1_kansu), kaitiku + "をダウンロードしてます。",2

                                    );
                            web_client_down_class web_clinet2 = new web_client_down_class(_Form1);
                            web_clinet2.web_cleint_down_kan(th_url, kaitiku);
                        }
                    }
                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }

                    if (_Form1.checkBox18.Checked)
                    {
                        web_get1_kekka2 = web_get1_kekka2.Replace(" ttp://", "http://");
                        web_get1_kekka2 = web_get1_kekka2.Replace(" tp://", "http://");
                        web_get1_kekka2 = web_get1_kekka2.Replace(" p://", "http://");
                        web_get1_kekka2 = web_get1_kekka2.Replace(" ttps://", "https://");




                    }
                    string haketasu2_fin = @"https?://[\w/:%#\$&\?\(\)~\.=\+\-]+.(jpg|png|jpeg|gif|bmp)";
                    if (_Form1.checkBox30.Checked)
                    {

                        haketasu2_fin = @"https?://[\w/:%#\$&\?\(\)~\.=\+\-]+." + _Form1.textBox40.Text;
                    }
                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }

                    ArrayList urllist_sub = new ArrayList();
                    // prog2 tracks images within the thread: mode 1 with 0 first, then mode 2 with
                    // the URL count, then mode 3 with the running number.
                    _Form1.Invoke(new progDelegate(_Form1.prog2), 0, 1);
                    // The pattern actually passed to reg_chu_img_Array matches any http or https
                    // URL built from the listed characters.
                    haketasu2_fin = @"https?://[\w/:%#\$&\?\(\)~\.=\+\-]+";
                    reg_chu_Array_class reg_chu_Array_ganzo = new reg_chu_Array_class(_Form1);
                    urllist_sub = reg_chu_Array_ganzo.reg_chu_img_Array(web_get1_kekka2, haketasu2_fin);
                    if (urllist_sub.Count == 0)
                    {
                        _Form1.Invoke(
                        new del_mes(_Form1.mes1_kansu), "画像はありません。",2

                        );
                    }
                    else
                    {


                        _Form1.Invoke(
                        new del_mes(_Form1.mes1_kansu), "取得画像数：" + urllist_sub.Count.ToString(),2

                        );
                        _Form1.Invoke(
                        new del_mes(_Form1.mes1_kansu), urllist_sub.Count.ToString(),11

                        );
                    }



                    int keta2 = 0;
                    _Form1.Invoke(new progDelegate(_Form1.prog2), urllist_sub.Count, 2);
                    foreach (string gazo_bu in urllist_sub)
                    {

                        // Image limit: keta2 is compared before it is incremented. A limit of 3
                        // therefore downloads images 1 to 3 and breaks when the fourth comes up.
                        // An unparsable value keeps 100.
                        if (_Form1.CheckBox23.Checked)
                        {
                            int stopkazu = 100;

                            try
                            {
                                stopkazu = int.Parse(_Form1.TextBox31.Text);
                            }
                            catch (Exception ex)
                            {
                                _Form1.Invoke(
                                new del_mes(_Form1.mes1_kansu), ex.Message, 2
                                );
                                _Form1.Invoke(
                                new del_mes(_Form1.mes1_kansu), "終了画像数に数字以外の文字列があると思われます。", 2
                                );

                            }
                            if (stopkazu == keta2)
                            {

                                _Form1.Invoke(
                                new del_mes(_Form1.mes1_kansu), "終了画像数になったのでスレを抜けます。", 2
                                );

                                break;
                            }
                        }
                        keta2=keta2+ 1;
                        _Form1.Invoke(new progDelegate(_Form1.prog2), keta2, 3);
                        _Form1.Invoke(
                        new del_mes(_Form1.mes1_kansu), keta2.ToString()  ,12

                        );

                        // A break inside this loop leaves only the image loop; the thread loop
                        // ends at its next stop check.
                        if (_Form1.stop_flag == "stop")
                        {
                            break;
                        }


                        down_class down1_sub = new down_class(_Form1);
                        // Each URL goes to a new down_class together with the board URL, the
                        // subback URL, the board name, the thread title and the thread ID.
                        down1_sub.down_kansu(gazo_bu, url_and_d, ita_url_th, itamei, th_title, suutidai);
                        if (_Form1.stop_flag == "stop")
                        {
                            break;
                        }
                    }
                    // When CheckBox25, CheckBox24, RadioButton7 and CheckBox4 are all on and
                    // 7za.exe is in the working folder, the folder named by a fresh down_class's
                    // cus_folder_name is deleted from hozon_dir after the thread's downloads.
                    if(_Form1.CheckBox25.Checked && _Form1.CheckBox24.Checked && _Form1.RadioButton7.Checked && _Form1.CheckBox4.Checked && File.Exists("7za.exe"))
                        {
                        down_class down_folder_name = new down_class(_Form1);
                        if (Directory.Exists(hozon_dir + down_folder_name.cus_folder_name))
                        {
                            down_class cls2 = new down_class(_Form1);
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), hozon_dir + cls2.cus_folder_name + "を削除します。",
                                            2
                                            );
                            del_fol_class del_fol_sub = new del_fol_class(_Form1);
                            del_fol_sub.del_fol_sub(hozon_dir + cls2.cus_folder_name, 1);
                        }
                    }
                    // CheckBox70: YouTube watch and youtu.be links are collected from the page,
                    // including links whose scheme lost leading letters such as 'ttp' or 'p', and
                    // each is handed to youtube_get in turn.
                    if (_Form1.CheckBox70.Checked)
                    {
                        string urllist_memo = null;


                        ArrayList urllist_memo_sub = new ArrayList();

                        string traversal_memo = @"((https|http|ttps|ttps|tps|ps|s|ttp|tp|p)://(www.|)(youtube.com/watch\?v=|youtu.be/)[\-_a-zA-Z0-9]+)";



                        // Reuses the extractor created for the thread list, with the same mode 2.
                        urllist_memo_sub = reg_chu_Array.reg_chu_kan_Array(web_get1_kekka2, traversal_memo, urllist_memo_sub, 2);
                        if (urllist_memo_sub.Count != 0)
                        {
                            _Form1.Invoke(
        new del_mes(_Form1.mes1_kansu), "取得動画数：" + urllist_memo_sub.Count.ToString(), 2
        );
                            _Form1.Invoke(
        new del_mes(_Form1.mes1_kansu), urllist_memo_sub.Count.ToString(), 11
        );
                        }


                        foreach (string memo_bu in urllist_memo_sub)
                        {
                            urllist_memo = memo_bu;
                            if (_Form1.stop_flag == "stop")
                            {
                                break;
                            }

                          
                                youtube_get_class youtube_get =
                                  new youtube_get_class(_Form1);
                                youtube_get.youtube_get(urllist_memo);
                            

                            if (_Form1.stop_flag == "stop")
                            {
                                break;
                            }

                        }
                    }



                    // Wait: the configured milliseconds minus the time since the stopwatch started
                    // are slept. With the default 5000 and 1200 elapsed, the thread sleeps 3800.
                    // If the work already took longer, there is no sleep.
                    string keika_str = sw.ElapsedMilliseconds.ToString();
                    
                    int int_mybbs_keta = 5000;
                    int int_after_keta_fin = int.Parse(keika_str);
                    // CheckBox13 applies TextBox3 to '2ch' boards, and CheckBox14 applies
                    // TextBox37 to open2ch and 2ch.sc boards. An unparsable value leaves 5000,
                    // which is set again for every thread.
                    if (
                                       _Form1.CheckBox13.Checked
                                       && _Form1.site_type == "2ch"
                                       
                                   )
                    {
                       
                        try
                        {
                           
                            int_mybbs_keta = int.Parse(_Form1.TextBox3.Text);
                        }
                        catch (Exception ex)
                        {
                            _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), ex.Message, 2
                            );
                            _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), "wait数値(2ch.net)に数字以外の文字列があると思われます。", 2
                            );

                        }
                            if (int_mybbs_keta > int_after_keta_fin)
                            {

                                int int_mybbs_kekka = (int_mybbs_keta - int_after_keta_fin);
                                _Form1.Invoke(
                                    new del_mes(_Form1.mes1_kansu), "wait開始" + int_mybbs_kekka.ToString() + "ミリ秒", 2
                                    );

                                Thread.Sleep(int_mybbs_kekka);
                            }
                    }

                    if (_Form1.CheckBox14.Checked)
                    {


                        if (_Form1.site_type == "open" || _Form1.site_type == "sc")
                        {

                            try
                            {
                                int_mybbs_keta = int.Parse(_Form1.TextBox37.Text);
                            }
                            catch (Exception ex)
                            {
                                _Form1.Invoke(
                                new del_mes(_Form1.mes1_kansu), ex.Message, 2
                                );
                                _Form1.Invoke(
                                new del_mes(_Form1.mes1_kansu), "wait数値(sc＆open)のwaitに数字以外の文字列があると思われます。", 2
                                );

                            }
                            if (int_mybbs_keta > int_after_keta_fin)
                            {
                                int int_mybbs_kekka = (int_mybbs_keta - int_after_keta_fin);
                                _Form1.Invoke(
                                    new del_mes(_Form1.mes1_kansu), "wait開始" + int_mybbs_kekka.ToString() + "ミリ秒", 2
                                    );

                                Thread.Sleep(int_mybbs_kekka);
                            }
                        }

                    }




                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }
                    _Form1.Invoke(
                            new del_mes(_Form1.mes1_kansu), "",4

                            );
                }
                break;
            }

        }
    }
}
