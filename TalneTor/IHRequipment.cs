/*
 * Collects the HREquipment storage operations, each scoped by a leading schema string: table, list
 * and single reads, and insert, update and delete by record or by list. Records are keyed by a
 * Guid EquipmentID, and filtered calls pass condition text ahead of their values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRequipment
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HREquipment> GetListObject(string schema);
        List<HREquipment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A call such as GetListObjectLimit(schema, cols, cond, 10, 0, v) sets take to 10 and skip
        /// to 0, then gathers v into parameters.
        /// </summary>
        List<HREquipment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HREquipment GetObject(string schema, Guid EquipmentID);
        HREquipment GetObject(string schema, string condition, params object[] parameters);
        HREquipment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HREquipment _HREquipment);
        void InsertAllSubmit(string schema, List<HREquipment> _HREquipments);
        #endregion
        #region Update
        int Update(string schema, HREquipment _HREquipment);
        void UpdateAllSubmit(string schema, List<HREquipment> _HREquipments);
        int Update(string schema, HREquipment _HREquipment, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid EquipmentID);
        int DeleteOnSubmit(string schema, HREquipment _HREquipment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns void, like the other list-based writes.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HREquipment> _HREquipments);
        #endregion
    }
}
