/*
 * Configures and opens network links to two readers, each with an IP, port, hex address and four
 * antenna flags, and stores these values in the "setup" section through database.SaveToini. On
 * load the form restores the saved values and marks any reader whose shared DL6950Class index is
 * not -1 as already connected. It then places itself over the parent rectangle given to the
 * constructor, and a timer slides it down while fading it in; closing fades it out. Each connect
 * button toggles between states using its Tag ("0" or "1") and passes that reader's shared
 * DL6950Class fields by ref. A separate button reads a tag from reader 2 into the start tag box.
 */
using System;
using System.Windows.Forms;

namespace race
{
    public partial class frmreaderconnect : Form
    {
        /// <summary>
        /// locationandsize must hold at least four comma-separated integers (left, top, width,
        /// height), for example "100,50,800,600". Fewer parts throw IndexOutOfRangeException and
        /// non-numeric parts throw FormatException, before the form is ever shown.
        /// </summary>
        public frmreaderconnect(string locationandsize)
        {
            InitializeComponent();

            string[] locationsize = locationandsize.Split(',');
            pleft = int.Parse(locationsize[0]);
            ptop = int.Parse(locationsize[1]);
            pWidth = int.Parse(locationsize[2]);
            pHeight = int.Parse(locationsize[3]);

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The program is expected beside the application's executable, and nothing here
            // catches an exception from Process.Start.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\dl6950config.exe");
        }

        /// <summary>
        /// Any Tag other than "1" means not connected, so a click connects; "1" means connected, so
        /// a click closes. The controls change only when the call returns true, so a failed attempt
        /// leaves the panel editable and the button unchanged.
        /// </summary>
        private void OpenNetPort1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            bool done = false;

            if (OpenNetPort1.Tag.ToString() != "1")
            {
                // The model is written to the shared DL6950Class.DevicesModel before connecting,
                // so the same value reaches later CloseNet and Inventory calls for both readers.
                DL6950Class.DevicesModel = comboBox1.Text;
                // frmcomportindex1 and fComAdr1 are passed by ref so Connect can store the link it
                // opens in the shared fields that the load handler and button2_Click read.
                done = DL6950Class.Connect(ip1.Text, port1.Text, addr1.Text,
                       ref DL6950Class.frmcomportindex1, ref DL6950Class.fComAdr1, 
                       DL6950Class.DevicesModel,
                       ANT1_1.Checked, ANT1_2.Checked, ANT1_3.Checked, ANT1_4.Checked);

                if (done)
                {
                    // Locks IP, port, address and antenna inputs while this link is open.
                    panel1.Enabled = false;
                    OpenNetPort1.Text = "Disconnect";
                    OpenNetPort1.Tag = "1";
                }
            }
            else
            {
                done = DL6950Class.CloseNet(ref DL6950Class.frmcomportindex1, DL6950Class.DevicesModel);

                if (done)
                {
                    panel1.Enabled = true;
                    OpenNetPort1.Text = "connect";
                    OpenNetPort1.Tag = "0";
                }

            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same toggle as OpenNetPort1_Click, but using reader 2's inputs, panel2, frmcomportindex2
        /// and fComAdr2.
        /// </summary>
        private void OpenNetPort2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            bool done = false;

            if (OpenNetPort2.Tag.ToString() != "1")
            {
                DL6950Class.DevicesModel = comboBox1.Text;
                done = DL6950Class.Connect(ip2.Text, port2.Text, addr2.Text,
                    ref DL6950Class.frmcomportindex2, ref DL6950Class.fComAdr2, 
                    DL6950Class.DevicesModel,
                    ANT2_1.Checked, ANT2_2.Checked, ANT2_3.Checked, ANT2_4.Checked);

                if (done)
                {
                    panel2.Enabled = false;
                    OpenNetPort2.Text = "Disconnect";
                    OpenNetPort2.Tag = "1";
                }
            }
            else
            {
                done = DL6950Class.CloseNet(ref DL6950Class.frmcomportindex2, DL6950Class.DevicesModel);

                if (done)
                {
                    panel2.Enabled = true;
                    OpenNetPort2.Text = "connect";
                    OpenNetPort2.Tag = "0";
                }

            }

            this.Cursor = Cursors.Default;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void port1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace (char 8) pass; any other key is marked handled and
            // dropped.
            e.Handled = ("1234567890" + (char)8).IndexOf(e.KeyChar) < 0;
        }

