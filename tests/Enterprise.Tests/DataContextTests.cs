using System;
using System.Data.SqlClient;
using Common;
using ElleDor;
using TalneTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>dcDataContextM and the repositories against the SQL Server stand-in.</summary>
    [Collection("Program")]
    public class DataContextTests
    {
        /// <summary>
        /// Each test gets its own code, which LIKE filters and assertions then select on.
        /// </summary>
        private static HRTimekeepingMachine Machine(string code)
        {
            return new HRTimekeepingMachine { MachineID = Guid.NewGuid(), MachineCode = code, MachineName = "Máy " + code, IPAddress = "127.0.0.1", Port = 4370, MachineNumber = 1, CreatedDate = DateTime.Now };
        }

        [Fact]
        public void ReadServerOption_ReadsSettingRows()
        {
            // The expected values come from the seeded Setting rows. STANDBY reads false only
            // because SubmitChanges_RefusesWhileStandby resets it to "0".
            ServerOption option = ServerOption.ReadServerOption(PBean.CONNECTION_STRING);

            Assert.Equal("FaceImages", option.FACE_FOLDER);
            Assert.False(option.STANDBY);
        }

        [Fact]
        public void Repository_InsertReadUpdateDelete_ThroughDataContext()
        {
            HRTimekeepingMachine first = Machine("CRUD-1"), second = Machine("CRUD-2");
            var dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            dc.HRtimekeepingmachine.InsertOnSubmit("dbo", first);
            dc.HRtimekeepingmachine.InsertOnSubmit("dbo", second);
            dc.SubmitChanges();
            dc.Close();

            dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            Assert.Equal("Máy CRUD-1", dc.HRtimekeepingmachine.GetObject("dbo", first.MachineID).MachineName);
            // After the schema and the WHERE text come parameter name and value pairs: here
            // "@code" bound to "CRUD-%".
            Assert.Equal(2, dc.HRtimekeepingmachine.GetListObject("dbo", "WHERE MachineCode LIKE @code", "@code", "CRUD-%").Count);
            // Ordered by code, the two rows are CRUD-1 then CRUD-2. The single row expected is
            // CRUD-2, so the arguments 1, 1 select the second row of the ordered list.
            var page = dc.HRtimekeepingmachine.GetListObjectLimit("dbo", "A.*", "WHERE MachineCode LIKE @code ORDER BY MachineCode", 1, 1, "@code", "CRUD-%");
            Assert.Equal(second.MachineID, Assert.Single(page).MachineID);
            Assert.InRange(dc.CurrentTime(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));

            first.MachineName = "Máy cổng A";
            // Update and DeleteOnSubmit each report 1 affected row. Their effect is confirmed only
            // by the fresh context after SubmitChanges.
            Assert.Equal(1, dc.HRtimekeepingmachine.Update("dbo", first));
            Assert.Equal(1, dc.HRtimekeepingmachine.DeleteOnSubmit("dbo", second.MachineID));
            dc.SubmitChanges();
            dc.Close();

            dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            Assert.Equal("Máy cổng A", dc.HRtimekeepingmachine.GetObject("dbo", first.MachineID).MachineName);
            Assert.Null(dc.HRtimekeepingmachine.GetObject("dbo", second.MachineID));
            dc.Close();
        }

        [Fact]
        public void WorkNotSubmitted_IsRolledBack_AndSqlErrorsSurface()
        {
            HRTimekeepingMachine machine = Machine("ROLLBACK");
            var dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            // The insert is queued, a failing query throws, and the context is closed without
            // SubmitChanges.
            dc.HRtimekeepingmachine.InsertOnSubmit("dbo", machine);
            Assert.Throws<SqlException>(() => dc.GetData("SELECT * FROM dbo.[NoSuchTable]"));
            dc.Close();

            dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            // The new context does not find the row, so the queued insert was rolled back and not
            // committed.
            Assert.Null(dc.HRtimekeepingmachine.GetObject("dbo", machine.MachineID));
            dc.Close();
        }

        [Fact]
        public void SubmitChanges_RefusesWhileStandby()
        {
            HRTimekeepingMachine machine = Machine("STANDBY");
            // The flag is reset in finally; left at "1", it would make every later test that
            // submits throw.
            SetStandby("1");
            try
            {
                var dc = new dcDataContextM(PBean.CONNECTION_STRING);
                dc.Open();
                dc.HRtimekeepingmachine.InsertOnSubmit("dbo", machine);
                // xUnit's Throws<Exception> needs exactly System.Exception, so a subclass such as
                // SqlException would fail this check.
                Assert.Throws<Exception>(() => dc.SubmitChanges());
                dc.Close();
            }
            finally
            {
                SetStandby("0");
            }

            var check = new dcDataContextM(PBean.CONNECTION_STRING);
            check.Open();
            // The refused insert must leave no row behind, even though the context was opened
            // before STANDBY was checked.
            Assert.Null(check.HRtimekeepingmachine.GetObject("dbo", machine.MachineID));
            check.Close();
        }

        /// <summary>
        /// Writes the Setting row with a plain SqlConnection, bypassing dcDataContextM, because its
        /// SubmitChanges refuses to run while STANDBY is "1" and so could not set it back.
        /// </summary>
        private static void SetStandby(string value)
        {
            using (var connection = new SqlConnection(PBean.CONNECTION_STRING))
            using (var command = new SqlCommand("UPDATE dbo.[Setting] SET Value=@v WHERE Id='STANDBY'", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@v", value);
                command.ExecuteNonQuery();
            }
        }
    }
}
