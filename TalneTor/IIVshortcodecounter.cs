/*
 * Lays out data access for IVShortCodeCounter records in a given schema, where one record is
 * identified by a string CounterKey. Because that key is a string, the key overloads share a shape
 * with the condition overloads. Which one a call reaches depends on C# overload resolution.
 */
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVshortcodecounter
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVShortCodeCounter> GetListObject(string schema);
        List<IVShortCodeCounter> GetListObject(string schema, string condition, params object[] parameters);
        List<IVShortCodeCounter> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, text) binds here rather than to the condition overload, because C#
        /// prefers a candidate that fits without expanding params. To filter with no values, pass
        /// an explicit empty object array.
        /// </summary>
        IVShortCodeCounter GetObject(string schema,string CounterKey);
        IVShortCodeCounter GetObject(string schema, string condition, params object[] parameters);
        IVShortCodeCounter GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVShortCodeCounter _IVShortCodeCounter);
        void InsertAllSubmit(string schema, List<IVShortCodeCounter> _IVShortCodeCounters);
        int Update(string schema, IVShortCodeCounter _IVShortCodeCounter);
        void UpdateAllSubmit(string schema, List<IVShortCodeCounter> _IVShortCodeCounters);
        int Update(string schema, IVShortCodeCounter _IVShortCodeCounter, string condition);
        /// <summary>
        /// The same rule applies here: a two-string call deletes by key.
        /// </summary>
        int DeleteOnSubmit(string schema, string CounterKey);
        int DeleteOnSubmit(string schema, IVShortCodeCounter _IVShortCodeCounter);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVShortCodeCounter> _IVShortCodeCounters);
    }
}
