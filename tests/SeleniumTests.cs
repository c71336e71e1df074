/*
 * Tests drive the selenium class and the form's Button1 and Button2 against pages set up through
 * the Harness, and check what ends up in posted.txt and in Log. The constructor ticks two boxes
 * before each test. Each test then sets its own radio buttons and text boxes before it calls
 * com_post or ip_change, or clicks the buttons.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace nich_down.Tests
{
    public class SeleniumTests : Harness
    {
        public SeleniumTests()
        {
            // xUnit builds a new instance of the class for each Fact, so these two boxes start
            // ticked in every test.
            form.checkBox37.Checked = true;
            form.checkBox36.Checked = true;
        }

        [Fact]
        public void One_line_comment_is_posted_to_the_thread()
        {
            string th = "http://egg.5ch.net/test/read.cgi/pic/1000000701/";
            Page(th, Thread("投稿スレ"));
            // The comment file is written in Sjis with a CRLF line end, but the assertion below
            // expects the MESSAGE field to hold only the text, without that line end.
            File.WriteAllText("一行コメント.txt", "こんにちは画像ありがとう\r\n", Sjis);
            form.radioButton141.Checked = true;
            new selenium(form).com_post(th);
            Assert.Contains(Records("posted.txt"), r => r.Contains("\"MESSAGE\": \"こんにちは画像ありがとう\"") && r.Contains("egg.5ch.net"));
        }

        [Fact]
        public void Stop_ends_the_forever_loop_of_comments()
        {
            string th = "http://egg.5ch.net/test/read.cgi/pic/1000000703/";
            Page(th, Thread("永久スレ"));
            File.WriteAllText("一行コメント.txt", "何度でも\r\n", Sjis);
            form.radioButton141.Checked = form.checkBox32.Checked = form.checkBox41.Checked = true;
            form.RadioButton6.Checked = true;
            form.TextBox14.Text = th;
            Click(form.Button1);
            // Button2 is clicked only after at least one posted record holds the comment, so the
            // loop has posted at least once before it is stopped.
            Until(() => Records("posted.txt").Any(r => r.Contains("何度でも")));
            Click(form.Button2);
            // The wait ends as soon as "終わりました。" appears in Log, with a limit of 30 given to
            // Until; the assertion after it fails if the limit ran out first.
            Until(() => Log.Contains("終わりました。"), 30);
            Assert.Contains("終わりました。", Log);
        }

        [Fact]
        public void Missing_comment_file_is_reported_and_nothing_is_posted()
        {
            // Counting the records before the call lets the test prove that com_post added none,
            // whatever records earlier tests left behind.
            int before = Records("posted.txt").Length;
            form.radioButton143.Checked = true;
            new selenium(form).com_post("http://egg.5ch.net/test/read.cgi/pic/1000000702/");
            Assert.Contains("コメントが空なので投稿しません。", Log);
            Assert.Equal(before, Records("posted.txt").Length);
        }

        [Fact]
        public void IP_change_clicks_the_router_button_and_accepts_both_alerts()
        {
            Page("http://router.test/ntt/basic/v4pppoe", "<html><body><button id=CONNECT_SESSION1 onclick=\"alert('接続'); fetch('http://router.test/router/bbs.cgi', {method: 'POST', mode: 'no-cors', body: 'CONNECT=1'})\">接続</button></body></html>", System.Text.Encoding.UTF8);
            form.textBox42.Text = "http://router.test/ntt/basic/v4pppoe";
            form.textBox44.Text = "user";
            form.textBox43.Text = "pass";
            new selenium(form).ip_change();
            // The button's onclick raises an alert and then POSTs to router.test. The test waits
            // for two router.test records and then asserts exactly two, so a third request would
            // also fail it.
            Until(() => Records("posted.txt").Count(r => r.Contains("router.test")) >= 2, 10);
            Assert.Equal(2, Records("posted.txt").Count(r => r.Contains("router.test")));
        }
    }
}
