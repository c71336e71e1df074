/*
 * Tests run the keyword search batch through batch_kensaku_class.kensaku_sub, and the per-thread
 * run through RunThread, against thread pages and images set up by the Harness. Results are
 * checked in Log, in files under Work, in archived.txt and output.txt, and in the zip and EXIF
 * title. The zip and the title are read back by starting the external 7za and exiftool programs.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace nich_down.Tests
{
    public class ServiceTests : Harness
    {
        /// <summary>
        /// Each row runs the test once. RadioButton23 is ticked only for the "google" row, so the
        /// "find" row leaves it unticked. The image body size is img.Length + 10, which is 16 bytes
        /// for "s1.jpg".
        /// </summary>
        [Theory]
        [InlineData("find", "http://hayabusa.2ch.sc/test/read.cgi/news/1000000101/", "s1.jpg")]
        [InlineData("google", "http://viper.2ch.sc/test/read.cgi/news/1000000102/", "s2.jpg")]
        public void Keyword_search_downloads_the_images_of_the_threads_found(string service, string th, string img)
        {
            Page(th, Thread("検索" + service + "スレ", "http://img.search.test/" + img));
            Serve("http://img.search.test/" + img, Jpeg(img.Length + 10));
            form.RadioButton21.Checked = true;
            form.TextBox15.Text = "検索" + service;
            form.RadioButton23.Checked = service == "google";
            form.RadioButton60.Checked = true;
            form.CheckBox11.Checked = true;
            form.TextBox27.Text = "0";
            new batch_kensaku_class(form).kensaku_sub();
            // The log must not contain "</a>", so anchor markup from the search results has to be
            // stripped before it is logged.
            Assert.DoesNotContain("</a>", Log);
            Assert.Contains(th + "を取得します", Log);
            Assert.True(File.Exists(Path.Combine(Work, img)));
        }

        [Fact]
        public void Google_search_goes_on_until_a_page_has_fewer_than_four_threads()
        {
            // Four thread pages are set up, with ids 1000000110 to 1000000113, all titled with
            // "改頁スレ". The assertions require the page at start=10 to be fetched and the page at
            // start=20 not to be.
            for (int i = 0; i < 4; i++)
                Page("http://viper.2ch.sc/test/read.cgi/news/100000011" + i + "/", Thread("改頁スレ" + i));
            form.RadioButton21.Checked = form.RadioButton23.Checked = form.RadioButton60.Checked = true;
            form.TextBox15.Text = "改頁スレ";
            new batch_kensaku_class(form).kensaku_sub();
            Assert.Contains("start=10を取得します。", Log);
            Assert.DoesNotContain("start=20を取得します。", Log);
        }

        [Fact]
        public void Keyword_batch_without_its_file_ends_normally()
        {
            // RadioButton13 is ticked while no keyword file exists. The run must still log
            // "終了しました" instead of throwing out of kensaku_sub.
            form.RadioButton21.Checked = form.RadioButton13.Checked = true;
            new batch_kensaku_class(form).kensaku_sub();
            Assert.Contains("終了しました", Log);
        }

        [Fact]
        public void Archiving_submits_the_thread_to_both_services_and_logs_it()
        {
            string th = "http://egg.5ch.net/test/read.cgi/pic/1000000201/";
            Page(th, Thread("魚拓スレ"));
            form.checkBox34.Checked = form.checkBox35.Checked = form.checkBox31.Checked = true;
            RunThread(th);
            // Each archived.txt record is the service host, a tab, then the thread URL. One record
            // is required for each of the two hosts.
            Assert.Contains("archive.is\t" + th, Records("archived.txt"));
            Assert.Contains("web.archive.org\t" + th, Records("archived.txt"));
            Assert.Equal(2, File.ReadAllLines("output.txt").Length);
        }

        [Fact]
        public void Zip_puts_the_image_into_the_folder_zip_and_exif_writes_the_title()
        {
            string th = "http://egg.5ch.net/test/read.cgi/pic/1000000202/";
            Page(th, Thread("圧縮スレ", "http://img.zip.test/z.jpg"));
            Serve("http://img.zip.test/z.jpg", Jpeg(21));
            Bring("7za.exe");
            Bring("exif_write.exe");
            form.CheckBox24.Checked = form.CheckBox4.Checked = form.RadioButton7.Checked = form.CheckBox94.Checked = true;
            // With "%def%" and "%th_id%" in these boxes, the assertions expect the image at
            // Work/1000000202/z.jpg and the archive at Work/1000000202.zip, both named after the
            // thread id.
            form.TextBox9.Text = "%def%";
            form.TextBox12.Text = "%th_id%";
            RunThread(th);

            string jpg = Path.Combine(Work, "1000000202", "z.jpg");
            // exiftool with -s3 prints only the tag value, so the trimmed output must equal the
            // thread title exactly. With UseShellExecute false, exiftool and 7za must be found on
            // the PATH.
            var exif = Process.Start(new ProcessStartInfo("exiftool", "-s3 -XPTitle \"" + jpg + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("圧縮スレ", exif.StandardOutput.ReadToEnd().Trim());
            // "7za l" lists the archive entries, and z.jpg must be among them.
            var list = Process.Start(new ProcessStartInfo("7za", "l \"" + Path.Combine(Work, "1000000202.zip") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Contains("z.jpg", list.StandardOutput.ReadToEnd());
        }
    }
}
