using System;
using System.Windows.Forms;

namespace race
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!database.Open()) return;
            System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
            string locationandsize = area.Left + "," + area.Top + "," + area.Width + "," + area.Height;
            frmselevents events = new frmselevents(locationandsize);
            string eventname = "";
            // Read while the list is still open: Mono destroys its handle, and the selection with
            // it, when the dialog closes.
            events.FormClosing += delegate { if (events.treeView1.SelectedNode != null) eventname = events.treeView1.SelectedNode.Text; };
            if (events.ShowDialog() == DialogResult.OK)
            {
                frmreaderconnect frm = new frmreaderconnect(locationandsize);
                frm.Text = eventname;
                frm.ShowDialog();
            }
            database.Close();
        }
    }
}
