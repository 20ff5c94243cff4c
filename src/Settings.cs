/*
 * The three choices settings.dat holds: language, style and where downloaded search pictures go.
 * Opens with the main form's current ones; OK saves them beside the exe and applies them at once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PowerPointExpress
{
    public partial class Settings : Form
    {
        Form1 form;

        public Settings(Form1 form)
        {
            InitializeComponent();
            this.form = form;
            comboLanguage.SelectedIndex = form.Text == "PowerPoint Express" ? 0 : 1;
            comboStyle.SelectedIndex = form.styleManager1.ManagerStyle == eStyle.Windows7Blue ? 1 : 0;
            comboDownload.SelectedIndex = form.googleDownloadPath ? 0 : 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool serbian = comboLanguage.SelectedIndex == 1;
            bool win7 = comboStyle.SelectedIndex == 1;
            bool temp = comboDownload.SelectedIndex == 1;
            File.WriteAllLines(Application.StartupPath + "/settings.dat", new[] {
                serbian ? "Serbian" : "English", win7 ? "Windows7" : "Office2010", temp ? "Temp" : "Ask" });
            if (serbian) form.btnSerbian.RaiseClick(); else form.btnEnglish.RaiseClick();
            form.styleManager1.ManagerStyle = win7 ? eStyle.Windows7Blue : eStyle.Office2010Blue;
            form.googleDownloadPath = !temp;
        }
    }
}
