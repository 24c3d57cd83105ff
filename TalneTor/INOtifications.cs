/*
 * Lays out schema-scoped persistence for Notifications records, each identified by a Guid Id.
 * Callers read whole tables, filtered or paged lists and single objects, and insert, update or
 * delete a single record or a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface INOtifications
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<Notifications> GetListObject(string schema);
        List<Notifications> GetListObject(string schema, string condition, params object[] parameters);
        List<Notifications> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because the key is a Guid, a call whose second argument is a string always goes to the
        /// condition overload instead.
        /// </summary>
        Notifications GetObject(string schema,Guid Id);
        Notifications GetObject(string schema, string condition, params object[] parameters);
        Notifications GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, Notifications _Notifications);
        void InsertAllSubmit(string schema, List<Notifications> _Notificationss);
        int Update(string schema, Notifications _Notifications);
        void UpdateAllSubmit(string schema, List<Notifications> _Notificationss);
        int Update(string schema, Notifications _Notifications, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, Notifications _Notifications);
        /// <summary>
        /// Deletes by filter; its values follow the condition in a params array, which may be
        /// empty.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<Notifications> _Notificationss);
    }
}
