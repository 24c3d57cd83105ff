/*
 * Declares the data-access contract for RQStatus records, keyed by an int StatusId. Every member
 * takes the schema string first. Reads return a DataTable, a list or one object, and writes take
 * one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface IRQstatus
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// GetDataTable(schema, condition) with no values binds here, with an empty parameters
        /// array, because the one-argument overload cannot take a condition.
        /// </summary>
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<RQStatus> GetListObject(string schema);
        List<RQStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<RQStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        RQStatus GetObject(string schema, int StatusId);
        RQStatus GetObject(string schema, string condition, params object[] parameters);
        RQStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, RQStatus _RQStatus);
        void InsertAllSubmit(string schema, List<RQStatus> _RQStatuss);
        int Update(string schema, RQStatus _RQStatus);
        void UpdateAllSubmit(string schema, List<RQStatus> _RQStatuss);
        int Update(string schema, RQStatus _RQStatus, string condition);
        int DeleteOnSubmit(string schema, int StatusId);
        int DeleteOnSubmit(string schema, RQStatus _RQStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<RQStatus> _RQStatuss);
    }
}
