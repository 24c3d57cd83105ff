/*
 * Gives the call set for IVItemType objects, which are keyed by an int Id rather than a Guid.
 * Reads return a DataTable, a list or a single object, and writes take one item or a list. Every
 * member takes the schema string first.
 */
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVitemtype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVItemType> GetListObject(string schema);
        List<IVItemType> GetListObject(string schema, string condition, params object[] parameters);
        List<IVItemType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument binds here and a string binds to the condition overload. A long id has
        /// no implicit conversion to int, so that call would not compile.
        /// </summary>
        IVItemType GetObject(string schema, int Id);
        IVItemType GetObject(string schema, string condition, params object[] parameters);
        IVItemType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVItemType _IVItemType);
        void InsertAllSubmit(string schema, List<IVItemType> _IVItemTypes);
        int Update(string schema, IVItemType _IVItemType);
        void UpdateAllSubmit(string schema, List<IVItemType> _IVItemTypes);
        int Update(string schema, IVItemType _IVItemType, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, IVItemType _IVItemType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVItemType> _IVItemTypes);
    }
}
