    /*
     * Declares schema-scoped data-access calls for SystemIp records, keyed by a String IpAddress.
     * Because that key is a string, calls shaped like a key lookup and calls shaped like a
     * condition lookup can bind to the same overload.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYstemip
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SystemIp> GetListObject(string schema);
            List<SystemIp> GetListObject(string schema, string condition, params object[] parameters);
            List<SystemIp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// Two string arguments bind here rather than to the condition overload, because a
            /// normal-form match beats a params match. A condition with no values must therefore
            /// pass an empty object array to reach that overload.
            /// </summary>
            SystemIp GetObject(string schema, String IpAddress);
            SystemIp GetObject(string schema, string condition, params object[] parameters);
            SystemIp GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SystemIp _SystemIp);
            void InsertAllSubmit(string schema, List<SystemIp> _SystemIps);
            int Update(string schema, SystemIp _SystemIp);
            void UpdateAllSubmit(string schema, List<SystemIp> _SystemIps);
            int Update(string schema, SystemIp _SystemIp, string condition);

            /// <summary>
            /// The same binding rule applies here: DeleteOnSubmit(schema, text) deletes by
            /// IpAddress, not by condition, unless an object array follows.
            /// </summary>
            int DeleteOnSubmit(string schema, String IpAddress);
            int DeleteOnSubmit(string schema, SystemIp _SystemIp);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SystemIp> _SystemIps);
        }
    }
