/*
 * Declares a read-only data contract for view_CPComplaintTiepNhan; each member takes the schema
 * first and returns a DataTable, a list or one object.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplainttiepnhan
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintTiepNhan> GetListObject(string schema);
        List<view_CPComplaintTiepNhan> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CPComplaintTiepNhan> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Both single-object methods select by condition, and GetObjectLimit also limits the
        /// columns read.
        /// </summary>
        view_CPComplaintTiepNhan GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaintTiepNhan GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
