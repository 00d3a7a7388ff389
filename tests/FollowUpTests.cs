/*
 * Tests the follow-up save, update and lookup calls against the transaction database, checking
 * each write by reading the table back with a separate query, not through the DataSet the calls
 * change. The constructor reseeds the databases, opens the shared DBMethods connection and loads
 * the emptied follow-up table into remarks, which each test then passes by reference. xUnit builds
 * a new instance for each test, so every test starts from an empty table.
 */
using System.Data;
using SolvoRio.Library.DBComponents;
using SolvoRio.VELNENIA.K1_Inquiry;
using Xunit;

namespace SolvoRio.VELNENIA.Tests
{
    /// <summary>FollowUp_BaseClass as a caller uses it, against the MariaDB of the settings.</summary>
    public class FollowUpTests
    {
        private const string Table = "K1_FollowUp";
        private readonly DBMethods db = new DBMethods();
        private readonly FollowUp_BaseClass followUp = new FollowUp_BaseClass();
        /// <summary>
        /// Filled by the constructor under the table name, so remarks.Tables[Table] is the table
        /// the save and update calls work on.
        /// </summary>
        private DataSet remarks = new DataSet();

        public FollowUpTests()
        {
            TestDb.Jobs();
            Assert.True(db.OpenConnection(TestDb.Trx));
            Assert.True(db.GetTableRecords(Table, "SELECT * FROM " + Table, ref remarks));
        }

        /// <summary>
        /// Uses branch 001, the branch of every seeded job; only the job number, counter and text
        /// vary between calls.
        /// </summary>
        private FollowUp_BaseClass.Entity_FieldName Entry(string jobNo, int counter, string text)
        {
            FollowUp_BaseClass.Entity_FieldName entry = followUp.Init_FieldName();
            entry.BranchID = "001";
            entry.Job_No = jobNo;
            entry.Counter = counter;
            entry.Remarks = text;
            return entry;
        }

        /// <summary>The call's result, false when it showed an error message (closed here, so no test waits on it).</summary>
        private static bool Quietly(System.Func<bool> call)
        {
            bool result = false;
            // The lambda stores the call's return value, so the result is true only when no form
            // was opened and the call itself returned true.
            return Ui.Opened(() => result = call()).Count == 0 && result;
        }

        private static DataTable Stored()
        {
            // Ordering by job and counter makes Rows[0] the same row on every read.
            return TestDb.Query("SELECT Job_No, Counter, Remarks FROM " + Table + " ORDER BY Job_No, Counter");
        }

        [Fact]
        public void SaveFollowUpRecord_InsertsANewRemark_ThenUpdatesTheSameKey()
        {
            Assert.True(Quietly(() => followUp.SaveFollowUpRecord(ref remarks, db, Entry("J1", 1, "Called the agent"), Table)));
            Assert.Equal("Called the agent", Stored().Rows[0]["Remarks"]);

            // Builds the entity from the row the first save left in remarks; saving it again under
            // the same J1/1 key must update, leaving one stored row.
            FollowUp_BaseClass.Entity_FieldName edited = followUp.UpdateFieldName_FollowUp(remarks.Tables[Table].Rows[0]);
            edited.Remarks = "Agent answered";
            Assert.True(Quietly(() => followUp.SaveFollowUpRecord(ref remarks, db, edited, Table)));

            DataTable stored = Stored();
            Assert.Equal(1, stored.Rows.Count);
            Assert.Equal("Agent answered", stored.Rows[0]["Remarks"]);
        }

        [Fact]
        public void UpdateRecord_WritesTheCallersEditedRow_ItsChangedCounterIncluded()
        {
            TestDb.Exec(TestDb.Trx, "INSERT INTO " + Table + " (BranchID, Job_No, Counter, Remarks) VALUES ('001','J2',1,'First call')");
            // Reloads remarks so it holds the row inserted by SQL; the counter, a key column, is
            // then changed on that row before the update writes it.
            Assert.True(db.GetTableRecords(Table, "SELECT * FROM " + Table, ref remarks));
            remarks.Tables[Table].Rows[0]["Counter"] = 2;
            remarks.Tables[Table].Rows[0]["Remarks"] = "Second call";

            Assert.True(Quietly(() => followUp.UpdateRecord(ref remarks, db, Table)));

            DataTable stored = Stored();
            Assert.Equal(1, stored.Rows.Count);
            Assert.Equal(2L, stored.Rows[0]["Counter"]);
            Assert.Equal("Second call", stored.Rows[0]["Remarks"]);
        }

        [Fact]
        public void CheckRecordExist_IsTrueForAStoredKeyOnly()
        {
            Assert.True(Quietly(() => followUp.SaveFollowUpRecord(ref remarks, db, Entry("J3", 1, "Waiting"), Table)));

            // The text is empty yet the lookup matches, so only the key decides; counter 2 under
            // the same job is not found.
            Assert.True(followUp.CheckRecordExist(Entry("J3", 1, "")));
            Assert.False(followUp.CheckRecordExist(Entry("J3", 2, "")));
        }
    }
}
