/*
 * Reads and writes rows of the CRCustomerData table in a schema the caller names, through an
 * injected IDataContext that runs every statement. Each method builds SQL text by joining the
 * schema, an optional column list and a caller-supplied condition around the fixed table name,
 * then passes bound values as alternating name and value arguments. Read methods return the raw
 * DataTable, copy each DataRow column into a CRCustomerData by hand with NULL columns left at
 * their defaults, or hand the table to the ToList and ToObject extensions. Write methods send one
 * statement per object, and the list variants loop over the single-object methods.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace TalneTor
{
    /// <summary>
    /// Implements ICRcustomerdata with no state beyond the data context, so one instance serves any
    /// schema. The schema string is put in front of the table name on every call, so a schema of
    /// dbo gives dbo.[CRCustomerData].
    /// </summary>
    public class MCRcustomerdata : ICRcustomerdata
    {
        /// <summary>
        /// Assigned only in the constructor and used by every query and command here. Connection
        /// handling, parameter binding and date formatting all come from this object.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the given context without checking it. A null context shows up only when the
        /// first query or command runs, as a NullReferenceException.
        /// </summary>
        public MCRcustomerdata(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        #region CRC customer data
        /// <summary>
        /// Returns every row and column of the table as the DataTable that GetData produces, with
        /// no filter and no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch rethrows with a bare throw, so errors from the data context reach the
            // caller unchanged with their original stack trace. Every other try block in this
            // class follows the same pattern.
            try
            {
                // There is no ORDER BY, so row order is whatever the database returns.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerData]");
            }
            catch { throw; }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerData] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Loads the whole table and maps each row to a new CRCustomerData by hand, giving one
        /// object per row in the order GetData returns them. An empty table gives an empty list,
        /// not null.
        /// </summary>
        public List<CRCustomerData> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerData]");
                var result = new List<CRCustomerData>();
                // Declared once but given a fresh object on each iteration, so entries in the
                // result never share an instance.
                CRCustomerData model;
                foreach (DataRow dr in dt.Rows)
                {
                    model = new CRCustomerData();
                    // Each line reads one column by name, and the DataRow indexer throws if that
                    // column is missing from the result; SELECT * supplies all of them. The DBNull
                    // test leaves the property at its default when the database holds NULL. The
                    // Guid columns are cast directly, so they must come back as Guid values, while
                    // the other columns go through Convert.
                    if (dr["CustomerId"] != null && dr["CustomerId"] != DBNull.Value) { model.CustomerId = (Guid)dr["CustomerId"]; }
                    if (dr["CustomerDataCode"] != null && dr["CustomerDataCode"] != DBNull.Value) { model.CustomerDataCode = Convert.ToString(dr["CustomerDataCode"]); }
                    if (dr["CustomerCode"] != null && dr["CustomerCode"] != DBNull.Value) { model.CustomerCode = Convert.ToString(dr["CustomerCode"]); }
                    if (dr["CustomerName"] != null && dr["CustomerName"] != DBNull.Value) { model.CustomerName = Convert.ToString(dr["CustomerName"]); }
                    if (dr["CustomerAddress"] != null && dr["CustomerAddress"] != DBNull.Value) { model.CustomerAddress = Convert.ToString(dr["CustomerAddress"]); }
                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value) { model.Phone = Convert.ToString(dr["Phone"]); }
                    if (dr["Email"] != null && dr["Email"] != DBNull.Value) { model.Email = Convert.ToString(dr["Email"]); }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value) { model.Note = Convert.ToString(dr["Note"]); }
                    // Convert.ToBoolean takes a bool as is and turns any nonzero number into true.
                    // A NULL column leaves IsCustomer at its default.
                    if (dr["IsCustomer"] != null && dr["IsCustomer"] != DBNull.Value) { model.IsCustomer = Convert.ToBoolean(dr["IsCustomer"]); }
                    if (dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) { model.CompanyName = Convert.ToString(dr["CompanyName"]); }
                    if (dr["CompanyTaxCode"] != null && dr["CompanyTaxCode"] != DBNull.Value) { model.CompanyTaxCode = Convert.ToString(dr["CompanyTaxCode"]); }
                    if (dr["CompanyAddress"] != null && dr["CompanyAddress"] != DBNull.Value) { model.CompanyAddress = Convert.ToString(dr["CompanyAddress"]); }
                    if (dr["FK_CustomerDataSource"] != null && dr["FK_CustomerDataSource"] != DBNull.Value) { model.FK_CustomerDataSource = (Guid)dr["FK_CustomerDataSource"]; }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { model.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { model.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { model.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                    // Convert.ToInt32 rounds fractional values and throws an OverflowException for
                    // anything outside the Int32 range, such as 3000000000. Such a row aborts the
                    // whole call.
                    if (dr["FK_CustomerContry"] != null && dr["FK_CustomerContry"] != DBNull.Value) { model.FK_CustomerContry = Convert.ToInt32(dr["FK_CustomerContry"]); }
                    // FK_SaleContry is read as a string while FK_CustomerContry is read as an
                    // integer, so the two similarly named columns are mapped differently.
                    if (dr["FK_SaleContry"] != null && dr["FK_SaleContry"] != DBNull.Value) { model.FK_SaleContry = Convert.ToString(dr["FK_SaleContry"]); }
                    if (dr["LastContact"] != null && dr["LastContact"] != DBNull.Value) { model.LastContact = Convert.ToDateTime(dr["LastContact"]); }
                    if (dr["ContactCount"] != null && dr["ContactCount"] != DBNull.Value) { model.ContactCount = Convert.ToInt32(dr["ContactCount"]); }
                    if (dr["InquiryDate"] != null && dr["InquiryDate"] != DBNull.Value) { model.InquiryDate = Convert.ToDateTime(dr["InquiryDate"]); }
                    if (dr["FK_CustomerStatus"] != null && dr["FK_CustomerStatus"] != DBNull.Value) { model.FK_CustomerStatus = Convert.ToInt32(dr["FK_CustomerStatus"]); }
                    if (dr["FK_EvaluateId"] != null && dr["FK_EvaluateId"] != DBNull.Value) { model.FK_EvaluateId = Convert.ToInt32(dr["FK_EvaluateId"]); }
                    if (dr["FK_SocialType"] != null && dr["FK_SocialType"] != DBNull.Value) { model.FK_SocialType = Convert.ToInt32(dr["FK_SocialType"]); }
                    if (dr["SocialId"] != null && dr["SocialId"] != DBNull.Value) { model.SocialId = Convert.ToString(dr["SocialId"]); }
                    if (dr["SpamNote"] != null && dr["SpamNote"] != DBNull.Value) { model.SpamNote = Convert.ToString(dr["SpamNote"]); }
                    if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { model.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }
                    if (dr["FK_ApiProvider"] != null && dr["FK_ApiProvider"] != DBNull.Value) { model.FK_ApiProvider = Convert.ToInt32(dr["FK_ApiProvider"]); }
                    if (dr["Mobile"] != null && dr["Mobile"] != DBNull.Value) { model.Mobile = Convert.ToString(dr["Mobile"]); }
                    if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value) { model.FK_HROrganization = (Guid)dr["FK_HROrganization"]; }
                    if (dr["MarketCountry"] != null && dr["MarketCountry"] != DBNull.Value) { model.MarketCountry = Convert.ToString(dr["MarketCountry"]); }
                    // The object is added only after all columns are copied. A failed conversion
                    // in any row propagates out, so the caller gets the exception and no partial
                    // list.
                    result.Add(model);
                }
                return result;
            }
            catch { throw; }
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but aliases the table as A and selects
        /// only A.*. The condition may therefore join other tables, as in "INNER JOIN Other B ON
        /// B.Id = A.CustomerId WHERE B.Flag=1", without their columns reaching the mapping.
        /// </summary>
        public List<CRCustomerData> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // parameters is forwarded untouched, so the @ names inside it must match those
                // written in condition.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerData] A " + condition, parameters);
                var result = new List<CRCustomerData>();
                CRCustomerData model;
                foreach (DataRow dr in dt.Rows)
                {
                    model = new CRCustomerData();
                    // This column mapping matches the unfiltered overload line for line. A new or
                    // renamed column has to be changed here, there, and in both GetObject
                    // overloads.
                    if (dr["CustomerId"] != null && dr["CustomerId"] != DBNull.Value) { model.CustomerId = (Guid)dr["CustomerId"]; }
                    if (dr["CustomerDataCode"] != null && dr["CustomerDataCode"] != DBNull.Value) { model.CustomerDataCode = Convert.ToString(dr["CustomerDataCode"]); }
                    if (dr["CustomerCode"] != null && dr["CustomerCode"] != DBNull.Value) { model.CustomerCode = Convert.ToString(dr["CustomerCode"]); }
                    if (dr["CustomerName"] != null && dr["CustomerName"] != DBNull.Value) { model.CustomerName = Convert.ToString(dr["CustomerName"]); }
                    if (dr["CustomerAddress"] != null && dr["CustomerAddress"] != DBNull.Value) { model.CustomerAddress = Convert.ToString(dr["CustomerAddress"]); }
                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value) { model.Phone = Convert.ToString(dr["Phone"]); }
                    if (dr["Email"] != null && dr["Email"] != DBNull.Value) { model.Email = Convert.ToString(dr["Email"]); }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value) { model.Note = Convert.ToString(dr["Note"]); }
                    if (dr["IsCustomer"] != null && dr["IsCustomer"] != DBNull.Value) { model.IsCustomer = Convert.ToBoolean(dr["IsCustomer"]); }
                    if (dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) { model.CompanyName = Convert.ToString(dr["CompanyName"]); }
                    if (dr["CompanyTaxCode"] != null && dr["CompanyTaxCode"] != DBNull.Value) { model.CompanyTaxCode = Convert.ToString(dr["CompanyTaxCode"]); }
                    if (dr["CompanyAddress"] != null && dr["CompanyAddress"] != DBNull.Value) { model.CompanyAddress = Convert.ToString(dr["CompanyAddress"]); }
                    if (dr["FK_CustomerDataSource"] != null && dr["FK_CustomerDataSource"] != DBNull.Value) { model.FK_CustomerDataSource = (Guid)dr["FK_CustomerDataSource"]; }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { model.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { model.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { model.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                    if (dr["FK_CustomerContry"] != null && dr["FK_CustomerContry"] != DBNull.Value) { model.FK_CustomerContry = Convert.ToInt32(dr["FK_CustomerContry"]); }
                    if (dr["FK_SaleContry"] != null && dr["FK_SaleContry"] != DBNull.Value) { model.FK_SaleContry = Convert.ToString(dr["FK_SaleContry"]); }
                    if (dr["LastContact"] != null && dr["LastContact"] != DBNull.Value) { model.LastContact = Convert.ToDateTime(dr["LastContact"]); }
                    if (dr["ContactCount"] != null && dr["ContactCount"] != DBNull.Value) { model.ContactCount = Convert.ToInt32(dr["ContactCount"]); }
                    if (dr["InquiryDate"] != null && dr["InquiryDate"] != DBNull.Value) { model.InquiryDate = Convert.ToDateTime(dr["InquiryDate"]); }
                    if (dr["FK_CustomerStatus"] != null && dr["FK_CustomerStatus"] != DBNull.Value) { model.FK_CustomerStatus = Convert.ToInt32(dr["FK_CustomerStatus"]); }
                    if (dr["FK_EvaluateId"] != null && dr["FK_EvaluateId"] != DBNull.Value) { model.FK_EvaluateId = Convert.ToInt32(dr["FK_EvaluateId"]); }
                    if (dr["FK_SocialType"] != null && dr["FK_SocialType"] != DBNull.Value) { model.FK_SocialType = Convert.ToInt32(dr["FK_SocialType"]); }
                    if (dr["SocialId"] != null && dr["SocialId"] != DBNull.Value) { model.SocialId = Convert.ToString(dr["SocialId"]); }
                    if (dr["SpamNote"] != null && dr["SpamNote"] != DBNull.Value) { model.SpamNote = Convert.ToString(dr["SpamNote"]); }
                    if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { model.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }
                    if (dr["FK_ApiProvider"] != null && dr["FK_ApiProvider"] != DBNull.Value) { model.FK_ApiProvider = Convert.ToInt32(dr["FK_ApiProvider"]); }
                    if (dr["Mobile"] != null && dr["Mobile"] != DBNull.Value) { model.Mobile = Convert.ToString(dr["Mobile"]); }
                    if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value) { model.FK_HROrganization = (Guid)dr["FK_HROrganization"]; }
                    if (dr["MarketCountry"] != null && dr["MarketCountry"] != DBNull.Value) { model.MarketCountry = Convert.ToString(dr["MarketCountry"]); }
                    result.Add(model);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the requested columns and converts the DataTable with the ToList extension
        /// instead of the hand-written mapping. columns is inserted verbatim, for example
        /// "A.CustomerId, A.CustomerName", and condition comes after the alias A.
        /// </summary>
        public List<CRCustomerData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less fetches every matching row through GetData and ignores
                // skip. For example, take 0 with skip 5 returns all rows, not the rows after the
                // fifth.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerData] A " + condition, parameters);
                }
                else
                {
                    // A positive take goes to GetDataRows, with skip passed before take. A caller
                    // wanting a third page of ten rows would pass skip 20 and take 10. How rows
                    // are cut is left to the data context, and an ORDER BY in condition is what
                    // makes the pages stable.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCustomerData] A " + condition, skip, take, parameters);
                }
                // The objects here are filled by ToList's own column-to-property matching, not by
                // the null-checked assignments used in the other read methods.
                var result = dt.ToList<CRCustomerData>();
                return result;
            }
            catch { throw; }
        }

        /// <summary>
        /// Looks up a record by CustomerId. Returns null when no row matches; otherwise returns a
        /// new object filled from the first row returned.
        /// </summary>
        public CRCustomerData GetObject(string schema, Guid CustomerId)
        {
            try
            {
                // The key is bound as the @CustomerId parameter through a name and value pair, not
                // written into the SQL text.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerData] where CustomerId=@CustomerId", "@CustomerId", CustomerId);
                if (dt.Rows.Count > 0)
                {
                    CRCustomerData model = new CRCustomerData();
                    // The loop runs at most once because of the break after the mapping, so it
                    // only takes the first row. If several rows shared a CustomerId, the rest
                    // would be ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["CustomerId"] != null && dr["CustomerId"] != DBNull.Value) { model.CustomerId = (Guid)dr["CustomerId"]; }
                        if (dr["CustomerDataCode"] != null && dr["CustomerDataCode"] != DBNull.Value) { model.CustomerDataCode = Convert.ToString(dr["CustomerDataCode"]); }
                        if (dr["CustomerCode"] != null && dr["CustomerCode"] != DBNull.Value) { model.CustomerCode = Convert.ToString(dr["CustomerCode"]); }
                        if (dr["CustomerName"] != null && dr["CustomerName"] != DBNull.Value) { model.CustomerName = Convert.ToString(dr["CustomerName"]); }
                        if (dr["CustomerAddress"] != null && dr["CustomerAddress"] != DBNull.Value) { model.CustomerAddress = Convert.ToString(dr["CustomerAddress"]); }
                        if (dr["Phone"] != null && dr["Phone"] != DBNull.Value) { model.Phone = Convert.ToString(dr["Phone"]); }
                        if (dr["Email"] != null && dr["Email"] != DBNull.Value) { model.Email = Convert.ToString(dr["Email"]); }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value) { model.Note = Convert.ToString(dr["Note"]); }
                        if (dr["IsCustomer"] != null && dr["IsCustomer"] != DBNull.Value) { model.IsCustomer = Convert.ToBoolean(dr["IsCustomer"]); }
                        if (dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) { model.CompanyName = Convert.ToString(dr["CompanyName"]); }
                        if (dr["CompanyTaxCode"] != null && dr["CompanyTaxCode"] != DBNull.Value) { model.CompanyTaxCode = Convert.ToString(dr["CompanyTaxCode"]); }
                        if (dr["CompanyAddress"] != null && dr["CompanyAddress"] != DBNull.Value) { model.CompanyAddress = Convert.ToString(dr["CompanyAddress"]); }
                        if (dr["FK_CustomerDataSource"] != null && dr["FK_CustomerDataSource"] != DBNull.Value) { model.FK_CustomerDataSource = (Guid)dr["FK_CustomerDataSource"]; }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { model.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { model.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { model.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                        if (dr["FK_CustomerContry"] != null && dr["FK_CustomerContry"] != DBNull.Value) { model.FK_CustomerContry = Convert.ToInt32(dr["FK_CustomerContry"]); }
                        if (dr["FK_SaleContry"] != null && dr["FK_SaleContry"] != DBNull.Value) { model.FK_SaleContry = Convert.ToString(dr["FK_SaleContry"]); }
                        if (dr["LastContact"] != null && dr["LastContact"] != DBNull.Value) { model.LastContact = Convert.ToDateTime(dr["LastContact"]); }
                        if (dr["ContactCount"] != null && dr["ContactCount"] != DBNull.Value) { model.ContactCount = Convert.ToInt32(dr["ContactCount"]); }
                        if (dr["InquiryDate"] != null && dr["InquiryDate"] != DBNull.Value) { model.InquiryDate = Convert.ToDateTime(dr["InquiryDate"]); }
                        if (dr["FK_CustomerStatus"] != null && dr["FK_CustomerStatus"] != DBNull.Value) { model.FK_CustomerStatus = Convert.ToInt32(dr["FK_CustomerStatus"]); }
                        if (dr["FK_EvaluateId"] != null && dr["FK_EvaluateId"] != DBNull.Value) { model.FK_EvaluateId = Convert.ToInt32(dr["FK_EvaluateId"]); }
                        if (dr["FK_SocialType"] != null && dr["FK_SocialType"] != DBNull.Value) { model.FK_SocialType = Convert.ToInt32(dr["FK_SocialType"]); }
                        if (dr["SocialId"] != null && dr["SocialId"] != DBNull.Value) { model.SocialId = Convert.ToString(dr["SocialId"]); }
                        if (dr["SpamNote"] != null && dr["SpamNote"] != DBNull.Value) { model.SpamNote = Convert.ToString(dr["SpamNote"]); }
                        if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { model.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }
                        if (dr["FK_ApiProvider"] != null && dr["FK_ApiProvider"] != DBNull.Value) { model.FK_ApiProvider = Convert.ToInt32(dr["FK_ApiProvider"]); }
                        if (dr["Mobile"] != null && dr["Mobile"] != DBNull.Value) { model.Mobile = Convert.ToString(dr["Mobile"]); }
                        if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value) { model.FK_HROrganization = (Guid)dr["FK_HROrganization"]; }
                        if (dr["MarketCountry"] != null && dr["MarketCountry"] != DBNull.Value) { model.MarketCountry = Convert.ToString(dr["MarketCountry"]); }
                        break;
                    }
                    return model;
                }
                // Reached only when the query returns no rows. Callers must check for null before
                // using the result.
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns the first row of a filtered, A-aliased query mapped to a new object, or null
        /// when nothing matches. Without an ORDER BY in condition, the database decides which
        /// matching row comes first.
        /// </summary>
        public CRCustomerData GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerData] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    CRCustomerData model = new CRCustomerData();
                    // As in the key lookup, the break after one pass keeps only the first row's
                    // values.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["CustomerId"] != null && dr["CustomerId"] != DBNull.Value) { model.CustomerId = (Guid)dr["CustomerId"]; }
                        if (dr["CustomerDataCode"] != null && dr["CustomerDataCode"] != DBNull.Value) { model.CustomerDataCode = Convert.ToString(dr["CustomerDataCode"]); }
                        if (dr["CustomerCode"] != null && dr["CustomerCode"] != DBNull.Value) { model.CustomerCode = Convert.ToString(dr["CustomerCode"]); }
                        if (dr["CustomerName"] != null && dr["CustomerName"] != DBNull.Value) { model.CustomerName = Convert.ToString(dr["CustomerName"]); }
                        if (dr["CustomerAddress"] != null && dr["CustomerAddress"] != DBNull.Value) { model.CustomerAddress = Convert.ToString(dr["CustomerAddress"]); }
                        if (dr["Phone"] != null && dr["Phone"] != DBNull.Value) { model.Phone = Convert.ToString(dr["Phone"]); }
                        if (dr["Email"] != null && dr["Email"] != DBNull.Value) { model.Email = Convert.ToString(dr["Email"]); }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value) { model.Note = Convert.ToString(dr["Note"]); }
                        if (dr["IsCustomer"] != null && dr["IsCustomer"] != DBNull.Value) { model.IsCustomer = Convert.ToBoolean(dr["IsCustomer"]); }
                        if (dr["CompanyName"] != null && dr["CompanyName"] != DBNull.Value) { model.CompanyName = Convert.ToString(dr["CompanyName"]); }
                        if (dr["CompanyTaxCode"] != null && dr["CompanyTaxCode"] != DBNull.Value) { model.CompanyTaxCode = Convert.ToString(dr["CompanyTaxCode"]); }
                        if (dr["CompanyAddress"] != null && dr["CompanyAddress"] != DBNull.Value) { model.CompanyAddress = Convert.ToString(dr["CompanyAddress"]); }
                        if (dr["FK_CustomerDataSource"] != null && dr["FK_CustomerDataSource"] != DBNull.Value) { model.FK_CustomerDataSource = (Guid)dr["FK_CustomerDataSource"]; }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { model.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { model.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { model.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                        if (dr["FK_CustomerContry"] != null && dr["FK_CustomerContry"] != DBNull.Value) { model.FK_CustomerContry = Convert.ToInt32(dr["FK_CustomerContry"]); }
                        if (dr["FK_SaleContry"] != null && dr["FK_SaleContry"] != DBNull.Value) { model.FK_SaleContry = Convert.ToString(dr["FK_SaleContry"]); }
                        if (dr["LastContact"] != null && dr["LastContact"] != DBNull.Value) { model.LastContact = Convert.ToDateTime(dr["LastContact"]); }
                        if (dr["ContactCount"] != null && dr["ContactCount"] != DBNull.Value) { model.ContactCount = Convert.ToInt32(dr["ContactCount"]); }
                        if (dr["InquiryDate"] != null && dr["InquiryDate"] != DBNull.Value) { model.InquiryDate = Convert.ToDateTime(dr["InquiryDate"]); }
                        if (dr["FK_CustomerStatus"] != null && dr["FK_CustomerStatus"] != DBNull.Value) { model.FK_CustomerStatus = Convert.ToInt32(dr["FK_CustomerStatus"]); }
                        if (dr["FK_EvaluateId"] != null && dr["FK_EvaluateId"] != DBNull.Value) { model.FK_EvaluateId = Convert.ToInt32(dr["FK_EvaluateId"]); }
                        if (dr["FK_SocialType"] != null && dr["FK_SocialType"] != DBNull.Value) { model.FK_SocialType = Convert.ToInt32(dr["FK_SocialType"]); }
                        if (dr["SocialId"] != null && dr["SocialId"] != DBNull.Value) { model.SocialId = Convert.ToString(dr["SocialId"]); }
                        if (dr["SpamNote"] != null && dr["SpamNote"] != DBNull.Value) { model.SpamNote = Convert.ToString(dr["SpamNote"]); }
                        if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value) { model.AssignDate = Convert.ToDateTime(dr["AssignDate"]); }
                        if (dr["FK_ApiProvider"] != null && dr["FK_ApiProvider"] != DBNull.Value) { model.FK_ApiProvider = Convert.ToInt32(dr["FK_ApiProvider"]); }
                        if (dr["Mobile"] != null && dr["Mobile"] != DBNull.Value) { model.Mobile = Convert.ToString(dr["Mobile"]); }
                        if (dr["FK_HROrganization"] != null && dr["FK_HROrganization"] != DBNull.Value) { model.FK_HROrganization = (Guid)dr["FK_HROrganization"]; }
                        if (dr["MarketCountry"] != null && dr["MarketCountry"] != DBNull.Value) { model.MarketCountry = Convert.ToString(dr["MarketCountry"]); }
                        break;
                    }
                    return model;
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Works like the filtered GetObject but selects only the given columns and converts with
        /// the ToObject extension. An empty result returns null before ToObject is called, so the
        /// extension only sees a table with at least one row.
        /// </summary>
        public CRCustomerData GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerData] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRCustomerData>();
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Inserts one object into all 32 columns, including CustomerId, which is written from the
        /// object as given and not generated here. Returns true once ExecuteNonQuery returns; a
        /// failure reaches the caller as the rethrown exception rather than false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerData _CRCustomerData)
        {
            try
            {
                // Values are passed as alternating name and value arguments in the same order as
                // the column list. The five date properties go through the context's
                // ConvertDateString before binding, and every other property is bound as it is.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerData](CustomerId, CustomerDataCode, CustomerCode, CustomerName, CustomerAddress, Phone, Email, Note, IsCustomer, CompanyName, CompanyTaxCode, CompanyAddress, FK_CustomerDataSource, CreateUser, CreateDate, ModifyUser, ModifyDate, FK_CustomerContry, FK_SaleContry, LastContact, ContactCount, InquiryDate, FK_CustomerStatus, FK_EvaluateId, FK_SocialType, SocialId, SpamNote, AssignDate, FK_ApiProvider, Mobile, FK_HROrganization, MarketCountry) VALUES(@CustomerId, @CustomerDataCode, @CustomerCode, @CustomerName, @CustomerAddress, @Phone, @Email, @Note, @IsCustomer, @CompanyName, @CompanyTaxCode, @CompanyAddress, @FK_CustomerDataSource, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @FK_CustomerContry, @FK_SaleContry, @LastContact, @ContactCount, @InquiryDate, @FK_CustomerStatus, @FK_EvaluateId, @FK_SocialType, @SocialId, @SpamNote, @AssignDate, @FK_ApiProvider, @Mobile, @FK_HROrganization, @MarketCountry)",
                "@CustomerId", _CRCustomerData.CustomerId, "@CustomerDataCode", _CRCustomerData.CustomerDataCode, "@CustomerCode", _CRCustomerData.CustomerCode, "@CustomerName", _CRCustomerData.CustomerName, "@CustomerAddress", _CRCustomerData.CustomerAddress, "@Phone", _CRCustomerData.Phone, "@Email", _CRCustomerData.Email, "@Note", _CRCustomerData.Note, "@IsCustomer", _CRCustomerData.IsCustomer, "@CompanyName", _CRCustomerData.CompanyName, "@CompanyTaxCode", _CRCustomerData.CompanyTaxCode, "@CompanyAddress", _CRCustomerData.CompanyAddress, "@FK_CustomerDataSource", _CRCustomerData.FK_CustomerDataSource, "@CreateUser", _CRCustomerData.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerData.CreateDate), "@ModifyUser", _CRCustomerData.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerData.ModifyDate), "@FK_CustomerContry", _CRCustomerData.FK_CustomerContry, "@FK_SaleContry", _CRCustomerData.FK_SaleContry, "@LastContact", _dataContext.ConvertDateString(_CRCustomerData.LastContact), "@ContactCount", _CRCustomerData.ContactCount, "@InquiryDate", _dataContext.ConvertDateString(_CRCustomerData.InquiryDate), "@FK_CustomerStatus", _CRCustomerData.FK_CustomerStatus, "@FK_EvaluateId", _CRCustomerData.FK_EvaluateId, "@FK_SocialType", _CRCustomerData.FK_SocialType, "@SocialId", _CRCustomerData.SocialId, "@SpamNote", _CRCustomerData.SpamNote, "@AssignDate", _dataContext.ConvertDateString(_CRCustomerData.AssignDate), "@FK_ApiProvider", _CRCustomerData.FK_ApiProvider, "@Mobile", _CRCustomerData.Mobile, "@FK_HROrganization", _CRCustomerData.FK_HROrganization, "@MarketCountry", _CRCustomerData.MarketCountry);
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// Calls InsertOnSubmit once per item, in list order, with no batching or rollback here. An
        /// exception on one item stops the loop and leaves earlier items already sent. A null list
        /// throws as soon as it is enumerated.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerData> _CRCustomerDatas)
        {
            foreach (var _CRCustomerData in _CRCustomerDatas)
            {
                InsertOnSubmit(schema, _CRCustomerData);
            }
        }

        /// <summary>
        /// Overwrites every column except CustomerId on the row whose CustomerId matches the
        /// object, including CreateUser and CreateDate. The object must therefore carry the stored
        /// creation values, or they are replaced. Returns the count from ExecuteNonQuery; an
        /// unmatched CustomerId changes no row and raises no error here.
        /// </summary>
        public int Update(string schema, CRCustomerData _CRCustomerData)
        {
            try
            {
                // @CustomerId is used only in the WHERE clause and is supplied last among the
                // pairs. Dates again pass through ConvertDateString, as in the insert.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerData] SET CustomerDataCode=@CustomerDataCode, CustomerCode=@CustomerCode, CustomerName=@CustomerName, CustomerAddress=@CustomerAddress, Phone=@Phone, Email=@Email, Note=@Note, IsCustomer=@IsCustomer, CompanyName=@CompanyName, CompanyTaxCode=@CompanyTaxCode, CompanyAddress=@CompanyAddress, FK_CustomerDataSource=@FK_CustomerDataSource, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_CustomerContry=@FK_CustomerContry, FK_SaleContry=@FK_SaleContry, LastContact=@LastContact, ContactCount=@ContactCount, InquiryDate=@InquiryDate, FK_CustomerStatus=@FK_CustomerStatus, FK_EvaluateId=@FK_EvaluateId, FK_SocialType=@FK_SocialType, SocialId=@SocialId, SpamNote=@SpamNote, AssignDate=@AssignDate, FK_ApiProvider=@FK_ApiProvider, Mobile=@Mobile, FK_HROrganization=@FK_HROrganization, MarketCountry=@MarketCountry WHERE CustomerId=@CustomerId", "@CustomerDataCode", _CRCustomerData.CustomerDataCode, "@CustomerCode", _CRCustomerData.CustomerCode, "@CustomerName", _CRCustomerData.CustomerName, "@CustomerAddress", _CRCustomerData.CustomerAddress, "@Phone", _CRCustomerData.Phone, "@Email", _CRCustomerData.Email, "@Note", _CRCustomerData.Note, "@IsCustomer", _CRCustomerData.IsCustomer, "@CompanyName", _CRCustomerData.CompanyName, "@CompanyTaxCode", _CRCustomerData.CompanyTaxCode, "@CompanyAddress", _CRCustomerData.CompanyAddress, "@FK_CustomerDataSource", _CRCustomerData.FK_CustomerDataSource, "@CreateUser", _CRCustomerData.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerData.CreateDate), "@ModifyUser", _CRCustomerData.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerData.ModifyDate), "@FK_CustomerContry", _CRCustomerData.FK_CustomerContry, "@FK_SaleContry", _CRCustomerData.FK_SaleContry, "@LastContact", _dataContext.ConvertDateString(_CRCustomerData.LastContact), "@ContactCount", _CRCustomerData.ContactCount, "@InquiryDate", _dataContext.ConvertDateString(_CRCustomerData.InquiryDate), "@FK_CustomerStatus", _CRCustomerData.FK_CustomerStatus, "@FK_EvaluateId", _CRCustomerData.FK_EvaluateId, "@FK_SocialType", _CRCustomerData.FK_SocialType, "@SocialId", _CRCustomerData.SocialId, "@SpamNote", _CRCustomerData.SpamNote, "@AssignDate", _dataContext.ConvertDateString(_CRCustomerData.AssignDate), "@FK_ApiProvider", _CRCustomerData.FK_ApiProvider, "@Mobile", _CRCustomerData.Mobile, "@FK_HROrganization", _CRCustomerData.FK_HROrganization, "@MarketCountry", _CRCustomerData.MarketCountry, "@CustomerId", _CRCustomerData.CustomerId);
            }
            catch { throw; }
        }

        /// <summary>
        /// Runs Update once per item, in list order, with no transaction of its own, and discards
        /// each returned count. A caller cannot tell from this method which items matched a row,
        /// and an exception stops the loop partway through.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerData> _CRCustomerDatas)
        {
            foreach (var _CRCustomerData in _CRCustomerDatas)
            {
                Update(schema, _CRCustomerData);
            }
        }

        public int Update(string schema, CRCustomerData _CRCustomerData, string condition)
        {
            try
            {
                // No extra parameters are accepted, so condition can only use the @ names already
                // bound from the object's own properties, such as @CustomerCode or @Email.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerData] SET CustomerId=@CustomerId, CustomerDataCode=@CustomerDataCode, CustomerCode=@CustomerCode, CustomerName=@CustomerName, CustomerAddress=@CustomerAddress, Phone=@Phone, Email=@Email, Note=@Note, IsCustomer=@IsCustomer, CompanyName=@CompanyName, CompanyTaxCode=@CompanyTaxCode, CompanyAddress=@CompanyAddress, FK_CustomerDataSource=@FK_CustomerDataSource, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_CustomerContry=@FK_CustomerContry, FK_SaleContry=@FK_SaleContry, LastContact=@LastContact, ContactCount=@ContactCount, InquiryDate=@InquiryDate, FK_CustomerStatus=@FK_CustomerStatus, FK_EvaluateId=@FK_EvaluateId, FK_SocialType=@FK_SocialType, SocialId=@SocialId, SpamNote=@SpamNote, AssignDate=@AssignDate, FK_ApiProvider=@FK_ApiProvider, Mobile=@Mobile, FK_HROrganization=@FK_HROrganization, MarketCountry=@MarketCountry " + condition, "@CustomerId", _CRCustomerData.CustomerId, "@CustomerDataCode", _CRCustomerData.CustomerDataCode, "@CustomerCode", _CRCustomerData.CustomerCode, "@CustomerName", _CRCustomerData.CustomerName, "@CustomerAddress", _CRCustomerData.CustomerAddress, "@Phone", _CRCustomerData.Phone, "@Email", _CRCustomerData.Email, "@Note", _CRCustomerData.Note, "@IsCustomer", _CRCustomerData.IsCustomer, "@CompanyName", _CRCustomerData.CompanyName, "@CompanyTaxCode", _CRCustomerData.CompanyTaxCode, "@CompanyAddress", _CRCustomerData.CompanyAddress, "@FK_CustomerDataSource", _CRCustomerData.FK_CustomerDataSource, "@CreateUser", _CRCustomerData.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerData.CreateDate), "@ModifyUser", _CRCustomerData.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerData.ModifyDate), "@FK_CustomerContry", _CRCustomerData.FK_CustomerContry, "@FK_SaleContry", _CRCustomerData.FK_SaleContry, "@LastContact", _dataContext.ConvertDateString(_CRCustomerData.LastContact), "@ContactCount", _CRCustomerData.ContactCount, "@InquiryDate", _dataContext.ConvertDateString(_CRCustomerData.InquiryDate), "@FK_CustomerStatus", _CRCustomerData.FK_CustomerStatus, "@FK_EvaluateId", _CRCustomerData.FK_EvaluateId, "@FK_SocialType", _CRCustomerData.FK_SocialType, "@SocialId", _CRCustomerData.SocialId, "@SpamNote", _CRCustomerData.SpamNote, "@AssignDate", _dataContext.ConvertDateString(_CRCustomerData.AssignDate), "@FK_ApiProvider", _CRCustomerData.FK_ApiProvider, "@Mobile", _CRCustomerData.Mobile, "@FK_HROrganization", _CRCustomerData.FK_HROrganization, "@MarketCountry", _CRCustomerData.MarketCountry);
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes the row with the given CustomerId and returns the count from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid CustomerId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerData] WHERE CustomerId=@CustomerId", "@CustomerId", CustomerId);
            }
            catch { throw; }
        }

        /// <summary>
        /// Reads only CustomerId from the object and ignores every other property. A null object
        /// throws before any command is sent.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCustomerData _CRCustomerData)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerData] WHERE CustomerId=@CustomerId", "@CustomerId", _CRCustomerData.CustomerId);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerData] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes each item by its CustomerId through DeleteOnSubmit, one command per item, in
        /// list order. Nothing here undoes earlier deletions if a later item throws, and counts
        /// from the individual deletes are not returned.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerData> _CRCustomerDatas)
        {
            foreach (var _CRCustomerData in _CRCustomerDatas)
            {
                DeleteOnSubmit(schema, _CRCustomerData);
            }
        }
        #endregion

    }
}
