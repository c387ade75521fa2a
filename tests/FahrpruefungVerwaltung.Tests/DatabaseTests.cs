/*
 * Tests the data layer's core on the test database. It covers row locks, which are refused while
 * held and released singly or all at once. It also covers system parameters read back after a
 * write, a transaction whose rollback undoes two updates, and a warning that lands in the log
 * table.
 */
using Xunit;

namespace FahrpruefungVerwaltung.Tests
{
    /// <summary>Data layer core on the test database (test.sh recreates it from db/schema.sql).</summary>
    public class DatabaseTests
    {
        [Fact]
        public void RowLockTakenTwiceIsRefusedUntilReleased()
        {
            LockResult result = null;
            // The first call takes the lock and returns true. The second call on the same row
            // returns false with no Exception in the result, so the lock was refused rather than
            // failing.
            Assert.True(TableLocking.isDataRowLocked("PruefungsTermin", "PT_ID", 4711, ref result));
            Assert.False(TableLocking.isDataRowLocked("PruefungsTermin", "PT_ID", 4711, ref result));
            Assert.Null(result.Exception);
            Assert.Contains("PruefungsTermin", TableLocking.getCurrentlyLockedRecords()[0].Table);
            // Freeing the lock by table and id lets the row be locked again. The call with no
            // arguments at the end releases every lock, which leaves the list empty.
            TableLocking.freeDataRowLock("PruefungsTermin", 4711);
            Assert.True(TableLocking.isDataRowLocked("PruefungsTermin", "PT_ID", 4711, ref result));
            TableLocking.freeDataRowLock();
            Assert.Empty(TableLocking.getCurrentlyLockedRecords());
        }

        [Fact]
        public void SystemParameterWrittenIsReadBack()
        {
            // A null first argument passes no transaction, unlike the call with tx in the rollback
            // test.
            InstanceSettings.InternalBusiness.UpdateSystemparameterByName(null, "PRINT_GESCHAEFTSSTUECK", "PRV", "True");
            Assert.True(InstanceSettings.InternalBusiness.existsSystemparameter("PRINT_GESCHAEFTSSTUECK", "PRV"));
            Assert.Equal("True", InstanceSettings.InternalBusiness.getSpecifiedSystemParameterAsString("PRINT_GESCHAEFTSSTUECK", "PRV"));
        }

        [Fact]
        public void RolledBackImportTransactionLeavesNothing()
        {
            Business business = new Business();
            // The row count is taken before the updates and compared after the rollback. Both the
            // serial-number update and the parameter write must be undone for the test to pass.
            int before = business.getSeriennummer().Tables[0].Rows.Count;
            var connection = business.getConnection();
            var tx = connection.BeginTransaction();
            business.updateSeriennummer(4711, connection, tx);
            business.UpdateSystemparameterByName(tx, "MAX_DGS_SERIENNUMMER", "PSDB", "4711");
            tx.Rollback();
            connection.Close();
            Assert.Equal(before, business.getSeriennummer().Tables[0].Rows.Count);
            Assert.False(business.existsSystemparameter("MAX_DGS_SERIENNUMMER", "PSDB"));
        }

        [Fact]
        public void LogEntryLandsInTheLogTable()
        {
            ServiceLogger.WriteWarnMsgToDatabaseDetailInfo("DatabaseTests", "Warnung", "Detail");
            // PostgreSQL's count(*) is a bigint, hence 1L.
            Assert.Equal(1L, Business.ExecuteScalar("SELECT count(*) FROM log WHERE quelle = 'DatabaseTests' AND art = 'WARN' AND detail = 'Detail'"));
        }
    }
}
