/*
 * Sets out the read and write operations for HRTimekeepingMachine records. Every member takes a
 * schema string first, so callers name the schema on each call rather than once per instance.
 * Reads come back as a raw DataTable, a typed list or one object, and writes come in single-item
 * and list forms for insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRtimekeepingmachine
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRTimekeepingMachine> GetListObject(string schema);

        List<HRTimekeepingMachine> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// This is the paged list read: besides the condition it takes a columns string and then
        /// the two ints take and skip, in that order, so swapping them still compiles.
        /// </summary>
        List<HRTimekeepingMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRTimekeepingMachine GetObject(string schema, Guid MachineID);

        HRTimekeepingMachine GetObject(string schema, string condition, params object[] parameters);

        HRTimekeepingMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRTimekeepingMachine _HRTimekeepingMachine);

        void InsertAllSubmit(string schema, List<HRTimekeepingMachine> _HRTimekeepingMachines);

        int Update(string schema, HRTimekeepingMachine _HRTimekeepingMachine);

        void UpdateAllSubmit(string schema, List<HRTimekeepingMachine> _HRTimekeepingMachines);

        /// <summary>
        /// This overload adds a condition string that narrows which rows the update is aimed at,
        /// and it returns an int like the plain Update.
        /// </summary>
        int Update(string schema, HRTimekeepingMachine _HRTimekeepingMachine, string condition);

        int DeleteOnSubmit(string schema, Guid MachineID);

        int DeleteOnSubmit(string schema, HRTimekeepingMachine _HRTimekeepingMachine);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRTimekeepingMachine> _HRTimekeepingMachines);
    }
}
