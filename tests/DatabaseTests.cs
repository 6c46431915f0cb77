/*
 * Checks that rows inserted inside a transaction vanish on rollback and stay on commit. It also
 * checks that ini values keep non-ASCII text, are overwritten by key, and come back as an empty
 * string when the key is missing.
 */
using Xunit;

namespace race.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void RollbackLeavesNoRowAndCommitKeepsIt()
        {
            Ui.ClearEvents();
            Assert.True(database.Transaction());
            Ui.AddEvent("Dropped", 1);
            Assert.True(database.Rollback());
            Assert.Equal("", Ui.Events());

            Assert.True(database.Transaction());
            Ui.AddEvent("Kept", 2);
            Assert.True(database.Commit());
            Assert.Equal("Kept:2", Ui.Events());
        }

        [Fact]
        public void IniKeepsNonAsciiText()
        {
            database.SaveToini("test", "name", "Läufer 10 km – 马拉松");
            database.SaveToini("test", "other", "x");
            // Overwrites the first value, so the read must return this second one.
            database.SaveToini("test", "name", "Stadtlauf Zürich");
            Assert.Equal("Stadtlauf Zürich", database.GetFromini("test", "name"));
            Assert.Equal("x", database.GetFromini("test", "other"));
            Assert.Equal("", database.GetFromini("test", "missing"));
        }
    }
}
