/*
 * Shows the Name entries of NameTable, sorted by name, in a tree view inside a window that slides
 * down and fades in over a given screen rectangle, and fades out when closed. The constructor
 * takes that rectangle as "left,top,width,height"; Load places the window centered horizontally at
 * the rectangle's top and starts timer1, whose ticks move and fade it until it is roughly
 * vertically centered, then fill the tree through refershow. A left click selects a node and sets
 * DialogResult to OK, and the toolbar buttons close the window, open Form3, or reload the list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.Odbc;

namespace race
{
    public class frmselevents : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Target area as left, top, width and height, parsed from the constructor string; step is
        /// the per-tick move divisor and opacity the fade increment.
        /// </summary>
        private int pHeight = 0;
        private int pleft = 0;
        private int ptop = 0;
        private int pWidth = 0;
        private int step = 20;
        private double opacity = 0.02;
        public frmselevents(string locationandsize)
        {
            InitializeComponent();
            string[] locationsize = locationandsize.Split(',');
            // Needs at least four comma-separated integers; fewer throws IndexOutOfRangeException,
            // and non-numbers make int.Parse throw FormatException.
            pleft = int.Parse(locationsize[0]);
            ptop = int.Parse(locationsize[1]);
            pWidth = int.Parse(locationsize[2]);
            pHeight = int.Parse(locationsize[3]);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void frmselevents_Load(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point(pleft + (pWidth - this.Width) / 2, ptop);
            timer1.Enabled = true;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped while a step runs and restarted only when more steps remain, so ticks cannot
            // pile up.
            timer1.Stop();
            // Each tick moves the window by a 1/step share of the free height, for example (416
            // from a 600-pixel area gives 184/20) = 9 px, and by at least 1 px, so a window that
            // nearly fills the area still reaches the stop test below.
            this.Top = this.Top + Math.Max(1, (pHeight - this.Size.Height) / step);
            // Stops once the offset from the area top passes half the free height, 92 px for 184
            // free, at which point the window is about centered; opacity jumps to 1 and the list
            // loads.
            if (this.Top - ptop > (pHeight - this.Size.Height) / 2)
            {
                this.Opacity = 1;
                this.Tag = null;
                timer1.Enabled = false;
                refershow();

            }
            else
            {
                if (this.Opacity < 1) this.Opacity = this.Opacity + opacity;
                timer1.Start();
            }
        }
        protected internal System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Indent = 18;
            this.treeView1.ItemHeight = 25;
            this.treeView1.LineColor = System.Drawing.Color.Gray;
            this.treeView1.Location = new System.Drawing.Point(0, 26);
            this.treeView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowLines = false;
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.Size = new System.Drawing.Size(500, 390);
            this.treeView1.TabIndex = 61;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(500, 26);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "Refresh";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::race.Properties.Resources._20080527114051997;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton3.Text = global::race.Properties.Settings.Default.Setting14;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::race.Properties.Resources.Exit;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton2.Text = global::race.Properties.Settings.Default.Setting13;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::race.Properties.Resources.向导;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton1.Text = global::race.Properties.Settings.Default.Setting56;
            this.toolStripButton1.ToolTipText = "Add/Edit/DEL";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // frmselevents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(500, 416);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmselevents";
            this.Opacity = 0.05;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmselevents";
            this.Load += new System.EventHandler(this.frmselevents_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmselevents_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private void frmselevents_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Fades out by 0.02 every 10 ms until opacity is at most 0.1, about 45 steps from
            // full; closing is never cancelled.
            while (this.Opacity > 0.1)
            {
                Application.DoEvents();
                this.Opacity = this.Opacity - 0.02;
                System.Threading.Thread.Sleep(10);
            }
        }
        private void refershow()
        {

            this.Cursor = Cursors.WaitCursor;
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            string sql = "select * from NameTable order by Name";

            // A null reader leaves the tree empty.
            OdbcDataReader dr = database.Datareader(sql);
            if (dr != null)
            {
                while (dr.Read())
                {

                    // The key holds "id,bibcount" and the text holds the Name column, for code
                    // that reads treeView1.SelectedNode.
                    treeView1.Nodes.Add(dr["id"].ToString() + "," + dr["bibcount"].ToString(), dr["Name"].ToString(), 0);

                }
                dr.Dispose();
            }
            treeView1.EndUpdate();
            treeView1.Refresh();
            treeView1.Focus();
            this.Cursor = Cursors.Default;


        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                treeView1.SelectedNode = e.Node;
                // On a form shown with ShowDialog, setting DialogResult closes it, which also runs
                // the fade-out.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            race.Form3 frm = new Form3();
            frm.Text = race.Properties.Settings.Default.Setting2;
            // The list reloads only when Form3 returns OK; Form3 is disposed either way.
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                refershow();
            }
            frm.Dispose();

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            refershow();
        }

    }
}
