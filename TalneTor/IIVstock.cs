/*
 * States the calls for IVStock objects, keyed by a Guid named StockId. Reads return a DataTable, a
 * list or a single stock object, and writes take one object or a list. The schema string always
 * leads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVstock
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVStock> GetListObject(string schema);
        List<IVStock> GetListObject(string schema, string condition, params object[] parameters);
        List<IVStock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVStock GetObject(string schema, Guid StockId);
        IVStock GetObject(string schema, string condition, params object[] parameters);
        IVStock GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVStock _IVStock);
        void InsertAllSubmit(string schema, List<IVStock> _IVStocks);
        int Update(string schema, IVStock _IVStock);
        void UpdateAllSubmit(string schema, List<IVStock> _IVStocks);
        int Update(string schema, IVStock _IVStock, string condition);
        int DeleteOnSubmit(string schema, Guid StockId);
        int DeleteOnSubmit(string schema, IVStock _IVStock);
        /// <summary>
        /// With no values after condition, parameters is an empty array. A lone null argument makes
        /// parameters itself null rather than an array holding null.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVStock> _IVStocks);
    }
}
