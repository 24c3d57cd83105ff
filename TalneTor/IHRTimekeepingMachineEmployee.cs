/*
 * Sets out the read and write operations for HRTimekeepingMachineEmployee records, with the same
 * kinds of members as the other contracts in this namespace, each taking the schema name first.
 * The record is keyed by a pair of Guids, FK_EmployeeId and FK_TimekeepingMachineId, so the
 * key-based lookup and the key-based delete both need the two values together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRtimekeepingmachineemployee
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRTimekeepingMachineEmployee> GetListObject(string schema);

        List<HRTimekeepingMachineEmployee> GetListObject(string schema, string condition, params object[] parameters);

        List<HRTimekeepingMachineEmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Both Guids are needed, employee first and machine second; because both are Guid, passing
        /// them in swapped order still compiles.
        /// </summary>
        HRTimekeepingMachineEmployee GetObject(string schema, Guid FK_EmployeeId, Guid FK_TimekeepingMachineId);

        HRTimekeepingMachineEmployee GetObject(string schema, string condition, params object[] parameters);

        HRTimekeepingMachineEmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee);

        void InsertAllSubmit(string schema, List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees);

        int Update(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee);

        void UpdateAllSubmit(string schema, List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees);

        int Update(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee, string condition);

        /// <summary>
        /// Takes the same two-part key in the same employee-then-machine order as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid FK_EmployeeId, Guid FK_TimekeepingMachineId);

        int DeleteOnSubmit(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees);
    }
}
