/*
 * Declares the data-access contract for QueueNumber records, keyed by a string Id. Every member
 * takes the schema string first. Reads return a DataTable, a list or one object, and writes take
 * one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface IQUeuenumber
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<QueueNumber> GetListObject(string schema);
        List<QueueNumber> GetListObject(string schema, string condition, params object[] parameters);
        List<QueueNumber> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, "x") binds here and not to the condition overload below, because C#
        /// prefers a form that needs no params expansion. A condition with no values reaches that
        /// overload only through an explicit empty array.
        /// </summary>
        QueueNumber GetObject(string schema, string Id);
        QueueNumber GetObject(string schema, string condition, params object[] parameters);
        QueueNumber GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, QueueNumber _QueueNumber);
        void InsertAllSubmit(string schema, List<QueueNumber> _QueueNumbers);
        int Update(string schema, QueueNumber _QueueNumber);
        void UpdateAllSubmit(string schema, List<QueueNumber> _QueueNumbers);
        int Update(string schema, QueueNumber _QueueNumber, string condition);
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, QueueNumber _QueueNumber);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<QueueNumber> _QueueNumbers);
    }
}
