/*
 * Lists the rows of NameTable by name with their bibcount and lets the user add, rename or delete
 * them. Each button builds a parameterized statement and hands it to save, which on success sets
 * changed and reloads the whole list from the database. Each list item carries its row id in Tag,
 * and edit and delete use that id as the key. When the form closes, changed becomes the dialog
 * result.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;

namespace race
{
    public partial class Form3 : Form
    {
        /// <summary>
        /// Only ever set to true, so one successful statement makes the dialog return OK even if
        /// later ones fail.
        /// </summary>
        private bool changed = false;

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            refershow();
        }

        private void refershow()
        {
            listView1.Items.Clear();
            OdbcDataReader dr = database.Datareader("select id, Name, bibcount from NameTable order by Name");
            if (dr != null)
            {
                while (dr.Read())
                {
                    ListViewItem item = listView1.Items.Add(dr["Name"].ToString());
                    item.SubItems.Add(dr["bibcount"].ToString());
                    // Edit and DEL address the row by this id, so two events with the same name
                    // stay distinct.
                    item.Tag = dr["id"];
                }
                dr.Dispose();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            textBox1.Text = listView1.SelectedItems[0].Text;
            // Reads back the bibcount text that refershow wrote; the control accepts only values
            // from 0 to 100000.
            numericUpDown1.Value = decimal.Parse(listView1.SelectedItems[0].SubItems[1].Text);
        }

        private void save(string sql, params OdbcParameter[] parameters)
        {
            if (database.ExecuteNonQuery(sql, parameters))
            {
                changed = true;
                // Reloading clears the list, so any selection is gone and Edit or DEL needs a new
                // one.
                refershow();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "") return;
            // ODBC binds the ? markers by position, so the parameters must follow the column order
            // of the statement.
            save("insert into NameTable (Name, bibcount) values (?, ?)",
                new OdbcParameter("Name", textBox1.Text.Trim()), new OdbcParameter("bibcount", (int)numericUpDown1.Value));
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if ((listView1.SelectedItems.Count == 0) || (textBox1.Text.Trim() == "")) return;
            save("update NameTable set Name = ?, bibcount = ? where id = ?",
                new OdbcParameter("Name", textBox1.Text.Trim()), new OdbcParameter("bibcount", (int)numericUpDown1.Value),
                new OdbcParameter("id", listView1.SelectedItems[0].Tag));
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            save("delete from NameTable where id = ?",
                new OdbcParameter("id", listView1.SelectedItems[0].Tag));
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The event list reloads only when the editor returns OK, so OK means something changed.
            DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
