/*
 * Reads and writes the CRSampleRequestDetail table for a caller-given schema. It turns rows into
 * CRSampleRequestDetail objects, and turns objects into parameterised INSERT, UPDATE and DELETE
 * statements that the injected IDataContext executes. The key Id is left out of both inserts, and
 * InsertReturnAutonumber reads the generated value back with SCOPE_IDENTITY. In each write, the
 * five date fields pass through ConvertDateString before binding. The column list, placeholders
 * and name-value pairs must stay matched across the two inserts and the two updates. The batch
 * methods call the single-row ones in a loop.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Every method takes the schema as its first argument and inserts it into the statement text
    /// as given.
    /// </summary>
    public class MCRsamplerequestdetail : ICRsamplerequestdetail
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method.
        /// </summary>
        private IDataContext _dataContext;
        public MCRsamplerequestdetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestDetail]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the bare table name with no alias, so it must carry its own WHERE
        /// or ORDER BY and cannot name A.-qualified columns. An empty condition returns all rows.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This query has no placeholders, so null is passed for parameters.
        /// </summary>
        public List<CRSampleRequestDetail> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDetail] A";
                return _dataContext.Query<CRSampleRequestDetail>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is aliased A here, so the condition may use A.Column. SqlParamBuilder.Build
        /// turns the raw parameter array into the object that Query expects.
        /// </summary>
        public List<CRSampleRequestDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDetail] A " + condition;
                return _dataContext.Query<CRSampleRequestDetail>(sql, SqlParamBuilder.Build(parameters)).ToList();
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
        public List<CRSampleRequestDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // With a take of zero or less, the whole result is fetched and skip is ignored;
                // take=0, skip=5 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestDetail] A " + condition, parameters);
                }
                else
                {
                    // The argument order is skip then take, the reverse of this method's own
                    // parameters; take=10, skip=20 asks GetDataRows to skip 20 rows and keep 10.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestDetail] A " + condition, skip, take, parameters);
                }
                // The objects are built from the DataTable, so only the columns requested in
                // columns can reach them.
                return dt.ToList<CRSampleRequestDetail>();
            }
            catch
            {
                throw;
            }
        }
        public CRSampleRequestDetail GetObject(string schema, long Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDetail] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<CRSampleRequestDetail>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The same alias rule applies as in GetListObject, so the condition can use A.Column.
        /// </summary>
        public CRSampleRequestDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestDetail] A " + condition;
                // Whether zero or several matching rows throw or return something is decided by
                // QuerySingle in IDataContext, not here.
                return _dataContext.QuerySingle<CRSampleRequestDetail>(sql, SqlParamBuilder.Build(parameters));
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
        public CRSampleRequestDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Runs the custom-column query as a DataTable, unlike GetObject, which goes
                // through QuerySingle.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestDetail] A " + condition, parameters);
                // An empty result returns null rather than calling ToObject on a table with no
                // rows.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRSampleRequestDetail>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, CRSampleRequestDetail _CRSampleRequestDetail)
        {
            try
            {
                // Id is not in the column list, so the database assigns it and any Id set on the
                // object is ignored. CreatedAt, AssignDate, BeginProcess, EndProcess and
                // ProcessPlan go through ConvertDateString first, and every other field is bound
                // as it stands. Adding a column means editing this list, its placeholder and its
                // name-value pair, and doing the same in InsertReturnAutonumber and both Update
                // overloads.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequestDetail](FK_SampleRequestId, ProductName, TargetQuantity, Note, CreatedAt, TradeMark, FK_ProductCategory, Price, TotalPrice, PackingMasterId, SttOffSampleRequest, PackingText, FK_FeedbackStatus, FeedbackNote, Rework, FK_RDType, AssignBy, AssignDate, AssignedUser, BeginProcess, EndProcess, ProcessNote, PercentProcess, ProcessPlan, FK_SampleDetailStatus) VALUES(@FK_SampleRequestId, @ProductName, @TargetQuantity, @Note, @CreatedAt, @TradeMark, @FK_ProductCategory, @Price, @TotalPrice, @PackingMasterId, @SttOffSampleRequest, @PackingText, @FK_FeedbackStatus, @FeedbackNote, @Rework, @FK_RDType, @AssignBy, @AssignDate, @AssignedUser, @BeginProcess, @EndProcess, @ProcessNote, @PercentProcess, @ProcessPlan, @FK_SampleDetailStatus)"
                    , "@FK_SampleRequestId", _CRSampleRequestDetail.FK_SampleRequestId
                    , "@ProductName", _CRSampleRequestDetail.ProductName
                    , "@TargetQuantity", _CRSampleRequestDetail.TargetQuantity
                    , "@Note", _CRSampleRequestDetail.Note
                    , "@CreatedAt", _dataContext.ConvertDateString(_CRSampleRequestDetail.CreatedAt)
                    , "@TradeMark", _CRSampleRequestDetail.TradeMark
                    , "@FK_ProductCategory", _CRSampleRequestDetail.FK_ProductCategory
                    , "@Price", _CRSampleRequestDetail.Price
                    , "@TotalPrice", _CRSampleRequestDetail.TotalPrice
                    , "@PackingMasterId", _CRSampleRequestDetail.PackingMasterId
                    , "@SttOffSampleRequest", _CRSampleRequestDetail.SttOffSampleRequest
                    , "@PackingText", _CRSampleRequestDetail.PackingText
                    , "@FK_FeedbackStatus", _CRSampleRequestDetail.FK_FeedbackStatus
                    , "@FeedbackNote", _CRSampleRequestDetail.FeedbackNote
                    , "@Rework", _CRSampleRequestDetail.Rework
                    , "@FK_RDType", _CRSampleRequestDetail.FK_RDType
                    , "@AssignBy", _CRSampleRequestDetail.AssignBy
                    , "@AssignDate", _dataContext.ConvertDateString(_CRSampleRequestDetail.AssignDate)
                    , "@AssignedUser", _CRSampleRequestDetail.AssignedUser
                    , "@BeginProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.BeginProcess)
                    , "@EndProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.EndProcess)
                    , "@ProcessNote", _CRSampleRequestDetail.ProcessNote
                    , "@PercentProcess", _CRSampleRequestDetail.PercentProcess
                    , "@ProcessPlan", _dataContext.ConvertDateString(_CRSampleRequestDetail.ProcessPlan)
                    , "@FK_SampleDetailStatus", _CRSampleRequestDetail.FK_SampleDetailStatus);
                // Reached only when ExecuteNonQuery did not throw, so failure never shows up as
                // false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Makes one InsertOnSubmit call per element. A throw stops the loop, leaving later
        /// elements uninserted and earlier ones not undone by this method. No generated Ids come
        /// back from it; InsertReturnAutonumber per item is the way to get them.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSampleRequestDetail> _CRSampleRequestDetails)
        {
            foreach (CRSampleRequestDetail _CRSampleRequestDetail in _CRSampleRequestDetails)
            {
                InsertOnSubmit(schema, _CRSampleRequestDetail);
            }
        }
        /// <summary>
        /// Insert một _CRSampleRequestDetail, trả lại giá trị
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_CRSampleRequestDetail"></param>
        /// <returns></returns>
        public int InsertReturnAutonumber(string schema, CRSampleRequestDetail _CRSampleRequestDetail)
        {
            try
            {
                // Sends the insert and a SELECT of SCOPE_IDENTITY() as one batch through GetData,
                // so the result table holds the new Id at Rows[0][0]. SCOPE_IDENTITY gives the
                // identity created in the same scope, so identities made by triggers on other
                // tables do not replace it. The value goes to text and back through int.Parse; a
                // new Id of 57 comes back as "57" and is returned as 57. The parameter pairs must
                // match InsertOnSubmit's exactly.
                return int.Parse(_dataContext.GetData("INSERT INTO " + schema + ".[CRSampleRequestDetail](FK_SampleRequestId, ProductName, TargetQuantity, Note, CreatedAt, TradeMark, FK_ProductCategory, Price, TotalPrice, PackingMasterId, SttOffSampleRequest, PackingText, FK_FeedbackStatus, FeedbackNote, Rework, FK_RDType, AssignBy, AssignDate, AssignedUser, BeginProcess, EndProcess, ProcessNote, PercentProcess, ProcessPlan, FK_SampleDetailStatus) VALUES(@FK_SampleRequestId, @ProductName, @TargetQuantity, @Note, @CreatedAt, @TradeMark, @FK_ProductCategory, @Price, @TotalPrice, @PackingMasterId, @SttOffSampleRequest, @PackingText, @FK_FeedbackStatus, @FeedbackNote, @Rework, @FK_RDType, @AssignBy, @AssignDate, @AssignedUser, @BeginProcess, @EndProcess, @ProcessNote, @PercentProcess, @ProcessPlan, @FK_SampleDetailStatus); SELECT CAST(SCOPE_IDENTITY() AS INT)"
                    , "@FK_SampleRequestId", _CRSampleRequestDetail.FK_SampleRequestId
                    , "@ProductName", _CRSampleRequestDetail.ProductName
                    , "@TargetQuantity", _CRSampleRequestDetail.TargetQuantity
                    , "@Note", _CRSampleRequestDetail.Note
                    , "@CreatedAt", _dataContext.ConvertDateString(_CRSampleRequestDetail.CreatedAt)
                    , "@TradeMark", _CRSampleRequestDetail.TradeMark
                    , "@FK_ProductCategory", _CRSampleRequestDetail.FK_ProductCategory
                    , "@Price", _CRSampleRequestDetail.Price
                    , "@TotalPrice", _CRSampleRequestDetail.TotalPrice
                    , "@PackingMasterId", _CRSampleRequestDetail.PackingMasterId
                    , "@SttOffSampleRequest", _CRSampleRequestDetail.SttOffSampleRequest
                    , "@PackingText", _CRSampleRequestDetail.PackingText
                    , "@FK_FeedbackStatus", _CRSampleRequestDetail.FK_FeedbackStatus
                    , "@FeedbackNote", _CRSampleRequestDetail.FeedbackNote
                    , "@Rework", _CRSampleRequestDetail.Rework
                    , "@FK_RDType", _CRSampleRequestDetail.FK_RDType
                    , "@AssignBy", _CRSampleRequestDetail.AssignBy
                    , "@AssignDate", _dataContext.ConvertDateString(_CRSampleRequestDetail.AssignDate)
                    , "@AssignedUser", _CRSampleRequestDetail.AssignedUser
                    , "@BeginProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.BeginProcess)
                    , "@EndProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.EndProcess)
                    , "@ProcessNote", _CRSampleRequestDetail.ProcessNote
                    , "@PercentProcess", _CRSampleRequestDetail.PercentProcess
                    , "@ProcessPlan", _dataContext.ConvertDateString(_CRSampleRequestDetail.ProcessPlan)
                    , "@FK_SampleDetailStatus", _CRSampleRequestDetail.FK_SampleDetailStatus).Rows[0][0].ToString());
            }
            catch
            {
                // Any failure returns -1 instead of throwing, so callers must check for -1. That
                // covers the insert itself, an empty result and a value that will not parse. An Id
                // above int.MaxValue (2,147,483,647) makes the cast to int fail, so it also yields
                // -1, even though GetObject and DeleteOnSubmit take a long.
                return -1;
            }
        }
        /// <summary>
        /// Rewrites the same 25 columns the inserts write, for the row whose Id matches. Dates get
        /// the same ConvertDateString step as in the inserts.
        /// </summary>
        public int Update(string schema, CRSampleRequestDetail _CRSampleRequestDetail)
        {
            try
            {
                // @Id is the last pair and is used only in the WHERE clause.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestDetail] SET FK_SampleRequestId=@FK_SampleRequestId, ProductName=@ProductName, TargetQuantity=@TargetQuantity, Note=@Note, CreatedAt=@CreatedAt, TradeMark=@TradeMark, FK_ProductCategory=@FK_ProductCategory, Price=@Price, TotalPrice=@TotalPrice, PackingMasterId=@PackingMasterId, SttOffSampleRequest=@SttOffSampleRequest, PackingText=@PackingText, FK_FeedbackStatus=@FK_FeedbackStatus, FeedbackNote=@FeedbackNote, Rework=@Rework, FK_RDType=@FK_RDType, AssignBy=@AssignBy, AssignDate=@AssignDate, AssignedUser=@AssignedUser, BeginProcess=@BeginProcess, EndProcess=@EndProcess, ProcessNote=@ProcessNote, PercentProcess=@PercentProcess, ProcessPlan=@ProcessPlan, FK_SampleDetailStatus=@FK_SampleDetailStatus WHERE Id=@Id"
                    , "@FK_SampleRequestId", _CRSampleRequestDetail.FK_SampleRequestId
                    , "@ProductName", _CRSampleRequestDetail.ProductName
                    , "@TargetQuantity", _CRSampleRequestDetail.TargetQuantity
                    , "@Note", _CRSampleRequestDetail.Note
                    , "@CreatedAt", _dataContext.ConvertDateString(_CRSampleRequestDetail.CreatedAt)
                    , "@TradeMark", _CRSampleRequestDetail.TradeMark
                    , "@FK_ProductCategory", _CRSampleRequestDetail.FK_ProductCategory
                    , "@Price", _CRSampleRequestDetail.Price
                    , "@TotalPrice", _CRSampleRequestDetail.TotalPrice
                    , "@PackingMasterId", _CRSampleRequestDetail.PackingMasterId
                    , "@SttOffSampleRequest", _CRSampleRequestDetail.SttOffSampleRequest
                    , "@PackingText", _CRSampleRequestDetail.PackingText
                    , "@FK_FeedbackStatus", _CRSampleRequestDetail.FK_FeedbackStatus
                    , "@FeedbackNote", _CRSampleRequestDetail.FeedbackNote
                    , "@Rework", _CRSampleRequestDetail.Rework
                    , "@FK_RDType", _CRSampleRequestDetail.FK_RDType
                    , "@AssignBy", _CRSampleRequestDetail.AssignBy
                    , "@AssignDate", _dataContext.ConvertDateString(_CRSampleRequestDetail.AssignDate)
                    , "@AssignedUser", _CRSampleRequestDetail.AssignedUser
                    , "@BeginProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.BeginProcess)
                    , "@EndProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.EndProcess)
                    , "@ProcessNote", _CRSampleRequestDetail.ProcessNote
                    , "@PercentProcess", _CRSampleRequestDetail.PercentProcess
                    , "@ProcessPlan", _dataContext.ConvertDateString(_CRSampleRequestDetail.ProcessPlan)
                    , "@FK_SampleDetailStatus", _CRSampleRequestDetail.FK_SampleDetailStatus
                    , "@Id", _CRSampleRequestDetail.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each element gets its own Update; return values are dropped, and an exception ends the
        /// loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSampleRequestDetail> _CRSampleRequestDetails)
        {
            foreach (CRSampleRequestDetail _CRSampleRequestDetail in _CRSampleRequestDetails)
            {
                Update(schema, _CRSampleRequestDetail);
            }
        }
        /// <summary>
        /// Hàm cập nhật bản ghi dựa theo điều kiện where
        /// </summary>
        /// <param name="schema">Schema của Database</param>
        /// <param name="CRSampleRequestDetail">_CRSampleRequestDetail</param>
        /// <param name="condition">Điều kiện where</param>
        public int Update(string schema, CRSampleRequestDetail _CRSampleRequestDetail, string condition)
        {
            try
            {
                // Sets the same 25 columns but not Id, and every row the condition matches
                // receives identical values; an empty condition applies them to the whole table.
                // Only the 25 field pairs are passed, so the condition can refer to those
                // placeholders, such as @FK_SampleRequestId, but has no parameters of its own.
                string sql = "UPDATE " + schema + ".[CRSampleRequestDetail] SET FK_SampleRequestId=@FK_SampleRequestId, ProductName=@ProductName, TargetQuantity=@TargetQuantity, Note=@Note, CreatedAt=@CreatedAt, TradeMark=@TradeMark, FK_ProductCategory=@FK_ProductCategory, Price=@Price, TotalPrice=@TotalPrice, PackingMasterId=@PackingMasterId, SttOffSampleRequest=@SttOffSampleRequest, PackingText=@PackingText, FK_FeedbackStatus=@FK_FeedbackStatus, FeedbackNote=@FeedbackNote, Rework=@Rework, FK_RDType=@FK_RDType, AssignBy=@AssignBy, AssignDate=@AssignDate, AssignedUser=@AssignedUser, BeginProcess=@BeginProcess, EndProcess=@EndProcess, ProcessNote=@ProcessNote, PercentProcess=@PercentProcess, ProcessPlan=@ProcessPlan, FK_SampleDetailStatus=@FK_SampleDetailStatus " + condition;
                return _dataContext.ExecuteNonQuery(sql
                    , "@FK_SampleRequestId", _CRSampleRequestDetail.FK_SampleRequestId
                    , "@ProductName", _CRSampleRequestDetail.ProductName
                    , "@TargetQuantity", _CRSampleRequestDetail.TargetQuantity
                    , "@Note", _CRSampleRequestDetail.Note
                    , "@CreatedAt", _dataContext.ConvertDateString(_CRSampleRequestDetail.CreatedAt)
                    , "@TradeMark", _CRSampleRequestDetail.TradeMark
                    , "@FK_ProductCategory", _CRSampleRequestDetail.FK_ProductCategory
                    , "@Price", _CRSampleRequestDetail.Price
                    , "@TotalPrice", _CRSampleRequestDetail.TotalPrice
                    , "@PackingMasterId", _CRSampleRequestDetail.PackingMasterId
                    , "@SttOffSampleRequest", _CRSampleRequestDetail.SttOffSampleRequest
                    , "@PackingText", _CRSampleRequestDetail.PackingText
                    , "@FK_FeedbackStatus", _CRSampleRequestDetail.FK_FeedbackStatus
                    , "@FeedbackNote", _CRSampleRequestDetail.FeedbackNote
                    , "@Rework", _CRSampleRequestDetail.Rework
                    , "@FK_RDType", _CRSampleRequestDetail.FK_RDType
                    , "@AssignBy", _CRSampleRequestDetail.AssignBy
                    , "@AssignDate", _dataContext.ConvertDateString(_CRSampleRequestDetail.AssignDate)
                    , "@AssignedUser", _CRSampleRequestDetail.AssignedUser
                    , "@BeginProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.BeginProcess)
                    , "@EndProcess", _dataContext.ConvertDateString(_CRSampleRequestDetail.EndProcess)
                    , "@ProcessNote", _CRSampleRequestDetail.ProcessNote
                    , "@PercentProcess", _CRSampleRequestDetail.PercentProcess
                    , "@ProcessPlan", _dataContext.ConvertDateString(_CRSampleRequestDetail.ProcessPlan)
                    , "@FK_SampleDetailStatus", _CRSampleRequestDetail.FK_SampleDetailStatus);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Takes a long key, matching GetObject; both Id-based overloads send the same DELETE.
        /// </summary>
        public int DeleteOnSubmit(string schema, long Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestDetail] WHERE Id=@Id"
                    , "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only Id from the object, so the matching row is deleted even if its other fields
        /// differ from the object's.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSampleRequestDetail _CRSampleRequestDetail)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestDetail] WHERE Id=@Id"
                    , "@Id", _CRSampleRequestDetail.Id);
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
                // The table has no alias A here, and an empty condition deletes every row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by each element's Id; no other field is read, and an exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSampleRequestDetail> _CRSampleRequestDetails)
        {
            foreach (CRSampleRequestDetail _CRSampleRequestDetail in _CRSampleRequestDetails)
            {
                DeleteOnSubmit(schema, _CRSampleRequestDetail);
            }
        }
    }
}
