/*
 * Plays the slides in slike one at a time, full screen: a click, Right, Space or PageDown shows
 * the next, Left or PageUp the one before; Escape or going past the last slide closes it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PowerPointExpress
{
    public partial class SlideShow : Form
    {
        public List<string> slike = new List<string>();
        int nr;

        public SlideShow()
        {
            InitializeComponent();
        }

        private void Prikazi(int i)
        {
            if (i < 0) return;
            if (i >= slike.Count) { Close(); return; }
            nr = i;
            pictureBox1.ImageLocation = slike[i];
        }

        private void SlideShow_Load(object sender, System.EventArgs e)
        {
            Bounds = Screen.FromControl(this).Bounds;
            Prikazi(0);
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            Prikazi(nr + 1);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Right: case Keys.Space: case Keys.PageDown: Prikazi(nr + 1); return true;
                case Keys.Left: case Keys.PageUp: Prikazi(nr - 1); return true;
                case Keys.Escape: Close(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
