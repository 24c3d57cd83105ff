/*
 * Declares the data-access contract for RQPriority records, keyed by an int PriorityId. Every
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface IRQpriority
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<RQPriority> GetListObject(string schema);
        List<RQPriority> GetListObject(string schema, string condition, params object[] parameters);
        List<RQPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The int key keeps this overload apart from the condition overload, which any string
        /// second argument reaches.
        /// </summary>
        RQPriority GetObject(string schema, int PriorityId);
        RQPriority GetObject(string schema, string condition, params object[] parameters);
        RQPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, RQPriority _RQPriority);
        void InsertAllSubmit(string schema, List<RQPriority> _RQPrioritys);
        int Update(string schema, RQPriority _RQPriority);
        void UpdateAllSubmit(string schema, List<RQPriority> _RQPrioritys);
        /// <summary>
        /// This Update pairs the object with a condition string but takes no parameter values,
        /// unlike the condition reads and deletes.
        /// </summary>
        int Update(string schema, RQPriority _RQPriority, string condition);
        int DeleteOnSubmit(string schema, int PriorityId);
        int DeleteOnSubmit(string schema, RQPriority _RQPriority);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<RQPriority> _RQPrioritys);
    }
}
