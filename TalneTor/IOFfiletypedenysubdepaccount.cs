/*
 * Declares data-access members for OFFileTypeDenySubDepAccount records keyed by a Guid DenyId,
 * each taking a schema string first. Its members match those of the OFFileModeDenySubDepAccount
 * interface except for the record type they carry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfiletypedenysubdepaccount
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileTypeDenySubDepAccount> GetListObject(string schema);
        List<OFFileTypeDenySubDepAccount> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Reads a page: take comes before skip, both int, after the columns and condition strings,
        /// so swapped values still compile.
        /// </summary>
        List<OFFileTypeDenySubDepAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFFileTypeDenySubDepAccount GetObject(string schema, Guid DenyId );
        OFFileTypeDenySubDepAccount GetObject(string schema, string condition, params object[] parameters);
        OFFileTypeDenySubDepAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileTypeDenySubDepAccount _OFFileTypeDenySubDepAccount);
        void InsertAllSubmit(string schema, List<OFFileTypeDenySubDepAccount> _OFFileTypeDenySubDepAccounts);
        int Update(string schema, OFFileTypeDenySubDepAccount _OFFileTypeDenySubDepAccount);
        void UpdateAllSubmit(string schema, List<OFFileTypeDenySubDepAccount> _OFFileTypeDenySubDepAccounts);
        /// <summary>
        /// The condition overload of Update takes no parameter array, so any values for it have to
        /// be inside the condition string.
        /// </summary>
        int Update(string schema, OFFileTypeDenySubDepAccount _OFFileTypeDenySubDepAccount, string condition);
        int DeleteOnSubmit(string schema, Guid DenyId );
        int DeleteOnSubmit(string schema, OFFileTypeDenySubDepAccount _OFFileTypeDenySubDepAccount);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns nothing, unlike the single deletes, which report an int.
        /// </summary>
        void DeleteAllSubmit(string schema, List<OFFileTypeDenySubDepAccount> _OFFileTypeDenySubDepAccounts);
    }
}
