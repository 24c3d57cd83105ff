/*
 * Lays out the data operations for HREquipmentAction, with a schema string first on every member:
 * DataTable, list and single reads, plus single and list inserts, updates and deletes. Its key is
 * an int Id rather than a Guid, and the direct GetObject and DeleteOnSubmit overloads use it.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRequipmentaction
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HREquipmentAction> GetListObject(string schema);
        List<HREquipmentAction> GetListObject(string schema, string condition, params object[] parameters);
        List<HREquipmentAction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int cannot convert to string, so GetObject(schema, 3) binds here and never to the
        /// condition overload below.
        /// </summary>
        HREquipmentAction GetObject(string schema, int Id);
        HREquipmentAction GetObject(string schema, string condition, params object[] parameters);
        HREquipmentAction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HREquipmentAction _HREquipmentAction);
        void InsertAllSubmit(string schema, List<HREquipmentAction> _HREquipmentActions);
        #endregion
        #region Update
        int Update(string schema, HREquipmentAction _HREquipmentAction);
        void UpdateAllSubmit(string schema, List<HREquipmentAction> _HREquipmentActions);
        int Update(string schema, HREquipmentAction _HREquipmentAction, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, HREquipmentAction _HREquipmentAction);
        /// <summary>
        /// To delete by filter, pass condition text. A string second argument matches only this
        /// overload, and any values are gathered into parameters.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HREquipmentAction> _HREquipmentActions);
        #endregion
    }
}
