/*
 * Appends one line to a text file in Shift_JIS, the encoding every reader of the program's lists
 * uses, creating the file when it is missing. A failure is reported to the form, not thrown.
 */
using System;
using System.IO;
using System.Text;

namespace nich_down
{
    public class write_text
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public write_text(Form1 form1)
        {
            _Form1 = form1;
        }

        public void write_text_sub(string path, string line)
        {
            try
            {
                using StreamWriter sw = new StreamWriter(path, true, Encoding.GetEncoding("shift_jis"));
                sw.WriteLine(line);
                sw.Close();
            }
            catch (Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
            }
        }
    }
}
