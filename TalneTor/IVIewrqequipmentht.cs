/*
 * Reads view_RQEquipmentHT as DataTable, List or single-object results; every member requires a
 * schema, and the filtered ones take a condition with trailing values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RQEquipmentHT view, as MVIewrqequipmentht implements it.
    /// </summary>
    public interface IVIewrqequipmentht
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RQEquipmentHT> GetListObject(string schema);
        List<view_RQEquipmentHT> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip in this signature, so swapping them in a call still compiles but
        /// passes each number to the other parameter.
        /// </summary>
        List<view_RQEquipmentHT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RQEquipmentHT GetObject(string schema, string condition, params object[] parameters);
        view_RQEquipmentHT GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
