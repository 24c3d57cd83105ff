/*
 * Declares the data-access contract for SystemActivities records, keyed by an Int64 Id, which is
 * why System is imported. Every member takes a schema first, and reads return a DataTable or typed
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISYstemactivities
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SystemActivities> GetListObject(string schema);
        List<SystemActivities> GetListObject(string schema, string condition, params object[] parameters);
        List<SystemActivities> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int literal passed here widens implicitly to Int64, so GetObject(schema, 5) binds to
        /// this keyed overload and not to the condition one.
        /// </summary>
        SystemActivities GetObject(string schema, Int64 Id);
        SystemActivities GetObject(string schema, string condition, params object[] parameters);
        SystemActivities GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SystemActivities _SystemActivities);
        void InsertAllSubmit(string schema, List<SystemActivities> _SystemActivitiess);
        int Update(string schema, SystemActivities _SystemActivities);
        void UpdateAllSubmit(string schema, List<SystemActivities> _SystemActivitiess);
        int Update(string schema, SystemActivities _SystemActivities, string condition);
        /// <summary>
        /// Delete by key uses the same Int64 type as GetObject, so a key read back from one call
        /// can be passed on without conversion.
        /// </summary>
        int DeleteOnSubmit(string schema, Int64 Id);
        int DeleteOnSubmit(string schema, SystemActivities _SystemActivities);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<SystemActivities> _SystemActivitiess);
    }
}
