    /*
     * Declares schema-scoped data-access calls for TablePermission records, identified by a pair
     * of strings, TableName and ColumnName. Because both key parts are strings, key lookups and
     * condition lookups can collide.
     */
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ITAblepermission
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<TablePermission> GetListObject(string schema);
            List<TablePermission> GetListObject(string schema, string condition, params object[] parameters);
            List<TablePermission> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// Three string arguments bind to this key lookup. A condition with exactly one string
            /// value does too, so that value must be passed as object or inside an object array to
            /// reach the condition overload.
            /// </summary>
            TablePermission GetObject(string schema, string TableName, string ColumnName);
            TablePermission GetObject(string schema, string condition, params object[] parameters);
            TablePermission GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, TablePermission _TablePermission);
            void InsertAllSubmit(string schema, List<TablePermission> _TablePermissions);
            int Update(string schema, TablePermission _TablePermission);
            void UpdateAllSubmit(string schema, List<TablePermission> _TablePermissions);
            int Update(string schema, TablePermission _TablePermission, string condition);

            /// <summary>
            /// The same rule applies here: DeleteOnSubmit(schema, text, text) deletes by TableName
            /// and ColumnName, not by condition.
            /// </summary>
            int DeleteOnSubmit(string schema, string TableName, string ColumnName);
            int DeleteOnSubmit(string schema, TablePermission _TablePermission);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<TablePermission> _TablePermissions);
        }
    }
