/*
 * Declares the data-access contract for RQEquipmentIt records, keyed by a Guid RequestId. Each
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * work on one object or a list.
 */
using System;
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface IRQequipmentit
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<RQEquipmentIt> GetListObject(string schema);
        List<RQEquipmentIt> GetListObject(string schema, string condition, params object[] parameters);
        List<RQEquipmentIt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        RQEquipmentIt GetObject(string schema, Guid RequestId);
        RQEquipmentIt GetObject(string schema, string condition, params object[] parameters);
        RQEquipmentIt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, RQEquipmentIt _RQEquipmentIt);
        void InsertAllSubmit(string schema, List<RQEquipmentIt> _RQEquipmentIts);
        int Update(string schema, RQEquipmentIt _RQEquipmentIt);
        void UpdateAllSubmit(string schema, List<RQEquipmentIt> _RQEquipmentIts);
        int Update(string schema, RQEquipmentIt _RQEquipmentIt, string condition);
        /// <summary>
        /// A delete can go by the Guid key, by a whole object or by a condition with values. These
        /// overloads differ in the type of their second parameter, and a Guid argument matches only
        /// this one.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid RequestId);
        int DeleteOnSubmit(string schema, RQEquipmentIt _RQEquipmentIt);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<RQEquipmentIt> _RQEquipmentIts);
    }
}
