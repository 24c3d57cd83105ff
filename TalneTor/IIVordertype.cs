/*
 * Gives the call set for IVOrderType objects, keyed by an int OrderTypeId. Reads come back as a
 * DataTable, a list or a single type, and writes take one type or a list. Each call takes the
 * schema string first.
 */
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVordertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrderType> GetListObject(string schema);
        List<IVOrderType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip and both are int, so the compiler cannot catch them in the wrong
        /// order. Values for the condition follow them in params.
        /// </summary>
        List<IVOrderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVOrderType GetObject(string schema, int OrderTypeId);
        IVOrderType GetObject(string schema, string condition, params object[] parameters);
        IVOrderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrderType _IVOrderType);
        void InsertAllSubmit(string schema, List<IVOrderType> _IVOrderTypes);
        int Update(string schema, IVOrderType _IVOrderType);
        void UpdateAllSubmit(string schema, List<IVOrderType> _IVOrderTypes);
        int Update(string schema, IVOrderType _IVOrderType, string condition);
        int DeleteOnSubmit(string schema, int OrderTypeId);
        int DeleteOnSubmit(string schema, IVOrderType _IVOrderType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVOrderType> _IVOrderTypes);
    }
}
