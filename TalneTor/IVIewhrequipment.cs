/*
 * Declares the read contract for view_HREquipment rows: each member takes a schema name and
 * returns a DataTable, a typed list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrequipment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HREquipment> GetListObject(string schema);
        List<view_HREquipment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The Limit list variant adds a column list plus take and skip counts for paging. The
        /// condition's values follow in parameters.
        /// </summary>
        List<view_HREquipment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HREquipment GetObject(string schema, string condition, params object[] parameters);
        view_HREquipment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
