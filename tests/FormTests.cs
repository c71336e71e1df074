/*
 * Drives Form1's buttons through Harness.Click, as a user would. It covers the URL button filling
 * the board and thread combos and Button8 writing th_url.txt, proxy collection and checking in
 * proxy.txt, the tray icon going away on close, and a copied thread URL added with Button18. Work
 * on the form's own threads is awaited with Until on a log message.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace nich_down.Tests
{
    public class FormTests : Harness
    {
        [Fact]
        public void URL_button_fills_the_board_and_thread_lists_and_Button8_writes_them()
        {
            Page("http://egg.5ch.net/test/read.cgi/pic/1000000081/", Thread("前のスレ"));
            RunThread("http://egg.5ch.net/test/read.cgi/pic/1000000081/");
            form.RadioButton4.Checked = true;
            // The log is cleared before each click so Until waits for this run's 取得数： and not an
            // earlier one.
            form.TextBox2.Clear();
            Page("https://www2.5ch.net/5ch.html", "<B>画像</B><BR><A HREF=https://egg.5ch.net/pic3/>画像3</A><br>\n<A HREF=https://mao.5ch.net/news/>ニュース</A><br>");
            Click(form.Button5);
            Until(() => Log.Contains("取得数："));
            Assert.Equal("https://egg.5ch.net/pic3/(画像3)", form.ComboBox1.Items[0]);
            form.ComboBox1.SelectedIndex = 0;
            Assert.Equal("https://egg.5ch.net/pic3/", form.TextBox1.Text);

            Page("https://egg.5ch.net/pic3/subback.html", "<a href=\"1000000301/l50\">1: 一つ目 (12)</a>\n<a href=\"1000000302/l50\">2: 二つ目 (3)</a>");
            form.RadioButton6.Checked = true;
            form.TextBox2.Clear();
            Click(form.Button5);
            Until(() => Log.Contains("取得数："));
            // The "1: " prefix is dropped but the count in parentheses stays in the title, and
            // TextBox13 shows the 2 threads found.
            Assert.Equal("1000000301/(一つ目 (12))", form.ComboBox2.Items[0]);
            Assert.Equal("2", form.TextBox13.Text);
            form.ComboBox2.SelectedIndex = 1;
            // Picking the second item joins TextBox1's host, /test/read.cgi/, the board name pic3
            // and the number 1000000302.
            Assert.Equal("https://egg.5ch.net/test/read.cgi/pic3/1000000302/", form.TextBox14.Text);

            File.WriteAllText("th_url.txt", "");
            Click(form.Button8);
            // Button8 writes each thread in the combo on its own line, without the trailing slash.
            Assert.Equal(new[] { "https://egg.5ch.net/test/read.cgi/pic3/1000000301", "https://egg.5ch.net/test/read.cgi/pic3/1000000302" }, File.ReadAllLines("th_url.txt"));
        }

        [Fact]
        public void Proxy_get_collects_addresses_once_and_proxy_check_keeps_the_one_that_answers()
        {
            Page("http://www.aliveproxy.com/fastest-proxies/", "<td>127.0.0.1:" + Port + "</td><td>127.0.0.1:1</td><td>127.0.0.1:" + Port + "</td>");
            File.WriteAllText("proxy.txt", "127.0.0.1:1\n");
            Click(form.Button23);
            Until(() => Log.Contains("終了します。"));
            Assert.Equal(new[] { "127.0.0.1:1", "127.0.0.1:" + Port }, File.ReadAllLines("proxy.txt"));

            Page("http://check.proxy.test/", "ok");
            form.TextBox36.Text = "http://check.proxy.test/";
            form.TextBox35.Text = "5s";
            Click(form.Button24);
            Until(() => Log.Contains("数字以外の文字列が入ってます。"));
            form.TextBox35.Text = "5000";
            form.TextBox2.Clear();
            Click(form.Button24);
            Until(() => Log.Contains("終了します。"));
            Assert.Equal(new[] { "127.0.0.1:" + Port }, File.ReadAllLines("proxy.txt"));
        }

        [Fact]
        public void Closing_takes_the_tray_icon_away()
        {
            Bring("icon.ico");
            Set("タスクトレイに常駐する", "1");
            var started = new Form1();
            started.Show();
            var notice = (NotifyIcon)typeof(Form1).GetField("Notice", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(started);
            Assert.True(notice.Visible);
            bool removed = false;
            // Disposed firing shows that Button3 took the tray icon away rather than only hiding
            // it.
            notice.Disposed += (s, e) => removed = true;
            Click(started.Button3);
            Assert.True(removed);
        }

        [Fact]
        public void Dropped_thread_URL_goes_to_th_url_txt_and_leaves_the_pause_alone()
        {
            File.WriteAllText("th_url.txt", "");
            Clipboard.SetText("egg.5ch.net/test/read.cgi/pic/1000000401/5");
            Click(form.Button18);
            Assert.Equal(new[] { "http://egg.5ch.net/test/read.cgi/pic/1000000401/" }, File.ReadAllLines("th_url.txt"));
            Assert.Equal("60000", form.TextBox8.Text);
            Assert.Equal("http://egg.5ch.net/test/read.cgi/pic/1000000401/", form.TextBox14.Text);
        }
    }
}
