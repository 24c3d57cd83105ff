/*
 * Reads and writes rows of the IVAssembly table, eleven columns keyed by the Guid AssemblyId,
 * through an injected IDataContext. Each method puts the caller's schema in front of the table
 * name and adds a caller-written condition where an overload takes one. It then passes the SQL and
 * name-value parameter pairs to GetData, GetDataRows or ExecuteNonQuery. Reads return the raw
 * DataTable, objects filled column by column with DBNull values skipped, or objects built by the
 * ToList and ToObject extensions from a chosen column list. Writes bind CreateDate through
 * ConvertDateString, and the bulk methods loop over the single-row insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so its methods may be called in any order and with
    /// a different schema on each call.
    /// </summary>
    public class MIVassembly : IIVassembly
    {
        /// <summary>
        /// Assigned only in the constructor; every statement the class runs goes through it.
        /// </summary>
        private IDataContext _dataContext;
        public MIVassembly(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table unmapped. As in every method here, the catch only rethrows with
        /// a bare throw, which keeps the original stack trace.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssembly]");
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, so it refers to columns by their
        /// bare names; parameters are handed to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssembly] " + condition, parameters);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one IVAssembly per row. Each column is copied only when it is not DBNull, so a
        /// null Note or FK_StockIdDetail leaves that property as the new object set it.
        /// </summary>
        public List<IVAssembly> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssembly]");
                List<IVAssembly> list = new List<IVAssembly>();
                foreach (DataRow dr in dt.Rows)
                {
                    IVAssembly _IVAssembly=new IVAssembly();
                    // The direct (Guid) unbox works only when the provider delivers a System.Guid.
                    // A string holding a Guid throws InvalidCastException, unlike the Convert
                    // calls used for the other columns. The same holds for the three FK columns.
                    if (dr["AssemblyId"] != null && dr["AssemblyId"] != DBNull.Value)
                    { _IVAssembly.AssemblyId = (Guid)(dr["AssemblyId"]); }
                    if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value)
                    { _IVAssembly.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }
                    if (dr["AssemblyNo"] != null && dr["AssemblyNo"] != DBNull.Value)
                    { _IVAssembly.AssemblyNo = Convert.ToString(dr["AssemblyNo"]); }
                    if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
                    { _IVAssembly.FK_StockId = (Guid)(dr["FK_StockId"]); }
                    if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                    { _IVAssembly.FK_InventoryItem = (Guid)(dr["FK_InventoryItem"]); }
                    // Convert.ToDecimal accepts integer, floating or decimal column values.
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    { _IVAssembly.Quantity = Convert.ToDecimal(dr["Quantity"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    { _IVAssembly.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    // Convert.ToDateTime returns a DateTime value as it is and parses a string
                    // using the current culture.
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    { _IVAssembly.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    // Convert.ToBoolean gives false for a numeric 0 and true for any other number.
                    // A string must read True or False, ignoring case, or it throws
                    // FormatException.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    { _IVAssembly.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    { _IVAssembly.Note = Convert.ToString(dr["Note"]); }
                    if (dr["FK_StockIdDetail"] != null && dr["FK_StockIdDetail"] != DBNull.Value)
                    { _IVAssembly.FK_StockIdDetail = (Guid)(dr["FK_StockIdDetail"]); }
                    list.Add(_IVAssembly);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<IVAssembly> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so the condition can qualify columns as A.Note or join
                // other tables while only IVAssembly columns are selected.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVAssembly] A " + condition, parameters);
                List<IVAssembly> list = new List<IVAssembly>();
                foreach (DataRow dr in dt.Rows)
                {
                    IVAssembly _IVAssembly=new IVAssembly();
                    if (dr["AssemblyId"] != null && dr["AssemblyId"] != DBNull.Value)
                    { _IVAssembly.AssemblyId = (Guid)(dr["AssemblyId"]); }
                    if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value)
                    { _IVAssembly.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }
                    if (dr["AssemblyNo"] != null && dr["AssemblyNo"] != DBNull.Value)
                    { _IVAssembly.AssemblyNo = Convert.ToString(dr["AssemblyNo"]); }
                    if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
                    { _IVAssembly.FK_StockId = (Guid)(dr["FK_StockId"]); }
                    if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                    { _IVAssembly.FK_InventoryItem = (Guid)(dr["FK_InventoryItem"]); }
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    { _IVAssembly.Quantity = Convert.ToDecimal(dr["Quantity"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    { _IVAssembly.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    { _IVAssembly.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    { _IVAssembly.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    { _IVAssembly.Note = Convert.ToString(dr["Note"]); }
                    if (dr["FK_StockIdDetail"] != null && dr["FK_StockIdDetail"] != DBNull.Value)
                    { _IVAssembly.FK_StockIdDetail = (Guid)(dr["FK_StockIdDetail"]); }
                    list.Add(_IVAssembly);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<IVAssembly> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below loads every matching row, and skip is then ignored;
                // take -1 with skip 10 still returns all rows. A positive take, such as take 25
                // with skip 50, is handed to GetDataRows as skip first, then take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns goes verbatim into the select list and may reference alias A.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssembly] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVAssembly] A " + condition, skip, take, parameters);
                }
                // dt holds only the selected columns, so ToList has no row data for properties
                // whose columns were left out.
                return dt.ToList<IVAssembly>();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds the key as a parameter and returns null when no row has that AssemblyId.
        /// </summary>
        public IVAssembly GetObject(string schema, Guid AssemblyId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssembly] where AssemblyId=@AssemblyId", "@AssemblyId", AssemblyId);
                if (dt.Rows.Count > 0)
                {
                    IVAssembly _IVAssembly=new IVAssembly();
                    // Only the first row is copied; the break leaves the loop after one pass even
                    // if more rows came back.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AssemblyId"] != null && dr["AssemblyId"] != DBNull.Value)
                        { _IVAssembly.AssemblyId = (Guid)(dr["AssemblyId"]); }
                        if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value)
                        { _IVAssembly.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }
                        if (dr["AssemblyNo"] != null && dr["AssemblyNo"] != DBNull.Value)
                        { _IVAssembly.AssemblyNo = Convert.ToString(dr["AssemblyNo"]); }
                        if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
                        { _IVAssembly.FK_StockId = (Guid)(dr["FK_StockId"]); }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                        { _IVAssembly.FK_InventoryItem = (Guid)(dr["FK_InventoryItem"]); }
                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        { _IVAssembly.Quantity = Convert.ToDecimal(dr["Quantity"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        { _IVAssembly.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        { _IVAssembly.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        { _IVAssembly.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        { _IVAssembly.Note = Convert.ToString(dr["Note"]); }
                        if (dr["FK_StockIdDetail"] != null && dr["FK_StockIdDetail"] != DBNull.Value)
                        { _IVAssembly.FK_StockIdDetail = (Guid)(dr["FK_StockIdDetail"]); }
                        break;
                    }
                    return _IVAssembly;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same first-row mapping, driven by a caller condition on alias A. An ORDER BY in the
        /// condition decides which row is returned, and an empty result yields null.
        /// </summary>
        public IVAssembly GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVAssembly] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVAssembly _IVAssembly=new IVAssembly();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AssemblyId"] != null && dr["AssemblyId"] != DBNull.Value)
                        { _IVAssembly.AssemblyId = (Guid)(dr["AssemblyId"]); }
                        if (dr["AssemblyType"] != null && dr["AssemblyType"] != DBNull.Value)
                        { _IVAssembly.AssemblyType = Convert.ToInt32(dr["AssemblyType"]); }
                        if (dr["AssemblyNo"] != null && dr["AssemblyNo"] != DBNull.Value)
                        { _IVAssembly.AssemblyNo = Convert.ToString(dr["AssemblyNo"]); }
                        if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
                        { _IVAssembly.FK_StockId = (Guid)(dr["FK_StockId"]); }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                        { _IVAssembly.FK_InventoryItem = (Guid)(dr["FK_InventoryItem"]); }
                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        { _IVAssembly.Quantity = Convert.ToDecimal(dr["Quantity"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        { _IVAssembly.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        { _IVAssembly.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        { _IVAssembly.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        { _IVAssembly.Note = Convert.ToString(dr["Note"]); }
                        if (dr["FK_StockIdDetail"] != null && dr["FK_StockIdDetail"] != DBNull.Value)
                        { _IVAssembly.FK_StockIdDetail = (Guid)(dr["FK_StockIdDetail"]); }
                        break;
                    }
                    return _IVAssembly;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result. Otherwise ToObject builds one IVAssembly from dt,
        /// which carries only the requested columns.
        /// </summary>
        public IVAssembly GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssembly] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVAssembly>();
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns true whenever ExecuteNonQuery completes; any failure propagates as an exception,
        /// so false is never returned.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, IVAssembly _IVAssembly)
        {
            try
            {
                // All eleven columns are written, so AssemblyId and every FK value come from the
                // object as given. CreateDate is bound as the result of ConvertDateString rather
                // than the raw DateTime, so the stored form depends on that method.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVAssembly](AssemblyId, AssemblyType, AssemblyNo, FK_StockId, FK_InventoryItem, Quantity, CreateUser, CreateDate, Inactive, Note, FK_StockIdDetail) VALUES(@AssemblyId, @AssemblyType, @AssemblyNo, @FK_StockId, @FK_InventoryItem, @Quantity, @CreateUser, @CreateDate, @Inactive, @Note, @FK_StockIdDetail)", "@AssemblyId", _IVAssembly.AssemblyId, "@AssemblyType", _IVAssembly.AssemblyType, "@AssemblyNo", _IVAssembly.AssemblyNo, "@FK_StockId", _IVAssembly.FK_StockId, "@FK_InventoryItem", _IVAssembly.FK_InventoryItem, "@Quantity", _IVAssembly.Quantity, "@CreateUser", _IVAssembly.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVAssembly.CreateDate), "@Inactive", _IVAssembly.Inactive, "@Note", _IVAssembly.Note, "@FK_StockIdDetail", _IVAssembly.FK_StockIdDetail);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time in list order. An exception on one item ends the loop,
        /// and the items after it are not attempted. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVAssembly> _IVAssemblys)
        {
            foreach (IVAssembly _IVAssembly in _IVAssemblys)
            {
                InsertOnSubmit(schema, _IVAssembly);
            }
        }
        /// <summary>
        /// Matches by AssemblyId and overwrites the other ten columns, including CreateUser and
        /// CreateDate. The object must therefore carry current values for all of them. The return
        /// is the count ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, IVAssembly _IVAssembly)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVAssembly] SET AssemblyType=@AssemblyType, AssemblyNo=@AssemblyNo, FK_StockId=@FK_StockId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, Note=@Note, FK_StockIdDetail=@FK_StockIdDetail WHERE AssemblyId=@AssemblyId", "@AssemblyType", _IVAssembly.AssemblyType, "@AssemblyNo", _IVAssembly.AssemblyNo, "@FK_StockId", _IVAssembly.FK_StockId, "@FK_InventoryItem", _IVAssembly.FK_InventoryItem, "@Quantity", _IVAssembly.Quantity, "@CreateUser", _IVAssembly.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVAssembly.CreateDate), "@Inactive", _IVAssembly.Inactive, "@Note", _IVAssembly.Note, "@FK_StockIdDetail", _IVAssembly.FK_StockIdDetail, "@AssemblyId", _IVAssembly.AssemblyId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Discards each Update's count, so an item whose AssemblyId matches no row raises nothing.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVAssembly> _IVAssemblys)
        {
            foreach (IVAssembly _IVAssembly in _IVAssemblys)
            {
                Update(schema, _IVAssembly);
            }
        }
        /// <summary>
        /// Unlike the keyed Update, this also assigns AssemblyId, giving every row the condition
        /// selects the same key and values. The condition has no parameter list of its own, so it
        /// can use only literals or the eleven @ names bound here. It gets no alias.
        /// </summary>
        public int Update(string schema, IVAssembly _IVAssembly, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVAssembly] SET AssemblyId=@AssemblyId, AssemblyType=@AssemblyType, AssemblyNo=@AssemblyNo, FK_StockId=@FK_StockId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, Note=@Note, FK_StockIdDetail=@FK_StockIdDetail " + condition, "@AssemblyId", _IVAssembly.AssemblyId, "@AssemblyType", _IVAssembly.AssemblyType, "@AssemblyNo", _IVAssembly.AssemblyNo, "@FK_StockId", _IVAssembly.FK_StockId, "@FK_InventoryItem", _IVAssembly.FK_InventoryItem, "@Quantity", _IVAssembly.Quantity, "@CreateUser", _IVAssembly.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVAssembly.CreateDate), "@Inactive", _IVAssembly.Inactive, "@Note", _IVAssembly.Note, "@FK_StockIdDetail", _IVAssembly.FK_StockIdDetail);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row with this key; the returned count is ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid AssemblyId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssembly] WHERE AssemblyId=@AssemblyId", "@AssemblyId", AssemblyId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's AssemblyId; the other properties play no part in which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVAssembly _IVAssembly)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssembly] WHERE AssemblyId=@AssemblyId", "@AssemblyId", _IVAssembly.AssemblyId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias, and an empty condition leaves the DELETE
        /// without a WHERE, removing every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssembly] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its AssemblyId in list order. An exception ends the loop, and the
        /// remaining items are not attempted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVAssembly> _IVAssemblys)
        {
            foreach (IVAssembly _IVAssembly in _IVAssemblys)
            {
                DeleteOnSubmit(schema, _IVAssembly);
            }
        }
    }
}
