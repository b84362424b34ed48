/*
 * Main window that applies MultiLanguage captions once when it loads, and again whenever a
 * language button changes the saved default.
 */
using System;
using System.Windows.Forms;

namespace Luxmeter_GM1020_Desktop
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this);
        }

        private void buttonEnglish_Click(object sender, EventArgs e)
        {
            // Set the default first so that the LoadLanguage call after it reads the newly chosen
            // language.
            MultiLanguage.SetDefaultLanguage("English");
            MultiLanguage.LoadLanguage(this);
        }

        private void buttonChinese_Click(object sender, EventArgs e)
        {
            MultiLanguage.SetDefaultLanguage("Chinese");
            MultiLanguage.LoadLanguage(this);
        }
    }
}
