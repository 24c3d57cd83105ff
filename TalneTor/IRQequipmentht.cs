/*
 * Declares the data-access contract for RQEquipmentHT records, keyed by a Guid RequestId. Each
 * member takes the schema string first, and lookups go by key, by condition, or by condition with
 * a column list.
 */
using System;
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface IRQequipmentht
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<RQEquipmentHT> GetListObject(string schema);
        List<RQEquipmentHT> GetListObject(string schema, string condition, params object[] parameters);
        List<RQEquipmentHT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// With a Guid key, this overload never competes with the condition form. Any string second
        /// argument binds to the condition overload, and when no values follow, that overload gets
        /// an empty parameters array.
        /// </summary>
        RQEquipmentHT GetObject(string schema, Guid RequestId);
        RQEquipmentHT GetObject(string schema, string condition, params object[] parameters);
        RQEquipmentHT GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, RQEquipmentHT _RQEquipmentHT);
        void InsertAllSubmit(string schema, List<RQEquipmentHT> _RQEquipmentHTs);
        int Update(string schema, RQEquipmentHT _RQEquipmentHT);
        void UpdateAllSubmit(string schema, List<RQEquipmentHT> _RQEquipmentHTs);
        int Update(string schema, RQEquipmentHT _RQEquipmentHT, string condition);
        int DeleteOnSubmit(string schema, Guid RequestId);
        int DeleteOnSubmit(string schema, RQEquipmentHT _RQEquipmentHT);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<RQEquipmentHT> _RQEquipmentHTs);
    }
}
