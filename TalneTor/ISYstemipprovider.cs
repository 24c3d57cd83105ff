    /*
     * Declares schema-scoped reads and writes for SystemIpProvider records, keyed by a String
     * ProviderId. Reads return a DataTable, a typed list or one record, and writes take one record
     * or a list.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYstemipprovider
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SystemIpProvider> GetListObject(string schema);
            List<SystemIpProvider> GetListObject(string schema, string condition, params object[] parameters);
            List<SystemIpProvider> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// GetObject(schema, "x") binds to this key overload, not to the condition one below
            /// it. Only when trailing values or an explicit object array are passed does the
            /// condition overload apply.
            /// </summary>
            SystemIpProvider GetObject(string schema, String ProviderId);
            SystemIpProvider GetObject(string schema, string condition, params object[] parameters);
            SystemIpProvider GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SystemIpProvider _SystemIpProvider);
            void InsertAllSubmit(string schema, List<SystemIpProvider> _SystemIpProviders);
            int Update(string schema, SystemIpProvider _SystemIpProvider);
            void UpdateAllSubmit(string schema, List<SystemIpProvider> _SystemIpProviders);
            int Update(string schema, SystemIpProvider _SystemIpProvider, string condition);

            /// <summary>
            /// DeleteOnSubmit(schema, "x") treats the text as a ProviderId. Pass an object array
            /// after it to delete by condition instead.
            /// </summary>
            int DeleteOnSubmit(string schema, String ProviderId);
            int DeleteOnSubmit(string schema, SystemIpProvider _SystemIpProvider);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SystemIpProvider> _SystemIpProviders);
        }
    }
