/*
 * Runs thread and board downloads end to end against pages and images written with Page and Serve,
 * then checks the files that land in Work, the save folder Harness sets. Cases cover curl and
 * built-in downloads, the name limit, the %th_id% pattern, empty-folder cleanup, runs stopped by a
 * failed check, an unfetchable page, a board batch that also saves html, and fetching through a
 * proxy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace nich_down.Tests
{
    public class DownloadTests : Harness
    {
        const string th = "http://egg.5ch.net/test/read.cgi/pic/1000000001/";

        void ThreadWithImages(string url, string img_host)
        {
            Page(url, Thread("画像スレ", "http://" + img_host + "/a.jpg", "ttp://" + img_host + "/b.png"));
            Serve("http://" + img_host + "/a.jpg", Jpeg(1));
            Serve("http://" + img_host + "/b.png", Jpeg(2));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Thread_run_saves_every_image_with_curl_or_built_in(bool curl)
        {
            ThreadWithImages(th, "img.example.com");
            form.checkBox44.Checked = curl;
            RunThread(th);
            Assert.Contains("取得画像数：2", Log);
            Assert.Equal(Jpeg(1), File.ReadAllBytes(Path.Combine(Work, "a.jpg")));
            Assert.True(File.Exists(Path.Combine(Work, "b.png")));
        }

        [Fact]
        public void Name_limit_saves_a_short_random_name_that_keeps_the_server_time()
        {
            string th = "http://egg.5ch.net/test/read.cgi/pic/1000000003/";
            string img = "http://img.example.com/a_very_long_image_file_name_for_the_limit_test.jpg";
            Page(th, Thread("長い名前スレ", img));
            var server_time = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            // Serve returns the stored file's path; setting its write time lets the last assert
            // check that the saved copy keeps the time the server gave.
            File.SetLastWriteTimeUtc(Serve(img, Jpeg(6)), server_time);
            form.CheckBox16.Checked = form.CheckBox2.Checked = true;
            // The 50-character name is longer than the 40 in TextBox30, so with CheckBox16 and
            // CheckBox2 on it must become 11 lowercase letters or digits plus .jpg.
            form.TextBox30.Text = "40";
            RunThread(th);
            string saved = Directory.GetFiles(Work, "*.jpg").Single();
            Assert.Matches(@"^[a-z0-9]{11}\.jpg$", Path.GetFileName(saved));
            Assert.Equal(Jpeg(6), File.ReadAllBytes(saved));
            Assert.Equal(server_time, File.GetLastWriteTimeUtc(saved));
        }

        [Fact]
        public void Https_thread_gives_its_number_to_th_id()
        {
            string th = "https://egg.5ch.net/test/read.cgi/pic/1000000009/";
            Page(th, Thread("番号スレ", "http://img.example.com/n.jpg"));
            Serve("http://img.example.com/n.jpg", Jpeg(9));
            form.RadioButton7.Checked = true;
            // RadioButton7 selects the TextBox9 pattern. For this https thread, %th_id% must
            // become 1000000009 and %def% the link's own name, giving 1000000009_n.jpg.
            form.TextBox9.Text = "%th_id%_%def%";
            RunThread(th);
            Assert.True(File.Exists(Path.Combine(Work, "1000000009_n.jpg")));
        }

        [Fact]
        public void File_names_lose_backslashes_and_line_breaks()
        {
            // Backslash, \n and \r are dropped, not replaced, so a\b, newline, c, return, d comes
            // out as abcd.
            Assert.Equal("abcd", new kinshi_class(form).kinshi_kansu("a\\b\nc\rd", ""));
        }

        [Fact]
        public void Empty_folder_delete_keeps_the_save_folder_when_folders_are_not_sorted()
        {
            string th = "http://egg.5ch.net/test/read.cgi/pic/1000000010/";
            Page(th, Thread("空スレ", "http://img.example.com/missing.jpg"));
            string save = Path.Combine(Work, "save") + "/";
            Directory.CreateDirectory(save);
            form.TextBox17.Text = save;
            // The image is never served, so nothing is saved; with CheckBox12 and RadioButton67
            // on, the empty-folder cleanup runs and must not remove the save folder itself.
            form.CheckBox12.Checked = form.RadioButton67.Checked = true;
            form.checkBox44.Checked = false;
            new down_class(form).cus_folder_name = null; // as at the program's start
            RunThread(th);
            Assert.True(Directory.Exists(save));
        }

        [Theory]
        [InlineData("http://example.com/test/read.cgi/pic/1000000007/", "60000", false)]
        [InlineData("http://egg.5ch.net/test/read.cgi/pic/1000000007/", "", true)]
        public void Thread_run_with_a_failed_check_visits_nothing(string url, string pause, bool repeat)
        {
            form.TextBox8.Text = pause;
            form.CheckBox3.Checked = repeat;
            // The timer sets stop_flag after 5 seconds so a repeating or pausing run ends. The
            // first row uses another host; the second uses an empty pause with CheckBox3 on.
            using (new System.Threading.Timer(_ => form.stop_flag = "stop", null, 5000, -1))
                RunThread(url);
            Assert.Contains("終わりました。", Log);
            Assert.DoesNotContain(url, Log);
        }

        [Fact]
        public void Page_that_cannot_be_fetched_is_reported_and_nothing_is_saved()
        {
            // No page is stored for this number, so the fetch fails with 404; the run must log
            // that and the lack of images without saving any .jpg.
            RunThread("http://egg.5ch.net/test/read.cgi/pic/1999999999/");
            Assert.Contains("404", Log);
            Assert.Contains("画像はありません。", Log);
            Assert.Empty(Directory.GetFiles(Work, "*.jpg"));
        }

        [Fact]
        public void Board_run_saves_each_thread_and_its_html()
        {
            Page("http://egg.5ch.net/brd/subback.html", "<html><title>画像板＠2ch掲示板</title><a href=\"1000000011/l50\">1: スレA (2)</a>\n<a href=\"1000000012/l50\">2: スレB (2)</a>\n</html>");
            Page("http://egg.5ch.net/test/read.cgi/brd/1000000011/", Thread("スレA", "http://img.brd.test/c.jpg"));
            Page("http://egg.5ch.net/test/read.cgi/brd/1000000012/", Thread("スレB", "http://img.brd.test/d.jpg"));
            Serve("http://img.brd.test/c.jpg", Jpeg(3));
            Serve("http://img.brd.test/d.jpg", Jpeg(4));
            form.CheckBox17.Checked = true;
            form.CheckBox8.Checked = true; // NG words on with no NGワード.txt: no thread is skipped
            form.TextBox1.Text = "http://egg.5ch.net/brd/";
            new batch_ita_class(form).ita_main_sub();
            Assert.Contains("取得スレ数：2", Log);
            // CheckBox17 adds one html file per thread, named by its number, next to the images.
            foreach (var f in new[] { "c.jpg", "d.jpg", "1000000011.html", "1000000012.html" })
                Assert.True(File.Exists(Path.Combine(Work, f)), f);
            // Read as Shift_JIS, the encoding Page wrote it in, so the thread title can be found.
            Assert.Contains("スレB", File.ReadAllText(Path.Combine(Work, "1000000012.html"), Sjis));
        }

        [Fact]
        public void Board_batch_without_url_txt_walks_no_board_and_repeats_until_stopped()
        {
            form.RadioButton13.Checked = form.CheckBox3.Checked = true;
            form.TextBox8.Text = "100";
            form.TextBox1.Text = "http://egg.5ch.net/brd/";
            // Without url.txt there is no board to walk, so only the pause of 100 and the repeat
            // run until the timer sets stop_flag, and no subback.html is ever requested.
            using (new System.Threading.Timer(_ => form.stop_flag = "stop", null, 3000, -1))
                new batch_ita_class(form).ita_main_sub();
            Assert.Contains("終了しました", Log);
            Assert.DoesNotContain("subback.html", Log);
        }

        [Fact]
        public void With_CheckBox45_the_page_comes_through_a_proxy_of_proxy_txt()
        {
            string other = Path.Combine(Work, "other_site");
            string root = Path.GetFullPath(Path.Combine(Output, "../../../.."));
            // Starts a Python web script on port 18181 serving other_site. The thread page exists
            // only there, so saving p.jpg shows the request went through the address in proxy.txt.
            var proxy = Process.Start(new ProcessStartInfo("python3", $"\"{root}/stubs/web_standin.py\" 18181 \"{other}\" \"{Environment.GetEnvironmentVariable("HOME")}/.cache/nich_down/ca\"") { UseShellExecute = false });
            try
            {
                string url = "http://egg.5ch.net/test/read.cgi/pic/1000000002/";
                Directory.CreateDirectory(Path.Combine(other, "egg.5ch.net/test/read.cgi/pic/1000000002"));
                File.WriteAllBytes(Path.Combine(other, "egg.5ch.net/test/read.cgi/pic/1000000002/index.html"), Sjis.GetBytes(Thread("串スレ", "http://img.example.com/p.jpg")));
                Serve("http://img.example.com/p.jpg", Jpeg(5));
                File.WriteAllText("proxy.txt", "127.0.0.1:18181\n");
                form.CheckBox45.Checked = true;
                // A condition that is never true makes Until just pump messages for 2 seconds,
                // giving the proxy time to start listening.
                Until(() => false, 2);
                RunThread(url);
                Assert.True(File.Exists(Path.Combine(Work, "p.jpg")));
            }
            finally { proxy.Kill(); }
        }
    }
}
