/*
 * Tests video fetching by RunThread with CheckBox70 ticked, on a thread that links two video URLs
 * and one image. One test brings youtube-dl.exe and youtube.mdb and checks the saved videos, the
 * skip on a second run and the clearing by Button17. The other test brings neither and still
 * expects the image.
 */
using System.IO;
using Xunit;

namespace nich_down.Tests
{
    public class YoutubeTests : Harness
    {
        const string th = "http://egg.5ch.net/test/read.cgi/pic/1000000601/";

        void RunVideoThread()
        {
            Page(th, Thread("動画スレ", "https://www.youtube.com/watch?v=vid_A1", "ttps://youtu.be/vidB2", "http://img.yt.test/y.jpg"));
            Serve("https://www.youtube.com/watch?v=vid_A1", new byte[] { 1, 2, 3 });
            Serve("https://youtu.be/vidB2", new byte[] { 4, 5 });
            Serve("http://img.yt.test/y.jpg", Jpeg(61));
            form.CheckBox70.Checked = true;
            RunThread(th);
        }

        [Fact]
        public void Videos_are_fetched_recorded_and_skipped_the_second_time()
        {
            Bring("youtube-dl.exe");
            Bring("youtube.mdb");
            RunVideoThread();
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(Work, "vid_A1.mp4")));
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(Work, "vidB2.mp4")));

            // The file is deleted before the second run, so the skip must come from the record
            // kept in youtube.mdb and not from the file still being on disk.
            File.Delete(Path.Combine(Work, "vidB2.mp4"));
            RunVideoThread();
            Assert.Contains("https://youtu.be/vidB2:取得済みなのでスルーします。", Log);
            Assert.False(File.Exists(Path.Combine(Work, "vidB2.mp4")));

            // Button17 must empty youtube.mdb, leaving Rows at 0.
            Click(form.Button17);
            Assert.Equal(0, Rows("youtube.mdb"));
        }

        [Fact]
        public void Without_youtube_dl_the_message_is_shown_and_images_still_come()
        {
            RunVideoThread();
            Assert.Contains("youtube-dl.exeが無いです。", Log);
            Assert.True(File.Exists(Path.Combine(Work, "y.jpg")));
        }
    }
}
