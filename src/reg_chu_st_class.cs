/*
 * Returns the first capture group of the last match of a pattern in a text, or the passed-in
 * watashi when nothing matches.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.VisualBasic;

namespace nich_down {
  public class reg_chu_st_class {
    private Form1 _Form1;

    public reg_chu_st_class(Form1 form1) {
      _Form1 = form1;
    }

    public string reg_chu_kan(string uketori, string uketori2, string watashi) {

      try {

        Regex regex = new Regex(uketori2, RegexOptions.IgnoreCase);
        Match match = regex.Match(uketori);
        // Each match overwrites watashi, so when group 1 is "a" in the first match and "b" in the
        // second, the result is "b".
        while (match.Success) {
          watashi = match.Groups[1].Value;
          match = match.NextMatch();
        }
      } catch (Exception e) {
        // If the pattern itself can't be built, the error is shown and watashi comes back
        // unchanged.
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }
      return watashi;
    }
    public string reg_chu_kan2(string uketori, string uketori2, string watashi) {
      try {
        // Singleline lets "." cross line breaks, so a group can span several lines of HTML, which
        // reg_chu_kan can't do.
        Regex regex = new Regex(uketori2, RegexOptions.IgnoreCase|RegexOptions.Singleline);
        Match match = regex.Match(uketori);
        while (match.Success) {
          watashi = match.Groups[1].Value;
          match = match.NextMatch();
        }
      } catch (Exception e) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }
      return watashi;
    }
    private delegate void del_mes(string mes_del, int select);
  }
}
