/*
 * Deletes one file, after clearing a read-only flag and reporting the path to the form. Which of
 * two radio buttons is checked decides whether it goes to the recycle bin or is deleted
 * permanently.
 */
namespace nich_down
{
    using System;
    using System.IO;
    using Microsoft.VisualBasic.FileIO;
    using System.Windows.Forms;

    public class del_class
    {
        private Form1 _Form1;

        public del_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        public void del_sub(string uketori)
        {
            try
            {
                FileInfo info = new FileInfo(uketori);
                if ((info.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // Setting Normal replaces all attributes, so hidden or system flags are
                    // cleared along with read-only.
                    info.Attributes = FileAttributes.Normal;
                }
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { uketori + "を削除してます。", 2 });
                // RadioButton47 sends the file to the recycle bin through the VisualBasic
                // FileSystem, and RadioButton67 deletes it outright. If neither is checked, the
                // message above is still shown but the file stays.
                if (this._Form1.RadioButton47.Checked)
                {
                    FileSystem.DeleteFile(uketori, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                }
                if (this._Form1.RadioButton67.Checked)
                {
                    File.Delete(uketori);
                }
            }
            catch (Exception exception)
            {
                // Any failure here is reported as a message instead of being thrown.
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { exception.Message, 2 });
            }
        }

        private delegate void del_mes(string mes_del, int select);
    }
}
