/*
 * URLを取得 (Button5). With 板を取得 (RadioButton4) it reads the board list page (the address that
 * open_url starts with; every run overwrites open_url with its current URL) and puts every board
 * into ComboBox1 as "URL(name)". With スレを取得 (RadioButton6) it reads subback.html of the board
 * in TextBox1 and puts every thread into ComboBox2 as "ID/(title)", or for open2ch
 * (RadioButton59) as "/test/read.cgi/board/ID/(title)", the forms that the combo handlers take
 * apart. It runs on a worker thread and reaches the form through Invoke.
 */
using System;
using System.Collections;

namespace nich_down
{
    public class th_get
    {
        private delegate void del_mes(string mes_del, int select);
        private delegate void del_without_argument();
        private delegate void del_tag(string uketori);

        private Form1 _Form1;
        public th_get(Form1 form1)
        {
            _Form1 = form1;
        }

        public void th_get_sub()
        {
            _Form1.Invoke(new del_without_argument(_Form1.Combo_del));

            string url = "https://www2.5ch.net/5ch.html";
            string coding = "shift-jis";
            string reg = @"<a href=""?(https?://[\-_.0-9a-zA-Z]+\.(5ch\.net|bbspink\.com|open2ch\.net|2ch\.sc)/[\-_.0-9a-zA-Z]+/)""?>([^<]+)</a>";
            int select_c = 3;
            del_tag add_item = new del_tag(_Form1.ninki_tag_com);

            if (_Form1.RadioButton6.Checked)
            {
                url = _Form1.TextBox1.Text + "subback.html";
                reg = @"<a href=""?([0-9]+/)l50""?>(?:[0-9]+: )?(.+?)</a>";
                if (_Form1.RadioButton59.Checked)
                {
                    coding = "utf-8";
                    reg = @"<a href=""?(/test/read\.cgi/[\-_.0-9a-zA-Z]+/[0-9]+/)l50""?>(?:[0-9]+: )?(.+?)</a>";
                }
                select_c = 4;
                add_item = new del_tag(_Form1.ninki_tag_com2);
            }

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + "を取得します", 2);

            web_get_class web_get = new web_get_class(_Form1);
            string page = web_get.web_get_kan(url, coding, "");

            reg_chu_Array_class reg_chu_Array = new reg_chu_Array_class(_Form1);
            ArrayList list = reg_chu_Array.reg_chu_kan_Array(page, reg, new ArrayList(), select_c);

            foreach (string item in list)
            {
                _Form1.Invoke(add_item, item);
            }

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), list.Count.ToString(), 8);
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "取得数：" + list.Count.ToString(), 2);
        }
    }
}
