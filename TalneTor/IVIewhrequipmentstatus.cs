/*
 * Declares the read contract for view_HREquipmentStatus rows. Results come untyped as a DataTable
 * or typed as lists or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrequipmentstatus
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// With no values after condition, C# passes an empty parameters array. A call with schema
        /// alone binds to the one-argument overload above.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HREquipmentStatus> GetListObject(string schema);
        List<view_HREquipmentStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HREquipmentStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HREquipmentStatus GetObject(string schema, string condition, params object[] parameters);
        view_HREquipmentStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
