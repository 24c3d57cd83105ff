/*
 * Maps the CRSampleRequestDelivery table to CRSampleRequestDelivery objects by building SQL text
 * and handing it to the injected IDataContext, which runs it. The caller's schema is put in front
 * of the table name in each statement, so one instance can serve any schema that holds the table.
 * Reads come back either as a raw DataTable (GetData, GetDataRows) or as typed lists and objects
 * (Query, QuerySingle, or conversion from a DataTable). Writes go through ExecuteNonQuery with
 * name-then-value parameter pairs. The batch methods loop over the single-row ones, and each catch
 * rethrows the exception unchanged.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// The key is an int in this class, and callers supply it themselves on insert rather than
    /// having the database assign it.
    /// </summary>
    public class MCRsamplerequestdelivery : ICRsamplerequestdelivery
    {
        /// <summary>
        /// Set once by the constructor and used by every method to run its SQL, so connection and
        /// execution behaviour are whatever the injected context provides.
        /// </summary>
        private IDataContext _dataContext;
        public MCRsamplerequestdelivery(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column of every row, with no alias on the table; the table name is
        /// bracketed, but the schema is inserted exactly as given.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestDelivery]");
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestDelivery] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Passes null as the parameter object because this query has no placeholders.
        /// </summary>
        public List<CRSampleRequestDelivery> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDelivery] A";
                return _dataContext.Query<CRSampleRequestDelivery>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike GetDataTable, the table here is aliased A, so the condition may refer to
        /// A.Column. The raw parameters array is passed through SqlParamBuilder.Build to make the
        /// parameter object that Query takes.
        /// </summary>
        public List<CRSampleRequestDelivery> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDelivery] A " + condition;
                return _dataContext.Query<CRSampleRequestDelivery>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get danh sách đối tượng trả lại các Column Custom
        /// </summary>
        /// <param name="schema">Schema của Database</param>
        /// <param name="columns">Danh sách trường cần Select, phân cách nhau bằng dấu phẩy</param>
        /// <param name="condition">SQL Condition có thể chứa giá trị hoặc không</param>
        /// <param name="take">Số lượng dòng giữ lại</param>
        /// <param name="skip">Số lượng dòng bỏ qua, lấy phần còn lại</param>
        /// <param name="parameters">Tham số chứa trong SQL Condition</param>
        /// <returns></returns>
        public List<CRSampleRequestDelivery> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less sends the full query and ignores skip; for example
                // take=0, skip=5 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestDelivery] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, which is the reverse of this method's
                    // own parameters; take=10, skip=20 asks it to skip 20 rows and keep 10.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestDelivery] A " + condition, skip, take, parameters);
                }
                // The objects are built from the DataTable rather than through Query, so only the
                // columns named in columns can reach them.
                return dt.ToList<CRSampleRequestDelivery>();
            }
            catch
            {
                throw;
            }
        }
        public CRSampleRequestDelivery GetObject(string schema, int Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDelivery] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<CRSampleRequestDelivery>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }
        public CRSampleRequestDelivery GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDelivery] A " + condition;
                return _dataContext.QuerySingle<CRSampleRequestDelivery>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get đối tượng trả lại các Column Custom
        /// </summary>
        /// <param name="schema">Schema của Database</param>
        /// <param name="columns">Danh sách trường cần Select, phân cách nhau bằng dấu phẩy</param>
        /// <param name="condition">SQL Condition có thể chứa giá trị hoặc không</param>        
        /// <param name="parameters">Tham số chứa trong SQL Condition</param>
        /// <returns></returns>
        public CRSampleRequestDelivery GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestDelivery] A " + condition, parameters);
                // An empty result returns null instead of reaching ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRSampleRequestDelivery>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Id is one of the inserted columns, so the caller must set it. The method returns true
        /// whenever ExecuteNonQuery returns, and a failure reaches the caller as an exception,
        /// never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequestDelivery](Id, DeliveryName, DeliveryType, APIRefer) VALUES(@Id, @DeliveryName, @DeliveryType, @APIRefer)"
                    , "@Id", _CRSampleRequestDelivery.Id
                    , "@DeliveryName", _CRSampleRequestDelivery.DeliveryName
                    , "@DeliveryType", _CRSampleRequestDelivery.DeliveryType
                    , "@APIRefer", _CRSampleRequestDelivery.APIRefer);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each element becomes its own InsertOnSubmit call. If one throws, the loop stops there:
        /// later elements are not inserted, and nothing in this method undoes the earlier ones.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSampleRequestDelivery> _CRSampleRequestDeliverys)
        {
            foreach (CRSampleRequestDelivery _CRSampleRequestDelivery in _CRSampleRequestDeliverys)
            {
                InsertOnSubmit(schema, _CRSampleRequestDelivery);
            }
        }
        /// <summary>
        /// Matches on Id and rewrites the other three columns, returning whatever ExecuteNonQuery
        /// returns.
        /// </summary>
        public int Update(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestDelivery] SET DeliveryName=@DeliveryName, DeliveryType=@DeliveryType, APIRefer=@APIRefer WHERE Id=@Id"
                    , "@DeliveryName", _CRSampleRequestDelivery.DeliveryName
                    , "@DeliveryType", _CRSampleRequestDelivery.DeliveryType
                    , "@APIRefer", _CRSampleRequestDelivery.APIRefer
                    , "@Id", _CRSampleRequestDelivery.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update's return value is dropped, and an exception ends the loop just as in
        /// InsertAllSubmit.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSampleRequestDelivery> _CRSampleRequestDeliverys)
        {
            foreach (CRSampleRequestDelivery _CRSampleRequestDelivery in _CRSampleRequestDeliverys)
            {
                Update(schema, _CRSampleRequestDelivery);
            }
        }
        /// <summary>
        /// Hàm cập nhật bản ghi dựa theo điều kiện where
        /// </summary>
        /// <param name="schema">Schema của Database</param>
        /// <param name="CRSampleRequestDelivery">_CRSampleRequestDelivery</param>
        /// <param name="condition">Điều kiện where</param>
        public int Update(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery, string condition)
        {
            try
            {
                // This overload also sets Id, so every row the condition matches is given the
                // object's Id. With an empty condition, that means every row in the table.
                string sql = "UPDATE " + schema + ".[CRSampleRequestDelivery] SET Id=@Id, DeliveryName=@DeliveryName, DeliveryType=@DeliveryType, APIRefer=@APIRefer " + condition;
                return _dataContext.ExecuteNonQuery(sql
                    , "@Id", _CRSampleRequestDelivery.Id
                    , "@DeliveryName", _CRSampleRequestDelivery.DeliveryName
                    , "@DeliveryType", _CRSampleRequestDelivery.DeliveryType
                    , "@APIRefer", _CRSampleRequestDelivery.APIRefer);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Both Id-based overloads send the same statement; this one takes the key directly instead
        /// of reading it from an object.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestDelivery] WHERE Id=@Id"
                    , "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, CRSampleRequestDelivery _CRSampleRequestDelivery)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestDelivery] WHERE Id=@Id"
                    , "@Id", _CRSampleRequestDelivery.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Xóa bản ghi với điều kiện SQL và tham số tương ứng
        /// </summary>
        /// <param name="schema">Schema của Database</param>
        /// <param name="condition">Điều kiện SQL</param>
        /// <param name="parameters">Tham số tương ứng</param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table has no alias A here, and an empty condition deletes every row in the
                // table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestDelivery] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by each element's Id only; no other field of the objects is read.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSampleRequestDelivery> _CRSampleRequestDeliverys)
        {
            foreach (CRSampleRequestDelivery _CRSampleRequestDelivery in _CRSampleRequestDeliverys)
            {
                DeleteOnSubmit(schema, _CRSampleRequestDelivery);
            }
        }
    }
}