        private void ip1_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox txt = (ComboBox)sender;
            // Shared by ip1 and ip2 through the sender cast. A dot is accepted only once the
            // trimmed text is non-empty, so a value cannot start with '.'; the handler does not
            // count dots.
            e.Handled = ("1234567890" + (char)8 + (txt.Text.Trim().Length > 0 ? "." : "")).IndexOf(e.KeyChar) < 0;
        }

        private void addr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts hex digits in either case plus Backspace; addr1, addr2 and startTag use it,
            // and their upper-case CharacterCasing stores letters in upper case.
            e.Handled = ("1234567890ABCDEFabcdef" + (char)8).IndexOf(e.KeyChar) < 0;
        }

        /// <summary>
        /// Writes each value under the same key the load handler reads back. Booleans are stored
        /// through ToString as "True" or "False", which bool.Parse accepts. Setting DialogResult
        /// closes a modal form and reports OK to the caller.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            database.SaveToini("setup", "ip1", ip1.Text);
            database.SaveToini("setup", "port1", port1.Text);
            database.SaveToini("setup", "addr1", addr1.Text);
            database.SaveToini("setup", "ANT1_1", ANT1_1.Checked.ToString());
            database.SaveToini("setup", "ANT1_2", ANT1_2.Checked.ToString());
            database.SaveToini("setup", "ANT1_3", ANT1_3.Checked.ToString());
            database.SaveToini("setup", "ANT1_4", ANT1_4.Checked.ToString());

            database.SaveToini("setup", "ip2", ip2.Text);
            database.SaveToini("setup", "port2", port2.Text);
            database.SaveToini("setup", "addr2", addr2.Text);

            database.SaveToini("setup", "ANT2_1", ANT2_1.Checked.ToString());
            database.SaveToini("setup", "ANT2_2", ANT2_2.Checked.ToString());
            database.SaveToini("setup", "ANT2_3", ANT2_3.Checked.ToString());
            database.SaveToini("setup", "ANT2_4", ANT2_4.Checked.ToString());

            database.SaveToini("setup", "startTag", startTag.Text);

            database.SaveToini("setup", "DevicesModel", comboBox1.Text);

            DialogResult = DialogResult.OK;
        }

        private void frmreaderconnect_Load(object sender, EventArgs e)
        {
            // A single try covers every read, so the first failure, such as an antenna entry
            // bool.Parse rejects, silently skips all later reads, including the connection-state
            // checks.
            try
            {
                string keyvalue = null;
                
                keyvalue = database.GetFromini("setup", "ip1");
                // An empty result is treated as "not stored" and keeps the designer default.
                if (keyvalue != "") ip1.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "port1");
                if (keyvalue != "") port1.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "addr1");
                if (keyvalue != "") addr1.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "ANT1_1");
                if (keyvalue != "") ANT1_1.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "ANT1_2");
                if (keyvalue != "") ANT1_2.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "ANT1_3");
                if (keyvalue != "") ANT1_3.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "ANT1_4");
                if (keyvalue != "") ANT1_4.Checked = bool.Parse(keyvalue);
          
                keyvalue = database.GetFromini("setup", "ip2");
                if (keyvalue != "") ip2.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "port2");
                if (keyvalue != "") port2.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "addr2");
                if (keyvalue != "") addr2.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "ANT2_1");
                if (keyvalue != "") ANT2_1.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "ANT2_2");
                if (keyvalue != "") ANT2_2.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "ANT2_3");
                if (keyvalue != "") ANT2_3.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "ANT2_4");
                if (keyvalue != "") ANT2_4.Checked = bool.Parse(keyvalue);

                keyvalue = database.GetFromini("setup", "startTag");
                if (keyvalue != "") startTag.Text = keyvalue;

                keyvalue = database.GetFromini("setup", "DevicesModel");
                if (keyvalue != "") comboBox1.Text = keyvalue;

                // Guarantees a model is selected; index 0 picks the first list item.
                if (comboBox1.Text == "") comboBox1.SelectedIndex = 0;

                // An index of -1 means no open link. Any other value means a link survived from an
                // earlier opening of this form, so the controls start in the disconnect state.
                if (DL6950Class.frmcomportindex1 != -1)
                {
                    panel1.Enabled = false;
                    OpenNetPort1.Text = "Disconnect";
                    OpenNetPort1.Tag = "1";
                }

                if (DL6950Class.frmcomportindex2 != -1)
                {
                    panel2.Enabled = false;
                    OpenNetPort2.Text = "Disconnect";
                    OpenNetPort2.Tag = "1";
                }
            }
            catch
            {
            }

            // Centres the form horizontally in the parent rectangle and aligns its top with it:
            // left 100, width 800 and a form width of 400 give x = 100 + 200 = 300.
            Location = new System.Drawing.Point(pleft + (pWidth - this.Width) / 2, ptop);
            // Starts the slide and fade-in. The form is created at opacity 0.05, so it begins
            // almost invisible.
            timer1.Enabled = true;

        }



        private void button2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                // If connect_reader reports failure it returns at once; the finally block still
                // restores the button and cursor.
                if (!DL6950Class.connect_reader()) return;

                button2.Enabled = false;
                // Tries Inventory on reader 2's link up to 20 times and stops at the first
                // non-null result. Only the text before the first space is kept, then selected for
                // editing.
                for (int k = 0; k < 20; k++)
                {
                    string tags = DL6950Class.Inventory(DL6950Class.frmcomportindex2, DL6950Class.fComAdr2, DL6950Class.DevicesModel);

                    if (tags != null)
                    {
                        string[] strtmp = tags.Split(' ');
                        startTag.Text = strtmp[0];
                        startTag.Focus();
                        startTag.SelectAll();
                        return;
                    }
                }
                // Reached only after all 20 attempts returned null.
                MessageBox.Show(race.Properties.Settings.Default.Setting51 + "        ", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                button2.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void frmreaderconnect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks the close in a loop. Each pass pumps messages, lowers opacity by 0.02 and
            // sleeps 10 ms, so from full opacity it takes 45 passes to reach 0.1.
            while (Opacity > 0.1)
            {
                Application.DoEvents();
                Opacity -= 0.02;

                System.Threading.Thread.Sleep(10);
            }


        }

        /// <summary>
        /// These four values hold the parent rectangle parsed in the constructor; ptop and pHeight
        /// set how far the timer slides the form.
        /// </summary>
        int pHeight = 0;

        int pleft = 0;

        int ptop = 0;

        int pWidth = 0;

        /// <summary>
        /// step divides the height gap into slide increments, and opacity is the fade-in amount
        /// added on each tick.
        /// </summary>
        int step = 20;

        double opacity = .02;

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer stops for the duration of the tick and restarts only when more movement
            // remains.
            timer1.Stop();
            // Each tick slides the form down by a twentieth of the height gap. With pHeight 600
            // and a form height of 420, it moves 9 px per tick; it moves at least 1 px.
            this.Top = this.Top + Math.Max(1, (pHeight - this.Size.Height) / step);

            // The slide ends once the form is more than half the gap below ptop, which leaves it
            // vertically centred. With a gap of 180 that takes 11 ticks of 9 px (99 > 90). Opacity
            // is then forced to 1 in case the fade has not finished.
            if (this.Top - ptop > (pHeight - this.Size.Height) / 2)
            {
                Opacity = 1;
                timer1.Enabled = false;
            }
            else
            {
                if (Opacity < 1) Opacity += opacity;
                timer1.Start();
            }
        }
    }
}
