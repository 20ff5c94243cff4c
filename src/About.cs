/*
 * The program's name and its version from the assembly; OK closes it.
 */
using System.Windows.Forms;

namespace PowerPointExpress
{
    public partial class About : Form
    {
        public About(Form1 form)
        {
            InitializeComponent();
            labelVersion.Text = "Version " + typeof(About).Assembly.GetName().Version;
        }
    }
}
