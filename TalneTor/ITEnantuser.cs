    /*
     * Declares schema-scoped data-access calls for TenantUser records, identified by two strings,
     * FkTenantId and FkUserId. Reads and writes follow the same shape as the other record
     * contracts.
     */
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ITEnantuser
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<TenantUser> GetListObject(string schema);
            List<TenantUser> GetListObject(string schema, string condition, params object[] parameters);
            List<TenantUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// Three string arguments bind to this key lookup, so a condition with a single string
            /// value lands here too. Cast that value to object to reach the condition overload.
            /// </summary>
            TenantUser GetObject(string schema, string FkTenantId, string FkUserId);
            TenantUser GetObject(string schema, string condition, params object[] parameters);
            TenantUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, TenantUser _TenantUser);
            void InsertAllSubmit(string schema, List<TenantUser> _TenantUsers);
            int Update(string schema, TenantUser _TenantUser);
            void UpdateAllSubmit(string schema, List<TenantUser> _TenantUsers);
            int Update(string schema, TenantUser _TenantUser, string condition);

            /// <summary>
            /// The composite delete has the same overlap with a condition followed by one string
            /// value.
            /// </summary>
            int DeleteOnSubmit(string schema, string FkTenantId, string FkUserId);
            int DeleteOnSubmit(string schema, TenantUser _TenantUser);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<TenantUser> _TenantUsers);
        }
    }
