/*
 * Reads and writes the CRCustomerSale table in a caller-named schema through the IDataContext
 * given to the constructor; rows are identified by the pair FK_CustomerId and FK_Sale. Statements
 * are built by joining the schema, and for some overloads caller-supplied columns and condition
 * text, with values passed as name/value parameter pairs. The hand-written read methods copy seven
 * columns into ElleDor.CRCustomerSale objects, while the Limit methods leave mapping to the ToList
 * and ToObject extensions. Every insert and update passes CreateDate and LastUpdate through
 * _dataContext.ConvertDateString before binding them. The *AllSubmit methods repeat the single-row
 * operation once per list item.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MCRcustomersale : ICRcustomersale
    {
        /// <summary>
        /// Set once in the constructor. Besides running statements, it supplies ConvertDateString,
        /// which each insert and update uses for both date fields.
        /// </summary>
        private IDataContext _dataContext;
        public MCRcustomersale(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table unfiltered. The schema string goes straight into the SQL text,
        /// before the bracketed table name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerSale]");
                return data;
            }
            catch
            {
                // A bare throw keeps the original exception and stack trace, so callers see
                // data-access errors unchanged; every catch in this class works this way.
                throw;
            }
        }
        /// <summary>
        /// No alias is used here, so the condition names columns unqualified and must include its
        /// own WHERE. The parameters are forwarded to GetData unchanged, as alternating names and
        /// values.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerSale] " + condition, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. All seven columns must be present, since the DataRow indexer
        /// throws for an unknown column name. Any DBNull column leaves its property at the new
        /// object's default.
        /// </summary>
        public List<ElleDor.CRCustomerSale> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerSale]");
                List<ElleDor.CRCustomerSale> _CRCustomerSales = new List<ElleDor.CRCustomerSale>();
                ElleDor.CRCustomerSale _CRCustomerSale;
                foreach (DataRow row in data.Rows)
                {
                    _CRCustomerSale = new ElleDor.CRCustomerSale();
                    // Unlike the other columns, FK_CustomerId is unboxed with a direct cast, so
                    // the provider must return a Guid. A string or byte array here throws
                    // InvalidCastException instead of being converted.
                    if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
                        _CRCustomerSale.FK_CustomerId = (Guid)row["FK_CustomerId"];
                    if (row["FK_Sale"] != null && row["FK_Sale"] != DBNull.Value)
                        _CRCustomerSale.FK_Sale = System.Convert.ToString(row["FK_Sale"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _CRCustomerSale.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    // Convert.ToDateTime passes a DateTime value through and parses a string
                    // value, so a date column read back as text still maps.
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _CRCustomerSale.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    if (row["FK_CustomerStatus"] != null && row["FK_CustomerStatus"] != DBNull.Value)
                        _CRCustomerSale.FK_CustomerStatus = System.Convert.ToInt32(row["FK_CustomerStatus"]);
                    if (row["FK_Evaluated"] != null && row["FK_Evaluated"] != DBNull.Value)
                        _CRCustomerSale.FK_Evaluated = System.Convert.ToInt32(row["FK_Evaluated"]);
                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        _CRCustomerSale.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);

                    _CRCustomerSales.Add(_CRCustomerSale);
                }

                return _CRCustomerSales;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same seven-column mapping over SELECT A.*, so the condition may qualify columns
        /// with A, such as A.FK_Sale. An empty condition returns every row.
        /// </summary>
        public List<ElleDor.CRCustomerSale> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerSale] A " + condition, parameters);
                List<ElleDor.CRCustomerSale> _CRCustomerSales = new List<ElleDor.CRCustomerSale>();
                ElleDor.CRCustomerSale _CRCustomerSale;
                foreach (DataRow row in data.Rows)
                {
                    _CRCustomerSale = new ElleDor.CRCustomerSale();
                    if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
                        _CRCustomerSale.FK_CustomerId = (Guid)row["FK_CustomerId"];
                    if (row["FK_Sale"] != null && row["FK_Sale"] != DBNull.Value)
                        _CRCustomerSale.FK_Sale = System.Convert.ToString(row["FK_Sale"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _CRCustomerSale.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _CRCustomerSale.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    if (row["FK_CustomerStatus"] != null && row["FK_CustomerStatus"] != DBNull.Value)
                        _CRCustomerSale.FK_CustomerStatus = System.Convert.ToInt32(row["FK_CustomerStatus"]);
                    if (row["FK_Evaluated"] != null && row["FK_Evaluated"] != DBNull.Value)
                        _CRCustomerSale.FK_Evaluated = System.Convert.ToInt32(row["FK_Evaluated"]);
                    if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        _CRCustomerSale.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);

                    _CRCustomerSales.Add(_CRCustomerSale);
                }

                return _CRCustomerSales;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Column choice belongs to the caller and mapping to the ToList extension. When take is
        /// zero or negative, all matching rows come from GetData and skip is ignored. Example: take
        /// 0, skip 50 returns the full result; take 25, skip 50 calls GetDataRows(sql, 50, 25,
        /// parameters).
        /// </summary>
        public List<ElleDor.CRCustomerSale> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerSale] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCustomerSale] A " + condition, skip, take, parameters);
                List<ElleDor.CRCustomerSale> _CRCustomerSales = data.ToList<ElleDor.CRCustomerSale>();

                return _CRCustomerSales;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up by the full key, so both FK_CustomerId and FK_Sale must match. Returns null
        /// when no row matches.
        /// </summary>
        public ElleDor.CRCustomerSale GetObject(string schema, Guid FK_CustomerId, string FK_Sale)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerSale] where FK_CustomerId=@FK_CustomerId and FK_Sale=@FK_Sale", "@FK_CustomerId", FK_CustomerId, "@FK_Sale", FK_Sale);
                if (data.Rows.Count > 0)
                {
                    ElleDor.CRCustomerSale _CRCustomerSale = new ElleDor.CRCustomerSale();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
                            _CRCustomerSale.FK_CustomerId = (Guid)row["FK_CustomerId"];
                        if (row["FK_Sale"] != null && row["FK_Sale"] != DBNull.Value)
                            _CRCustomerSale.FK_Sale = System.Convert.ToString(row["FK_Sale"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _CRCustomerSale.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _CRCustomerSale.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                        if (row["FK_CustomerStatus"] != null && row["FK_CustomerStatus"] != DBNull.Value)
                            _CRCustomerSale.FK_CustomerStatus = System.Convert.ToInt32(row["FK_CustomerStatus"]);
                        if (row["FK_Evaluated"] != null && row["FK_Evaluated"] != DBNull.Value)
                            _CRCustomerSale.FK_Evaluated = System.Convert.ToInt32(row["FK_Evaluated"]);
                        if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                            _CRCustomerSale.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                        // The loop stops after its first pass. If several rows share the key pair,
                        // only the first one returned is used.
                        break;
                    }
                    return _CRCustomerSale;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result. Otherwise it maps the first row the condition yields,
        /// in whatever order the query returns rows, and drops the rest.
        /// </summary>
        public ElleDor.CRCustomerSale GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerSale] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    ElleDor.CRCustomerSale _CRCustomerSale = new ElleDor.CRCustomerSale();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
                            _CRCustomerSale.FK_CustomerId = (Guid)row["FK_CustomerId"];
                        if (row["FK_Sale"] != null && row["FK_Sale"] != DBNull.Value)
                            _CRCustomerSale.FK_Sale = System.Convert.ToString(row["FK_Sale"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _CRCustomerSale.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _CRCustomerSale.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                        if (row["FK_CustomerStatus"] != null && row["FK_CustomerStatus"] != DBNull.Value)
                            _CRCustomerSale.FK_CustomerStatus = System.Convert.ToInt32(row["FK_CustomerStatus"]);
                        if (row["FK_Evaluated"] != null && row["FK_Evaluated"] != DBNull.Value)
                            _CRCustomerSale.FK_Evaluated = System.Convert.ToInt32(row["FK_Evaluated"]);
                        if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                            _CRCustomerSale.LastUpdate = System.Convert.ToDateTime(row["LastUpdate"]);
                        break;
                    }
                    return _CRCustomerSale;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// ToObject is called on the whole table only after the row-count check, so an empty result
        /// returns null. Which properties get filled depends on the columns argument.
        /// </summary>
        public ElleDor.CRCustomerSale GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerSale] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    ElleDor.CRCustomerSale _CRCustomerSale = data.ToObject<ElleDor.CRCustomerSale>();
                    return _CRCustomerSale;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds all seven columns, including both key parts, so the caller supplies the key pair.
        /// Both dates go through ConvertDateString and are not bound as DateTime values. Returns
        /// true whenever no exception is thrown.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.CRCustomerSale _CRCustomerSale)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerSale](FK_CustomerId, FK_Sale, CreateUser, CreateDate, FK_CustomerStatus, FK_Evaluated, LastUpdate) VALUES(@FK_CustomerId, @FK_Sale, @CreateUser, @CreateDate, @FK_CustomerStatus, @FK_Evaluated, @LastUpdate)", "@FK_CustomerId", _CRCustomerSale.FK_CustomerId, "@FK_Sale", _CRCustomerSale.FK_Sale, "@CreateUser", _CRCustomerSale.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerSale.CreateDate), "@FK_CustomerStatus", _CRCustomerSale.FK_CustomerStatus, "@FK_Evaluated", _CRCustomerSale.FK_Evaluated, "@LastUpdate", _dataContext.ConvertDateString(_CRCustomerSale.LastUpdate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is its own INSERT. An exception stops the loop, and rows inserted before it
        /// are not rolled back by this method.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.CRCustomerSale> _CRCustomerSales)
        {
            foreach (ElleDor.CRCustomerSale _CRCustomerSale in _CRCustomerSales)
            {
                InsertOnSubmit(schema, _CRCustomerSale);
            }
        }

        /// <summary>
        /// Rewrites the five non-key columns of the row that matches the object's FK_CustomerId and
        /// FK_Sale; this overload never changes the key pair. CreateDate is overwritten as well, so
        /// the object must carry the stored value to keep it unchanged.
        /// </summary>
        public int Update(string schema, ElleDor.CRCustomerSale _CRCustomerSale)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerSale] SET CreateUser=@CreateUser, CreateDate=@CreateDate, FK_CustomerStatus=@FK_CustomerStatus, FK_Evaluated=@FK_Evaluated, LastUpdate=@LastUpdate WHERE FK_CustomerId=@FK_CustomerId and FK_Sale=@FK_Sale", "@CreateUser", _CRCustomerSale.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerSale.CreateDate), "@FK_CustomerStatus", _CRCustomerSale.FK_CustomerStatus, "@FK_Evaluated", _CRCustomerSale.FK_Evaluated, "@LastUpdate", _dataContext.ConvertDateString(_CRCustomerSale.LastUpdate), "@FK_CustomerId", _CRCustomerSale.FK_CustomerId, "@FK_Sale", _CRCustomerSale.FK_Sale);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The ints returned by Update are dropped, so objects whose key pair matches no row are
        /// skipped without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.CRCustomerSale> _CRCustomerSales)
        {
            foreach (ElleDor.CRCustomerSale _CRCustomerSale in _CRCustomerSales)
            {
                Update(schema, _CRCustomerSale);
            }
        }
        /// <summary>
        /// Sets all seven columns, key pair included, on every row the condition selects. With an
        /// empty condition that is the entire table, and all matched rows receive the same key
        /// pair. Only the seven object values are bound, so the condition can use only those
        /// parameter names.
        /// </summary>
        public int Update(string schema, ElleDor.CRCustomerSale _CRCustomerSale, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerSale] SET FK_CustomerId=@FK_CustomerId, FK_Sale=@FK_Sale, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_CustomerStatus=@FK_CustomerStatus, FK_Evaluated=@FK_Evaluated, LastUpdate=@LastUpdate " + condition, "@FK_CustomerId", _CRCustomerSale.FK_CustomerId, "@FK_Sale", _CRCustomerSale.FK_Sale, "@CreateUser", _CRCustomerSale.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerSale.CreateDate), "@FK_CustomerStatus", _CRCustomerSale.FK_CustomerStatus, "@FK_Evaluated", _CRCustomerSale.FK_Evaluated, "@LastUpdate", _dataContext.ConvertDateString(_CRCustomerSale.LastUpdate));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by the full key pair; a row that matches only one part of the key is kept.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_CustomerId, string FK_Sale)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerSale] WHERE FK_CustomerId=@FK_CustomerId and FK_Sale=@FK_Sale", "@FK_CustomerId", FK_CustomerId, "@FK_Sale", FK_Sale);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the two key properties of the object; the other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.CRCustomerSale _CRCustomerSale)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerSale] WHERE FK_CustomerId=@FK_CustomerId and FK_Sale=@FK_Sale", "@FK_CustomerId", _CRCustomerSale.FK_CustomerId, "@FK_Sale", _CRCustomerSale.FK_Sale);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias and is the only filter, so an empty string
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerSale] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one DELETE per item through the object overload. An exception stops the loop, and
        /// deletions already executed stay in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CRCustomerSale> _CRCustomerSales)
        {
            foreach (ElleDor.CRCustomerSale _CRCustomerSale in _CRCustomerSales)
            {
                DeleteOnSubmit(schema, _CRCustomerSale);
            }
        }
    }
}
