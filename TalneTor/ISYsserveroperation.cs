    /*
     * Declares schema-scoped data-access calls for SysServerOperation records, with an int
     * OperationId as the key for single lookups and deletes. Reads yield a DataTable, a typed list
     * or one record.
     */
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsserveroperation
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysServerOperation> GetListObject(string schema);
            List<SysServerOperation> GetListObject(string schema, string condition, params object[] parameters);
            List<SysServerOperation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// An int argument binds here. A string in the same position binds to the condition
            /// overload, which accepts zero or more trailing values.
            /// </summary>
            SysServerOperation GetObject(string schema, int OperationId);
            SysServerOperation GetObject(string schema, string condition, params object[] parameters);
            SysServerOperation GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            /// <summary>
            /// InsertOnSubmit is the only write that returns bool. Update and the single deletes
            /// return int, and the list forms return void, so their results cannot be handled the
            /// same way.
            /// </summary>
            bool InsertOnSubmit(string schema, SysServerOperation _SysServerOperation);
            void InsertAllSubmit(string schema, List<SysServerOperation> _SysServerOperations);
            int Update(string schema, SysServerOperation _SysServerOperation);
            void UpdateAllSubmit(string schema, List<SysServerOperation> _SysServerOperations);
            int Update(string schema, SysServerOperation _SysServerOperation, string condition);

            int DeleteOnSubmit(string schema, int OperationId);
            int DeleteOnSubmit(string schema, SysServerOperation _SysServerOperation);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysServerOperation> _SysServerOperations);
        }
    }
