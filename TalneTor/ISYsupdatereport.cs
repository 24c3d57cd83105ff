    /*
     * Declares schema-scoped data-access calls for SysUpdateReport records, keyed by a Guid Id.
     * Results come back as a DataTable, a typed list or one record, and writes take a single
     * record or a list.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsupdatereport
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysUpdateReport> GetListObject(string schema);
            List<SysUpdateReport> GetListObject(string schema, string condition, params object[] parameters);
            List<SysUpdateReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// A Guid argument can only bind here, since it has no conversion to the condition
            /// string of the next overload.
            /// </summary>
            SysUpdateReport GetObject(string schema, Guid Id);
            SysUpdateReport GetObject(string schema, string condition, params object[] parameters);
            SysUpdateReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            /// <summary>
            /// InsertOnSubmit returns bool, while InsertAllSubmit returns nothing, so only single
            /// inserts give the caller a result.
            /// </summary>
            bool InsertOnSubmit(string schema, SysUpdateReport _SysUpdateReport);
            void InsertAllSubmit(string schema, List<SysUpdateReport> _SysUpdateReports);
            int Update(string schema, SysUpdateReport _SysUpdateReport);
            void UpdateAllSubmit(string schema, List<SysUpdateReport> _SysUpdateReports);
            int Update(string schema, SysUpdateReport _SysUpdateReport, string condition);

            int DeleteOnSubmit(string schema, Guid Id);
            int DeleteOnSubmit(string schema, SysUpdateReport _SysUpdateReport);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysUpdateReport> _SysUpdateReports);
        }
    }
