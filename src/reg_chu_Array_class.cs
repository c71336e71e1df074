/*
 * Runs a caller-supplied regular expression over page text and collects the matches into an
 * ArrayList without duplicates. Both methods walk the matches with Match and NextMatch. They strip
 * redirect prefixes such as jump.5ch.net/? or ime.nu/?, so the stored value is the target link
 * itself. A pattern that fails ends the scan, the error is reported, and whatever was collected so
 * far is returned.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using System.Media;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.VisualBasic;

namespace nich_down {
  public class reg_chu_Array_class {
    private Form1 _Form1;

    public reg_chu_Array_class(Form1 form1) {
      _Form1 = form1;
    }


    /// <summary>
    /// Builds a new list each call. It keeps image links by extension, or by the form's own pattern
    /// when checkBox30 is ticked.
    /// </summary>
    public ArrayList reg_chu_img_Array(string uketori, string uketori2) {
      ArrayList watashi = new ArrayList();

      try {

        Regex regex = new Regex(uketori2, RegexOptions.IgnoreCase);
        Match match = regex.Match(uketori);
        while (match.Success) {
          string link = match.Value;
          link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://jump.5ch.net/\\?", "");
          link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://jump.2ch.net/\\?", "");
          link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://www.pinktower.com/\\?", "");
          link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://pinktower.com/\\?", "");
          link = System.Text.RegularExpressions.Regex.Replace(link, "^http://ime.nu/\\?", "");
          // The extension test has no anchor, so a link like "a.jpg?w=1" also passes.
          if (!_Form1.checkBox30.Checked && System.Text.RegularExpressions.Regex.IsMatch(link, ".(jpg|png|jpeg|gif|bmp|JPG|PNG|JPEG|GIF|BMP)", RegexOptions.IgnoreCase) && !watashi.Contains(link)) {
            Console.WriteLine("@@@@" + link);
            watashi.Add(link);
          }
          // When checkBox30 is ticked, the pattern in textBox40 replaces the extension filter
          // completely and is matched without regard to case.
          if (_Form1.checkBox30.Checked && System.Text.RegularExpressions.Regex.IsMatch(link, _Form1.textBox40.Text, RegexOptions.IgnoreCase) && !watashi.Contains(link)) {
            watashi.Add(link);
          }
          match = match.NextMatch();
        }
      } catch (Exception e) {
        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] { e.Message, 2 });
      }
      return watashi;
    }
    /// <summary>
    /// watashi is both input and result: matches are appended to the caller's list, so repeated
    /// calls with the same list build it up. select_c chooses how the groups are combined.
    /// </summary>
    public ArrayList reg_chu_kan_Array(string uketori, string uketori2, ArrayList watashi,int select_c) {
      try {
        Regex regex = new Regex(uketori2, RegexOptions.IgnoreCase);
        Match match = regex.Match(uketori);
        while (match.Success) {
          // Mode 1 stores the whole match with the same redirect prefixes stripped as in
          // reg_chu_img_Array.
          if (select_c == 1) {
            string link = match.Value;
            link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://jump.5ch.net/\\?", "");
            link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://jump.2ch.net/\\?", "");
            link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://www.pinktower.com/\\?", "");
            link = System.Text.RegularExpressions.Regex.Replace(link, "^https?://pinktower.com/\\?", "");
            link = System.Text.RegularExpressions.Regex.Replace(link, "^http://ime.nu/\\?", "");
            if (!watashi.Contains(link)) {
              watashi.Add(link);
            }
          }
          if (select_c == 2) {
            if (!watashi.Contains(match.Groups[1].Value)) {
              watashi.Add(match.Groups[1].Value);
            }
          }
          // Mode 3 stores group 1 followed by group 3 in parentheses, so groups "a" and "c" give
          // "a(c)".
          if (select_c == 3) {
            string combined = match.Groups[1].Value+"("+ match.Groups[3].Value+")";
            if (!watashi.Contains(combined)) {
              watashi.Add(combined);
            }
          }
          // Mode 4 uses groups 1 and 2 in the same form, so "a" and "b" give "a(b)".
          if (select_c == 4) {
            string combined = match.Groups[1].Value + "(" + match.Groups[2].Value + ")";
            if (!watashi.Contains(combined)) {
              watashi.Add(combined);
            }
          }
          // Mode 5 joins groups 1 and 2 with nothing between them, so "a" and "b" give "ab".
          if (select_c == 5) {
            string combined = match.Groups[1].Value + match.Groups[2].Value;
            if (!watashi.Contains(combined)) {
              watashi.Add(combined);
            }
          }

          //そのまま全部使う版
          if (select_c == 6) {
            if (!watashi.Contains(match.Value)) {
              watashi.Add(match.Value);
            }
          }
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
