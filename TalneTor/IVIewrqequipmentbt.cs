/*
 * Lists the seven queries on view_RQEquipmentBT, all starting from a schema string and differing
 * in filter, columns string, take and skip, and result shape.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RQEquipmentBT view, as MVIewrqequipmentbt implements it.
    /// </summary>
    public interface IVIewrqequipmentbt
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RQEquipmentBT> GetListObject(string schema);
        List<view_RQEquipmentBT> GetListObject(string schema, string condition, params object[] parameters);
        List<view_RQEquipmentBT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RQEquipmentBT GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The three leading strings are schema, columns and condition in that order, and the
        /// condition's values follow them.
        /// </summary>
        view_RQEquipmentBT GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
