using System;
using System.Windows.Forms;

namespace race
{
    public partial class frmconnect : Form
    {
        public frmconnect()
        {
            InitializeComponent();
        }

        public override void Refresh()
        {
            base.Refresh();
            // Mono draws a window only from its own messages, and DL6950Class sleeps on this
            // window's thread after a Refresh, so they are handled here as Windows would.
            Application.DoEvents();
        }

        protected override void WndProc(ref Message m)
        {
            // Mono will not close a form, as Close asks, while another form is modal; Windows will.
            if (m.Msg == 0x10)
            {
                Dispose();
                return;
            }
            base.WndProc(ref m);
        }
    }
}
