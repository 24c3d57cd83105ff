/*
 * Declares the persistence contract for NotifyRule records, keyed by an int RuleID and scoped by a
 * schema argument on each call. Reads return a DataTable, a list, a paged list or one object.
 * Insert, update and delete work on one rule or a list.
 */
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface INOtifyrule
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<NotifyRule> GetListObject(string schema);
        List<NotifyRule> GetListObject(string schema, string condition, params object[] parameters);
        List<NotifyRule> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int key cannot convert to string, so a numeric argument never lands on the condition
        /// overload below.
        /// </summary>
        NotifyRule GetObject(string schema,int RuleID);
        NotifyRule GetObject(string schema, string condition, params object[] parameters);
        NotifyRule GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, NotifyRule _NotifyRule);
        void InsertAllSubmit(string schema, List<NotifyRule> _NotifyRules);
        int Update(string schema, NotifyRule _NotifyRule);
        void UpdateAllSubmit(string schema, List<NotifyRule> _NotifyRules);
        int Update(string schema, NotifyRule _NotifyRule, string condition);
        int DeleteOnSubmit(string schema, int RuleID);
        int DeleteOnSubmit(string schema, NotifyRule _NotifyRule);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns void, giving the caller no result for the list.
        /// </summary>
        void DeleteAllSubmit(string schema, List<NotifyRule> _NotifyRules);
    }
}
