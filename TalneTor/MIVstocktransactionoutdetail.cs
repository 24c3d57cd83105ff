/*
 * Reads and writes rows of the IVStockTransactionOutDetail table through an injected IDataContext,
 * converting between DataTable rows and IVStockTransactionOutDetail objects. Every method builds
 * its SQL by joining the caller's schema to the table name, so passing "dbo" targets
 * dbo.[IVStockTransactionOutDetail]. Read methods do one of three things: return the raw
 * DataTable, copy each non-null column into a new object by hand, or hand the table to the
 * ToList/ToObject extensions when the caller picks the columns. Write methods pass values as
 * alternating parameter-name and value arguments, and the list methods loop over the single-row
 * insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using System.Data.SqlClient;
using ElleDor;
using System.Linq;
using System.Text;
namespace TalneTor
{ 
/// <summary>
/// Holds no state besides the data context, so one instance can serve any schema; the schema is
/// chosen per call.
/// </summary>
public class MIVstocktransactionoutdetail: IIVstocktransactionoutdetail
    {
        /// <summary>
        /// Assigned once in the constructor and used by every query and command below.
        /// </summary>
        private IDataContext _dataContext;
        public MIVstocktransactionoutdetail(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }


        /// <summary>
        /// Returns every row and column of the table as the data context delivers it, without
        /// mapping; the catch rethrows the original exception unchanged, so callers see
        /// data-context errors as raised.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVStockTransactionOutDetail]");
                return dt_IVStockTransactionOutDetail;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended right after the table name with no alias, so it must bring its
        /// own keyword such as WHERE or ORDER BY and name columns unqualified. A condition written
        /// for the A-aliased overloads, such as WHERE A.Quantity &gt; 0, does not fit here. An
        /// empty condition returns the whole table.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVStockTransactionOutDetail] "+ condition + "", parameters);
                return dt_IVStockTransactionOutDetail;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row to a new object. A column holding DBNull leaves the matching property at
        /// its default, so a null Quantity stays 0 and a null Note stays null.
        /// </summary>
        public List<IVStockTransactionOutDetail> GetListObject(string schema)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVStockTransactionOutDetail]");
                List<IVStockTransactionOutDetail> li = new List<IVStockTransactionOutDetail>();
                foreach(DataRow dr in dt_IVStockTransactionOutDetail.Rows)
                {
                    IVStockTransactionOutDetail _IVStockTransactionOutDetail = new IVStockTransactionOutDetail();                 
                    // Each column is checked before conversion because Convert.ToDecimal and
                    // Convert.ToDateTime throw on DBNull. DetailId is unboxed straight to Guid, so
                    // the column must hold a Guid value; the Guid? casts below need the same.
                    if((dr["DetailId"]!= null) && (dr["DetailId"] != DBNull.Value))
                        _IVStockTransactionOutDetail.DetailId = (Guid)dr["DetailId"];
                    if((dr["FK_TransactionOutId"]!= null) && (dr["FK_TransactionOutId"] != DBNull.Value))
                        _IVStockTransactionOutDetail.FK_TransactionOutId = (Guid?)dr["FK_TransactionOutId"];
                    if((dr["FK_InventoryItem"]!= null) && (dr["FK_InventoryItem"] != DBNull.Value))
                        _IVStockTransactionOutDetail.FK_InventoryItem = (Guid?)dr["FK_InventoryItem"];
                    // Numeric columns go through Convert.ToDecimal, which also accepts integer or
                    // floating-point column types.
                    if((dr["Quantity"]!= null) && (dr["Quantity"] != DBNull.Value))
                        _IVStockTransactionOutDetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    if((dr["Price"]!= null) && (dr["Price"] != DBNull.Value))
                        _IVStockTransactionOutDetail.Price = Convert.ToDecimal(dr["Price"]);
                    if((dr["TotalPrice"]!= null) && (dr["TotalPrice"] != DBNull.Value))
                        _IVStockTransactionOutDetail.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                    if((dr["Note"]!= null) && (dr["Note"] != DBNull.Value))
                        _IVStockTransactionOutDetail.Note = Convert.ToString(dr["Note"]);
                    if((dr["LotNo"]!= null) && (dr["LotNo"] != DBNull.Value))
                        _IVStockTransactionOutDetail.LotNo = Convert.ToString(dr["LotNo"]);
                    if((dr["ExpiryDate"]!= null) && (dr["ExpiryDate"] != DBNull.Value))
                        _IVStockTransactionOutDetail.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                    if((dr["TransactionRefId"]!= null) && (dr["TransactionRefId"] != DBNull.Value))
                        _IVStockTransactionOutDetail.TransactionRefId = (Guid?)dr["TransactionRefId"];
                    li.Add(_IVStockTransactionOutDetail);
                }
                return li;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<IVStockTransactionOutDetail> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[IVStockTransactionOutDetail] A "+ condition +"", parameters);
                List<IVStockTransactionOutDetail> li = new List<IVStockTransactionOutDetail>();
                foreach(DataRow dr in dt_IVStockTransactionOutDetail.Rows)
                {
                    IVStockTransactionOutDetail _IVStockTransactionOutDetail = new IVStockTransactionOutDetail();                 
                    if((dr["DetailId"]!= null) && (dr["DetailId"] != DBNull.Value))
                        _IVStockTransactionOutDetail.DetailId = (Guid)dr["DetailId"];
                    if((dr["FK_TransactionOutId"]!= null) && (dr["FK_TransactionOutId"] != DBNull.Value))
                        _IVStockTransactionOutDetail.FK_TransactionOutId = (Guid?)dr["FK_TransactionOutId"];
                    if((dr["FK_InventoryItem"]!= null) && (dr["FK_InventoryItem"] != DBNull.Value))
                        _IVStockTransactionOutDetail.FK_InventoryItem = (Guid?)dr["FK_InventoryItem"];
                    if((dr["Quantity"]!= null) && (dr["Quantity"] != DBNull.Value))
                        _IVStockTransactionOutDetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    if((dr["Price"]!= null) && (dr["Price"] != DBNull.Value))
                        _IVStockTransactionOutDetail.Price = Convert.ToDecimal(dr["Price"]);
                    if((dr["TotalPrice"]!= null) && (dr["TotalPrice"] != DBNull.Value))
                        _IVStockTransactionOutDetail.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                    if((dr["Note"]!= null) && (dr["Note"] != DBNull.Value))
                        _IVStockTransactionOutDetail.Note = Convert.ToString(dr["Note"]);
                    if((dr["LotNo"]!= null) && (dr["LotNo"] != DBNull.Value))
                        _IVStockTransactionOutDetail.LotNo = Convert.ToString(dr["LotNo"]);
                    if((dr["ExpiryDate"]!= null) && (dr["ExpiryDate"] != DBNull.Value))
                        _IVStockTransactionOutDetail.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                    if((dr["TransactionRefId"]!= null) && (dr["TransactionRefId"] != DBNull.Value))
                        _IVStockTransactionOutDetail.TransactionRefId = (Guid?)dr["TransactionRefId"];
                    li.Add(_IVStockTransactionOutDetail);
                }
                return li;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Reads only the requested column list, for example A.DetailId, A.Quantity, and leaves the
        /// mapping to the ToList extension rather than the hand-written copy used above.
        /// </summary>
        public List<IVStockTransactionOutDetail> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = new DataTable();
                // A take of zero or less means no paging and fetches every matching row; a
                // positive take hands skip and take to GetDataRows together with the query.
                if (take <= 0)
                    dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT "+ columns + " FROM " + schema + ".[IVStockTransactionOutDetail] A " + condition + "", parameters);
                else
                    dt_IVStockTransactionOutDetail = _dataContext.GetDataRows(@"SELECT "+ columns + " FROM " + schema + ".[IVStockTransactionOutDetail] A " + condition + "", skip, take, parameters);

                return (dt_IVStockTransactionOutDetail).ToList<IVStockTransactionOutDetail >();

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Looks up one row by primary key with a parameterised query. Returns null when no row
        /// matches; otherwise returns a new object filled from the first row.
        /// </summary>
        public IVStockTransactionOutDetail GetObject(string schema,Guid DetailId)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT * FROM "+ schema + ".[IVStockTransactionOutDetail] where DetailId=@DetailId",  "@DetailId", DetailId);
                if (dt_IVStockTransactionOutDetail.Rows.Count > 0)
                {
                    IVStockTransactionOutDetail _IVStockTransactionOutDetail = new IVStockTransactionOutDetail();
                    foreach(DataRow dr in dt_IVStockTransactionOutDetail.Rows)
                    {                 
                        if((dr["DetailId"]!= null) && (dr["DetailId"] != DBNull.Value))
                            _IVStockTransactionOutDetail.DetailId = (Guid)dr["DetailId"];
                        if((dr["FK_TransactionOutId"]!= null) && (dr["FK_TransactionOutId"] != DBNull.Value))
                            _IVStockTransactionOutDetail.FK_TransactionOutId = (Guid?)dr["FK_TransactionOutId"];
                        if((dr["FK_InventoryItem"]!= null) && (dr["FK_InventoryItem"] != DBNull.Value))
                            _IVStockTransactionOutDetail.FK_InventoryItem = (Guid?)dr["FK_InventoryItem"];
                        if((dr["Quantity"]!= null) && (dr["Quantity"] != DBNull.Value))
                            _IVStockTransactionOutDetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                        if((dr["Price"]!= null) && (dr["Price"] != DBNull.Value))
                            _IVStockTransactionOutDetail.Price = Convert.ToDecimal(dr["Price"]);
                        if((dr["TotalPrice"]!= null) && (dr["TotalPrice"] != DBNull.Value))
                            _IVStockTransactionOutDetail.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                        if((dr["Note"]!= null) && (dr["Note"] != DBNull.Value))
                            _IVStockTransactionOutDetail.Note = Convert.ToString(dr["Note"]);
                        if((dr["LotNo"]!= null) && (dr["LotNo"] != DBNull.Value))
                            _IVStockTransactionOutDetail.LotNo = Convert.ToString(dr["LotNo"]);
                        if((dr["ExpiryDate"]!= null) && (dr["ExpiryDate"] != DBNull.Value))
                            _IVStockTransactionOutDetail.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                        if((dr["TransactionRefId"]!= null) && (dr["TransactionRefId"] != DBNull.Value))
                            _IVStockTransactionOutDetail.TransactionRefId = (Guid?)dr["TransactionRefId"];
                        // The break stops after the first row, so if several rows shared a
                        // DetailId only the first would be returned.
                        break;
                    }
                    return _IVStockTransactionOutDetail;
                }

                return null;
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matched by the A-aliased condition, or null when nothing matches.
        /// When more than one row can match and the choice matters, the condition needs its own
        /// ORDER BY.
        /// </summary>
        public IVStockTransactionOutDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData(@"SELECT A.* FROM "+ schema + ".[IVStockTransactionOutDetail] A "+ condition +"", parameters);
                if (dt_IVStockTransactionOutDetail.Rows.Count > 0)
                {
                    IVStockTransactionOutDetail _IVStockTransactionOutDetail = new IVStockTransactionOutDetail();
                    foreach(DataRow dr in dt_IVStockTransactionOutDetail.Rows)
                    {                 
                        if((dr["DetailId"]!= null) && (dr["DetailId"] != DBNull.Value))
                            _IVStockTransactionOutDetail.DetailId = (Guid)dr["DetailId"];
                        if((dr["FK_TransactionOutId"]!= null) && (dr["FK_TransactionOutId"] != DBNull.Value))
                            _IVStockTransactionOutDetail.FK_TransactionOutId = (Guid?)dr["FK_TransactionOutId"];
                        if((dr["FK_InventoryItem"]!= null) && (dr["FK_InventoryItem"] != DBNull.Value))
                            _IVStockTransactionOutDetail.FK_InventoryItem = (Guid?)dr["FK_InventoryItem"];
                        if((dr["Quantity"]!= null) && (dr["Quantity"] != DBNull.Value))
                            _IVStockTransactionOutDetail.Quantity = Convert.ToDecimal(dr["Quantity"]);
                        if((dr["Price"]!= null) && (dr["Price"] != DBNull.Value))
                            _IVStockTransactionOutDetail.Price = Convert.ToDecimal(dr["Price"]);
                        if((dr["TotalPrice"]!= null) && (dr["TotalPrice"] != DBNull.Value))
                            _IVStockTransactionOutDetail.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                        if((dr["Note"]!= null) && (dr["Note"] != DBNull.Value))
                            _IVStockTransactionOutDetail.Note = Convert.ToString(dr["Note"]);
                        if((dr["LotNo"]!= null) && (dr["LotNo"] != DBNull.Value))
                            _IVStockTransactionOutDetail.LotNo = Convert.ToString(dr["LotNo"]);
                        if((dr["ExpiryDate"]!= null) && (dr["ExpiryDate"] != DBNull.Value))
                            _IVStockTransactionOutDetail.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                        if((dr["TransactionRefId"]!= null) && (dr["TransactionRefId"] != DBNull.Value))
                            _IVStockTransactionOutDetail.TransactionRefId = (Guid?)dr["TransactionRefId"];
                        // Only the first row is mapped; later rows are ignored.
                        break;
                    }
                    return _IVStockTransactionOutDetail;
                }

                return null;
            }

            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Selects the given column list and converts the table with the ToObject extension only
        /// when at least one row comes back; an empty result gives null without calling it.
        /// </summary>
        public IVStockTransactionOutDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionOutDetail = _dataContext.GetData("SELECT "+ columns + " FROM " + schema + ".[IVStockTransactionOutDetail] A "+condition+"", parameters);

                if (dt_IVStockTransactionOutDetail.Rows.Count > 0)
                {
                    return (dt_IVStockTransactionOutDetail).ToObject<IVStockTransactionOutDetail>();
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Inserts all ten columns, DetailId included, so the caller must set the key before
        /// calling. ExpiryDate is passed through the data context's ConvertDateString rather than
        /// as the raw property value. Returns true whenever ExecuteNonQuery finishes without an
        /// exception, whatever it returns.
        /// </summary>
        public bool InsertOnSubmit(string schema,IVStockTransactionOutDetail _IVStockTransactionOutDetail)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[IVStockTransactionOutDetail](DetailId,FK_TransactionOutId,FK_InventoryItem,Quantity,Price,TotalPrice,Note,LotNo,ExpiryDate,TransactionRefId) VALUES(@DetailId,@FK_TransactionOutId,@FK_InventoryItem,@Quantity,@Price,@TotalPrice,@Note,@LotNo,@ExpiryDate,@TransactionRefId)", "@DetailId", _IVStockTransactionOutDetail.DetailId, "@FK_TransactionOutId", _IVStockTransactionOutDetail.FK_TransactionOutId, "@FK_InventoryItem", _IVStockTransactionOutDetail.FK_InventoryItem, "@Quantity", _IVStockTransactionOutDetail.Quantity, "@Price", _IVStockTransactionOutDetail.Price, "@TotalPrice", _IVStockTransactionOutDetail.TotalPrice, "@Note", _IVStockTransactionOutDetail.Note, "@LotNo", _IVStockTransactionOutDetail.LotNo, "@ExpiryDate",_dataContext.ConvertDateString(_IVStockTransactionOutDetail.ExpiryDate), "@TransactionRefId", _IVStockTransactionOutDetail.TransactionRefId);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row per list item, in list order, through InsertOnSubmit. The first
        /// exception stops the loop, and rows inserted by earlier iterations are not removed here.
        /// </summary>
        public void InsertAllSubmit(string schema,List<IVStockTransactionOutDetail> _IVStockTransactionOutDetails)
        {
            foreach (IVStockTransactionOutDetail _IVStockTransactionOutDetail in _IVStockTransactionOutDetails)
            {
                InsertOnSubmit(schema,_IVStockTransactionOutDetail);
            }

        }


        /// <summary>
        /// Updates every column except DetailId on the row whose DetailId matches, and returns what
        /// ExecuteNonQuery reports. ExpiryDate goes through ConvertDateString as in the insert.
        /// </summary>
        public int Update(string schema,IVStockTransactionOutDetail _IVStockTransactionOutDetail)
        {
            try
            {
                
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionOutDetail] SET FK_TransactionOutId=@FK_TransactionOutId,FK_InventoryItem=@FK_InventoryItem,Quantity=@Quantity,Price=@Price,TotalPrice=@TotalPrice,Note=@Note,LotNo=@LotNo,ExpiryDate=@ExpiryDate,TransactionRefId=@TransactionRefId WHERE DetailId=@DetailId", "@FK_TransactionOutId", _IVStockTransactionOutDetail.FK_TransactionOutId, "@FK_InventoryItem", _IVStockTransactionOutDetail.FK_InventoryItem, "@Quantity", _IVStockTransactionOutDetail.Quantity, "@Price", _IVStockTransactionOutDetail.Price, "@TotalPrice", _IVStockTransactionOutDetail.TotalPrice, "@Note", _IVStockTransactionOutDetail.Note, "@LotNo", _IVStockTransactionOutDetail.LotNo, "@ExpiryDate",_dataContext.ConvertDateString(_IVStockTransactionOutDetail.ExpiryDate), "@TransactionRefId", _IVStockTransactionOutDetail.TransactionRefId, "@DetailId", _IVStockTransactionOutDetail.DetailId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs Update for each item and discards the returned values, so a key that matched
        /// nothing is not reported to the caller.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<IVStockTransactionOutDetail> _IVStockTransactionOutDetails)
        {
            foreach (IVStockTransactionOutDetail _IVStockTransactionOutDetail in _IVStockTransactionOutDetails)
            {
                Update(schema,_IVStockTransactionOutDetail);
            }
        }

        /// <summary>
        /// Sets every column, DetailId included, on the rows chosen by the caller's condition,
        /// normally a WHERE clause. With an empty condition the statement has no WHERE and writes
        /// the same values into every row of the table.
        /// </summary>
        public int Update(string schema,IVStockTransactionOutDetail _IVStockTransactionOutDetail, string condition)
        {
            try
            {

                
                // No extra parameters are accepted, so the condition can only use the ten supplied
                // names, such as WHERE DetailId = @DetailId, or literal values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionOutDetail] SET DetailId=@DetailId,FK_TransactionOutId=@FK_TransactionOutId,FK_InventoryItem=@FK_InventoryItem,Quantity=@Quantity,Price=@Price,TotalPrice=@TotalPrice,Note=@Note,LotNo=@LotNo,ExpiryDate=@ExpiryDate,TransactionRefId=@TransactionRefId " + condition, "@DetailId", _IVStockTransactionOutDetail.DetailId, "@FK_TransactionOutId", _IVStockTransactionOutDetail.FK_TransactionOutId, "@FK_InventoryItem", _IVStockTransactionOutDetail.FK_InventoryItem, "@Quantity", _IVStockTransactionOutDetail.Quantity, "@Price", _IVStockTransactionOutDetail.Price, "@TotalPrice", _IVStockTransactionOutDetail.TotalPrice, "@Note", _IVStockTransactionOutDetail.Note, "@LotNo", _IVStockTransactionOutDetail.LotNo, "@ExpiryDate",_dataContext.ConvertDateString(_IVStockTransactionOutDetail.ExpiryDate), "@TransactionRefId", _IVStockTransactionOutDetail.TransactionRefId);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes the row with the given key and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema,Guid DetailId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[IVStockTransactionOutDetail] WHERE DetailId=@DetailId", "@DetailId", DetailId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only DetailId is read from the object; its other properties play no part in the match.
        /// </summary>
        public int DeleteOnSubmit(string schema,IVStockTransactionOutDetail _IVStockTransactionOutDetail)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[IVStockTransactionOutDetail] WHERE DetailId=@DetailId", "@DetailId", _IVStockTransactionOutDetail.DetailId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows chosen by the condition, which is appended after the unaliased table
        /// name, with parameters as name and value pairs. An empty condition leaves a bare DELETE
        /// that removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                StringBuilder sqlBd = new StringBuilder();
                sqlBd.Append("DELETE FROM "+ schema + ".[IVStockTransactionOutDetail] "+condition);
                return _dataContext.ExecuteNonQuery(sqlBd.ToString(), parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes each item by its DetailId through the object overload. The counts are discarded,
        /// and the first exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<IVStockTransactionOutDetail> _IVStockTransactionOutDetails)
        {
            foreach (IVStockTransactionOutDetail _IVStockTransactionOutDetail in _IVStockTransactionOutDetails)
            {
                DeleteOnSubmit(schema,_IVStockTransactionOutDetail);
            }
        }
    }
}
