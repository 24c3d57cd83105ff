    /*
     * Declares schema-scoped reads and writes for SysWhiteListUser records, keyed by a Guid Id.
     * Lookups can filter by a condition with trailing values, and bulk writes take a
     * List<SysWhiteListUser>.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYswhitelistuser
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysWhiteListUser> GetListObject(string schema);
            List<SysWhiteListUser> GetListObject(string schema, string condition, params object[] parameters);
            /// <summary>
            /// The take and skip ints follow the condition and precede the trailing values, so
            /// positional arguments must appear in that order.
            /// </summary>
            List<SysWhiteListUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysWhiteListUser GetObject(string schema, Guid Id);
            SysWhiteListUser GetObject(string schema, string condition, params object[] parameters);
            SysWhiteListUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysWhiteListUser _SysWhiteListUser);
            void InsertAllSubmit(string schema, List<SysWhiteListUser> _SysWhiteListUsers);
            int Update(string schema, SysWhiteListUser _SysWhiteListUser);
            void UpdateAllSubmit(string schema, List<SysWhiteListUser> _SysWhiteListUsers);
            int Update(string schema, SysWhiteListUser _SysWhiteListUser, string condition);

            int DeleteOnSubmit(string schema, Guid Id);
            int DeleteOnSubmit(string schema, SysWhiteListUser _SysWhiteListUser);
            /// <summary>
            /// A condition delete accepts zero or more trailing values. Calling it with only a
            /// schema and a string works, because a string cannot bind to the Guid or record
            /// overloads.
            /// </summary>
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysWhiteListUser> _SysWhiteListUsers);
        }
    }
