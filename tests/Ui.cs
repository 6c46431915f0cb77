using System;
using System.Data.Odbc;
using System.Windows.Forms;
using Xunit;

namespace race.Tests
{
    /// <summary>Drives the program's forms as a user would, and opens its database once.</summary>
    static class Ui
    {
        static Ui()
        {
            Assert.True(database.Open());
        }

        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Waits, drawing nothing, until the connection window has come and gone: it has a thread
        /// of its own, and drawing on two threads at once can corrupt Mono's memory.
        /// </summary>
        public static void ConnectionWindowDone()
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (Application.OpenForms["frmconnect"] == null && DateTime.Now < end)
            {
                System.Threading.Thread.Sleep(20);
            }
            while (Application.OpenForms["frmconnect"] != null && DateTime.Now < end)
            {
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(DateTime.Now < end);
        }

        /// <summary>Runs the action, closing each message box it shows; returns how many it showed.</summary>
        public static int MessageBoxes(Action action)
        {
            int shown = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        shown++;
                        form.Close();
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return shown;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>The NameTable rows as "Name:bibcount", in the table's order.</summary>
        public static string Events()
        {
            string rows = "";
            OdbcDataReader dr = database.Datareader("select Name, bibcount from NameTable order by id");
            while (dr.Read())
            {
                rows += dr["Name"] + ":" + dr["bibcount"] + " ";
            }
            dr.Dispose();
            return rows.Trim();
        }

        public static void AddEvent(string name, int bibcount)
        {
            Assert.True(database.ExecuteNonQuery("insert into NameTable (Name, bibcount) values (?, ?)",
                new OdbcParameter("Name", name), new OdbcParameter("bibcount", bibcount)));
        }

        public static void ClearEvents()
        {
            Assert.True(database.ExecuteNonQuery("delete from NameTable"));
        }
    }
}
