/*
 * Two tests write rows straight through dcDataContextM, then call HREmployeeLogic on
 * PBean.ConnectionBase and check either its answer or the row as reread. Setup always ends with
 * SubmitChanges and Close before the logic runs, because work a context closes without submitting
 * is dropped (DataContextTests shows this), so the logic would see nothing. Rows get fresh Guids,
 * and the database is shared with other tests, so results are checked with Contains and
 * DoesNotContain rather than by count.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Common;
using ElleDor;
using TalneTor;
using TalneTor.Logic;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A business class of TalneTor on the program's data, against the SQL Server stand-in.</summary>
    [Collection("Program")]
    public class BusinessLogicTests
    {
        [Fact]
        public async Task GetListTimekeepingMachine_ListsOnlyActiveMachines()
        {
            var active = new HRTimekeepingMachine { MachineID = Guid.NewGuid(), MachineCode = "ACTIVE", IPAddress = "127.0.0.1", CreatedDate = DateTime.Now };
            // Inactive = true is the only difference from the active machine, so the filter under
            // test is the one on that flag.
            var retired = new HRTimekeepingMachine { MachineID = Guid.NewGuid(), MachineCode = "RETIRED", IPAddress = "127.0.0.1", CreatedDate = DateTime.Now, Inactive = true };
            var dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            dc.HRtimekeepingmachine.InsertOnSubmit(PBean.SCHEMA, active);
            dc.HRtimekeepingmachine.InsertOnSubmit(PBean.SCHEMA, retired);
            dc.SubmitChanges();
            dc.Close();

            // The logic gets its own connection from PBean.ConnectionBase; it does not use the
            // context above, which is already closed.
            var machines = await new HREmployeeLogic(PBean.ConnectionBase).GetListTimekeepingMachine();

            Assert.Contains(machines, m => m.MachineID == active.MachineID);
            Assert.DoesNotContain(machines, m => m.MachineID == retired.MachineID);
        }

        [Fact]
        public async Task UpdateFaceImage_ReportsTheSavedPath()
        {
            // CCCode 1002 matches the file name in the path below, in the form the NAS upload uses
            // (FaceImages/<code>.jpg).
            var employee = new HREmployee { EmployeeID = Guid.NewGuid(), CCCode = 1002, EmployeeName = "Trần Thị Bình", CreatedDate = DateTime.Now };
            var dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            dc.HRemployee.InsertOnSubmit(PBean.SCHEMA, employee);
            dc.SubmitChanges();
            dc.Close();

            Assert.True(await new HREmployeeLogic(PBean.ConnectionBase).UpdateFaceImage(employee.EmployeeID, "NAS/FaceImages/1002.jpg"));

            dc = new dcDataContextM(PBean.CONNECTION_STRING);
            dc.Open();
            // A fresh context rereads CCImage, so the check is on the stored column: the path is
            // kept exactly as passed, not rewritten.
            Assert.Equal("NAS/FaceImages/1002.jpg", dc.HRemployee.GetObject(PBean.SCHEMA, employee.EmployeeID).CCImage);
            dc.Close();
        }
    }
}
