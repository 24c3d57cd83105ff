/*
 * Declares data-access members for OFFileModeDenySubDepAccount records keyed by a Guid DenyId,
 * each taking a schema string first. Reads return a DataTable, a list or one record.
 * InsertOnSubmit reports a bool, single updates and deletes report an int, and the list-based
 * insert, update and delete return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfilemodedenysubdepaccount
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileModeDenySubDepAccount> GetListObject(string schema);
        List<OFFileModeDenySubDepAccount> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns and condition are both strings and come in that order, followed by take and then
        /// skip; the types do not enforce any of these orders.
        /// </summary>
        List<OFFileModeDenySubDepAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFFileModeDenySubDepAccount GetObject(string schema, Guid DenyId );
        OFFileModeDenySubDepAccount GetObject(string schema, string condition, params object[] parameters);
        OFFileModeDenySubDepAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount);
        void InsertAllSubmit(string schema, List<OFFileModeDenySubDepAccount> _OFFileModeDenySubDepAccounts);
        int Update(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount);
        void UpdateAllSubmit(string schema, List<OFFileModeDenySubDepAccount> _OFFileModeDenySubDepAccounts);
        int Update(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount, string condition);
        int DeleteOnSubmit(string schema, Guid DenyId );
        int DeleteOnSubmit(string schema, OFFileModeDenySubDepAccount _OFFileModeDenySubDepAccount);
        /// <summary>
        /// A string condition binds here even with no parameters supplied, because the key overload
        /// takes a Guid.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFileModeDenySubDepAccount> _OFFileModeDenySubDepAccounts);
    }
}
