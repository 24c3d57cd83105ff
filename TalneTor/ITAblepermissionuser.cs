    /*
     * Declares schema-scoped data-access calls for TablePermissionUser records, identified by
     * three strings: FkTableName, FkColumnName and FkUserId. Writes take one record or a list, and
     * reads yield a DataTable, a list or one record.
     */
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ITAblepermissionuser
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<TablePermissionUser> GetListObject(string schema);
            List<TablePermissionUser> GetListObject(string schema, string condition, params object[] parameters);
            List<TablePermissionUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// Four string arguments bind to this key lookup rather than the condition overload,
            /// since the normal-form match wins. A condition followed by exactly two string values
            /// therefore lands here, unless those values are cast to object.
            /// </summary>
            TablePermissionUser GetObject(string schema, string FkTableName, string FkColumnName, string FkUserId);
            TablePermissionUser GetObject(string schema, string condition, params object[] parameters);
            TablePermissionUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, TablePermissionUser _TablePermissionUser);
            void InsertAllSubmit(string schema, List<TablePermissionUser> _TablePermissionUsers);
            int Update(string schema, TablePermissionUser _TablePermissionUser);
            void UpdateAllSubmit(string schema, List<TablePermissionUser> _TablePermissionUsers);
            int Update(string schema, TablePermissionUser _TablePermissionUser, string condition);

            /// <summary>
            /// The delete key overload collides in the same way with a condition followed by two
            /// string values.
            /// </summary>
            int DeleteOnSubmit(string schema, string FkTableName, string FkColumnName, string FkUserId);
            int DeleteOnSubmit(string schema, TablePermissionUser _TablePermissionUser);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<TablePermissionUser> _TablePermissionUsers);
        }
    }
