/*
 * Specifies the persistence contract for IVStockTakeDetail records. Every member receives the
 * target schema first, and a single detail is addressed by the Guid StockTakeDetailId. Filtered
 * reads and deletes accept a condition string followed by any number of parameter values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVstocktakedetail
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVStockTakeDetail> GetListObject(string schema);
        List<IVStockTakeDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<IVStockTakeDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVStockTakeDetail GetObject(string schema,Guid StockTakeDetailId);
        IVStockTakeDetail GetObject(string schema, string condition, params object[] parameters);
        IVStockTakeDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVStockTakeDetail _IVStockTakeDetail);
        /// <summary>
        /// No result is returned, so this call does not tell the caller whether each item in the
        /// list was inserted, unlike the bool from InsertOnSubmit.
        /// </summary>
        void InsertAllSubmit(string schema, List<IVStockTakeDetail> _IVStockTakeDetails);
        int Update(string schema, IVStockTakeDetail _IVStockTakeDetail);
        void UpdateAllSubmit(string schema, List<IVStockTakeDetail> _IVStockTakeDetails);
        /// <summary>
        /// Only a condition string goes with the record here; there is no params array for separate
        /// values.
        /// </summary>
        int Update(string schema, IVStockTakeDetail _IVStockTakeDetail, string condition);
        int DeleteOnSubmit(string schema, Guid StockTakeDetailId);
        int DeleteOnSubmit(string schema, IVStockTakeDetail _IVStockTakeDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVStockTakeDetail> _IVStockTakeDetails);
    }
}
