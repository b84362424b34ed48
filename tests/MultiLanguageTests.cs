/*
 * xUnit tests of MultiLanguage against a real FormMain. Loading the default English file replaces
 * the captions checked here. A missing language file, or one with duplicate entries, makes
 * LoadLanguage return false and leaves the designer captions unchanged. SetDefaultLanguage stores
 * the choice under the Language key of the executable's app settings.
 */
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Luxmeter_GM1020_Desktop.Tests
{
    public class MultiLanguageTests
    {
        [Fact]
        public void FormMainLoadsEnglishCaptions()
        {
            using (FormMain form = new FormMain())
            {
                // Showing the form raises Load, which runs LoadLanguage; constructing the form
                // alone would leave the designer captions in place.
                form.Show();
                Control panel = form.Controls["panelMeter"];
                DataGridView grid = (DataGridView)panel.Controls["dataGridViewRecord"];

                Assert.Equal("Light Meter", form.Text);
                Assert.Equal("English", form.Controls["buttonEnglish"].Text);
                Assert.Equal("Chinese", form.Controls["buttonChinese"].Text);
                Assert.Equal("Lux", panel.Controls["labelUnit"].Text);
                Assert.Equal("Record Time", grid.Columns["columnTime"].HeaderText);
                Assert.Equal("Illuminance (Lux)", grid.Columns["columnLux"].HeaderText);
                Assert.Equal("0.0", panel.Controls["lxLedControlLux"].Text);
            }
        }

        /// <summary>
        /// A null argument leaves the language file absent; the XML argument lists labelUnit twice,
        /// and loading is expected to fail in both cases.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("<L><Form><Name>FormMain</Name><Controls><Control name=\"labelUnit\" text=\"a\" /><Control name=\"labelUnit\" text=\"b\" /></Controls></Form></L>")]
        public void LoadLanguageFailsAndKeepsCaptions(string xml)
        {
            string home = Directory.GetCurrentDirectory();
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The file is named after the current default language, so whichever language is saved
            // is the one made to fail.
            string file = Path.Combine(dir, "Languages", MultiLanguage.GetDefaultLanguage() + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            if (xml != null)
            {
                File.WriteAllText(file, xml);
            }
            // The test relies on the Languages folder being found relative to the current
            // directory.
            Directory.SetCurrentDirectory(dir);
            try
            {
                using (FormMain form = new FormMain())
                {
                    // The form is never shown, so only this call can change captions, and a failed
                    // call must leave them as set by the designer.
                    Assert.False(MultiLanguage.LoadLanguage(form));
                    Assert.Equal("Light meter", form.Text);
                    Assert.Equal("EN", form.Controls["buttonEnglish"].Text);
                    if (xml != null)
                    {
                        File.WriteAllText(file, xml);
                    }
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(home);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SetDefaultLanguageSavesConfig()
        {
            try
            {
                Assert.True(MultiLanguage.SetDefaultLanguage("Chinese"));
                Assert.Equal("Chinese", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Language"].Value);
            }
            finally
            {
                // Restore English so that later tests expecting English captions do not see the
                // saved Chinese setting.
                MultiLanguage.SetDefaultLanguage("English");
            }
        }
    }
}
