/*
 * Measures how long one page download through a given proxy takes, and appends that proxy to
 * proxy.txt only when the time stays within the limit typed into the form. One stopwatch covers
 * the whole request, from opening the stream to reading it to the end, so the time includes
 * connection setup and the full body. All status lines go to the form's message method through
 * Invoke.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.VisualBasic;

namespace nich_down {
  public class proxy_check_web_get {
    private Form1 _Form1;

    public proxy_check_web_get(Form1 form1) {
      _Form1 = form1;
    }

    /// <summary>
    /// st is the proxy address given to WebProxy, and url is the page fetched through that proxy.
    /// </summary>
    public void web_get_kan(string st, string url) {
      //ストップウォッチを作成する
      System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
      //ストップウォッチを開始する
      sw.Start();



      //Web要求を作成
      using WebClient wc = new WebClient();
      wc.Proxy = new WebProxy(st);

      try {
        using Stream st2 = wc.OpenRead(url);

        using StreamReader sr = new StreamReader(st2,Encoding.GetEncoding("utf-8"));
        sr.ReadToEnd();
        wc.Dispose();
        sr.Close();
        st2.Close();

        //ストップウォッチを止める
        sw.Stop();

        //かかった時間の表示 ミリ秒
        string mil = sw.ElapsedMilliseconds.ToString();

        // 2000 ms is the fallback when the text box can't be parsed: the error is reported and the
        // check goes on with this value.
        int res_tim_max = 2000;
        try {
          res_tim_max = int.Parse(_Form1.TextBox35.Text);
        } catch (Exception e5) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e5.Message, 2 });
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "プロクシ切り捨て応答時間に数字以外の文字列があると思われます。", 2 });
        }

        int mil2 = int.Parse(mil);
        // A response equal to the limit still passes: with a limit of 2000, a 2000 ms response is
        // added and a 2001 ms one is not.
        if (res_tim_max < mil2) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "応答時間：" + mil + "ミリ秒", 2 });
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "応答時間がリミットを超えたので追加しません。" , 2 });
        } else {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "応答時間：" + mil + "ミリ秒", 2 });
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { st + "を追加します", 2 });
          // Appends in Shift_JIS, the same encoding proxy_get uses when it reads the file back for
          // its duplicate check.
          StreamWriter sw2 = new StreamWriter(@"proxy.txt", true, Encoding.GetEncoding("shift_jis"));
          sw2.WriteLine(st);
          sw2.Close();
        }
      } catch (WebException e) {
        // Only WebException is caught here, so a proxy that fails to connect or times out is
        // reported and is not written.
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { st + ":エラー：" + e.Message, 2 });
      }
    }
    private delegate void del_mes(string mes_del, int select);
  }
}
