/*
 * Lists the reads and writes for HRTimekeepingMachineRelation records, which are keyed by two
 * machine Guids named FK_InMachine and FK_OutMachine. Reads return a DataTable, a list or a single
 * object, and writes insert, update and delete one record or a list. The schema string is the
 * first argument of every member.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRtimekeepingmachinerelation
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRTimekeepingMachineRelation> GetListObject(string schema);

        List<HRTimekeepingMachineRelation> GetListObject(string schema, string condition, params object[] parameters);

        List<HRTimekeepingMachineRelation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The in-machine Guid comes before the out-machine Guid; both are Guid, so passing them
        /// reversed compiles and would name a different pair.
        /// </summary>
        HRTimekeepingMachineRelation GetObject(string schema, Guid FK_InMachine, Guid FK_OutMachine);

        HRTimekeepingMachineRelation GetObject(string schema, string condition, params object[] parameters);

        HRTimekeepingMachineRelation GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation);

        void InsertAllSubmit(string schema, List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations);

        int Update(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation);

        void UpdateAllSubmit(string schema, List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations);

        int Update(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation, string condition);

        /// <summary>
        /// Takes the same ordered pair of keys as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid FK_InMachine, Guid FK_OutMachine);

        int DeleteOnSubmit(string schema, HRTimekeepingMachineRelation _HRTimekeepingMachineRelation);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRTimekeepingMachineRelation> _HRTimekeepingMachineRelations);
    }
}
