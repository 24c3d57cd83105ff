/*
 * Reads and writes rows of the HRPaymentType table inside a schema chosen by the caller, moving
 * data between DataTable rows and ElleDor.HRPaymentType objects. Every query and command is built
 * as SQL text and passed to the injected IDataContext, together with a flat object array that
 * alternates parameter names and values. Reads either copy the Id, PaymentTypeName and Inactive
 * columns by hand or hand a DataTable to MapperExtensionClass. The batch methods loop over a list
 * and call the single-item method once per item, with no shared state beyond the data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MongoDB.Driver;

namespace TalneTor
{
    /// <summary>
    /// lop dung chung xu ly du lieu cho doi tuong HRpaymenttype
    /// </summary>
    public class MHRpaymenttype : IHRpaymenttype
    {
        #region Khai bao bien
        /// <summary>
        /// The only state of the class; set once in the constructor and used by every read, insert,
        /// update and delete below.
        /// </summary>
        private IDataContext _dataContext;
        #endregion

        #region Constructor
        /// <summary>
        /// khoi tao voi bien _dataContext
        /// </summary>
        public MHRpaymenttype(IDataContext dataContext)
        {
            // The context is stored as given with no null check, so a null here only fails on the
            // first query.
            _dataContext = dataContext;
        }
        #endregion

        #region method get
        /// <summary>
        /// Lay tat ca danh sach HRpaymenttype
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // Each catch below rethrows with a bare throw, so callers get the original exception
            // and stack trace with nothing added.
            try
            {
                // The schema is placed in front of the bracketed table name, so a schema of "dbo"
                // gives SELECT * FROM dbo.[HRPaymentType].
                string strSql = "SELECT * FROM " + schema + ".[HRPaymentType]";
                return _dataContext.GetData(strSql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lay danh sach HRpaymenttype voi dieu kien
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended as written, so it must carry its own WHERE or ORDER
                // BY; this query has no alias A, unlike GetListObject, so conditions must use bare
                // column names.
                string strSql = "SELECT * FROM " + schema + ".[HRPaymentType] " + condition;
                return _dataContext.GetData(strSql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lay tat ca danh sach HRPaymentType
        /// </summary>
        public List<ElleDor.HRPaymentType> GetListObject(string schema)
        {
            try
            {
                string strSql = "SELECT * FROM " + schema + ".[HRPaymentType]";
                DataTable _data = _dataContext.GetData(strSql);
                List<ElleDor.HRPaymentType> _dsHRPaymentType = new List<ElleDor.HRPaymentType>();
                // Builds one object per row in result order; an empty table yields an empty list,
                // not null.
                foreach (DataRow _nrow in _data.Rows)
                {
                    ElleDor.HRPaymentType _HRPaymentType = new ElleDor.HRPaymentType();
                    // Each column is checked against null and DBNull before converting, so a NULL
                    // column leaves that property at its default; a row with Id 5, PaymentTypeName
                    // NULL and Inactive 1 gives Id 5, the default name and Inactive true.
                    if (_nrow["Id"] != null && _nrow["Id"] != DBNull.Value) _HRPaymentType.Id = Convert.ToInt32(_nrow["Id"]);
                    if (_nrow["PaymentTypeName"] != null && _nrow["PaymentTypeName"] != DBNull.Value) _HRPaymentType.PaymentTypeName = Convert.ToString(_nrow["PaymentTypeName"]);
                    if (_nrow["Inactive"] != null && _nrow["Inactive"] != DBNull.Value) _HRPaymentType.Inactive = Convert.ToBoolean(_nrow["Inactive"]);
                    _dsHRPaymentType.Add(_HRPaymentType);
                }
                return _dsHRPaymentType;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lay danh sach HRPaymentType voi dieu kien
        /// </summary>
        public List<ElleDor.HRPaymentType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so a condition such as WHERE A.Inactive = @Inactive can
                // refer to its columns; the rows are mapped the same way as in the overload above.
                string strSql = "SELECT A.* FROM " + schema + ".[HRPaymentType] A " + condition;
                DataTable _data = _dataContext.GetData(strSql, parameters);
                List<ElleDor.HRPaymentType> _dsHRPaymentType = new List<ElleDor.HRPaymentType>();
                foreach (DataRow _nrow in _data.Rows)
                {
                    ElleDor.HRPaymentType _HRPaymentType = new ElleDor.HRPaymentType();
                    if (_nrow["Id"] != null && _nrow["Id"] != DBNull.Value) _HRPaymentType.Id = Convert.ToInt32(_nrow["Id"]);
                    if (_nrow["PaymentTypeName"] != null && _nrow["PaymentTypeName"] != DBNull.Value) _HRPaymentType.PaymentTypeName = Convert.ToString(_nrow["PaymentTypeName"]);
                    if (_nrow["Inactive"] != null && _nrow["Inactive"] != DBNull.Value) _HRPaymentType.Inactive = Convert.ToBoolean(_nrow["Inactive"]);
                    _dsHRPaymentType.Add(_HRPaymentType);
                }
                return _dsHRPaymentType;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lay danh sach mot phan HRPaymentType voi dieu kien
        /// </summary>
        public List<ElleDor.HRPaymentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _data;
                // Any take of zero or below reads every matching row and ignores skip, so take 0
                // with skip 20 still returns all rows; the second test in the condition adds no
                // further case.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string strSql = "SELECT " + columns + " FROM " + schema + ".[HRPaymentType] A " + condition;
                    _data = _dataContext.GetData(strSql, parameters);
                }
                else
                {
                    string strSql = "SELECT " + columns + " FROM " + schema + ".[HRPaymentType] A " + condition;
                    // With a positive take, the same SQL goes to GetDataRows with skip passed
                    // before take, for example skip 20 and take 10.
                    _data = _dataContext.GetDataRows(strSql, skip, take, parameters);
                }
                // Mapping is left to MapperExtensionClass, so only the columns the caller selected
                // can be filled, unlike the hand-written mapping in GetListObject.
                return MapperExtensionClass.ToList<ElleDor.HRPaymentType>(_data);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lay mot HRpaymenttype theo Id
        /// </summary>
        public ElleDor.HRPaymentType GetObject(string schema, int Id)
        {
            try
            {
                // The Id is bound as the @Id parameter rather than joined into the text.
                string strSql = "SELECT * FROM " + schema + ".[HRPaymentType] where Id=@Id";
                DataTable _data = _dataContext.GetData(strSql, new object[]{"@Id", Id});
                // An empty result returns null, so callers must check for null before using the
                // object.
                if (_data.Rows.Count > 0)
                {
                    ElleDor.HRPaymentType _HRPaymentType = new ElleDor.HRPaymentType();
                    // Only the first row is read, since the loop breaks after one pass; any
                    // further rows are ignored.
                    foreach (DataRow _nrow in _data.Rows)
                    {
                        if (_nrow["Id"] != null && _nrow["Id"] != DBNull.Value) _HRPaymentType.Id = Convert.ToInt32(_nrow["Id"]);
                        if (_nrow["PaymentTypeName"] != null && _nrow["PaymentTypeName"] != DBNull.Value) _HRPaymentType.PaymentTypeName = Convert.ToString(_nrow["PaymentTypeName"]);
                        if (_nrow["Inactive"] != null && _nrow["Inactive"] != DBNull.Value) _HRPaymentType.Inactive = Convert.ToBoolean(_nrow["Inactive"]);
                        break;
                    }
                    return _HRPaymentType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lay mot HRPaymentType
        /// </summary>
        public ElleDor.HRPaymentType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows alias A; when it matches several rows, only the first one
                // the query returns is mapped, by the loop below.
                string strSql = "SELECT A.* FROM " + schema + ".[HRPaymentType] A " + condition;
                DataTable _data = _dataContext.GetData(strSql, parameters);
                if (_data.Rows.Count > 0)
                {
                    ElleDor.HRPaymentType _HRPaymentType = new ElleDor.HRPaymentType();
                    foreach (DataRow _nrow in _data.Rows)
                    {
                        if (_nrow["Id"] != null && _nrow["Id"] != DBNull.Value) _HRPaymentType.Id = Convert.ToInt32(_nrow["Id"]);
                        if (_nrow["PaymentTypeName"] != null && _nrow["PaymentTypeName"] != DBNull.Value) _HRPaymentType.PaymentTypeName = Convert.ToString(_nrow["PaymentTypeName"]);
                        if (_nrow["Inactive"] != null && _nrow["Inactive"] != DBNull.Value) _HRPaymentType.Inactive = Convert.ToBoolean(_nrow["Inactive"]);
                        break;
                    }
                    return _HRPaymentType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///  Lay mot phan HRPaymentType
        /// </summary>
        public ElleDor.HRPaymentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The caller picks the columns; an empty result returns null without calling
                // ToObject.
                string strSql = "SELECT " + columns + " FROM " + schema + ".[HRPaymentType] A " + condition;
                DataTable _data = _dataContext.GetData(strSql, parameters);
                if (_data.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.HRPaymentType>(_data);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Method insert
        /// <summary>
        /// Them moi HRpaymenttype
        /// </summary>
        public Boolean InsertOnSubmit(string schema, ElleDor.HRPaymentType _HRPaymentType)
        {
            try
            {
                // The Id is written explicitly along with the other two columns, so the caller
                // supplies it.
                string _sqlInsert = "INSERT INTO " + schema + ".[HRPaymentType](Id, PaymentTypeName, Inactive) VALUES(@Id, @PaymentTypeName, @Inactive)";
                // The names in this array match the @ placeholders in the statement, alternating
                // name and value.
                _dataContext.ExecuteNonQuery(_sqlInsert, new object[]{	
					"@Id", _HRPaymentType.Id	
					, "@PaymentTypeName", _HRPaymentType.PaymentTypeName	
					, "@Inactive", _HRPaymentType.Inactive	
					});
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Them moi nhieu HRpaymenttype
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.HRPaymentType> _HRPaymentTypes)
        {
            // Each item is inserted in its own call; an exception stops the loop, leaving later
            // items unsent, and rows already sent are not undone here.
            foreach (ElleDor.HRPaymentType _HRPaymentType in _HRPaymentTypes)
            {
                InsertOnSubmit(schema, _HRPaymentType);
            }
        }
        #endregion

        #region Method update
        /// <summary>
        /// Cap nhat HRpaymenttype
        /// </summary>
        public int Update(string schema, ElleDor.HRPaymentType _HRPaymentType)
        {
            try
            {
                // Matches on Id and rewrites only PaymentTypeName and Inactive; the Id itself is
                // never changed by this overload.
                String sSql = "UPDATE " + schema + ".[HRPaymentType] SET PaymentTypeName=@PaymentTypeName, Inactive=@Inactive WHERE Id=@Id";
                // Returns whatever ExecuteNonQuery returns, passed straight through.
                return _dataContext.ExecuteNonQuery(sSql, new object[]{	
					"@PaymentTypeName", _HRPaymentType.PaymentTypeName	
					, "@Inactive", _HRPaymentType.Inactive	
					, "@Id", _HRPaymentType.Id	
					});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cap nhat nhieu HRpaymenttype
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.HRPaymentType> _HRPaymentTypes)
        {
            // Items are updated one by one through Update; one failing item ends the loop with
            // earlier updates already sent.
            foreach (ElleDor.HRPaymentType _HRPaymentType in _HRPaymentTypes)
            {
                Update(schema, _HRPaymentType);
            }
        }

        /// <summary>
        /// Cap nhat HRpaymenttype voi dieu kien
        /// </summary>
        public int Update(string schema, ElleDor.HRPaymentType _HRPaymentType, string condition)
        {
            try
            {
                // Unlike the overload above, this one also sets Id, and it applies to every row
                // the appended condition matches; with an empty condition there is no WHERE, so
                // every row in the table gets the same three values.
                String sSql = "UPDATE " + schema + ".[HRPaymentType] SET Id=@Id, PaymentTypeName=@PaymentTypeName, Inactive=@Inactive " + condition;
                return _dataContext.ExecuteNonQuery(sSql, new object[]{	
					"@Id", _HRPaymentType.Id	
					, "@PaymentTypeName", _HRPaymentType.PaymentTypeName	
					, "@Inactive", _HRPaymentType.Inactive	
					});
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Method delete
        /// <summary>
        /// Xoa mot HRpaymenttype theo Id
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                // Deletes by Id alone; the result of ExecuteNonQuery is returned unchanged.
                String sSql = "DELETE FROM " + schema + ".[HRPaymentType] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sSql, new object[]{"@Id", Id});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xoa mot HRpaymenttype
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.HRPaymentType _HRPaymentType)
        {
            try
            {
                String sSql = "DELETE FROM " + schema + ".[HRPaymentType] WHERE Id=@Id";
                // Only the object's Id is used, so its other properties play no part in which row
                // is removed.
                return _dataContext.ExecuteNonQuery(sSql, new object[]{		
					"@Id", _HRPaymentType.Id	});
            }
            catch
            {
                throw;
            }
        }
	
        /// <summary>
        /// Xoa HRpaymenttype voi dieu kien
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended as written with no alias; an empty condition leaves
                // the DELETE without a WHERE, which removes every row in the table.
                String sSql = "DELETE FROM " + schema + ".[HRPaymentType] " + condition;
                return _dataContext.ExecuteNonQuery(sSql, parameters);
            }
            catch
            {
                throw;
            }
        }
	
        /// <summary>
        /// Xoa nhieu HRpaymenttype
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.HRPaymentType> _HRPaymentTypes)
        {
            // Each item is deleted by its Id through DeleteOnSubmit; an exception stops the loop
            // with earlier deletes already sent.
            foreach (ElleDor.HRPaymentType _HRPaymentType in _HRPaymentTypes)
            {
                DeleteOnSubmit(schema, _HRPaymentType);
            }
        }
        #endregion
    }
}
