    /*
     * Declares schema-scoped reads and writes for Tenant records, keyed by a String Id. Reads
     * return a DataTable, a typed list or one Tenant.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ITEnant
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<Tenant> GetListObject(string schema);
            List<Tenant> GetListObject(string schema, string condition, params object[] parameters);
            List<Tenant> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// GetObject(schema, "x") treats "x" as an Id, not a condition. To run a condition that
            /// has no values, pass an empty object array.
            /// </summary>
            Tenant GetObject(string schema, String Id);
            Tenant GetObject(string schema, string condition, params object[] parameters);
            Tenant GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, Tenant _Tenant);
            void InsertAllSubmit(string schema, List<Tenant> _Tenants);
            int Update(string schema, Tenant _Tenant);
            void UpdateAllSubmit(string schema, List<Tenant> _Tenants);
            int Update(string schema, Tenant _Tenant, string condition);

            /// <summary>
            /// DeleteOnSubmit(schema, "x") likewise deletes by Id rather than by condition.
            /// </summary>
            int DeleteOnSubmit(string schema, String Id);
            int DeleteOnSubmit(string schema, Tenant _Tenant);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<Tenant> _Tenants);
        }
    }
