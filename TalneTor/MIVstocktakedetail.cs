/*
 * Reads and writes rows of the IVStockTakeDetail table as ElleDor.IVStockTakeDetail objects
 * through one injected IDataContext. Every statement starts with the caller's schema before the
 * bracketed table name, and the free-form overloads append a caller-written condition. Reads
 * return DataTables, or objects from Query and QuerySingle with SqlParamBuilder.Build parameters,
 * or objects converted from GetData and GetDataRows tables. Inserts, updates and deletes pass name
 * and value pairs to ExecuteNonQuery, sending LotDate and ExpiryDate through ConvertDateString.
 * The list methods call the single-row methods once per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MIVstocktakedetail : IIVstocktakedetail
    {
        #region SetProperties
        /// <summary>
        /// This is the only state the class keeps. Every query and command goes through this
        /// context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check, so a null fails at the first call.
        /// </summary>
        public MIVstocktakedetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion

        #region GetDataTable
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is inserted as it is, and only the table name is bracketed.
                string strSQL = "SELECT * FROM " + schema + ".[IVStockTakeDetail]";
                return _dataContext.GetData(strSQL);
            }
            catch { throw; }
        }

        /// <summary>
        /// There is no alias here, so the condition cannot use A. prefixes. The parameters go to
        /// GetData unwrapped.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT * FROM " + schema + ".[IVStockTakeDetail] " + condition;
                return _dataContext.GetData(strSQL, parameters);
            }
            catch { throw; }
        }

        #endregion

        #region GetListObject
        public List<ElleDor.IVStockTakeDetail> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTakeDetail] A";

                // No placeholders appear, so the parameter object is null.
                return _dataContext.Query<ElleDor.IVStockTakeDetail>(strSQL, null).ToList();
            }
            catch { throw; }
        }

        public List<ElleDor.IVStockTakeDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTakeDetail] A " + condition;

                // The parameters are wrapped by SqlParamBuilder.Build, unlike the GetDataTable
                // path. The condition may use the alias A.
                return _dataContext.Query<ElleDor.IVStockTakeDetail>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        public List<ElleDor.IVStockTakeDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less reads all matching rows and skip is ignored. Take 50 with
                // skip 100 calls GetDataRows(sql, 100, 50), with skip placed before take.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTakeDetail] A " + condition, parameters);
                else
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStockTakeDetail] A " + condition, skip, take, parameters);

                // Only the columns the caller selected are present in the table being converted.
                return dataTable.ToList<ElleDor.IVStockTakeDetail>();
            }
            catch { throw; }
        }
        #endregion

        #region GetObject
        public ElleDor.IVStockTakeDetail GetObject(string schema, Guid StockTakeDetailId)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTakeDetail] A " +
                                "WHERE StockTakeDetailId=@StockTakeDetailId ";

                // The anonymous property name must match the @StockTakeDetailId placeholder.
                return _dataContext.QuerySingle<ElleDor.IVStockTakeDetail>(strSQL, new
                {
                    StockTakeDetailId = StockTakeDetailId
                });
            }
            catch { throw; }
        }

        public ElleDor.IVStockTakeDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTakeDetail] A " + condition;

                // The condition should select one row. The outcome for zero or several matches is
                // left to QuerySingle.
                return _dataContext.QuerySingle<ElleDor.IVStockTakeDetail>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        public ElleDor.IVStockTakeDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTakeDetail] A " + condition, parameters);
                // An empty result returns null rather than calling ToObject.
                if (dataTable.Rows.Count > 0)
                    return dataTable.ToObject<ElleDor.IVStockTakeDetail>();
                return null;
            }
            catch { throw; }
        }
        #endregion
        #region InsertOnSubmit
        public bool InsertOnSubmit(string schema, ElleDor.IVStockTakeDetail _IVStockTakeDetail)
        {
            try
            {
                // Quantities and amounts are stored as given. The differences are not computed
                // here, so the caller must keep Book, Actual and Diff values consistent, and
                // LineNumber is taken from the object as well. The columns, placeholders and pairs
                // must change together.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVStockTakeDetail](StockTakeDetailId, FK_StockTakeId, FK_InventoryItemId, FK_UnitId, LotNo, LotDate, ExpiryDate, BookQuantity, ActualQuantity, DiffQuantity, UnitCost, BookAmount, ActualAmount, DiffAmount, CountedBy, Note, LineNumber) VALUES(@StockTakeDetailId, @FK_StockTakeId, @FK_InventoryItemId, @FK_UnitId, @LotNo, @LotDate, @ExpiryDate, @BookQuantity, @ActualQuantity, @DiffQuantity, @UnitCost, @BookAmount, @ActualAmount, @DiffAmount, @CountedBy, @Note, @LineNumber)",
                    "@StockTakeDetailId", _IVStockTakeDetail.StockTakeDetailId, "@FK_StockTakeId", _IVStockTakeDetail.FK_StockTakeId, "@FK_InventoryItemId", _IVStockTakeDetail.FK_InventoryItemId, "@FK_UnitId", _IVStockTakeDetail.FK_UnitId, "@LotNo", _IVStockTakeDetail.LotNo, "@LotDate", _dataContext.ConvertDateString(_IVStockTakeDetail.LotDate), "@ExpiryDate", _dataContext.ConvertDateString(_IVStockTakeDetail.ExpiryDate), "@BookQuantity", _IVStockTakeDetail.BookQuantity, "@ActualQuantity", _IVStockTakeDetail.ActualQuantity, "@DiffQuantity", _IVStockTakeDetail.DiffQuantity, "@UnitCost", _IVStockTakeDetail.UnitCost, "@BookAmount", _IVStockTakeDetail.BookAmount, "@ActualAmount", _IVStockTakeDetail.ActualAmount, "@DiffAmount", _IVStockTakeDetail.DiffAmount, "@CountedBy", _IVStockTakeDetail.CountedBy, "@Note", _IVStockTakeDetail.Note, "@LineNumber", _IVStockTakeDetail.LineNumber
                   );
                // Failures are rethrown, so the result is true whenever the method returns.
                return true;
            }
            catch { throw; }
        }
        public void InsertAllSubmit(string schema, List<ElleDor.IVStockTakeDetail> _IVStockTakeDetails)
        {
            // Each detail row is a separate call. An exception stops the loop after the earlier
            // rows are inserted.
            foreach (ElleDor.IVStockTakeDetail item in _IVStockTakeDetails)
            {
                InsertOnSubmit(schema, item);
            }
        }
        #endregion
        #region UpdateOnSubmit
        public int Update(string schema, ElleDor.IVStockTakeDetail _IVStockTakeDetail)
        {
            try
            {
                // The key is not in the SET list and is passed last for the WHERE clause. The
                // result is 0 when no row has that StockTakeDetailId.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTakeDetail] SET FK_StockTakeId=@FK_StockTakeId, FK_InventoryItemId=@FK_InventoryItemId, FK_UnitId=@FK_UnitId, LotNo=@LotNo, LotDate=@LotDate, ExpiryDate=@ExpiryDate, BookQuantity=@BookQuantity, ActualQuantity=@ActualQuantity, DiffQuantity=@DiffQuantity, UnitCost=@UnitCost, BookAmount=@BookAmount, ActualAmount=@ActualAmount, DiffAmount=@DiffAmount, CountedBy=@CountedBy, Note=@Note, LineNumber=@LineNumber WHERE StockTakeDetailId=@StockTakeDetailId",
                   "@FK_StockTakeId", _IVStockTakeDetail.FK_StockTakeId, "@FK_InventoryItemId", _IVStockTakeDetail.FK_InventoryItemId, "@FK_UnitId", _IVStockTakeDetail.FK_UnitId, "@LotNo", _IVStockTakeDetail.LotNo, "@LotDate", _dataContext.ConvertDateString(_IVStockTakeDetail.LotDate), "@ExpiryDate", _dataContext.ConvertDateString(_IVStockTakeDetail.ExpiryDate), "@BookQuantity", _IVStockTakeDetail.BookQuantity, "@ActualQuantity", _IVStockTakeDetail.ActualQuantity, "@DiffQuantity", _IVStockTakeDetail.DiffQuantity, "@UnitCost", _IVStockTakeDetail.UnitCost, "@BookAmount", _IVStockTakeDetail.BookAmount, "@ActualAmount", _IVStockTakeDetail.ActualAmount, "@DiffAmount", _IVStockTakeDetail.DiffAmount, "@CountedBy", _IVStockTakeDetail.CountedBy, "@Note", _IVStockTakeDetail.Note, "@LineNumber", _IVStockTakeDetail.LineNumber, "@StockTakeDetailId", _IVStockTakeDetail.StockTakeDetailId
                   );
            }
            catch { throw; }
        }
        public void UpdateAllSubmit(string schema, List<ElleDor.IVStockTakeDetail> _IVStockTakeDetails)
        {
            // The row counts are ignored, so unmatched ids pass silently.
            foreach (ElleDor.IVStockTakeDetail item in _IVStockTakeDetails)
            {
                Update(schema, item);
            }
        }
        public int Update(string schema, ElleDor.IVStockTakeDetail _IVStockTakeDetail, string condition)
        {
            try
            {
                // This overload also sets StockTakeDetailId, and the condition must carry the
                // WHERE clause. Without one, every row is given these values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTakeDetail] SET StockTakeDetailId=@StockTakeDetailId, FK_StockTakeId=@FK_StockTakeId, FK_InventoryItemId=@FK_InventoryItemId, FK_UnitId=@FK_UnitId, LotNo=@LotNo, LotDate=@LotDate, ExpiryDate=@ExpiryDate, BookQuantity=@BookQuantity, ActualQuantity=@ActualQuantity, DiffQuantity=@DiffQuantity, UnitCost=@UnitCost, BookAmount=@BookAmount, ActualAmount=@ActualAmount, DiffAmount=@DiffAmount, CountedBy=@CountedBy, Note=@Note, LineNumber=@LineNumber " + condition,
                   "@StockTakeDetailId", _IVStockTakeDetail.StockTakeDetailId, "@FK_StockTakeId", _IVStockTakeDetail.FK_StockTakeId, "@FK_InventoryItemId", _IVStockTakeDetail.FK_InventoryItemId, "@FK_UnitId", _IVStockTakeDetail.FK_UnitId, "@LotNo", _IVStockTakeDetail.LotNo, "@LotDate", _dataContext.ConvertDateString(_IVStockTakeDetail.LotDate), "@ExpiryDate", _dataContext.ConvertDateString(_IVStockTakeDetail.ExpiryDate), "@BookQuantity", _IVStockTakeDetail.BookQuantity, "@ActualQuantity", _IVStockTakeDetail.ActualQuantity, "@DiffQuantity", _IVStockTakeDetail.DiffQuantity, "@UnitCost", _IVStockTakeDetail.UnitCost, "@BookAmount", _IVStockTakeDetail.BookAmount, "@ActualAmount", _IVStockTakeDetail.ActualAmount, "@DiffAmount", _IVStockTakeDetail.DiffAmount, "@CountedBy", _IVStockTakeDetail.CountedBy, "@Note", _IVStockTakeDetail.Note, "@LineNumber", _IVStockTakeDetail.LineNumber
                   );
            }
            catch { throw; }
        }
        #endregion
        #region Delete
        public int DeleteOnSubmit(string schema, Guid StockTakeDetailId)
        {
            try
            {
                // Returns the number of rows removed, 0 if the id is absent.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTakeDetail] WHERE StockTakeDetailId=@StockTakeDetailId", "@StockTakeDetailId", StockTakeDetailId);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, ElleDor.IVStockTakeDetail _IVStockTakeDetail)
        {
            try
            {
                // Only StockTakeDetailId is read from the object.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTakeDetail] WHERE StockTakeDetailId=@StockTakeDetailId", "@StockTakeDetailId", _IVStockTakeDetail.StockTakeDetailId);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended with no alias. Without a WHERE clause in it, every row
                // in the table is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTakeDetail] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<ElleDor.IVStockTakeDetail> _IVStockTakeDetails)
        {
            // Items are deleted one by one by id. An exception leaves the earlier deletes in
            // place.
            foreach (ElleDor.IVStockTakeDetail item in _IVStockTakeDetails)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion
    }
}
