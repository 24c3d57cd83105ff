/*
 * Reads and writes rows of the CRSampleRequest table in a schema the caller chooses, by building
 * SQL text and handing it to the injected IDataContext, which runs every statement. Each SQL
 * string joins the schema name, the bracketed table name and, where a method accepts them, a
 * condition or column list written by the caller. Values are sent separately as parameters. Reads
 * return a DataTable, a list or a single CRSampleRequest. Writes bind each entity property to a
 * named parameter, and date properties are first passed through ConvertDateString. The bulk
 * methods loop over the single-row ones, so no call order is required beyond constructing the
 * class with a data context.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor {
/// <summary>
/// Implements ICRsamplerequest and keeps no state except the data context. The schema is passed on
/// every call, so one instance can work against any schema.
/// </summary>
public class MCRsamplerequest : ICRsamplerequest {
/// <summary>
/// The only collaborator: every query and command in this class goes through it, and only the
/// constructor assigns it.
/// </summary>
private IDataContext _dataContext;
        /// <summary>
        /// The context is taken as given and not checked, so a null context fails only when a
        /// method first uses it.
        /// </summary>
        public MCRsamplerequest (IDataContext dataContext) {
            _dataContext = dataContext;
        }
 
        /// <summary>
        /// Returns the whole table with no filter. The schema is spliced in as text, so "dbo"
        /// produces SELECT * FROM dbo.[CRSampleRequest].
        /// </summary>
        public   DataTable GetDataTable(string schema) {
            try {
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[CRSampleRequest]");
            } catch {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended directly after the table name with no alias, so it needs its
        /// own keyword such as WHERE and must use bare column names. The parameters go to GetData
        /// unchanged.
        /// </summary>
        public   DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequest] " + condition, parameters);
            }
            catch {
                throw;
            }
        }
 
        /// <summary>
        /// Unfiltered typed read. Null is passed as the parameter object because the SQL has no
        /// placeholders, and the sequence returned by Query is materialised with ToList.
        /// </summary>
        public   List<CRSampleRequest> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequest] A";
                return _dataContext.Query<ElleDor.CRSampleRequest>(strSQL, null).ToList();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Unlike GetDataTable, this path aliases the table as A, so the condition may use
        /// A.column. The raw parameter array is converted by SqlParamBuilder.Build before Query
        /// receives it.
        /// </summary>
        public List<CRSampleRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequest] A " + condition;
                return _dataContext.Query<ElleDor.CRSampleRequest>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Reads a projection that can be paged: columns is spliced verbatim into the SELECT list
        /// (for example "A.SampleRequestId, A.SampleCode"), and the resulting DataTable is mapped
        /// to CRSampleRequest objects.
        /// </summary>
        public List<CRSampleRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below selects the unpaged branch, and skip is then ignored.
                // For example, take=0, skip=20 still returns every matching row, while take=10,
                // skip=20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Unpaged branch: the same SELECT text as the paged branch, with the
                    // parameters handed straight to GetData rather than through SqlParamBuilder.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequest] A " + condition, parameters);
                }
                else
                {
                    // skip is passed before take, the reverse of this method's own parameter
                    // order, so keep that order when editing the call.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequest] A " + condition, skip, take, parameters);
                }
                // Both branches end here, so rows are mapped the same way whether or not paging
                // was applied.
                return dt.ToList<CRSampleRequest>();
            }
            catch {
                throw;
            }
        }
 
        public   CRSampleRequest GetObject(string schema, System.Guid SampleRequestId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequest] A WHERE SampleRequestId=@SampleRequestId ";
                return _dataContext.QuerySingle<ElleDor.CRSampleRequest>(strSQL, new { SampleRequestId = SampleRequestId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Single-row read with a caller condition. The data context's QuerySingle decides what
        /// happens on zero or several matches; this method adds no handling of its own.
        /// </summary>
        public CRSampleRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequest] A " + condition;
                // Binds the same way as the conditional GetListObject: the parameter array passes
                // through SqlParamBuilder.Build first.
                return _dataContext.QuerySingle<ElleDor.CRSampleRequest>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Single-object version of the column projection. It returns null when nothing matches, so
        /// callers must check for null.
        /// </summary>
        public CRSampleRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequest] A " + condition, parameters);
                // The row count is checked before ToObject, so an empty table never reaches the
                // mapper and becomes a null return instead.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRSampleRequest>();
                }
                return null;
            }
            catch {
                throw;
            }
        }
 
        /// <summary>
        /// Binds all forty columns as alternating name/value arguments. Each name in the list must
        /// match a VALUES placeholder, and each of the nine date properties goes through
        /// ConvertDateString first. The method returns true on success; any failure propagates as
        /// an exception rather than returning false.
        /// </summary>
        public   bool InsertOnSubmit(string schema, CRSampleRequest _CRSampleRequest)
        { 
            try
            {
                // SampleRequestId is written from the entity, so the caller must assign it before
                // inserting; this method does not generate it.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequest](SampleRequestId, SampleCode, FK_CustomerDataId, ProductInfo, FK_Sale, FK_SaleAdmin, CreateDate, CreateUser, ApprovedDate, ApprovedUser, ApprovedNote, BeginProcessDate, BeginProcessUser, ProcessNote, EndProcessDate, SendDate, SendUser, DeliveryDate, FeedbackNote, FeedbackDate, FeedbackUser, FK_FeedbackStatus, FK_SampleStatus, FK_DeliveryMethod, IsPay, FK_SampleType, IsCustomer, CurrencyCode, ExchangeRate, ManagerUser, ManagerDate, ManagerNote, DeadlineDate, RefId, FK_Company, MarketCountry, PayFee, ReceiptName, ReceiptAddress, ReceiptPhone) VALUES(@SampleRequestId, @SampleCode, @FK_CustomerDataId, @ProductInfo, @FK_Sale, @FK_SaleAdmin, @CreateDate, @CreateUser, @ApprovedDate, @ApprovedUser, @ApprovedNote, @BeginProcessDate, @BeginProcessUser, @ProcessNote, @EndProcessDate, @SendDate, @SendUser, @DeliveryDate, @FeedbackNote, @FeedbackDate, @FeedbackUser, @FK_FeedbackStatus, @FK_SampleStatus, @FK_DeliveryMethod, @IsPay, @FK_SampleType, @IsCustomer, @CurrencyCode, @ExchangeRate, @ManagerUser, @ManagerDate, @ManagerNote, @DeadlineDate, @RefId, @FK_Company, @MarketCountry, @PayFee, @ReceiptName, @ReceiptAddress, @ReceiptPhone)",
                    "@SampleRequestId", _CRSampleRequest.SampleRequestId, "@SampleCode", _CRSampleRequest.SampleCode, "@FK_CustomerDataId", _CRSampleRequest.FK_CustomerDataId, "@ProductInfo", _CRSampleRequest.ProductInfo, "@FK_Sale", _CRSampleRequest.FK_Sale, "@FK_SaleAdmin", _CRSampleRequest.FK_SaleAdmin, "@CreateDate", _dataContext.ConvertDateString(_CRSampleRequest.CreateDate), "@CreateUser", _CRSampleRequest.CreateUser, "@ApprovedDate", _dataContext.ConvertDateString(_CRSampleRequest.ApprovedDate), "@ApprovedUser", _CRSampleRequest.ApprovedUser, "@ApprovedNote", _CRSampleRequest.ApprovedNote, "@BeginProcessDate", _dataContext.ConvertDateString(_CRSampleRequest.BeginProcessDate), "@BeginProcessUser", _CRSampleRequest.BeginProcessUser, "@ProcessNote", _CRSampleRequest.ProcessNote, "@EndProcessDate", _dataContext.ConvertDateString(_CRSampleRequest.EndProcessDate), "@SendDate", _dataContext.ConvertDateString(_CRSampleRequest.SendDate), "@SendUser", _CRSampleRequest.SendUser, "@DeliveryDate", _dataContext.ConvertDateString(_CRSampleRequest.DeliveryDate), "@FeedbackNote", _CRSampleRequest.FeedbackNote, "@FeedbackDate", _dataContext.ConvertDateString(_CRSampleRequest.FeedbackDate), "@FeedbackUser", _CRSampleRequest.FeedbackUser, "@FK_FeedbackStatus", _CRSampleRequest.FK_FeedbackStatus, "@FK_SampleStatus", _CRSampleRequest.FK_SampleStatus, "@FK_DeliveryMethod", _CRSampleRequest.FK_DeliveryMethod, "@IsPay", _CRSampleRequest.IsPay, "@FK_SampleType", _CRSampleRequest.FK_SampleType, "@IsCustomer", _CRSampleRequest.IsCustomer, "@CurrencyCode", _CRSampleRequest.CurrencyCode, "@ExchangeRate", _CRSampleRequest.ExchangeRate, "@ManagerUser", _CRSampleRequest.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_CRSampleRequest.ManagerDate), "@ManagerNote", _CRSampleRequest.ManagerNote, "@DeadlineDate", _dataContext.ConvertDateString(_CRSampleRequest.DeadlineDate), "@RefId", _CRSampleRequest.RefId, "@FK_Company", _CRSampleRequest.FK_Company, "@MarketCountry", _CRSampleRequest.MarketCountry, "@PayFee", _CRSampleRequest.PayFee, "@ReceiptName", _CRSampleRequest.ReceiptName, "@ReceiptAddress", _CRSampleRequest.ReceiptAddress, "@ReceiptPhone", _CRSampleRequest.ReceiptPhone);
                return true;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Calls InsertOnSubmit once per item. A failure stops the loop after earlier items have
        /// already been sent, and a null list throws at the foreach.
        /// </summary>
        public   void InsertAllSubmit(string schema, List<CRSampleRequest> _CRSampleRequests)
        {
            foreach (CRSampleRequest p in _CRSampleRequests)
            {
                InsertOnSubmit(schema, p);
            }
        }
 
        /// <summary>
        /// Overwrites every non-key column of the row whose SampleRequestId matches the entity. The
        /// key appears only in the WHERE clause, so this overload cannot change it. Returns the int
        /// that ExecuteNonQuery reports.
        /// </summary>
        public   int Update(string schema, CRSampleRequest _CRSampleRequest)
        {
            try
            {
                // Every listed column is set from the entity, including the dates after
                // conversion. A property left unset on the entity therefore replaces whatever the
                // stored row held.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequest] SET SampleCode=@SampleCode, FK_CustomerDataId=@FK_CustomerDataId, ProductInfo=@ProductInfo, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin, CreateDate=@CreateDate, CreateUser=@CreateUser, ApprovedDate=@ApprovedDate, ApprovedUser=@ApprovedUser, ApprovedNote=@ApprovedNote, BeginProcessDate=@BeginProcessDate, BeginProcessUser=@BeginProcessUser, ProcessNote=@ProcessNote, EndProcessDate=@EndProcessDate, SendDate=@SendDate, SendUser=@SendUser, DeliveryDate=@DeliveryDate, FeedbackNote=@FeedbackNote, FeedbackDate=@FeedbackDate, FeedbackUser=@FeedbackUser, FK_FeedbackStatus=@FK_FeedbackStatus, FK_SampleStatus=@FK_SampleStatus, FK_DeliveryMethod=@FK_DeliveryMethod, IsPay=@IsPay, FK_SampleType=@FK_SampleType, IsCustomer=@IsCustomer, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, ManagerUser=@ManagerUser, ManagerDate=@ManagerDate, ManagerNote=@ManagerNote, DeadlineDate=@DeadlineDate, RefId=@RefId, FK_Company=@FK_Company, MarketCountry=@MarketCountry, PayFee=@PayFee, ReceiptName=@ReceiptName, ReceiptAddress=@ReceiptAddress, ReceiptPhone=@ReceiptPhone WHERE SampleRequestId=@SampleRequestId",
                    "@SampleCode", _CRSampleRequest.SampleCode, "@FK_CustomerDataId", _CRSampleRequest.FK_CustomerDataId, "@ProductInfo", _CRSampleRequest.ProductInfo, "@FK_Sale", _CRSampleRequest.FK_Sale, "@FK_SaleAdmin", _CRSampleRequest.FK_SaleAdmin, "@CreateDate", _dataContext.ConvertDateString(_CRSampleRequest.CreateDate), "@CreateUser", _CRSampleRequest.CreateUser, "@ApprovedDate", _dataContext.ConvertDateString(_CRSampleRequest.ApprovedDate), "@ApprovedUser", _CRSampleRequest.ApprovedUser, "@ApprovedNote", _CRSampleRequest.ApprovedNote, "@BeginProcessDate", _dataContext.ConvertDateString(_CRSampleRequest.BeginProcessDate), "@BeginProcessUser", _CRSampleRequest.BeginProcessUser, "@ProcessNote", _CRSampleRequest.ProcessNote, "@EndProcessDate", _dataContext.ConvertDateString(_CRSampleRequest.EndProcessDate), "@SendDate", _dataContext.ConvertDateString(_CRSampleRequest.SendDate), "@SendUser", _CRSampleRequest.SendUser, "@DeliveryDate", _dataContext.ConvertDateString(_CRSampleRequest.DeliveryDate), "@FeedbackNote", _CRSampleRequest.FeedbackNote, "@FeedbackDate", _dataContext.ConvertDateString(_CRSampleRequest.FeedbackDate), "@FeedbackUser", _CRSampleRequest.FeedbackUser, "@FK_FeedbackStatus", _CRSampleRequest.FK_FeedbackStatus, "@FK_SampleStatus", _CRSampleRequest.FK_SampleStatus, "@FK_DeliveryMethod", _CRSampleRequest.FK_DeliveryMethod, "@IsPay", _CRSampleRequest.IsPay, "@FK_SampleType", _CRSampleRequest.FK_SampleType, "@IsCustomer", _CRSampleRequest.IsCustomer, "@CurrencyCode", _CRSampleRequest.CurrencyCode, "@ExchangeRate", _CRSampleRequest.ExchangeRate, "@ManagerUser", _CRSampleRequest.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_CRSampleRequest.ManagerDate), "@ManagerNote", _CRSampleRequest.ManagerNote, "@DeadlineDate", _dataContext.ConvertDateString(_CRSampleRequest.DeadlineDate), "@RefId", _CRSampleRequest.RefId, "@FK_Company", _CRSampleRequest.FK_Company, "@MarketCountry", _CRSampleRequest.MarketCountry, "@PayFee", _CRSampleRequest.PayFee, "@ReceiptName", _CRSampleRequest.ReceiptName, "@ReceiptAddress", _CRSampleRequest.ReceiptAddress, "@ReceiptPhone", _CRSampleRequest.ReceiptPhone, "@SampleRequestId", _CRSampleRequest.SampleRequestId);
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Calls Update once per item and discards each return value, so a row that matched nothing
        /// is not reported to the caller.
        /// </summary>
        public   void UpdateAllSubmit(string schema, List<CRSampleRequest> _CRSampleRequests)
        {
            foreach (CRSampleRequest p in _CRSampleRequests)
            {
                Update(schema, p);
            }
        }
        public   int Update(string schema, CRSampleRequest _CRSampleRequest, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequest] SET SampleRequestId=@SampleRequestId, SampleCode=@SampleCode, FK_CustomerDataId=@FK_CustomerDataId, ProductInfo=@ProductInfo, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin, CreateDate=@CreateDate, CreateUser=@CreateUser, ApprovedDate=@ApprovedDate, ApprovedUser=@ApprovedUser, ApprovedNote=@ApprovedNote, BeginProcessDate=@BeginProcessDate, BeginProcessUser=@BeginProcessUser, ProcessNote=@ProcessNote, EndProcessDate=@EndProcessDate, SendDate=@SendDate, SendUser=@SendUser, DeliveryDate=@DeliveryDate, FeedbackNote=@FeedbackNote, FeedbackDate=@FeedbackDate, FeedbackUser=@FeedbackUser, FK_FeedbackStatus=@FK_FeedbackStatus, FK_SampleStatus=@FK_SampleStatus, FK_DeliveryMethod=@FK_DeliveryMethod, IsPay=@IsPay, FK_SampleType=@FK_SampleType, IsCustomer=@IsCustomer, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, ManagerUser=@ManagerUser, ManagerDate=@ManagerDate, ManagerNote=@ManagerNote, DeadlineDate=@DeadlineDate, RefId=@RefId, FK_Company=@FK_Company, MarketCountry=@MarketCountry, PayFee=@PayFee, ReceiptName=@ReceiptName, ReceiptAddress=@ReceiptAddress, ReceiptPhone=@ReceiptPhone " + condition,
                    "@SampleRequestId", _CRSampleRequest.SampleRequestId, "@SampleCode", _CRSampleRequest.SampleCode, "@FK_CustomerDataId", _CRSampleRequest.FK_CustomerDataId, "@ProductInfo", _CRSampleRequest.ProductInfo, "@FK_Sale", _CRSampleRequest.FK_Sale, "@FK_SaleAdmin", _CRSampleRequest.FK_SaleAdmin, "@CreateDate", _dataContext.ConvertDateString(_CRSampleRequest.CreateDate), "@CreateUser", _CRSampleRequest.CreateUser, "@ApprovedDate", _dataContext.ConvertDateString(_CRSampleRequest.ApprovedDate), "@ApprovedUser", _CRSampleRequest.ApprovedUser, "@ApprovedNote", _CRSampleRequest.ApprovedNote, "@BeginProcessDate", _dataContext.ConvertDateString(_CRSampleRequest.BeginProcessDate), "@BeginProcessUser", _CRSampleRequest.BeginProcessUser, "@ProcessNote", _CRSampleRequest.ProcessNote, "@EndProcessDate", _dataContext.ConvertDateString(_CRSampleRequest.EndProcessDate), "@SendDate", _dataContext.ConvertDateString(_CRSampleRequest.SendDate), "@SendUser", _CRSampleRequest.SendUser, "@DeliveryDate", _dataContext.ConvertDateString(_CRSampleRequest.DeliveryDate), "@FeedbackNote", _CRSampleRequest.FeedbackNote, "@FeedbackDate", _dataContext.ConvertDateString(_CRSampleRequest.FeedbackDate), "@FeedbackUser", _CRSampleRequest.FeedbackUser, "@FK_FeedbackStatus", _CRSampleRequest.FK_FeedbackStatus, "@FK_SampleStatus", _CRSampleRequest.FK_SampleStatus, "@FK_DeliveryMethod", _CRSampleRequest.FK_DeliveryMethod, "@IsPay", _CRSampleRequest.IsPay, "@FK_SampleType", _CRSampleRequest.FK_SampleType, "@IsCustomer", _CRSampleRequest.IsCustomer, "@CurrencyCode", _CRSampleRequest.CurrencyCode, "@ExchangeRate", _CRSampleRequest.ExchangeRate, "@ManagerUser", _CRSampleRequest.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_CRSampleRequest.ManagerDate), "@ManagerNote", _CRSampleRequest.ManagerNote, "@DeadlineDate", _dataContext.ConvertDateString(_CRSampleRequest.DeadlineDate), "@RefId", _CRSampleRequest.RefId, "@FK_Company", _CRSampleRequest.FK_Company, "@MarketCountry", _CRSampleRequest.MarketCountry, "@PayFee", _CRSampleRequest.PayFee, "@ReceiptName", _CRSampleRequest.ReceiptName, "@ReceiptAddress", _CRSampleRequest.ReceiptAddress, "@ReceiptPhone", _CRSampleRequest.ReceiptPhone);
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone and returns the int from ExecuteNonQuery.
        /// </summary>
        public   int DeleteOnSubmit(string schema, System.Guid SampleRequestId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequest] WHERE SampleRequestId=@SampleRequestId",
                    "@SampleRequestId", SampleRequestId);
            }
            catch {
                throw;
            }
        }
 
        /// <summary>
        /// Reads only SampleRequestId from the entity; no other property affects which row is
        /// removed.
        /// </summary>
        public   int DeleteOnSubmit(string schema, CRSampleRequest _CRSampleRequest)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequest] WHERE SampleRequestId=@SampleRequestId",
                    "@SampleRequestId", _CRSampleRequest.SampleRequestId);
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, and an empty condition deletes every
        /// row in the table. The parameters go to ExecuteNonQuery unchanged, not through
        /// SqlParamBuilder.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequest] " + condition, parameters);
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Deletes one item at a time through the entity overload, so each row is matched by its
        /// key. A failing item ends the loop after the earlier deletes were sent.
        /// </summary>
        public   void DeleteAllSubmit(string schema, List<CRSampleRequest> _CRSampleRequests)
        {
            foreach (CRSampleRequest p in _CRSampleRequests)
            {
                DeleteOnSubmit(schema, p);
            }
        }
    }
}
