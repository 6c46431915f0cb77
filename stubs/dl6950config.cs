// Stand-in for dl6950config.exe, the reader maker's configuration program, which cannot be had
// here: a window that says what it is.
using System.Drawing;
using System.Windows.Forms;

static class dl6950config
{
    static void Main()
    {
        Form form = new Form();
        form.Text = "dl6950config";
        form.ClientSize = new Size(360, 80);
        Label label = new Label();
        label.Dock = DockStyle.Fill;
        label.TextAlign = ContentAlignment.MiddleCenter;
        label.Text = "Stand-in for the reader maker's configuration tool";
        form.Controls.Add(label);
        Application.Run(form);
    }
}
