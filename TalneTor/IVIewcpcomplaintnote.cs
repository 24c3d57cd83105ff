/*
 * Declares the read-only query contract for view_CPComplaintNote; every member takes the target
 * schema first, and none of them write.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplaintnote
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintNote> GetListObject(string schema);
        List<view_CPComplaintNote> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns chooses the fields and take precedes skip, so the second page of 25 is take 25,
        /// skip 25.
        /// </summary>
        List<view_CPComplaintNote> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPComplaintNote GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaintNote GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
