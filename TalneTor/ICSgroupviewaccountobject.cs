/*
 * Defines reading and writing of CSGroupViewAccountObject objects, with every member beginning
 * with a schema string. Objects are keyed by a Guid FK_GroupView together with a string
 * FK_AccountObject. Other lookups and deletes use a condition string and positional values, and
 * inserts, updates and deletes also take whole Lists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng GroupViewAccountObject
    /// </summary>
    public interface ICSgroupviewaccountobject
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSGroupViewAccountObject> GetListObject(string schema);
        List<CSGroupViewAccountObject> GetListObject(string schema, string condition, params object[] parameters);
        List<CSGroupViewAccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid second argument selects this key lookup, while a string second argument selects
        /// the condition overload. So the key must be passed as a Guid, not as its text.
        /// </summary>
        CSGroupViewAccountObject GetObject(string schema, System.Guid FK_GroupView, string FK_AccountObject);
        CSGroupViewAccountObject GetObject(string schema, string condition, params object[] parameters);
        CSGroupViewAccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject);
        void InsertAllSubmit(string schema, List<CSGroupViewAccountObject> _CSGroupViewAccountObjects);

        int Update(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject);
        void UpdateAllSubmit(string schema, List<CSGroupViewAccountObject> _CSGroupViewAccountObjects);

        /// <summary>
        /// This overload has no parameter array, unlike the condition overloads of the reads and
        /// deletes.
        /// </summary>
        int Update(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject, string condition);

        int DeleteOnSubmit(string schema, System.Guid FK_GroupView, string FK_AccountObject);
        int DeleteOnSubmit(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSGroupViewAccountObject> _CSGroupViewAccountObjects);

    }

    
}
