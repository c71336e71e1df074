/*
 * Runs a keyword search against one of several board search services, one results page at a time.
 * It extracts thread URLs from each page and passes each one to single_main_class for downloading.
 * Radio buttons and checkboxes choose the service, the host site and the paging. The loop runs
 * while stop_flag reads "start" and checks it again after each network step. It ends at an
 * optional page limit, after one page for some services, or on stop. Status and progress reach the
 * form through Invoke, with numeric selectors.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace nich_down
{
    public class kensaku_main_class
    {
        private Form1 _Form1;
        public kensaku_main_class(Form1 form1)
        {
            _Form1 = form1;
        }
        public void ken_main_kansu(string keyword)
        {
            int start = 0;
            // The start offset defaults to 0. If the box is checked but the text is not numeric,
            // the error is logged and 0 is kept.
            if (_Form1.CheckBox10.Checked)
            {
                try { start = Int32.Parse(_Form1.TextBox28.Text); }
                catch (Exception ex)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "検索の開始ページ数に数字以外の文字列があると思われます。", 2);

                }
            }

            string start_Newname = null;
            start_Newname = start.ToString();
            while (_Form1.stop_flag == "start")
            {
                // The default URL targets find.2ch.sc. Each later checked radio button overwrites
                // it, so the last matching check wins. The keyword is inserted into the URL as
                // given.
                string startNewname = "http://find.2ch.sc/index.php?STR=" + keyword + "&SCEND=D&SORT=MODIFIED&COUNT=50&TYPE=BODY&BBS=ALL&OFFSET=" + start_Newname;
                if (_Form1.RadioButton3.Checked)
                {
                    startNewname = "http://find.5ch.net/search?q=" + keyword + "&num=20&start=" + start_Newname + "&sort=0";
                }
                if (_Form1.RadioButton11.Checked)
                {
                    startNewname = "http://ff2ch.syoboi.jp/?q=" + keyword;
                }
                if (_Form1.RadioButton22.Checked)
                {
                    startNewname = "http://dig.2ch.net/?keywords=" + keyword + "&AndOr=0&maxResult=" + start_Newname + "&atLeast=1&Sort=5&Link=1&Bbs=all&924=1";
                }
                if (_Form1.RadioButton23.Checked)
                {
                    // Builds a Google site-restricted search. The host is 2ch.net unless
                    // RadioButton59 or RadioButton60 selects open2ch.net or 2ch.sc.
                    dynamic dynblank = "2ch.net";
                    if (_Form1.RadioButton59.Checked) { dynblank = "open2ch.net"; }
                    if (_Form1.RadioButton60.Checked) { dynblank = "2ch.sc"; }

                    startNewname = "https://www.google.co.jp/search?q=site:" + dynblank + "+" + keyword + "&safe=off&start=" + start_Newname;
                }

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), start_Newname, 10);

                if (_Form1.stop_flag == "stop")
                {
                    break;
                }

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), startNewname + "を取得します。", 2);

                string tittle = "";

                _Form1.open_url = startNewname;

                // Results pages are fetched as EUC-JP, except the find.5ch.net search, which is
                // read as UTF-8.
                string gets_code = "EUC-JP";
                if (_Form1.RadioButton3.Checked) { gets_code = "UTF-8"; }

                //-----トップページ取得開始-------------------------------

                web_get_class web_get1 = new web_get_class(_Form1);
                // The fetched text is stored in tittle and then scanned below for thread links.
                tittle = web_get1.web_get_kan2(startNewname, gets_code, tittle);

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), start_Newname, 17);

                string threadNewname = "";
                ArrayList dynlist = new ArrayList();

                if (_Form1.stop_flag == "stop")
                {
                    break;
                }

                // Matches read.cgi thread URLs on the listed hosts; the dots in the host names are
                // unescaped.
                string reg = "(https?://[-_.0-9a-zA-Z]+(2ch.net|5ch.net|bbspink.com|open2ch.net|2ch.sc)/test/read.cgi/[\\/\\-_.0-9a-zA-Z]+)";

                reg_chu_Array_class reg_chu_array_class1 = new reg_chu_Array_class(_Form1);
                dynlist = reg_chu_array_class1.reg_chu_kan_Array(tittle, reg, dynlist, 6);
                string dynlistmes;
                dynlistmes = "";
                dynlistmes = dynlist.Count.ToString();

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), dynlistmes, 8);

                if (_Form1.stop_flag == "stop")
                {
                    break;
                }


                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), dynlist.Count.ToString(), 8);
                // The progress bar is initialised and given the thread count. Each pass of the
                // thread loop then sends the running index with selector 3.
                _Form1.Invoke(new progDelegate(_Form1.prog), new object[] { 0, 1 }); //プログレスバー初期化
                _Form1.Invoke(new progDelegate(_Form1.prog), new object[] { dynlist.Count, 2 }); //プログレスバー

                int progress_n = 0;
                foreach (string item in dynlist)
                {
                    threadNewname = item;
                    progress_n++;
                    _Form1.Invoke(new progDelegate(_Form1.prog), new object[] { progress_n, 3 }); //プログレスバー
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), start.ToString(), 3);
                    // site_type starts as "2ch" and is overridden by a host match. A URL matching
                    // both patterns ends as "sc" because that test runs last.
                    _Form1.site_type = "2ch";
                    if (Regex.IsMatch(threadNewname, ".*.open2ch.net.*", RegexOptions.IgnoreCase)) { _Form1.site_type = "open"; }
                    if (Regex.IsMatch(threadNewname, ".*.2ch.sc.*", RegexOptions.IgnoreCase)) { _Form1.site_type = "sc"; }

                    //---新サーバー移転対応。2ch.netを5ch.netにする。-------
                    if (_Form1.RadioButton11.Checked)
                    {
                        // The host is rewritten to 5ch.net only for links found through the ff2ch
                        // search.
                        threadNewname = threadNewname.Replace(".2ch.net", ".5ch.net");
                    }

                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), threadNewname + "を取得します", 2);

                    //-------------------------------------------

                    single_main_class single_main_class1 = new single_main_class(_Form1);
                    single_main_class1.main_th(threadNewname);
                    // This break leaves only the thread loop. The page-limit and offset steps
                    // still run, and then the while condition sees the stop.
                    if (_Form1.stop_flag == "stop")
                    {
                        break;
                    }
                }

                //回数制限
                if (_Form1.CheckBox11.Checked)
                {

                    int end = 0;

                    // If the end text is not numeric, end stays 0, so start >= 0 ends the search
                    // after the current page.
                    try { end = Int32.Parse(_Form1.TextBox27.Text); }
                    catch (Exception ex)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "検索の終了ページ数に数字以外の文字列があると思われます。", 2);

                    }
                    // The check runs before the offset grows. For example, with start 0, end 40
                    // and a step of 20, pages 0, 20 and 40 are fetched, and the loop breaks after
                    // page 40.
                    if (start >= end)
                    {
                        break;
                    }
                }

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "", 4);



                // The offset grows by 20 when RadioButton28 or RadioButton3 is checked and by 10
                // for the Google search.
                if (_Form1.RadioButton28.Checked || _Form1.RadioButton3.Checked) { start += 20; }
                if (_Form1.RadioButton23.Checked) { start += 10; }
                // && binds tighter than ||. So the ff2ch and dig searches always stop after one
                // page. The Google search stops once a page yields fewer than four links.
                if (_Form1.RadioButton11.Checked || _Form1.RadioButton22.Checked || _Form1.RadioButton23.Checked && dynlist.Count < 4)
                {
                    break;
                }
                start_Newname = start.ToString();
            }            
        }
        private delegate void del_mes(string mes_del, int select);
        private delegate void progDelegate(int del1, int del2);
    }
}
