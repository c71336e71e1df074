using System.Configuration;
using System.IO;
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

            var saved = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Assert.Equal("保存先/", saved.AppSettings.Settings["保存フォルダ"].Value);
            // An empty setting keeps its value attribute, or the next start can't read it.
            Assert.Contains("<add key=\"板url\" value=\"\" />", File.ReadAllText(saved.FilePath));
            saved.AppSettings.Settings["保存フォルダ"].Value = "";
            saved.Save(ConfigurationSaveMode.Full);
        }
    }
}
