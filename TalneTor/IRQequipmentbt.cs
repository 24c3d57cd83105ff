/*
 * Declares the data-access contract for RQEquipmentBT records, keyed by a Guid RequestId. Every
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System;
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface IRQequipmentbt
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<RQEquipmentBT> GetListObject(string schema);
        List<RQEquipmentBT> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The paging arguments come as take, then skip, and both are int, so swapped positional
        /// arguments still compile. Columns is a string separate from the condition, and the
        /// condition's values follow in parameters.
        /// </summary>
        List<RQEquipmentBT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        RQEquipmentBT GetObject(string schema, Guid RequestId);
        RQEquipmentBT GetObject(string schema, string condition, params object[] parameters);
        RQEquipmentBT GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, RQEquipmentBT _RQEquipmentBT);
        void InsertAllSubmit(string schema, List<RQEquipmentBT> _RQEquipmentBTs);
        int Update(string schema, RQEquipmentBT _RQEquipmentBT);
        void UpdateAllSubmit(string schema, List<RQEquipmentBT> _RQEquipmentBTs);
        int Update(string schema, RQEquipmentBT _RQEquipmentBT, string condition);
        int DeleteOnSubmit(string schema, Guid RequestId);
        int DeleteOnSubmit(string schema, RQEquipmentBT _RQEquipmentBT);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<RQEquipmentBT> _RQEquipmentBTs);
    }
}
