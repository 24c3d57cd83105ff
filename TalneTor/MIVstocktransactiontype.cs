/*
 * Reads and writes rows of the IVStockTransactionType table through an injected IDataContext; each
 * row holds an integer TransactionTypeId key, a name, a code and an IsInWard flag. Queries are
 * built by prefixing the table with the caller's schema. Read results are either returned as a
 * DataTable, copied column by column into IVStockTransactionType objects with DBNull columns left
 * at their defaults, or mapped by the ToList and ToObject extensions when the caller picks the
 * columns. Writes send alternating parameter-name and value arguments to ExecuteNonQuery, and the
 * list methods loop over the single-row insert, update and delete.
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
/// Keeps only the data context, so the target schema comes from each call rather than from the
/// instance.
/// </summary>
public class MIVstocktransactiontype: IIVstocktransactiontype
    {
        /// <summary>
        /// Set once in the constructor; every method below runs its SQL through it.
        /// </summary>
        private IDataContext _dataContext;
        public MIVstocktransactiontype(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }


        /// <summary>
        /// Returns the whole table unmapped; the catch rethrows the same exception, so errors from
        /// the data context reach the caller as raised.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVStockTransactionType]");
                return dt_IVStockTransactionType;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVStockTransactionType] "+ condition + "", parameters);
                return dt_IVStockTransactionType;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. A DBNull column leaves 0, false or null in place.
        /// </summary>
        public List<IVStockTransactionType> GetListObject(string schema)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVStockTransactionType]");
                List<IVStockTransactionType> li = new List<IVStockTransactionType>();
                foreach(DataRow dr in dt_IVStockTransactionType.Rows)
                {
                    IVStockTransactionType _IVStockTransactionType = new IVStockTransactionType();                 
                    // Each column is checked for DBNull first because Convert.ToInt32 and
                    // Convert.ToBoolean throw on DBNull.
                    if((dr["TransactionTypeId"]!= null) && (dr["TransactionTypeId"] != DBNull.Value))
                        _IVStockTransactionType.TransactionTypeId = Convert.ToInt32(dr["TransactionTypeId"]);
                    if((dr["TransactionName"]!= null) && (dr["TransactionName"] != DBNull.Value))
                        _IVStockTransactionType.TransactionName = Convert.ToString(dr["TransactionName"]);
                    if((dr["IsInWard"]!= null) && (dr["IsInWard"] != DBNull.Value))
                        _IVStockTransactionType.IsInWard = Convert.ToBoolean(dr["IsInWard"]);
                    if((dr["Code"]!= null) && (dr["Code"] != DBNull.Value))
                        _IVStockTransactionType.Code = Convert.ToString(dr["Code"]);
                    li.Add(_IVStockTransactionType);
                }
                return li;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, with the table aliased A so the condition can
        /// use A.Code or A.TransactionName.
        /// </summary>
        public List<IVStockTransactionType> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[IVStockTransactionType] A "+ condition +"", parameters);
                List<IVStockTransactionType> li = new List<IVStockTransactionType>();
                foreach(DataRow dr in dt_IVStockTransactionType.Rows)
                {
                    IVStockTransactionType _IVStockTransactionType = new IVStockTransactionType();                 
                    if((dr["TransactionTypeId"]!= null) && (dr["TransactionTypeId"] != DBNull.Value))
                        _IVStockTransactionType.TransactionTypeId = Convert.ToInt32(dr["TransactionTypeId"]);
                    if((dr["TransactionName"]!= null) && (dr["TransactionName"] != DBNull.Value))
                        _IVStockTransactionType.TransactionName = Convert.ToString(dr["TransactionName"]);
                    if((dr["IsInWard"]!= null) && (dr["IsInWard"] != DBNull.Value))
                        _IVStockTransactionType.IsInWard = Convert.ToBoolean(dr["IsInWard"]);
                    if((dr["Code"]!= null) && (dr["Code"] != DBNull.Value))
                        _IVStockTransactionType.Code = Convert.ToString(dr["Code"]);
                    li.Add(_IVStockTransactionType);
                }
                return li;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Selects the caller's column list and lets ToList map the result. A take of zero or less
        /// reads every matching row, while a positive take passes skip and take to GetDataRows.
        /// </summary>
        public List<IVStockTransactionType> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionType = new DataTable();
                if (take <= 0)
                    dt_IVStockTransactionType = _dataContext.GetData(@"SELECT "+ columns + " FROM " + schema + ".[IVStockTransactionType] A " + condition + "", parameters);
                else
                    dt_IVStockTransactionType = _dataContext.GetDataRows(@"SELECT "+ columns + " FROM " + schema + ".[IVStockTransactionType] A " + condition + "", skip, take, parameters);

                return (dt_IVStockTransactionType).ToList<IVStockTransactionType >();

            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Looks up a row by the integer key. Returns null if no row matches; otherwise maps only
        /// the first row, because of the break below.
        /// </summary>
        public IVStockTransactionType GetObject(string schema,int TransactionTypeId)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData(@"SELECT * FROM "+ schema + ".[IVStockTransactionType] where TransactionTypeId=@TransactionTypeId",  "@TransactionTypeId", TransactionTypeId);
                if (dt_IVStockTransactionType.Rows.Count > 0)
                {
                    IVStockTransactionType _IVStockTransactionType = new IVStockTransactionType();
                    foreach(DataRow dr in dt_IVStockTransactionType.Rows)
                    {                 
                        if((dr["TransactionTypeId"]!= null) && (dr["TransactionTypeId"] != DBNull.Value))
                            _IVStockTransactionType.TransactionTypeId = Convert.ToInt32(dr["TransactionTypeId"]);
                        if((dr["TransactionName"]!= null) && (dr["TransactionName"] != DBNull.Value))
                            _IVStockTransactionType.TransactionName = Convert.ToString(dr["TransactionName"]);
                        if((dr["IsInWard"]!= null) && (dr["IsInWard"] != DBNull.Value))
                            _IVStockTransactionType.IsInWard = Convert.ToBoolean(dr["IsInWard"]);
                        if((dr["Code"]!= null) && (dr["Code"] != DBNull.Value))
                            _IVStockTransactionType.Code = Convert.ToString(dr["Code"]);
                        break;
                    }
                    return _IVStockTransactionType;
                }

                return null;
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the A-aliased condition yields, or null. With several matches, the
        /// row order of the query decides which one is returned.
        /// </summary>
        public IVStockTransactionType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData(@"SELECT A.* FROM "+ schema + ".[IVStockTransactionType] A "+ condition +"", parameters);
                if (dt_IVStockTransactionType.Rows.Count > 0)
                {
                    IVStockTransactionType _IVStockTransactionType = new IVStockTransactionType();
                    foreach(DataRow dr in dt_IVStockTransactionType.Rows)
                    {                 
                        if((dr["TransactionTypeId"]!= null) && (dr["TransactionTypeId"] != DBNull.Value))
                            _IVStockTransactionType.TransactionTypeId = Convert.ToInt32(dr["TransactionTypeId"]);
                        if((dr["TransactionName"]!= null) && (dr["TransactionName"] != DBNull.Value))
                            _IVStockTransactionType.TransactionName = Convert.ToString(dr["TransactionName"]);
                        if((dr["IsInWard"]!= null) && (dr["IsInWard"] != DBNull.Value))
                            _IVStockTransactionType.IsInWard = Convert.ToBoolean(dr["IsInWard"]);
                        if((dr["Code"]!= null) && (dr["Code"] != DBNull.Value))
                            _IVStockTransactionType.Code = Convert.ToString(dr["Code"]);
                        break;
                    }
                    return _IVStockTransactionType;
                }

                return null;
            }

            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// ToObject is called only on a non-empty result; no rows gives null.
        /// </summary>
        public IVStockTransactionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt_IVStockTransactionType = _dataContext.GetData("SELECT "+ columns + " FROM " + schema + ".[IVStockTransactionType] A "+condition+"", parameters);

                if (dt_IVStockTransactionType.Rows.Count > 0)
                {
                    return (dt_IVStockTransactionType).ToObject<IVStockTransactionType>();
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// TransactionTypeId is written explicitly, so the caller supplies the key. Returns true
        /// whenever ExecuteNonQuery completes without throwing.
        /// </summary>
        public bool InsertOnSubmit(string schema,IVStockTransactionType _IVStockTransactionType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[IVStockTransactionType](TransactionTypeId,TransactionName,IsInWard,Code) VALUES(@TransactionTypeId,@TransactionName,@IsInWard,@Code)", "@TransactionTypeId", _IVStockTransactionType.TransactionTypeId, "@TransactionName", _IVStockTransactionType.TransactionName, "@IsInWard", _IVStockTransactionType.IsInWard, "@Code", _IVStockTransactionType.Code);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each list item in order. An exception stops the loop, and this method leaves
        /// earlier inserts in place.
        /// </summary>
        public void InsertAllSubmit(string schema,List<IVStockTransactionType> _IVStockTransactionTypes)
        {
            foreach (IVStockTransactionType _IVStockTransactionType in _IVStockTransactionTypes)
            {
                InsertOnSubmit(schema,_IVStockTransactionType);
            }

        }


        /// <summary>
        /// Writes name, IsInWard and code to the row whose TransactionTypeId matches, leaving the
        /// key itself unchanged, and returns what ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema,IVStockTransactionType _IVStockTransactionType)
        {
            try
            {
                
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionType] SET TransactionName=@TransactionName,IsInWard=@IsInWard,Code=@Code WHERE TransactionTypeId=@TransactionTypeId", "@TransactionName", _IVStockTransactionType.TransactionName, "@IsInWard", _IVStockTransactionType.IsInWard, "@Code", _IVStockTransactionType.Code, "@TransactionTypeId", _IVStockTransactionType.TransactionTypeId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item and ignores each returned value.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<IVStockTransactionType> _IVStockTransactionTypes)
        {
            foreach (IVStockTransactionType _IVStockTransactionType in _IVStockTransactionTypes)
            {
                Update(schema,_IVStockTransactionType);
            }
        }

        /// <summary>
        /// Also overwrites TransactionTypeId, so every row the condition selects receives the same
        /// key value. An empty condition applies the update to the whole table.
        /// </summary>
        public int Update(string schema,IVStockTransactionType _IVStockTransactionType, string condition)
        {
            try
            {

                
                // The condition cannot bring its own parameters, so it can only use the four
                // supplied names, such as WHERE TransactionTypeId = @TransactionTypeId, or
                // literals.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionType] SET TransactionTypeId=@TransactionTypeId,TransactionName=@TransactionName,IsInWard=@IsInWard,Code=@Code " + condition, "@TransactionTypeId", _IVStockTransactionType.TransactionTypeId, "@TransactionName", _IVStockTransactionType.TransactionName, "@IsInWard", _IVStockTransactionType.IsInWard, "@Code", _IVStockTransactionType.Code);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes the row with the given key and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema,int TransactionTypeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[IVStockTransactionType] WHERE TransactionTypeId=@TransactionTypeId", "@TransactionTypeId", TransactionTypeId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Matches only on TransactionTypeId; the object's other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema,IVStockTransactionType _IVStockTransactionType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[IVStockTransactionType] WHERE TransactionTypeId=@TransactionTypeId", "@TransactionTypeId", _IVStockTransactionType.TransactionTypeId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the unaliased table name, with its parameters as name
        /// and value pairs. An empty condition deletes all rows.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                StringBuilder sqlBd = new StringBuilder();
                sqlBd.Append("DELETE FROM "+ schema + ".[IVStockTransactionType] "+condition);
                return _dataContext.ExecuteNonQuery(sqlBd.ToString(), parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Removes each item by its key through the object overload and stops at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<IVStockTransactionType> _IVStockTransactionTypes)
        {
            foreach (IVStockTransactionType _IVStockTransactionType in _IVStockTransactionTypes)
            {
                DeleteOnSubmit(schema,_IVStockTransactionType);
            }
        }
    }
}
