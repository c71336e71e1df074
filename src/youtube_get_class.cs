/*
 * Fetches one YouTube video with youtube-dl.exe from the working folder into 保存フォルダ
 * (TextBox17), waiting for it; its console window shows only with CheckBox71. youtube.mdb, when
 * present, remembers each fetched URL: a recorded one is skipped, a new one is recorded after a
 * successful fetch. Links whose scheme lost its first letters (ttp://, p://, ps://) are fetched
 * as the http or https URL they stand for.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace nich_down
{
    public class youtube_get_class
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public youtube_get_class(Form1 form1)
        {
            _Form1 = form1;
        }

        public void youtube_get(string url)
        {
            url = Regex.Replace(url, @"^(h?t?t?p)?(s?)://", "http$2://");

            if (!File.Exists("youtube-dl.exe"))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "youtube-dl.exeが無いです。", 2);
                return;
            }

            bool db = File.Exists("youtube.mdb");
            if (db && !string.IsNullOrEmpty(Convert.ToString(db_sub("SELECT url FROM table1 WHERE url = ?", url, true))))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + ":取得済みなのでスルーします。", 2);
                return;
            }

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + "を取得します", 2);
            try
            {
                ProcessStartInfo pr = new ProcessStartInfo();
                pr.FileName = Path.GetFullPath("youtube-dl.exe");
                pr.Arguments = "-o \"" + _Form1.TextBox17.Text + "%(id)s.%(ext)s\" \"" + url + "\"";
                pr.UseShellExecute = false;
                pr.CreateNoWindow = !_Form1.CheckBox71.Checked;
                Process p = Process.Start(pr);
                p.WaitForExit();

                if (p.ExitCode != 0)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), url + ":youtube-dl.exeのエラー：" + p.ExitCode.ToString(), 2);
                }
                else if (db)
                {
                    db_sub("INSERT into table1(url) VALUES (?)", url, false);
                }
            }
            catch (Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
            }
        }

        /// <summary>
        /// Runs one statement on youtube.mdb with url as its parameter; a failure is reported.
        /// </summary>
        private object db_sub(string sql, string url, bool scalar)
        {
            object kekka = null;
            OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=youtube.mdb");
            try
            {
                OleDbCommand com = con.CreateCommand();
                com.CommandText = sql;
                com.Parameters.AddWithValue("@url", url);
                con.Open();
                kekka = scalar ? com.ExecuteScalar() : com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
            }
            finally
            {
                con.Close();
            }
            return kekka;
        }
    }
}
