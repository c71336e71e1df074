/*
 * Deletes a downloaded image whose pixel width or height is below limits read from two form text
 * boxes. The size comes from decoding the file through a read-only stream. Width and height are
 * then tested in turn, and each test first checks that the file still exists. A file removed by
 * the width test is therefore not handled again. The selected radio button decides whether
 * deletion goes to the recycle bin or is permanent. Status lines reach the form by invoking
 * mes1_kansu.
 */
using System;
using System.IO;

namespace nich_down
{
    public class height_width_del_class
    {
        public delegate void mes1_del(string Value, int selectm);
        private Form1 _Form1;
        public height_width_del_class(Form1 form1)
        {
            _Form1 = form1;
        }
        public void height_width_del_sub(string file_path)
        {
            int width_del = 0;
            int height_del = 0;

            string out_string;
            int w_file = 0;
            int h_file = 0;
            // If a limit fails to parse or the file cannot be decoded, the catch logs the error and
            // nothing is deleted, since the size is unknown.
            try
            {
                width_del = int.Parse(_Form1.textBox21.Text);
                height_del = int.Parse(_Form1.textBox6.Text);
                using (FileStream fs = new FileStream(file_path, FileMode.Open, FileAccess.Read))
                {
                    // The using blocks release the image and the stream before any delete, so the
                    // file is no longer held open.
                    using (System.Drawing.Image img = System.Drawing.Image.FromStream(fs))
                    {
                        w_file = img.Width;
                        h_file = img.Height;
                    }
                    fs.Close();
                }
            }
            catch(Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                return;
            }

            
            // The test is strictly less-than, so an image exactly as wide as the limit is kept.
            // With a limit of 0 no image is deleted by this test.
            if (File.Exists(file_path) && w_file < width_del)
            {
                out_string = file_path + "：削除解像度以下です。。";
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), out_string, 2);
                out_string = file_path + "を削除します。";
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), out_string, 2);
                try
                {

                    // If neither radio button is checked, the delete messages are logged but the
                    // file stays. OnlyErrorDialogs shows a dialog only if the recycle-bin delete
                    // fails.
                    if (_Form1.RadioButton47.Checked)
                    {
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(
                                    file_path,
                                    Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
                                    Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    }
                    if (_Form1.RadioButton67.Checked)
                    {
                        File.Delete(file_path);
                    }
                }
                catch (Exception ex)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                }
            }
            // Exists is tested again so that a file already removed by the width test is neither
            // reported nor deleted a second time.
            if (File.Exists(file_path) && h_file < height_del)
            {
                out_string = file_path + "：削除解像度以下です。。";
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), out_string, 2);
                out_string = file_path + "を削除します。";
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), out_string, 2);
                try
                {

                    if (_Form1.RadioButton47.Checked)
                    {
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(
                                    file_path,
                                    Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs,
                                    Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    }
                    if (_Form1.RadioButton67.Checked)
                    {
                        File.Delete(file_path);
                    }
                }
                catch (Exception ex)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                }

            }

        }
        private delegate void del_mes(string mes_del, int select);
    }
}
