/*
 * Specifies reading and writing NotifyRead records within a given schema, where one record is
 * identified by the pair of a Guid NotifyId and a string UserId. Table, list, paged and single
 * reads sit beside single and list writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface INOtifyread
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<NotifyRead> GetListObject(string schema);
        List<NotifyRead> GetListObject(string schema, string condition, params object[] parameters);
        List<NotifyRead> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Both key parts are required to address a single record, and the Guid in the second
        /// position keeps this overload apart from the condition one.
        /// </summary>
        NotifyRead GetObject(string schema,Guid NotifyId, string UserId);
        NotifyRead GetObject(string schema, string condition, params object[] parameters);
        NotifyRead GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, NotifyRead _NotifyRead);
        void InsertAllSubmit(string schema, List<NotifyRead> _NotifyReads);
        int Update(string schema, NotifyRead _NotifyRead);
        void UpdateAllSubmit(string schema, List<NotifyRead> _NotifyReads);
        int Update(string schema, NotifyRead _NotifyRead, string condition);
        /// <summary>
        /// Deletes by the same two-part key as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid NotifyId, string UserId);
        int DeleteOnSubmit(string schema, NotifyRead _NotifyRead);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<NotifyRead> _NotifyReads);
    }
}
