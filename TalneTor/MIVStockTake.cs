/*
 * Reads and writes rows of the IVStockTake table as ElleDor.IVStockTake objects, sending every
 * statement through one injected IDataContext. Each query puts the caller's schema in front of the
 * bracketed table name, and the free-form overloads append a caller-written condition after the
 * FROM or SET text. Reads return either DataTables, or objects from Query and QuerySingle with
 * parameters wrapped by SqlParamBuilder.Build, or objects converted from GetData and GetDataRows
 * tables. Writes pass name and value pairs to ExecuteNonQuery, and each date goes through
 * ConvertDateString first. The list methods loop over the single-row methods one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MIVstocktake : IIVstocktake
    {
        #region SetProperties
        /// <summary>
        /// This is the only state the class keeps. Every method sends its SQL through this context,
        /// so the class opens no connection or transaction of its own.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given, with no null check, so a null here fails only when the
        /// first query runs.
        /// </summary>
        public MIVstocktake(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion

        #region GetDataTable
        /// <summary>
        /// Returns every row and column of the table, with no filter or order.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text goes into the SQL as it is. Only the table name is bracketed, so
                // the caller must pass a usable schema name.
                string strSQL = "SELECT * FROM " + schema + ".[IVStockTake]";
                return _dataContext.GetData(strSQL);
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition follows the table name with no alias, so it must be complete SQL such as a
        /// WHERE or ORDER BY clause and cannot use A. prefixes. The parameters go to GetData
        /// unwrapped.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT * FROM " + schema + ".[IVStockTake] " + condition;
                return _dataContext.GetData(strSQL, parameters);
            }
            catch { throw; }
        }

        #endregion

        #region GetListObject
        public List<ElleDor.IVStockTake> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTake] A";

                // Null is passed as the parameter object because this statement has no
                // placeholders.
                return _dataContext.Query<ElleDor.IVStockTake>(strSQL, null).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// Unlike the GetDataTable overload, the parameters are wrapped by SqlParamBuilder.Build
        /// before Query sees them. The condition may refer to columns through the alias A.
        /// </summary>
        public List<ElleDor.IVStockTake> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTake] A " + condition;

                return _dataContext.Query<ElleDor.IVStockTake>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// The caller picks the columns, so only the selected ones reach the DataTable that is
        /// converted to objects.
        /// </summary>
        public List<ElleDor.IVStockTake> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or less reads every matching row and ignores skip. For example,
                // take 0 with skip 20, or take -5, both go to GetData. Take 10 with skip 20 calls
                // GetDataRows(sql, 20, 10): skip comes before take there, the reverse of this
                // method's order.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTake] A " + condition, parameters);
                else
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStockTake] A " + condition, skip, take, parameters);

                // The conversion runs only after the whole table or page has been read.
                return dataTable.ToList<ElleDor.IVStockTake>();
            }
            catch { throw; }
        }
        #endregion

        #region GetObject
        public ElleDor.IVStockTake GetObject(string schema, Guid StockTakeId)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTake] A " +
                                "WHERE StockTakeId=@StockTakeId ";

                // The property name of the anonymous object must match the @StockTakeId
                // placeholder in the SQL.
                return _dataContext.QuerySingle<ElleDor.IVStockTake>(strSQL, new
                {
                    StockTakeId = StockTakeId
                });
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition should narrow the result to one row. What happens when zero or several
        /// rows match is left to QuerySingle.
        /// </summary>
        public ElleDor.IVStockTake GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* " +
                                "FROM " + schema + ".[IVStockTake] A " + condition;

                return _dataContext.QuerySingle<ElleDor.IVStockTake>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        public ElleDor.IVStockTake GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTake] A " + condition, parameters);
                // With no rows, null is returned instead of handing an empty table to ToObject, so
                // callers must check for null.
                if (dataTable.Rows.Count > 0)
                    return dataTable.ToObject<ElleDor.IVStockTake>();
                return null;
            }
            catch { throw; }
        }
        #endregion
        #region InsertOnSubmit
        /// <summary>
        /// The caller supplies StockTakeId, since this code generates no key.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.IVStockTake _IVStockTake)
        {
            try
            {
                // The column list, the VALUES placeholders and the name and value pairs below must
                // stay in the same set. Only the five date fields pass through ConvertDateString;
                // every other value is sent as it is.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVStockTake](StockTakeId, ShortCode, FK_StockId, StockTakeDate, DataPeriod, StockTakeType, Status, TotalItem, TotalBookQty, TotalActualQty, TotalDiffQty, TotalDiffAmount, CountedBy, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, ApprovedBy, ApprovedDate, AdjustedBy, AdjustedDate) VALUES(@StockTakeId, @ShortCode, @FK_StockId, @StockTakeDate, @DataPeriod, @StockTakeType, @Status, @TotalItem, @TotalBookQty, @TotalActualQty, @TotalDiffQty, @TotalDiffAmount, @CountedBy, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @ApprovedBy, @ApprovedDate, @AdjustedBy, @AdjustedDate)",
                    "@StockTakeId", _IVStockTake.StockTakeId, "@ShortCode", _IVStockTake.ShortCode, "@FK_StockId", _IVStockTake.FK_StockId, "@StockTakeDate", _dataContext.ConvertDateString(_IVStockTake.StockTakeDate), "@DataPeriod", _IVStockTake.DataPeriod, "@StockTakeType", _IVStockTake.StockTakeType, "@Status", _IVStockTake.Status, "@TotalItem", _IVStockTake.TotalItem, "@TotalBookQty", _IVStockTake.TotalBookQty, "@TotalActualQty", _IVStockTake.TotalActualQty, "@TotalDiffQty", _IVStockTake.TotalDiffQty, "@TotalDiffAmount", _IVStockTake.TotalDiffAmount, "@CountedBy", _IVStockTake.CountedBy, "@Note", _IVStockTake.Note, "@Inactive", _IVStockTake.Inactive, "@CreateUser", _IVStockTake.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStockTake.CreateDate), "@ModifyUser", _IVStockTake.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTake.ModifyDate), "@ApprovedBy", _IVStockTake.ApprovedBy, "@ApprovedDate", _dataContext.ConvertDateString(_IVStockTake.ApprovedDate), "@AdjustedBy", _IVStockTake.AdjustedBy, "@AdjustedDate", _dataContext.ConvertDateString(_IVStockTake.AdjustedDate)
                   );
                // True is returned only after the statement runs. Any failure is rethrown, so
                // false is never returned.
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Each item is inserted by its own call. An exception ends the loop, and the items before
        /// it stay inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.IVStockTake> _IVStockTakes)
        {
            foreach (ElleDor.IVStockTake item in _IVStockTakes)
            {
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Returns the affected row count, as the table's key is a Guid. Any failure in the insert
        /// returns -1 instead of throwing, so callers must test for -1.
        /// </summary>
        public int InsertReturnAutonumber(string schema, ElleDor.IVStockTake _IVStockTake)
        {
            try
            {
                // The SQL and the pairs are the same as in InsertOnSubmit, so a column change must
                // be made in both places.
                return _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVStockTake](StockTakeId, ShortCode, FK_StockId, StockTakeDate, DataPeriod, StockTakeType, Status, TotalItem, TotalBookQty, TotalActualQty, TotalDiffQty, TotalDiffAmount, CountedBy, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, ApprovedBy, ApprovedDate, AdjustedBy, AdjustedDate) VALUES(@StockTakeId, @ShortCode, @FK_StockId, @StockTakeDate, @DataPeriod, @StockTakeType, @Status, @TotalItem, @TotalBookQty, @TotalActualQty, @TotalDiffQty, @TotalDiffAmount, @CountedBy, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @ApprovedBy, @ApprovedDate, @AdjustedBy, @AdjustedDate)",
                    "@StockTakeId", _IVStockTake.StockTakeId, "@ShortCode", _IVStockTake.ShortCode, "@FK_StockId", _IVStockTake.FK_StockId, "@StockTakeDate", _dataContext.ConvertDateString(_IVStockTake.StockTakeDate), "@DataPeriod", _IVStockTake.DataPeriod, "@StockTakeType", _IVStockTake.StockTakeType, "@Status", _IVStockTake.Status, "@TotalItem", _IVStockTake.TotalItem, "@TotalBookQty", _IVStockTake.TotalBookQty, "@TotalActualQty", _IVStockTake.TotalActualQty, "@TotalDiffQty", _IVStockTake.TotalDiffQty, "@TotalDiffAmount", _IVStockTake.TotalDiffAmount, "@CountedBy", _IVStockTake.CountedBy, "@Note", _IVStockTake.Note, "@Inactive", _IVStockTake.Inactive, "@CreateUser", _IVStockTake.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStockTake.CreateDate), "@ModifyUser", _IVStockTake.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTake.ModifyDate), "@ApprovedBy", _IVStockTake.ApprovedBy, "@ApprovedDate", _dataContext.ConvertDateString(_IVStockTake.ApprovedDate), "@AdjustedBy", _IVStockTake.AdjustedBy, "@AdjustedDate", _dataContext.ConvertDateString(_IVStockTake.AdjustedDate));
            }
            catch { return -1; }
        }
        #endregion
        #region UpdateOnSubmit
        /// <summary>
        /// CreateUser and CreateDate are also overwritten from the object, so the object must carry
        /// their stored values.
        /// </summary>
        public int Update(string schema, ElleDor.IVStockTake _IVStockTake)
        {
            try
            {
                // StockTakeId is left out of the SET list and passed last to fill the WHERE
                // placeholder. The result is the number of rows changed, which is 0 when no row
                // has that id.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTake] SET ShortCode=@ShortCode, FK_StockId=@FK_StockId, StockTakeDate=@StockTakeDate, DataPeriod=@DataPeriod, StockTakeType=@StockTakeType, Status=@Status, TotalItem=@TotalItem, TotalBookQty=@TotalBookQty, TotalActualQty=@TotalActualQty, TotalDiffQty=@TotalDiffQty, TotalDiffAmount=@TotalDiffAmount, CountedBy=@CountedBy, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, ApprovedBy=@ApprovedBy, ApprovedDate=@ApprovedDate, AdjustedBy=@AdjustedBy, AdjustedDate=@AdjustedDate WHERE StockTakeId=@StockTakeId",
                   "@ShortCode", _IVStockTake.ShortCode, "@FK_StockId", _IVStockTake.FK_StockId, "@StockTakeDate", _dataContext.ConvertDateString(_IVStockTake.StockTakeDate), "@DataPeriod", _IVStockTake.DataPeriod, "@StockTakeType", _IVStockTake.StockTakeType, "@Status", _IVStockTake.Status, "@TotalItem", _IVStockTake.TotalItem, "@TotalBookQty", _IVStockTake.TotalBookQty, "@TotalActualQty", _IVStockTake.TotalActualQty, "@TotalDiffQty", _IVStockTake.TotalDiffQty, "@TotalDiffAmount", _IVStockTake.TotalDiffAmount, "@CountedBy", _IVStockTake.CountedBy, "@Note", _IVStockTake.Note, "@Inactive", _IVStockTake.Inactive, "@CreateUser", _IVStockTake.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStockTake.CreateDate), "@ModifyUser", _IVStockTake.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTake.ModifyDate), "@ApprovedBy", _IVStockTake.ApprovedBy, "@ApprovedDate", _dataContext.ConvertDateString(_IVStockTake.ApprovedDate), "@AdjustedBy", _IVStockTake.AdjustedBy, "@AdjustedDate", _dataContext.ConvertDateString(_IVStockTake.AdjustedDate), "@StockTakeId", _IVStockTake.StockTakeId
                   );
            }
            catch { throw; }
        }
        /// <summary>
        /// The counts from Update are discarded, so an item whose id matches no row goes unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVStockTake> _IVStockTakes)
        {
            foreach (ElleDor.IVStockTake item in _IVStockTakes)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// Unlike the key-based Update, this one also sets StockTakeId and takes its WHERE clause
        /// from the condition.
        /// </summary>
        public int Update(string schema, ElleDor.IVStockTake _IVStockTake, string condition)
        {
            try
            {
                // The condition is appended straight after the SET list. Without a WHERE clause in
                // it, every row gets these values, the same StockTakeId included.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTake] SET StockTakeId=@StockTakeId, ShortCode=@ShortCode, FK_StockId=@FK_StockId, StockTakeDate=@StockTakeDate, DataPeriod=@DataPeriod, StockTakeType=@StockTakeType, Status=@Status, TotalItem=@TotalItem, TotalBookQty=@TotalBookQty, TotalActualQty=@TotalActualQty, TotalDiffQty=@TotalDiffQty, TotalDiffAmount=@TotalDiffAmount, CountedBy=@CountedBy, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, ApprovedBy=@ApprovedBy, ApprovedDate=@ApprovedDate, AdjustedBy=@AdjustedBy, AdjustedDate=@AdjustedDate " + condition,
                   "@StockTakeId", _IVStockTake.StockTakeId, "@ShortCode", _IVStockTake.ShortCode, "@FK_StockId", _IVStockTake.FK_StockId, "@StockTakeDate", _dataContext.ConvertDateString(_IVStockTake.StockTakeDate), "@DataPeriod", _IVStockTake.DataPeriod, "@StockTakeType", _IVStockTake.StockTakeType, "@Status", _IVStockTake.Status, "@TotalItem", _IVStockTake.TotalItem, "@TotalBookQty", _IVStockTake.TotalBookQty, "@TotalActualQty", _IVStockTake.TotalActualQty, "@TotalDiffQty", _IVStockTake.TotalDiffQty, "@TotalDiffAmount", _IVStockTake.TotalDiffAmount, "@CountedBy", _IVStockTake.CountedBy, "@Note", _IVStockTake.Note, "@Inactive", _IVStockTake.Inactive, "@CreateUser", _IVStockTake.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStockTake.CreateDate), "@ModifyUser", _IVStockTake.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTake.ModifyDate), "@ApprovedBy", _IVStockTake.ApprovedBy, "@ApprovedDate", _dataContext.ConvertDateString(_IVStockTake.ApprovedDate), "@AdjustedBy", _IVStockTake.AdjustedBy, "@AdjustedDate", _dataContext.ConvertDateString(_IVStockTake.AdjustedDate)
                   );
            }
            catch { throw; }
        }
        #endregion
        #region Delete
        /// <summary>
        /// Returns the number of rows deleted, which is 0 when the id is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid StockTakeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTake] WHERE StockTakeId=@StockTakeId", "@StockTakeId", StockTakeId);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, ElleDor.IVStockTake _IVStockTake)
        {
            try
            {
                // Only StockTakeId is read from the object; the other fields play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTake] WHERE StockTakeId=@StockTakeId", "@StockTakeId", _IVStockTake.StockTakeId);
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias, and the parameters go to
        /// ExecuteNonQuery as given. Without a WHERE clause in the condition, every row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTake] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Each item is deleted by id through the object overload. An exception stops the loop
        /// after the earlier deletes have run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVStockTake> _IVStockTakes)
        {
            foreach (ElleDor.IVStockTake item in _IVStockTakes)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        #endregion
    }
}
