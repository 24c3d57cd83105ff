    /*
     * Declares schema-scoped reads and writes for SysUsbToken records, keyed by a Guid UsbId.
     * Single lookups and deletes work by Guid, by record or by condition with trailing values.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsusbtoken
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysUsbToken> GetListObject(string schema);
            List<SysUsbToken> GetListObject(string schema, string condition, params object[] parameters);
            /// <summary>
            /// The columns, take and skip arguments must all come before the trailing values.
            /// Otherwise they would be swallowed into the params array.
            /// </summary>
            List<SysUsbToken> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysUsbToken GetObject(string schema, Guid UsbId);
            SysUsbToken GetObject(string schema, string condition, params object[] parameters);
            SysUsbToken GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysUsbToken _SysUsbToken);
            void InsertAllSubmit(string schema, List<SysUsbToken> _SysUsbTokens);
            int Update(string schema, SysUsbToken _SysUsbToken);
            void UpdateAllSubmit(string schema, List<SysUsbToken> _SysUsbTokens);
            int Update(string schema, SysUsbToken _SysUsbToken, string condition);

            /// <summary>
            /// A Guid argument binds to this delete; a SysUsbToken binds to the next one. The
            /// compiler chooses between them by the static type of the argument.
            /// </summary>
            int DeleteOnSubmit(string schema, Guid UsbId);
            int DeleteOnSubmit(string schema, SysUsbToken _SysUsbToken);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysUsbToken> _SysUsbTokens);
        }
    }
