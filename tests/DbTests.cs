/*
 * Exercises the hash databases copied in with Bring. With dup_hash.mdb, a second thread's
 * identical image is deleted; with ng_hash.mdb, a hash added from a file deletes a matching
 * download. With neither file present, both checks let the download go on. Row counts come from
 * Harness.Rows, and Button15 and Button12 are checked to empty the tables.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace nich_down.Tests
{
    public class DbTests : Harness
    {
        [Fact]
        public void Same_image_from_another_thread_is_deleted_with_the_duplicate_hash_DB()
        {
            Bring("dup_hash.mdb");
            form.CheckBox26.Checked = true;
            // Both URLs serve the same bytes from Jpeg(31), so the second download matches the
            // first one's hash and only one row is stored.
            Serve("http://img.dup.test/x1.jpg", Jpeg(31));
            Serve("http://img.dup.test/x2.jpg", Jpeg(31));
            Page("http://egg.5ch.net/test/read.cgi/pic/1000000501/", Thread("重複1", "http://img.dup.test/x1.jpg"));
            Page("http://egg.5ch.net/test/read.cgi/pic/1000000502/", Thread("重複2", "http://img.dup.test/x2.jpg"));
            RunThread("http://egg.5ch.net/test/read.cgi/pic/1000000501/");
            RunThread("http://egg.5ch.net/test/read.cgi/pic/1000000502/");
            Assert.True(File.Exists(Path.Combine(Work, "x1.jpg")));
            Assert.False(File.Exists(Path.Combine(Work, "x2.jpg")));
            Assert.Equal(1, Rows("dup_hash.mdb"));

            Click(form.Button15);
            Assert.Equal(0, Rows("dup_hash.mdb"));
        }

        [Fact]
        public void Hash_added_on_the_DB_tab_makes_the_NG_hash_DB_delete_the_download()
        {
            Bring("ng_hash.mdb");
            string sample = Path.Combine(Work, "sample.jpg");
            File.WriteAllBytes(sample, Jpeg(41));
            // add_hash_db is non-public, so it is reached through reflection and given the sample
            // file's path.
            typeof(Form1).GetMethod("add_hash_db", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sample });
            Assert.Contains("DBに追加しました", form.TextBox32.Text);

            form.CheckBox1.Checked = true;
            // Jpeg(41) yields the same bytes as sample.jpg, so this download's hash is the one
            // just added.
            Serve("http://img.ng.test/n.jpg", Jpeg(41));
            Page("http://egg.5ch.net/test/read.cgi/pic/1000000503/", Thread("NG", "http://img.ng.test/n.jpg"));
            RunThread("http://egg.5ch.net/test/read.cgi/pic/1000000503/");
            Assert.Contains("dbにNGハッシュがあるので削除します。", Log);
            Assert.False(File.Exists(Path.Combine(Work, "n.jpg")));

            Click(form.Button12);
            Assert.Equal(0, Rows("ng_hash.mdb"));
        }

        [Fact]
        public void Without_the_databases_the_download_goes_on()
        {
            form.CheckBox26.Checked = form.CheckBox1.Checked = true;
            Serve("http://img.nodb.test/m.jpg", Jpeg(51));
            Page("http://egg.5ch.net/test/read.cgi/pic/1000000504/", Thread("DB無し", "http://img.nodb.test/m.jpg"));
            RunThread("http://egg.5ch.net/test/read.cgi/pic/1000000504/");
            Assert.True(File.Exists(Path.Combine(Work, "m.jpg")));
            // No .mdb appears in Work either, so a missing database is not created along the way.
            Assert.False(File.Exists(Path.Combine(Work, "dup_hash.mdb")));
        }
    }
}
