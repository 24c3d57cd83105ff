/*
 * Declares the IHRbranch operations over HRBranch records, each taking a schema string first, with
 * single records keyed by an int BranchId.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IHRbranch
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRBranch> GetListObject(string schema);
        List<HRBranch> GetListObject(string schema, string condition, params object[] parameters);
        List<HRBranch> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, 12) binds to this int overload, while GetObject(schema, "text") binds
        /// to the condition overload with an empty params array.
        /// </summary>
        HRBranch GetObject(string schema, int BranchId);
        HRBranch GetObject(string schema, string condition, params object[] parameters);
        HRBranch GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, HRBranch _HRBranch);
        void InsertAllSubmit(string schema, List<HRBranch> _HRBranchs);
        /// <summary>
        /// The two Update overloads differ by a trailing condition string. Both return int, while
        /// UpdateAllSubmit returns void.
        /// </summary>
        int Update(string schema, HRBranch _HRBranch);
        void UpdateAllSubmit(string schema, List<HRBranch> _HRBranchs);
        int Update(string schema, HRBranch _HRBranch, string condition);
        int DeleteOnSubmit(string schema, int BranchId);
        int DeleteOnSubmit(string schema, HRBranch _HRBranch);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes whole HRBranch instances in a List rather than BranchId values.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRBranch> _HRBranchs);
    }
}
