/*
 * Declares the read and write operations for CSChanelAccountObject objects under a schema string
 * that leads every member. The key is mixed: a Guid FK_Chanel paired with a string FK_UserAccount.
 * Other reads and deletes go by a condition string with positional values, and writes come singly
 * or as a List.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng ChanelAccountObject
    /// </summary>
    public interface ICSchanelaccountobject
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSChanelAccountObject> GetListObject(string schema);
        List<CSChanelAccountObject> GetListObject(string schema, string condition, params object[] parameters);
        List<CSChanelAccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Overloads resolve on the type of the second argument. A Guid there selects this key
        /// lookup, while a string there selects the condition overload, and any further arguments
        /// are taken as parameter values.
        /// </summary>
        CSChanelAccountObject GetObject(string schema, System.Guid FK_Chanel, string FK_UserAccount);
        CSChanelAccountObject GetObject(string schema, string condition, params object[] parameters);
        CSChanelAccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSChanelAccountObject _CSChanelAccountObject);
        void InsertAllSubmit(string schema, List<CSChanelAccountObject> _CSChanelAccountObjects);

        int Update(string schema, CSChanelAccountObject _CSChanelAccountObject);
        void UpdateAllSubmit(string schema, List<CSChanelAccountObject> _CSChanelAccountObjects);

        int Update(string schema, CSChanelAccountObject _CSChanelAccountObject, string condition);

        /// <summary>
        /// Uses the same Guid-then-string key order as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid FK_Chanel, string FK_UserAccount);
        int DeleteOnSubmit(string schema, CSChanelAccountObject _CSChanelAccountObject);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSChanelAccountObject> _CSChanelAccountObjects);

    }

    
}
