/*
 * Scrapes proxy lists from public sites and appends each address that is not already in proxy.txt.
 * The radio buttons choose the source: RadioButton48 or RadioButton49 fetch one page each with its
 * own pattern, and RadioButton50 walks pages 1 to 5 of a third site. Each page's HTML comes from
 * web_get_class. reg_chu_kan_Array in mode 2 then pulls out the first capture group as
 * "host:port". Each candidate is compared with the whole file, which is read again for every
 * candidate, so entries written earlier in the same run count as duplicates.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.VisualBasic;

namespace nich_down {
  public class proxy_get {
    private Form1 _Form1;

    public proxy_get(Form1 form1) {
      _Form1 = form1;
    }

    public void proxy_get_sub() {
      _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "プロクシを取得します", 2 });

      //_Form1.stop_flagを取得
      // Both flags are set to "start" before any work, so a "stop" left from an earlier run does
      // not end the loops below at once.
      _Form1.stop_flag = "start";
      _Form1.end_flag = "start";


      // The file is created empty at the start because the duplicate checks below run only when
      // the file exists.
      if (!File.Exists(@"proxy.txt")) {
        try { File.Create(@"proxy.txt").Dispose(); } catch (Exception e) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
        };
      }
      if (_Form1.CheckBox45.Checked) {
        _Form1.CheckBox45.Checked = false;
      }

      string st = "";

      if (_Form1.RadioButton48.Checked || _Form1.RadioButton49.Checked) {
        string prox_site = "";
        string regg = "";
        if (_Form1.RadioButton49.Checked) {
          prox_site = "http://www.cybersyndrome.net/plr5.html";
          // This pattern takes a dotted numeric address or a host name before the port, so
          // ">proxy.example:8080<" gives "proxy.example:8080".
          regg = ">(([0-9]+.[0-9]+.[0-9]+.[0-9]+|[\\-_.0-9a-z-A-Z]+):[0-9]+)<";
        }
        // If both buttons were checked, this second assignment wins and this site is the one
        // fetched.
        if (_Form1.RadioButton48.Checked) {
          prox_site = "http://www.aliveproxy.com/fastest-proxies/";
          regg = ">([0-9]+.[0-9]+.[0-9]+.[0-9]+:[0-9]+)<";
        }
        web_get_class wo = new web_get_class(_Form1);

        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { prox_site + "を取得します", 2 });
        st = wo.web_get_kan(prox_site, "utf-8", st);
        ArrayList al = new ArrayList();
        reg_chu_Array_class reg_chu_Array_class = new reg_chu_Array_class(_Form1);
        // al starts empty and mode 2 skips repeats within the page, so each address is checked
        // against the file once.
        al = reg_chu_Array_class.reg_chu_kan_Array(st, regg, al,2);
        foreach (string as2 in al) {
          if (_Form1.stop_flag == "stop") {
            break;
          }
          //重複チェック
          string[] sArray =null;
          if (File.Exists(@"proxy.txt")) {
            try {
              Encoding sjisEnc = Encoding.GetEncoding("shift_jis");
              sArray = File.ReadAllLines(@"proxy.txt", sjisEnc);
            } catch (Exception e) {
              _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
              continue;
            }
            bool tsu = true;
            foreach (string ip in sArray) {
              if (as2 == ip) {
                tsu = false;
              }
            }
            if (!tsu) {
              _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { as2 + "：重複するので追加しません", 2 });
            } else {
              write_text write_text = new write_text(_Form1);
              write_text.write_text_sub(@"proxy.txt", as2);
            }

          }
        }

      }
      if (_Form1.RadioButton50.Checked) {
        // Pages 1 to 5 are requested in turn. In this branch the stop flag is checked only between
        // pages, not between the addresses inside a page.
        for (int c = 1; c <= 5; c++) {
          if (_Form1.stop_flag == "stop") {
            break;
          }
          web_get_class wo = new web_get_class(_Form1);
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "http://www.getproxy.jp/default/"+c.ToString()+"を取得します", 2 });
          st = wo.web_get_kan("http://www.getproxy.jp/default/"+c.ToString(), "utf-8", st);
          ArrayList al = new ArrayList();
          reg_chu_Array_class reg_chu_Array_class = new reg_chu_Array_class(_Form1);
          al = reg_chu_Array_class.reg_chu_kan_Array(st, "<strong>([0-9]+.[0-9]+.[0-9]+.[0-9]+:[0-9]+)</strong>", al,2);
          foreach (string as2 in al) {
            //重複チェック
            bool tsu = true;
            if (File.Exists(@"proxy.txt")) {
              try {
                Encoding sjisEnc = Encoding.GetEncoding("shift_jis");
                string[] sArray = File.ReadAllLines(@"proxy.txt", sjisEnc);
                foreach (string ip in sArray) {
                  if (as2 == ip) {
                    tsu = false;
                  }
                }
              } catch (Exception e) {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
              }
              if (!tsu) {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { as2 + "：重複するので追加しません", 2 });
              } else {
                // This branch reports the address before writing it; the branch above writes it
                // without a message.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { as2 + "を追加します", 2 });
                write_text write_text = new write_text(_Form1);
                write_text.write_text_sub(@"proxy.txt", as2);
              }

            }
          }
        }

      }

      // end_flag becomes "end" only after every selected source has been processed or stopped.
      _Form1.end_flag = "end";
      _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "終了します。", 2 });
    }
    private delegate void del_mes(string mes_del, int select);
  }
}
