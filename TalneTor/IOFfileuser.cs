/*
 * Declares data-access members for OFFileUser rows identified by a Guid FK_FileId together with a
 * string FK_Account, each taking a schema string first. Reads return a DataTable, a list or one
 * record. Single writes report an int or bool, and batch writes return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfileuser
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileUser> GetListObject(string schema);
        List<OFFileUser> GetListObject(string schema, string condition, params object[] parameters);
        List<OFFileUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The two key parts have different types, so the compiler checks their order, unlike the
        /// two-Guid key of OFFileGroup.
        /// </summary>
        OFFileUser GetObject(string schema, Guid FK_FileId , string FK_Account);
        OFFileUser GetObject(string schema, string condition, params object[] parameters);
        OFFileUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileUser _OFFileUser);
        void InsertAllSubmit(string schema, List<OFFileUser> _OFFileUsers);
        int Update(string schema, OFFileUser _OFFileUser);
        void UpdateAllSubmit(string schema, List<OFFileUser> _OFFileUsers);
        int Update(string schema, OFFileUser _OFFileUser, string condition);
        int DeleteOnSubmit(string schema, Guid FK_FileId , string FK_Account);
        int DeleteOnSubmit(string schema, OFFileUser _OFFileUser);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFileUser> _OFFileUsers);
    }
}
