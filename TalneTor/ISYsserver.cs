    /*
     * Declares the data-access calls for SysServer records, each taking a schema string as its
     * first argument. Reads return a DataTable, a List<SysServer> or one SysServer; writes take
     * one record or a list, and a Guid selects a single record for lookup or deletion.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsserver
        {
            DataTable GetDataTable(string schema);
            /// <summary>
            /// A call with only a schema binds to the one-argument overload. Once a condition is
            /// given, any number of values may follow it, either one by one or as a single object
            /// array.
            /// </summary>
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysServer> GetListObject(string schema);
            List<SysServer> GetListObject(string schema, string condition, params object[] parameters);
            List<SysServer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysServer GetObject(string schema, Guid ServerId);
            SysServer GetObject(string schema, string condition, params object[] parameters);
            SysServer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysServer _SysServer);
            void InsertAllSubmit(string schema, List<SysServer> _SysServers);
            int Update(string schema, SysServer _SysServer);
            void UpdateAllSubmit(string schema, List<SysServer> _SysServers);
            int Update(string schema, SysServer _SysServer, string condition);

            int DeleteOnSubmit(string schema, Guid ServerId);
            int DeleteOnSubmit(string schema, SysServer _SysServer);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysServer> _SysServers);
        }
    }
