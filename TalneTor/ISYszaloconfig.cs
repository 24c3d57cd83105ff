    /*
     * Declares schema-scoped data-access calls for SysZaloConfig records, keyed by an int Id.
     * Reads return a DataTable, a typed list or one record, and writes take one record or a list.
     */
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYszaloconfig
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysZaloConfig> GetListObject(string schema);
            List<SysZaloConfig> GetListObject(string schema, string condition, params object[] parameters);
            List<SysZaloConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// An int argument binds here, while a string in that position goes to the condition
            /// overload with any trailing values.
            /// </summary>
            SysZaloConfig GetObject(string schema, int Id);
            SysZaloConfig GetObject(string schema, string condition, params object[] parameters);
            SysZaloConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysZaloConfig _SysZaloConfig);
            void InsertAllSubmit(string schema, List<SysZaloConfig> _SysZaloConfigs);
            int Update(string schema, SysZaloConfig _SysZaloConfig);
            void UpdateAllSubmit(string schema, List<SysZaloConfig> _SysZaloConfigs);
            int Update(string schema, SysZaloConfig _SysZaloConfig, string condition);

            /// <summary>
            /// Deletion by int key, by record and by condition all return an int, while
            /// DeleteAllSubmit over a list returns nothing.
            /// </summary>
            int DeleteOnSubmit(string schema, int Id);
            int DeleteOnSubmit(string schema, SysZaloConfig _SysZaloConfig);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysZaloConfig> _SysZaloConfigs);
        }
    }
