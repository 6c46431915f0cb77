/*
 * Opens the event list, the event editor and the reader dialog directly, and checks what they show
 * against NameTable and the saved settings. Each test that reads NameTable first empties it, so
 * rows from earlier tests do not interfere.
 */
using System.Windows.Forms;
using Xunit;

namespace race.Tests
{
    public class FormTests
    {
        [Fact]
        public void EventListShowsEventsSortedByName()
        {
            Ui.ClearEvents();
            foreach (string name in new[] { "Zeta run", "alpha marathon", "Beta 10k" })
            {
                Ui.AddEvent(name, 5);
            }
            // The argument is the work area as left,top,width,height, in the form Main builds it.
            frmselevents events = new frmselevents("0,0,1024,768");
            events.Show();
            // Pump keeps handling messages for up to 20 seconds until all three nodes are present.
            Ui.Pump(() => events.treeView1.Nodes.Count == 3);
            // Letter case does not decide the order: lowercase alpha sorts before Beta.
            Assert.Equal(new[] { "alpha marathon", "Beta 10k", "Zeta run" },
                new[] { events.treeView1.Nodes[0].Text, events.treeView1.Nodes[1].Text, events.treeView1.Nodes[2].Text });
            events.Close();

            // An area only 10 px taller than the list still lets it slide in and load.
            events = new frmselevents("0,0,1024," + (events.Height + 10));
            events.Show();
            Ui.Pump(() => events.treeView1.Nodes.Count == 3);
            events.Close();
        }

        [Fact]
        public void EditorAddsEditsAndDeletesEvents()
        {
            Ui.ClearEvents();
            Form3 editor = new Form3();
            editor.Show();
            ListView list = Ui.Find<ListView>(editor, "listView1");
            Ui.Find<TextBox>(editor, "textBox1").Text = "City run";
            Ui.Find<NumericUpDown>(editor, "numericUpDown1").Value = 300;
            Ui.Click(editor, "button1");
            // A name of only spaces trims to empty, so this second Add inserts nothing.
            Ui.Find<TextBox>(editor, "textBox1").Text = " ";
            Ui.Click(editor, "button1");
            Assert.Equal("City run:300", Ui.Events());

            // Selecting raises SelectedIndexChanged, which copies the name and bibcount into the
            // fields.
            list.Items[0].Selected = true;
            Assert.Equal("City run", Ui.Find<TextBox>(editor, "textBox1").Text);
            Ui.Find<TextBox>(editor, "textBox1").Text = "Night run";
            // The bibcount field still holds 300, so only the name changes.
            Ui.Click(editor, "button2");
            Assert.Equal("Night run:300", Ui.Events());

            // The save reloaded the list and lost the selection, so the row is selected again
            // before DEL.
            list.Items[0].Selected = true;
            Ui.Click(editor, "button3");
            Assert.Equal("", Ui.Events());
            Assert.Empty(list.Items);
            editor.Close();
            // Three statements succeeded, so closing yields OK.
            Assert.Equal(DialogResult.OK, editor.DialogResult);
        }

        [Fact]
        public void ReaderSettingsSavedAreShownByTheNextDialog()
        {
            frmreaderconnect dialog = new frmreaderconnect("0,0,1024,768");
            dialog.Show();
            Ui.Find<ComboBox>(dialog, "ip1").Text = "127.0.0.1";
            Ui.Find<TextBox>(dialog, "port2").Text = "27099";
            Ui.Find<TextBox>(dialog, "addr2").Text = "0A";
            Ui.Find<CheckBox>(dialog, "ANT2_3").Checked = true;
            Ui.Find<TextBox>(dialog, "startTag").Text = "E2001234";
            Ui.Find<ComboBox>(dialog, "comboBox1").Text = "DL6950";
            Ui.Click(dialog, "button3");
            dialog.Close();

            dialog = new frmreaderconnect("0,0,1024," + (dialog.Height + 10));
            dialog.Show();
            // Waits until the dialog has moved below the top edge before reading its fields.
            Ui.Pump(() => dialog.Top > 5);
            Assert.Equal("127.0.0.1", Ui.Find<ComboBox>(dialog, "ip1").Text);
            Assert.Equal("27099", Ui.Find<TextBox>(dialog, "port2").Text);
            Assert.Equal("0A", Ui.Find<TextBox>(dialog, "addr2").Text);
            Assert.True(Ui.Find<CheckBox>(dialog, "ANT2_3").Checked);
            // An antenna box left unset in the first dialog stays unchecked in the second.
            Assert.False(Ui.Find<CheckBox>(dialog, "ANT1_2").Checked);
            Assert.Equal("E2001234", Ui.Find<TextBox>(dialog, "startTag").Text);
            Assert.Equal("DL6950", Ui.Find<ComboBox>(dialog, "comboBox1").Text);
            dialog.Close();
        }
    }
}
