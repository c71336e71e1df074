// Shared test set-up: a fresh working folder per test, the real Form1 with its handle, the shipped
// settings again after each test, pages written into the web stand-in's site folder, and a message
// pump for the form's own threads.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace nich_down.Tests
{
    public abstract class Harness : IDisposable
    {
        protected static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;
        protected static readonly string Site = Environment.GetEnvironmentVariable("NICH_SITE");
        protected static readonly string Port = Environment.GetEnvironmentVariable("STANDIN_PORT");
        protected static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");
        protected readonly string Work;
        protected readonly Form1 form;

        protected Harness()
        {
            Work = Path.Combine(Path.GetTempPath(), "nich_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            File.Copy(Path.Combine(Output, "2ch自動巡回画像ダウンローダ.exe.config"), Path.Combine(Work, "2ch自動巡回画像ダウンローダ.exe.config"));
            Directory.SetCurrentDirectory(Work);
            form = new Form1();
            form.Show();
            form.stop_flag = "start";
            form.end_flag = "end";
            form.proxy_lists = null;
            form.TextBox3.Text = "0";
            form.CheckBox21.Checked = true;
            form.TextBox17.Text = Work + "/";
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.SetCurrentDirectory(Output);
            File.Copy(Path.Combine(Output, "2ch自動巡回画像ダウンローダ.exe.config"), ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath, true);
        }

        /// <summary>Writes one setting into the settings file, as a user edits it.</summary>
        protected static void Set(string key, string value)
        {
            var saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            saved.AppSettings.Settings[key].Value = value;
            saved.Save(ConfigurationSaveMode.Full);
        }

        /// <summary>Copies a launcher or an empty database from the output folder.</summary>
        protected void Bring(string name) => File.Copy(Path.Combine(Output, name), Path.Combine(Work, name), true);

        /// <summary>Stores a page in the stand-in's site folder for the URL; Serve gives the file's path.</summary>
        protected static void Page(string url, string text, Encoding enc = null) => Serve(url, (enc ?? Sjis).GetBytes(text));

        protected static string Serve(string url, byte[] data)
        {
            var u = new Uri(url);
            string path = Path.Combine(Site, u.Host + Uri.UnescapeDataString(u.AbsolutePath) + (url.EndsWith("/") ? "index.html" : "") + (u.Query.Length > 0 ? u.Query : ""));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>A small real JPEG, different for each seed.</summary>
        protected static byte[] Jpeg(int seed)
        {
            using (var bmp = new System.Drawing.Bitmap(8, 8))
            using (var ms = new MemoryStream())
            {
                bmp.SetPixel(0, 0, System.Drawing.Color.FromArgb(seed % 256, seed / 256 % 256, 7));
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>A thread page of the board in the layout the program reads.</summary>
        protected static string Thread(string title, params string[] links) =>
            "<html><head><title>" + title + "</title></head><body><dl>" +
            string.Join("", Array.ConvertAll(links, l => "<dd> " + l + " <br>")) +
            "</dl><form method=POST action=\"../../../bbs.cgi\"><textarea name=MESSAGE></textarea><input type=submit value=\"書き込む\"></form></body></html>";

        protected string Log => form.TextBox2.Text;

        /// <summary>スレを取得 with the URL in スレURL, run as 開始 runs it.</summary>
        protected void RunThread(string url)
        {
            form.RadioButton6.Checked = true;
            form.TextBox14.Text = url;
            new single_batch_class(form).single_thread_main();
        }

        /// <summary>Opens the tabs the button sits on, as a user does, and clicks it.</summary>
        protected static void Click(Button button)
        {
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage page && page.Parent is TabControl tabs)
                    tabs.SelectedTab = page;
            button.PerformClick();
        }

        /// <summary>Pumps the form's messages until cond holds, for work the form starts on its own threads.</summary>
        protected static void Until(Func<bool> cond, int seconds = 60)
        {
            var sw = Stopwatch.StartNew();
            while (!cond() && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>How many rows table1 of the .mdb holds, read through the OleDb stand-in.</summary>
        protected static int Rows(string db)
        {
            var con = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db);
            var com = con.CreateCommand();
            com.CommandText = "SELECT count(*) FROM table1";
            con.Open();
            int n = Convert.ToInt32(com.ExecuteScalar());
            con.Close();
            return n;
        }

        protected static string[] Records(string name) =>
            File.Exists(Path.Combine(Site, name)) ? File.ReadAllLines(Path.Combine(Site, name)) : new string[0];
    }
}
