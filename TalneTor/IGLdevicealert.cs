/*
 * Declares reads and writes for GLDeviceAlert records, keyed by a Guid AlertId. All members are
 * scoped by a leading schema string. The key, object and condition overloads give three ways to
 * address a record for lookup or deletion.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLdevicealert
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLDeviceAlert> GetListObject(string schema);
        List<GLDeviceAlert> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// The paging ints come in the order take, then skip, after the condition.
        /// </summary>
        List<GLDeviceAlert> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLDeviceAlert GetObject(string schema, Guid AlertId);
        GLDeviceAlert GetObject(string schema,string condition, params Object[] parameters);
        GLDeviceAlert GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        /// <summary>
        /// Insert returns bool, while Update and DeleteOnSubmit return int. The List-based batch
        /// members return void, so they give the caller no per-item result.
        /// </summary>
        bool InsertOnSubmit(string schema, GLDeviceAlert _GLDeviceAlert);
        void InsertAllSubmit(string schema, List<GLDeviceAlert> _GLDeviceAlerts);

        int Update(string schema, GLDeviceAlert _GLDeviceAlert);
        void UpdateAllSubmit(string schema, List<GLDeviceAlert> _GLDeviceAlerts);

        int Update(string schema, GLDeviceAlert _GLDeviceAlert, string condition);
    

        int DeleteOnSubmit(string schema, Guid AlertId);
        int DeleteOnSubmit(string schema, GLDeviceAlert _GLDeviceAlert);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLDeviceAlert> _GLDeviceAlerts);
    
    }
}
