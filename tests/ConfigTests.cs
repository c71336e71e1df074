/*
 * Checks the settings round trip on Harness's fresh copy of the shipped config. Values load at
 * start and are written back on close, Button16 reloads the file over what was typed, and a saved
 * 入力補完 fills URL completion at start.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using Xunit;

namespace nich_down.Tests
{
    public class ConfigTests : Harness
    {
        [Fact]
        public void Start_loads_the_config_and_closing_saves_it()
        {
            Assert.Equal("250", form.TextBox30.Text);
            Assert.DoesNotContain("エラー", Log);

            form.TextBox17.Text = "保存先/";
            form.Close();

            // Reads the file back rather than the form, so the check sees what Close actually
            // wrote.
            var saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Assert.Equal("保存先/", saved.AppSettings.Settings["保存フォルダ"].Value);
            // An empty setting keeps its value attribute, or the next start can't read it.
            Assert.Contains("<add key=\"板url\" value=\"\" />", File.ReadAllText(saved.FilePath));
        }

        [Fact]
        public void Button16_loads_what_the_file_holds_now()
        {
            form.CheckBox3.Checked = true;
            form.TextBox1.Text = "http://egg.5ch.net/saved/";
            // Button13 has saved CheckBox3 and TextBox1 before they are changed, so the asserts
            // after Button16 pass only if it reloads the file instead of keeping the typed values.
            Click(form.Button13);
            form.CheckBox3.Checked = false;
            form.TextBox1.Text = "http://egg.5ch.net/typed/";
            Set("キーワード", "手で書いた");
            Click(form.Button16);
            Assert.True(form.CheckBox3.Checked);
            Assert.Equal("http://egg.5ch.net/saved/", form.TextBox1.Text);
            Assert.Equal("手で書いた", form.TextBox15.Text);
        }

        [Fact]
        public void Saved_completion_setting_loads_the_lists_at_start()
        {
            File.WriteAllText("url.txt", "http://egg.5ch.net/pic3/\n");
            Set("入力補完", "1");
            // A new Form1 is needed because the Harness form read its settings before url.txt and
            // 入力補完 were written.
            using (var started = new Form1())
            {
                started.Show();
                Assert.Contains("http://egg.5ch.net/pic3/", started.TextBox1.AutoCompleteCustomSource.Cast<string>());
            }
        }
    }
}
