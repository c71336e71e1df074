/*
 * Deletes a folder in one of two modes, sending it to the recycle bin or removing it permanently,
 * as chosen by the same two radio buttons as file deletion. Mode 1 deletes the folder only when no
 * files sit directly inside it; mode 2 deletes it regardless. Read-only is cleared first, and any
 * error is reported to the form instead of thrown.
 */
namespace nich_down
{
    using System;
    using System.IO;
    using Microsoft.VisualBasic.FileIO;
    using System.Windows.Forms;

    public class del_fol_class
    {
        private Form1 _Form1;

        public del_fol_class(Form1 form1)
        {
            this._Form1 = form1;
        }

        /// <summary>
        /// select_c picks the mode; any value other than 1 or 2 does nothing.
        /// </summary>
        public void del_fol_sub(string uketori, int select_c)
        {
            try
            {
                if (select_c == 1)
                {
                    string file_list = "";
                    // GetFiles with "*" lists only the top level, so files inside subfolders are
                    // not counted; the joined list is built only to test whether any file was
                    // found.
                    foreach (string file in Directory.GetFiles(uketori, "*"))
                    {
                        file_list = file_list + file + Environment.NewLine;
                    }
                    // When no top-level file exists, the folder is removed with
                    // FileSystem.DeleteDirectory, which also removes subfolders and their files;
                    // e.g. a folder holding only sub\x.jpg is deleted.
                    if (string.IsNullOrEmpty(file_list))
                    {
                        DirectoryInfo info = new DirectoryInfo(uketori);
                        if ((info.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            // Setting Directory as the only attribute clears read-only together
                            // with any hidden or system flags.
                            info.Attributes = FileAttributes.Directory;
                        }
                        if (this._Form1.RadioButton47.Checked)
                        {
                            FileSystem.DeleteDirectory(uketori, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                        }
                        if (this._Form1.RadioButton67.Checked)
                        {
                            FileSystem.DeleteDirectory(uketori, UIOption.OnlyErrorDialogs, RecycleOption.DeletePermanently);
                        }
                    }
                }
                // Mode 2 skips the file check and removes the folder with everything in it.
                if (select_c == 2)
                {
                    DirectoryInfo dir_info = new DirectoryInfo(uketori);
                    if ((dir_info.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        dir_info.Attributes = FileAttributes.Directory;
                    }
                    if (this._Form1.RadioButton47.Checked)
                    {
                        FileSystem.DeleteDirectory(uketori, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                    }
                    if (this._Form1.RadioButton67.Checked)
                    {
                        FileSystem.DeleteDirectory(uketori, UIOption.OnlyErrorDialogs, RecycleOption.DeletePermanently);
                    }
                }
            }
            catch (Exception exception)
            {
                this._Form1.Invoke(new del_mes(this._Form1.mes1_kansu), new object[] { exception.Message, 2 });
            }
        }

        private delegate void del_mes(string mes_del, int select);
    }
}
