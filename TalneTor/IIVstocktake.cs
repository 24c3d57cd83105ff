/*
 * Declares how IVStockTake records are fetched and saved, naming the schema on every call and
 * using the Guid StockTakeId as the single-row key. Results arrive as a DataTable, a list or one
 * object. Changes go through one-record or whole-list insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVstocktake
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVStockTake> GetListObject(string schema);
        List<IVStockTake> GetListObject(string schema, string condition, params object[] parameters);
        List<IVStockTake> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVStockTake GetObject(string schema,Guid StockTakeId);
        IVStockTake GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list like the paged list read, but no take or skip, and returns one
        /// object instead of a list.
        /// </summary>
        IVStockTake GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVStockTake _IVStockTake);
        void InsertAllSubmit(string schema, List<IVStockTake> _IVStockTakes);
        int Update(string schema, IVStockTake _IVStockTake);
        void UpdateAllSubmit(string schema, List<IVStockTake> _IVStockTakes);
        int Update(string schema, IVStockTake _IVStockTake, string condition);
        int DeleteOnSubmit(string schema, Guid StockTakeId);
        int DeleteOnSubmit(string schema, IVStockTake _IVStockTake);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVStockTake> _IVStockTakes);
    }
}
