/*
 * Reconnects the router by driving its admin page in Chrome through Selenium. ip_change reads four
 * settings from the form: the admin URL, the Basic authentication ID and password, and the connect
 * button's XPath. It puts the credentials into the URL, loads it, then twice clicks the button and
 * accepts the alert. After each step it waits for the page body. Any failure is reported and the
 * browser and its driver are quit; when checkBox36 is ticked, every chromedriver process is killed
 * afterward.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Media;
using OpenQA.Selenium;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using OpenQA.Selenium.Chrome;
using static System.Net.Mime.MediaTypeNames;

namespace nich_down {
  class selenium {
    private Form1 _Form1;

    public selenium(Form1 form1) {
      _Form1 = form1;
    }

    private void quite_sub(IWebDriver chrome) {
      try { chrome.Quit(); } catch (Exception e) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }
    }

    public void ip_change() {
      //_Form1.stop_flagを取得
      if (_Form1.stop_flag == "stop") { return; }
      _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "IPアドレスを切り替えます。", 2 });
      // Empty settings are reported but do not stop the run; the attempt goes ahead and any error
      // that follows comes from the browser steps.
      if (string.IsNullOrEmpty(_Form1.textBox42.Text)) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "ルーター管理画面のurlが空です", 2 });
      }
      if (string.IsNullOrEmpty(_Form1.textBox43.Text)) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "BASIC認証のPASSが空です", 2 });
      }
      if (string.IsNullOrEmpty(_Form1.textBox44.Text)) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "BASIC認証のIDが空です", 2 });
      }
      if (string.IsNullOrEmpty(_Form1.textBox45.Text)) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "接続ボタンのxpath空です", 2 });

      }
      string adress = _Form1.textBox42.Text;
      string id = _Form1.textBox44.Text;
      string pass = _Form1.textBox43.Text;
      string xpath_st = _Form1.textBox45.Text;

      string aim_url = "";
      aim_url = adress.Replace("://", "://" + id + ":" + pass + "@");
      if (_Form1.stop_flag == "stop") { return; }
      Console.WriteLine(adress);
      IWebDriver chrome = null;
      try {
        chrome = chrome_sub();
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { adress + "を取得します。", 2 });
        chrome.Url = aim_url;
        sleep_sub(chrome);

        // Each click is followed by accepting a browser alert. If no alert appears,
        // SwitchTo().Alert() throws and the catch below reports it, skipping the remaining steps.
        chrome.FindElement(By.XPath(xpath_st)).Click();
        chrome.SwitchTo().Alert().Accept();
        sleep_sub(chrome);
        chrome.FindElement(By.XPath(xpath_st)).Click();
        chrome.SwitchTo().Alert().Accept();
        sleep_sub(chrome);
      } catch (Exception e) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }

      // This runs whether or not the steps above succeeded. If ChromeDriver never started, chrome
      // is null and quite_sub reports the resulting exception.
      quite_sub(chrome);
      kill_sub();

    }

    /// <summary>
    /// Starts Chrome through chromedriver, headless with checkBox37.
    /// </summary>
    private IWebDriver chrome_sub() {
      var service = ChromeDriverService.CreateDefaultService();
      service.HideCommandPromptWindow = true;
      var options = new ChromeOptions();
      if (_Form1.checkBox37.Checked) {
        options.AddArgument("--headless");
      }
      return new ChromeDriver(service, options);
    }

    /// <summary>
    /// With checkBox36 ticked, every chromedriver process is killed.
    /// </summary>
    private void kill_sub() {
      if (_Form1.checkBox36.Checked) {
        try { Thread.Sleep(500); } catch (Exception e) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
        }
        try {
          System.Diagnostics.Process[] ps =
          System.Diagnostics.Process.GetProcessesByName("chromedriver");
          foreach (System.Diagnostics.Process p in ps) {
            p.Kill();
            p.Close();
            p.Dispose();
          }
        } catch (Exception e) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
        }
      }
    }

    /// <summary>
    /// Posts a comment to the thread: 一行コメント (radioButton141) one random line of the textBox67
    /// file, 固定コメント (radioButton143) the textBox68 file, コメントフォルダ (radioButton142) one
    /// random file of batch_ita_class.com_lists. The comment goes into the page's MESSAGE textarea
    /// and its form is submitted. Afterwards checkBox39 waits textBox46 ms and checkBox38 changes
    /// the IP address.
    /// </summary>
    public void com_post(string url) {
      //_Form1.stop_flagを取得
      if (_Form1.stop_flag == "stop") { return; }
      string comment = "";
      Random rnd = new Random();
      Encoding enc = Encoding.GetEncoding("shift_jis");
      try {
        if (_Form1.radioButton141.Checked) {
          string[] lines = File.ReadAllLines(_Form1.textBox67.Text, enc);
          comment = lines[rnd.Next(lines.Length)];
        }
        if (_Form1.radioButton143.Checked) {
          comment = File.ReadAllText(_Form1.textBox68.Text, enc);
        }
        if (_Form1.radioButton142.Checked) {
          string[] files = batch_ita_class.com_lists;
          comment = File.ReadAllText(files[rnd.Next(files.Length)], enc);
        }
      } catch (Exception e) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }
      if (string.IsNullOrEmpty(comment)) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { "コメントが空なので投稿しません。", 2 });
        return;
      }
      _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { url + "にコメントします。", 2 });
      IWebDriver chrome = null;
      try {
        chrome = chrome_sub();
        chrome.Url = url;
        sleep_sub(chrome);
        IWebElement message = chrome.FindElement(By.Name("MESSAGE"));
        message.SendKeys(comment);
        message.Submit();
        sleep_sub(chrome);
      } catch (Exception e) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }
      quite_sub(chrome);
      kill_sub();

      if (_Form1.checkBox39.Checked) {
        try { Thread.Sleep(int.Parse(_Form1.textBox46.Text)); } catch (Exception e) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
        }
      }
      if (_Form1.checkBox38.Checked) {
        ip_change();
      }
    }

    /// <summary>
    /// Polls for /html/body every 300 ms. kazu counts failed tries, and the 32nd failure (kazu 31)
    /// rethrows, after about 9.3 s of sleeping in all.
    /// </summary>
    private void sleep_sub(IWebDriver chrome) {
      int kazu = 0;
      while (true) {
        //_Form1.stop_flagを取得
        // On stop the whole browser is quit and the method returns normally, so ip_change moves on
        // to its next step.
        if (_Form1.stop_flag == "stop") {
          try { chrome.Quit(); } catch (Exception e) {
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
          }
          return;
        }
        try {
          chrome.FindElement(By.XPath("/html/body"));
          break;
        } catch (Exception e) {
          if (kazu > 30) { throw e; }
        }
        try { Thread.Sleep(300); } catch (Exception e) {
          _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
        }
        kazu += 1;
      }
    }
    private delegate void del_mes(string mes_del, int select);
  }
}
