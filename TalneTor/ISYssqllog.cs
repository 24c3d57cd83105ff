    /*
     * Declares the schema-scoped data-access calls for SysSqlLog records, keyed by a Guid Id. It
     * provides reads as DataTable, list or single record, and writes for one record or many.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYssqllog
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysSqlLog> GetListObject(string schema);
            List<SysSqlLog> GetListObject(string schema, string condition, params object[] parameters);
            /// <summary>
            /// The columns string comes before the condition, and take and skip sit between the
            /// condition and the trailing values.
            /// </summary>
            List<SysSqlLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysSqlLog GetObject(string schema, Guid Id);
            SysSqlLog GetObject(string schema, string condition, params object[] parameters);
            SysSqlLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysSqlLog _SysSqlLog);
            void InsertAllSubmit(string schema, List<SysSqlLog> _SysSqlLogs);
            int Update(string schema, SysSqlLog _SysSqlLog);
            void UpdateAllSubmit(string schema, List<SysSqlLog> _SysSqlLogs);
            int Update(string schema, SysSqlLog _SysSqlLog, string condition);

            int DeleteOnSubmit(string schema, Guid Id);
            /// <summary>
            /// Deleting by record and deleting by Guid are separate overloads. The compiler picks
            /// between them by the static type of the second argument.
            /// </summary>
            int DeleteOnSubmit(string schema, SysSqlLog _SysSqlLog);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysSqlLog> _SysSqlLogs);
        }
    }
