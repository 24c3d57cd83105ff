/*
 * Seven members expose view_RQEquipmentIt rows, paired as untyped DataTable and typed List
 * overloads, plus a list taking columns, take and skip and two single-object variants.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RQEquipmentIt view, as MVIewrqequipmentit implements it.
    /// </summary>
    public interface IVIewrqequipmentit
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RQEquipmentIt> GetListObject(string schema);
        List<view_RQEquipmentIt> GetListObject(string schema, string condition, params object[] parameters);
        List<view_RQEquipmentIt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Keeps the argument order of the filtered list overload but yields one view_RQEquipmentIt
        /// instead of a list.
        /// </summary>
        view_RQEquipmentIt GetObject(string schema, string condition, params object[] parameters);
        view_RQEquipmentIt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
