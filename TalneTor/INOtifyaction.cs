/*
 * Defines data access for NotifyAction records in a caller-named schema, keyed by the string
 * NotifyType. Since the key is a string, GetObject and DeleteOnSubmit each have a key overload and
 * a condition overload whose first two parameters match.
 */
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface INOtifyaction
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<NotifyAction> GetListObject(string schema);
        List<NotifyAction> GetListObject(string schema, string condition, params object[] parameters);
        List<NotifyAction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A call with just a schema and one more string binds here, not to the condition form,
        /// because C# prefers an exact fit over expanded params. Pass an explicit object array to
        /// use the filter.
        /// </summary>
        NotifyAction GetObject(string schema,string NotifyType);
        NotifyAction GetObject(string schema, string condition, params object[] parameters);
        NotifyAction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, NotifyAction _NotifyAction);
        void InsertAllSubmit(string schema, List<NotifyAction> _NotifyActions);
        int Update(string schema, NotifyAction _NotifyAction);
        void UpdateAllSubmit(string schema, List<NotifyAction> _NotifyActions);
        int Update(string schema, NotifyAction _NotifyAction, string condition);
        int DeleteOnSubmit(string schema, string NotifyType);
        int DeleteOnSubmit(string schema, NotifyAction _NotifyAction);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<NotifyAction> _NotifyActions);
    }
}
