/*
 * Reads customer records from a SQL view named view_CRCustomer in a schema the caller chooses,
 * using the IDataContext passed to the constructor. Each query is built by joining schema text,
 * and where a method takes them the column list and condition text, into a SELECT statement. Any
 * parameters are handed on unchanged to GetData or GetDataRows. The results come back as raw
 * DataTables, as lists of view_CRCustomer built column by column, or as a single object. The two
 * Limit methods instead use the ToList and ToObject extension methods. The stored data context is
 * the only state, and no results are cached between calls.
 */
using System;
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Every method builds a fresh query and a fresh result from the single stored context, so
    /// nothing from one call affects the next.
    /// </summary>
    public class MVIewcrcustomer : IVIewcrcustomer
    {
        /// <summary>
        /// Assigned once in the constructor and read by every query method. It is not checked for
        /// null, so a null context only fails, with a NullReferenceException, when the first query
        /// runs.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the given context as is; no query runs here, so a bad connection only shows up on
        /// the first method call.
        /// </summary>
        public MVIewcrcustomer(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view with no filter. The schema text goes straight
        /// in front of the bracketed view name, so it must already be valid identifier text. For
        /// example, schema "dbo" gives SELECT * FROM dbo.[view_CRCustomer].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomer]");
            }
            catch
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so this catch leaves unchanged what callers receive from GetData.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended as is after the view name and one space, so it must carry its
        /// own keyword. For example, "WHERE Email IS NOT NULL" gives SELECT * FROM
        /// dbo.[view_CRCustomer] WHERE Email IS NOT NULL. This query declares no table alias,
        /// unlike the other methods that take a condition, so a condition written with A. prefixes
        /// will not resolve here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array goes to GetData unchanged; the data context decides how its
                // items bind to placeholders in the condition.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomer] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view with SELECT * and maps every row to a view_CRCustomer by hand. The
        /// list holds one object per row in table order. It is an empty list, not null, when the
        /// view has no rows.
        /// </summary>
        public List<view_CRCustomer> GetListObject(string schema)
        {
            try
            {
                // No condition narrows this query, so every row of the view is loaded into memory
                // before any mapping starts.
                DataTable  dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomer]");

                // Created before the loop, so an empty table still gives an empty list.
                List<view_CRCustomer> result = new List<view_CRCustomer>();

                // Each row produces exactly one new object, so duplicate rows in the view give
                // duplicate, equal-looking objects in the list.
                foreach (DataRow reader in dataTable.Rows)
                {
                    // A new object for each row. Any column that is DBNull below leaves its
                    // property at whatever a new view_CRCustomer holds.
                    view_CRCustomer _object = new view_CRCustomer();
                    // For a database null, DataRow's indexer returns DBNull.Value, not null, so
                    // the DBNull test is the one that actually skips nulls. The indexer throws
                    // ArgumentException for a column the table lacks, so the view must expose
                    // every column named in this block or the whole call fails on the first row.
                    if(reader["CustomerId"] != null && reader["CustomerId"] != DBNull.Value)
                    {
                        // A direct cast unboxes, so it works only when the column value is already
                        // a Guid. A string or binary value throws InvalidCastException rather than
                        // being converted.
                        _object.CustomerId = (Guid)reader["CustomerId"];
                    }
                    if(reader["CustomerCode"] != null && reader["CustomerCode"] != DBNull.Value)
                    {
                        // Convert.ToString takes any value type, so a number or other non-text
                        // column becomes text rather than being rejected.
                        _object.CustomerCode = Convert.ToString(reader["CustomerCode"]);
                    }
                    if(reader["CustomerName"] != null && reader["CustomerName"] != DBNull.Value)
                    {
                        _object.CustomerName = Convert.ToString(reader["CustomerName"]);
                    }
                    if(reader["Address"] != null && reader["Address"] != DBNull.Value)
                    {
                        _object.Address = Convert.ToString(reader["Address"]);
                    }
                    if(reader["Notes"] != null && reader["Notes"] != DBNull.Value)
                    {
                        _object.Notes = Convert.ToString(reader["Notes"]);
                    }
                    if(reader["Describe"] != null && reader["Describe"] != DBNull.Value)
                    {
                        _object.Describe = Convert.ToString(reader["Describe"]);
                    }
                    if(reader["Email"] != null && reader["Email"] != DBNull.Value)
                    {
                        _object.Email = Convert.ToString(reader["Email"]);
                    }
                    if(reader["PhoneNumbers"] != null && reader["PhoneNumbers"] != DBNull.Value)
                    {
                        _object.PhoneNumbers = Convert.ToString(reader["PhoneNumbers"]);
                    }
                    if(reader["FK_StateExchangingId"] != null && reader["FK_StateExchangingId"] != DBNull.Value)
                    {
                        // FK_StateExchangingId, FK_RegularCareId, FK_StatusId,
                        // FK_CustomerSourceId, FK_TypeRFQId, FK_OrganizationId and FK_FairId are
                        // read as Guid. FK_CountryId, FK_ContinentId and FK_EvaluateId are
                        // converted to int, and FK_UserSales and FK_AdminSales to string.
                        _object.FK_StateExchangingId = (Guid)reader["FK_StateExchangingId"];
                    }
                    if(reader["FK_RegularCareId"] != null && reader["FK_RegularCareId"] != DBNull.Value)
                    {
                        _object.FK_RegularCareId = (Guid)reader["FK_RegularCareId"];
                    }
                    if(reader["FK_StatusId"] != null && reader["FK_StatusId"] != DBNull.Value)
                    {
                        _object.FK_StatusId = (Guid)reader["FK_StatusId"];
                    }
                    if(reader["FK_CustomerSourceId"] != null && reader["FK_CustomerSourceId"] != DBNull.Value)
                    {
                        _object.FK_CustomerSourceId = (Guid)reader["FK_CustomerSourceId"];
                    }
                    if(reader["FK_TypeRFQId"] != null && reader["FK_TypeRFQId"] != DBNull.Value)
                    {
                        _object.FK_TypeRFQId = (Guid)reader["FK_TypeRFQId"];
                    }
                    if(reader["CreateUser"] != null && reader["CreateUser"] != DBNull.Value)
                    {
                        _object.CreateUser = Convert.ToString(reader["CreateUser"]);
                    }
                    if(reader["CreateDate"] != null && reader["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime value through. A text value is
                        // parsed using the current culture, so text dates depend on the machine's
                        // culture settings.
                        _object.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                    }
                    if(reader["ModifyUser"] != null && reader["ModifyUser"] != DBNull.Value)
                    {
                        _object.ModifyUser = Convert.ToString(reader["ModifyUser"]);
                    }
                    if(reader["ModifyDate"] != null && reader["ModifyDate"] != DBNull.Value)
                    {
                        _object.ModifyDate = Convert.ToDateTime(reader["ModifyDate"]);
                    }
                    if(reader["InquiryDate"] != null && reader["InquiryDate"] != DBNull.Value)
                    {
                        _object.InquiryDate = Convert.ToDateTime(reader["InquiryDate"]);
                    }
                    if(reader["FK_UserSales"] != null && reader["FK_UserSales"] != DBNull.Value)
                    {
                        _object.FK_UserSales = Convert.ToString(reader["FK_UserSales"]);
                    }
                    if(reader["FK_AdminSales"] != null && reader["FK_AdminSales"] != DBNull.Value)
                    {
                        _object.FK_AdminSales = Convert.ToString(reader["FK_AdminSales"]);
                    }
                    if(reader["CustomerWeb"] != null && reader["CustomerWeb"] != DBNull.Value)
                    {
                        _object.CustomerWeb = Convert.ToString(reader["CustomerWeb"]);
                    }
                    if(reader["inactive"] != null && reader["inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a numeric value into true when it is nonzero and
                        // false when it is zero. Text is accepted only when it reads true or
                        // false, ignoring case; any other text throws FormatException.
                        _object.inactive = Convert.ToBoolean(reader["inactive"]);
                    }
                    if(reader["FK_CountryId"] != null && reader["FK_CountryId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a decimal or double to the nearest integer, with
                        // halves going to the even number, so 2.5 becomes 2 and 3.5 becomes 4. A
                        // value outside the Int32 range throws OverflowException.
                        _object.FK_CountryId = Convert.ToInt32(reader["FK_CountryId"]);
                    }
                    if(reader["FK_ContinentId"] != null && reader["FK_ContinentId"] != DBNull.Value)
                    {
                        _object.FK_ContinentId = Convert.ToInt32(reader["FK_ContinentId"]);
                    }
                    if(reader["IsCustomer"] != null && reader["IsCustomer"] != DBNull.Value)
                    {
                        _object.IsCustomer = Convert.ToBoolean(reader["IsCustomer"]);
                    }
                    if(reader["FK_OrganizationId"] != null && reader["FK_OrganizationId"] != DBNull.Value)
                    {
                        _object.FK_OrganizationId = (Guid)reader["FK_OrganizationId"];
                    }
                    if(reader["FK_FairId"] != null && reader["FK_FairId"] != DBNull.Value)
                    {
                        _object.FK_FairId = (Guid)reader["FK_FairId"];
                    }
                    if(reader["Company"] != null && reader["Company"] != DBNull.Value)
                    {
                        _object.Company = Convert.ToString(reader["Company"]);
                    }
                    if(reader["TestProducts"] != null && reader["TestProducts"] != DBNull.Value)
                    {
                        _object.TestProducts = Convert.ToString(reader["TestProducts"]);
                    }
                    if(reader["FK_EvaluateId"] != null && reader["FK_EvaluateId"] != DBNull.Value)
                    {
                        _object.FK_EvaluateId = Convert.ToInt32(reader["FK_EvaluateId"]);
                    }
                    if(reader["CreateFullName"] != null && reader["CreateFullName"] != DBNull.Value)
                    {
                        _object.CreateFullName = Convert.ToString(reader["CreateFullName"]);
                    }
                    if(reader["ModifyFullName"] != null && reader["ModifyFullName"] != DBNull.Value)
                    {
                        _object.ModifyFullName = Convert.ToString(reader["ModifyFullName"]);
                    }
                    if(reader["UserSalesFullName"] != null && reader["UserSalesFullName"] != DBNull.Value)
                    {
                        _object.UserSalesFullName = Convert.ToString(reader["UserSalesFullName"]);
                    }
                    if(reader["AdminSalesFullName"] != null && reader["AdminSalesFullName"] != DBNull.Value)
                    {
                        _object.AdminSalesFullName = Convert.ToString(reader["AdminSalesFullName"]);
                    }
                    if(reader["StateExchangingName"] != null && reader["StateExchangingName"] != DBNull.Value)
                    {
                        _object.StateExchangingName = Convert.ToString(reader["StateExchangingName"]);
                    }
                    if(reader["StateExchangingNameTextColor"] != null && reader["StateExchangingNameTextColor"] != DBNull.Value)
                    {
                        // The text and back colour columns for each lookup name are copied as
                        // plain strings with no parsing, so whatever format the view stores is
                        // what callers get.
                        _object.StateExchangingNameTextColor = Convert.ToString(reader["StateExchangingNameTextColor"]);
                    }
                    if(reader["StateExchangingNameBackColor"] != null && reader["StateExchangingNameBackColor"] != DBNull.Value)
                    {
                        _object.StateExchangingNameBackColor = Convert.ToString(reader["StateExchangingNameBackColor"]);
                    }
                    if(reader["RegularCareName"] != null && reader["RegularCareName"] != DBNull.Value)
                    {
                        _object.RegularCareName = Convert.ToString(reader["RegularCareName"]);
                    }
                    if(reader["RegularCareNameTextColor"] != null && reader["RegularCareNameTextColor"] != DBNull.Value)
                    {
                        _object.RegularCareNameTextColor = Convert.ToString(reader["RegularCareNameTextColor"]);
                    }
                    if(reader["RegularCareNameBackColor"] != null && reader["RegularCareNameBackColor"] != DBNull.Value)
                    {
                        _object.RegularCareNameBackColor = Convert.ToString(reader["RegularCareNameBackColor"]);
                    }
                    if(reader["StatusName"] != null && reader["StatusName"] != DBNull.Value)
                    {
                        _object.StatusName = Convert.ToString(reader["StatusName"]);
                    }
                    if(reader["StatusNameTextColor"] != null && reader["StatusNameTextColor"] != DBNull.Value)
                    {
                        _object.StatusNameTextColor = Convert.ToString(reader["StatusNameTextColor"]);
                    }
                    if(reader["StatusNameBackColor"] != null && reader["StatusNameBackColor"] != DBNull.Value)
                    {
                        _object.StatusNameBackColor = Convert.ToString(reader["StatusNameBackColor"]);
                    }
                    if(reader["CustomerSourceName"] != null && reader["CustomerSourceName"] != DBNull.Value)
                    {
                        _object.CustomerSourceName = Convert.ToString(reader["CustomerSourceName"]);
                    }
                    if(reader["CustomerSourceNameTextColor"] != null && reader["CustomerSourceNameTextColor"] != DBNull.Value)
                    {
                        _object.CustomerSourceNameTextColor = Convert.ToString(reader["CustomerSourceNameTextColor"]);
                    }
                    if(reader["CustomerSourceNameBackColor"] != null && reader["CustomerSourceNameBackColor"] != DBNull.Value)
                    {
                        _object.CustomerSourceNameBackColor = Convert.ToString(reader["CustomerSourceNameBackColor"]);
                    }
                    if(reader["TypeRFQName"] != null && reader["TypeRFQName"] != DBNull.Value)
                    {
                        _object.TypeRFQName = Convert.ToString(reader["TypeRFQName"]);
                    }
                    if(reader["TypeRFQNameTextColor"] != null && reader["TypeRFQNameTextColor"] != DBNull.Value)
                    {
                        _object.TypeRFQNameTextColor = Convert.ToString(reader["TypeRFQNameTextColor"]);
                    }
                    if(reader["TypeRFQNameBackColor"] != null && reader["TypeRFQNameBackColor"] != DBNull.Value)
                    {
                        _object.TypeRFQNameBackColor = Convert.ToString(reader["TypeRFQNameBackColor"]);
                    }
                    if(reader["CountryName"] != null && reader["CountryName"] != DBNull.Value)
                    {
                        _object.CountryName = Convert.ToString(reader["CountryName"]);
                    }
                    if(reader["ContinentName"] != null && reader["ContinentName"] != DBNull.Value)
                    {
                        _object.ContinentName = Convert.ToString(reader["ContinentName"]);
                    }
                    if(reader["ShortName"] != null && reader["ShortName"] != DBNull.Value)
                    {
                        _object.ShortName = Convert.ToString(reader["ShortName"]);
                    }
                    if(reader["FairName"] != null && reader["FairName"] != DBNull.Value)
                    {
                        _object.FairName = Convert.ToString(reader["FairName"]);
                    }
                    if(reader["FairCatalogName"] != null && reader["FairCatalogName"] != DBNull.Value)
                    {
                        _object.FairCatalogName = Convert.ToString(reader["FairCatalogName"]);
                    }
                    // The object is added only after every column has been read. A conversion
                    // failure partway through a row ends the whole call through the catch, and no
                    // partial list is returned.
                    result.Add(_object);
                }
                // A new list is built on each call, so callers can change it without affecting
                // later results.
                return result;
            }
            catch
            {
                // Conversion errors from the loop, such as an InvalidCastException when a Guid
                // column holds another type, leave here unchanged.
                throw;
            }
        }

        /// <summary>
        /// Filtered version of GetListObject. The condition follows the alias A, so it can refer to
        /// columns as A.Column, for example "WHERE A.inactive = 0 ORDER BY A.CustomerName". Only
        /// A.* is selected, so any JOIN written in the condition adds no columns, and the mapping
        /// below sees exactly the view's columns.
        /// </summary>
        public List<view_CRCustomer> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The assembled text and the parameters array go to GetData together.
                DataTable  dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomer] A " + condition, parameters);

                // Starts empty, so a condition that matches nothing returns an empty list rather
                // than null.
                List<view_CRCustomer> result = new List<view_CRCustomer>();

                foreach (DataRow reader in dataTable.Rows)
                {
                    // This mapping matches GetListObject(schema) column for column. A column added
                    // to the view must be added to all three hand-written blocks in this class
                    // before it is read into the object.
                    view_CRCustomer _object = new view_CRCustomer();
                    if(reader["CustomerId"] != null && reader["CustomerId"] != DBNull.Value)
                    {
                        _object.CustomerId = (Guid)reader["CustomerId"];
                    }
                    if(reader["CustomerCode"] != null && reader["CustomerCode"] != DBNull.Value)
                    {
                        _object.CustomerCode = Convert.ToString(reader["CustomerCode"]);
                    }
                    if(reader["CustomerName"] != null && reader["CustomerName"] != DBNull.Value)
                    {
                        _object.CustomerName = Convert.ToString(reader["CustomerName"]);
                    }
                    if(reader["Address"] != null && reader["Address"] != DBNull.Value)
                    {
                        _object.Address = Convert.ToString(reader["Address"]);
                    }
                    if(reader["Notes"] != null && reader["Notes"] != DBNull.Value)
                    {
                        _object.Notes = Convert.ToString(reader["Notes"]);
                    }
                    if(reader["Describe"] != null && reader["Describe"] != DBNull.Value)
                    {
                        _object.Describe = Convert.ToString(reader["Describe"]);
                    }
                    if(reader["Email"] != null && reader["Email"] != DBNull.Value)
                    {
                        _object.Email = Convert.ToString(reader["Email"]);
                    }
                    if(reader["PhoneNumbers"] != null && reader["PhoneNumbers"] != DBNull.Value)
                    {
                        _object.PhoneNumbers = Convert.ToString(reader["PhoneNumbers"]);
                    }
                    if(reader["FK_StateExchangingId"] != null && reader["FK_StateExchangingId"] != DBNull.Value)
                    {
                        // As in the unfiltered method, Guid columns use an unboxing cast, while
                        // the int and bool columns go through Convert, which also accepts
                        // compatible numeric types.
                        _object.FK_StateExchangingId = (Guid)reader["FK_StateExchangingId"];
                    }
                    if(reader["FK_RegularCareId"] != null && reader["FK_RegularCareId"] != DBNull.Value)
                    {
                        _object.FK_RegularCareId = (Guid)reader["FK_RegularCareId"];
                    }
                    if(reader["FK_StatusId"] != null && reader["FK_StatusId"] != DBNull.Value)
                    {
                        _object.FK_StatusId = (Guid)reader["FK_StatusId"];
                    }
                    if(reader["FK_CustomerSourceId"] != null && reader["FK_CustomerSourceId"] != DBNull.Value)
                    {
                        _object.FK_CustomerSourceId = (Guid)reader["FK_CustomerSourceId"];
                    }
                    if(reader["FK_TypeRFQId"] != null && reader["FK_TypeRFQId"] != DBNull.Value)
                    {
                        _object.FK_TypeRFQId = (Guid)reader["FK_TypeRFQId"];
                    }
                    if(reader["CreateUser"] != null && reader["CreateUser"] != DBNull.Value)
                    {
                        _object.CreateUser = Convert.ToString(reader["CreateUser"]);
                    }
                    if(reader["CreateDate"] != null && reader["CreateDate"] != DBNull.Value)
                    {
                        _object.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                    }
                    if(reader["ModifyUser"] != null && reader["ModifyUser"] != DBNull.Value)
                    {
                        _object.ModifyUser = Convert.ToString(reader["ModifyUser"]);
                    }
                    if(reader["ModifyDate"] != null && reader["ModifyDate"] != DBNull.Value)
                    {
                        _object.ModifyDate = Convert.ToDateTime(reader["ModifyDate"]);
                    }
                    if(reader["InquiryDate"] != null && reader["InquiryDate"] != DBNull.Value)
                    {
                        // InquiryDate, like CreateDate and ModifyDate, is set only when the column
                        // holds a value. Otherwise the property keeps its initial value from the
                        // new object.
                        _object.InquiryDate = Convert.ToDateTime(reader["InquiryDate"]);
                    }
                    if(reader["FK_UserSales"] != null && reader["FK_UserSales"] != DBNull.Value)
                    {
                        _object.FK_UserSales = Convert.ToString(reader["FK_UserSales"]);
                    }
                    if(reader["FK_AdminSales"] != null && reader["FK_AdminSales"] != DBNull.Value)
                    {
                        _object.FK_AdminSales = Convert.ToString(reader["FK_AdminSales"]);
                    }
                    if(reader["CustomerWeb"] != null && reader["CustomerWeb"] != DBNull.Value)
                    {
                        _object.CustomerWeb = Convert.ToString(reader["CustomerWeb"]);
                    }
                    if(reader["inactive"] != null && reader["inactive"] != DBNull.Value)
                    {
                        // inactive and IsCustomer both use Convert.ToBoolean, so a bit column that
                        // already comes back as a bool passes straight through.
                        _object.inactive = Convert.ToBoolean(reader["inactive"]);
                    }
                    if(reader["FK_CountryId"] != null && reader["FK_CountryId"] != DBNull.Value)
                    {
                        _object.FK_CountryId = Convert.ToInt32(reader["FK_CountryId"]);
                    }
                    if(reader["FK_ContinentId"] != null && reader["FK_ContinentId"] != DBNull.Value)
                    {
                        _object.FK_ContinentId = Convert.ToInt32(reader["FK_ContinentId"]);
                    }
                    if(reader["IsCustomer"] != null && reader["IsCustomer"] != DBNull.Value)
                    {
                        _object.IsCustomer = Convert.ToBoolean(reader["IsCustomer"]);
                    }
                    if(reader["FK_OrganizationId"] != null && reader["FK_OrganizationId"] != DBNull.Value)
                    {
                        _object.FK_OrganizationId = (Guid)reader["FK_OrganizationId"];
                    }
                    if(reader["FK_FairId"] != null && reader["FK_FairId"] != DBNull.Value)
                    {
                        _object.FK_FairId = (Guid)reader["FK_FairId"];
                    }
                    if(reader["Company"] != null && reader["Company"] != DBNull.Value)
                    {
                        _object.Company = Convert.ToString(reader["Company"]);
                    }
                    if(reader["TestProducts"] != null && reader["TestProducts"] != DBNull.Value)
                    {
                        _object.TestProducts = Convert.ToString(reader["TestProducts"]);
                    }
                    if(reader["FK_EvaluateId"] != null && reader["FK_EvaluateId"] != DBNull.Value)
                    {
                        // FK_EvaluateId gets the same int conversion as the country and continent
                        // ids, so a decimal value here is rounded, not truncated.
                        _object.FK_EvaluateId = Convert.ToInt32(reader["FK_EvaluateId"]);
                    }
                    if(reader["CreateFullName"] != null && reader["CreateFullName"] != DBNull.Value)
                    {
                        _object.CreateFullName = Convert.ToString(reader["CreateFullName"]);
                    }
                    if(reader["ModifyFullName"] != null && reader["ModifyFullName"] != DBNull.Value)
                    {
                        _object.ModifyFullName = Convert.ToString(reader["ModifyFullName"]);
                    }
                    if(reader["UserSalesFullName"] != null && reader["UserSalesFullName"] != DBNull.Value)
                    {
                        _object.UserSalesFullName = Convert.ToString(reader["UserSalesFullName"]);
                    }
                    if(reader["AdminSalesFullName"] != null && reader["AdminSalesFullName"] != DBNull.Value)
                    {
                        _object.AdminSalesFullName = Convert.ToString(reader["AdminSalesFullName"]);
                    }
                    if(reader["StateExchangingName"] != null && reader["StateExchangingName"] != DBNull.Value)
                    {
                        _object.StateExchangingName = Convert.ToString(reader["StateExchangingName"]);
                    }
                    if(reader["StateExchangingNameTextColor"] != null && reader["StateExchangingNameTextColor"] != DBNull.Value)
                    {
                        _object.StateExchangingNameTextColor = Convert.ToString(reader["StateExchangingNameTextColor"]);
                    }
                    if(reader["StateExchangingNameBackColor"] != null && reader["StateExchangingNameBackColor"] != DBNull.Value)
                    {
                        _object.StateExchangingNameBackColor = Convert.ToString(reader["StateExchangingNameBackColor"]);
                    }
                    if(reader["RegularCareName"] != null && reader["RegularCareName"] != DBNull.Value)
                    {
                        _object.RegularCareName = Convert.ToString(reader["RegularCareName"]);
                    }
                    if(reader["RegularCareNameTextColor"] != null && reader["RegularCareNameTextColor"] != DBNull.Value)
                    {
                        _object.RegularCareNameTextColor = Convert.ToString(reader["RegularCareNameTextColor"]);
                    }
                    if(reader["RegularCareNameBackColor"] != null && reader["RegularCareNameBackColor"] != DBNull.Value)
                    {
                        _object.RegularCareNameBackColor = Convert.ToString(reader["RegularCareNameBackColor"]);
                    }
                    if(reader["StatusName"] != null && reader["StatusName"] != DBNull.Value)
                    {
                        _object.StatusName = Convert.ToString(reader["StatusName"]);
                    }
                    if(reader["StatusNameTextColor"] != null && reader["StatusNameTextColor"] != DBNull.Value)
                    {
                        _object.StatusNameTextColor = Convert.ToString(reader["StatusNameTextColor"]);
                    }
                    if(reader["StatusNameBackColor"] != null && reader["StatusNameBackColor"] != DBNull.Value)
                    {
                        _object.StatusNameBackColor = Convert.ToString(reader["StatusNameBackColor"]);
                    }
                    if(reader["CustomerSourceName"] != null && reader["CustomerSourceName"] != DBNull.Value)
                    {
                        _object.CustomerSourceName = Convert.ToString(reader["CustomerSourceName"]);
                    }
                    if(reader["CustomerSourceNameTextColor"] != null && reader["CustomerSourceNameTextColor"] != DBNull.Value)
                    {
                        _object.CustomerSourceNameTextColor = Convert.ToString(reader["CustomerSourceNameTextColor"]);
                    }
                    if(reader["CustomerSourceNameBackColor"] != null && reader["CustomerSourceNameBackColor"] != DBNull.Value)
                    {
                        _object.CustomerSourceNameBackColor = Convert.ToString(reader["CustomerSourceNameBackColor"]);
                    }
                    if(reader["TypeRFQName"] != null && reader["TypeRFQName"] != DBNull.Value)
                    {
                        _object.TypeRFQName = Convert.ToString(reader["TypeRFQName"]);
                    }
                    if(reader["TypeRFQNameTextColor"] != null && reader["TypeRFQNameTextColor"] != DBNull.Value)
                    {
                        _object.TypeRFQNameTextColor = Convert.ToString(reader["TypeRFQNameTextColor"]);
                    }
                    if(reader["TypeRFQNameBackColor"] != null && reader["TypeRFQNameBackColor"] != DBNull.Value)
                    {
                        _object.TypeRFQNameBackColor = Convert.ToString(reader["TypeRFQNameBackColor"]);
                    }
                    if(reader["CountryName"] != null && reader["CountryName"] != DBNull.Value)
                    {
                        _object.CountryName = Convert.ToString(reader["CountryName"]);
                    }
                    if(reader["ContinentName"] != null && reader["ContinentName"] != DBNull.Value)
                    {
                        _object.ContinentName = Convert.ToString(reader["ContinentName"]);
                    }
                    if(reader["ShortName"] != null && reader["ShortName"] != DBNull.Value)
                    {
                        _object.ShortName = Convert.ToString(reader["ShortName"]);
                    }
                    if(reader["FairName"] != null && reader["FairName"] != DBNull.Value)
                    {
                        _object.FairName = Convert.ToString(reader["FairName"]);
                    }
                    if(reader["FairCatalogName"] != null && reader["FairCatalogName"] != DBNull.Value)
                    {
                        _object.FairCatalogName = Convert.ToString(reader["FairCatalogName"]);
                    }
                    // Objects are added in the order the table returns its rows, which follows any
                    // ORDER BY the caller put in the condition.
                    result.Add(_object);
                }
                return result;
            }
            catch
            {
                // Exceptions from GetData, from a missing column or from a failed conversion all
                // leave unchanged through this rethrow.
                throw;
            }
        }
        /// <summary>
        /// Returns rows containing only the listed columns, optionally paged. The columns text goes
        /// as is between SELECT and FROM and can use the alias A, for example columns
        /// "A.CustomerId, A.CustomerName" with condition "ORDER BY A.CustomerName". Rows are
        /// converted by the ToList extension, not by the hand-written mapping that needs every
        /// named column.
        /// </summary>
        public List<view_CRCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable  dataTable;
                // Any take of zero or below picks the unpaged branch, whatever skip holds. For
                // example, take 0 with skip 20 still returns every matching row, and skip has no
                // effect.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                {
                    // The SQL text is the same as in the paged branch; only the data context call
                    // differs.
                    dataTable = _dataContext.GetData("SELECT "+ columns +" FROM " + schema + ".[view_CRCustomer] A " + condition, parameters);
                }
                else
                {
                     // Passes skip before take, the reverse of this method's own parameter order.
                     // For example, take 10 with skip 30 is sent as 30, then 10, then the
                     // parameters. How rows are cut is left to GetDataRows.
                     dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomer] A " + condition, skip, take, parameters);
                }

                // The ToList extension method on DataTable turns the selected columns into
                // view_CRCustomer objects.
                return dataTable.ToList<view_CRCustomer>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row the query yields as one object, or null when it yields none. Only
        /// the first row is mapped, so when the condition matches several rows the result is
        /// whichever row comes first. That order is fixed only if the condition includes an ORDER
        /// BY.
        /// </summary>
        public view_CRCustomer GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Every matching row is fetched into the table even though at most one is mapped.
                DataTable  dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomer] A " + condition, parameters);
                // An empty result skips object creation and falls through to return null, so
                // callers must check for null rather than expect an empty object.
                if(dataTable.Rows.Count > 0)
                {
                    // Declared outside the loop so it still exists after the break below and can
                    // be returned.
                    view_CRCustomer _object = new view_CRCustomer();
                    // The break at the end of the body means this loop runs at most once; it only
                    // serves to reach the first row.
                    foreach (DataRow reader in dataTable.Rows)
                    {
                        // DBNull columns are skipped here just as in the list methods, so the
                        // returned object can mix set properties with ones left at their initial
                        // values.
                        if(reader["CustomerId"] != null && reader["CustomerId"] != DBNull.Value)
                        {
                            _object.CustomerId = (Guid)reader["CustomerId"];
                        }
                        if(reader["CustomerCode"] != null && reader["CustomerCode"] != DBNull.Value)
                        {
                            _object.CustomerCode = Convert.ToString(reader["CustomerCode"]);
                        }
                        if(reader["CustomerName"] != null && reader["CustomerName"] != DBNull.Value)
                        {
                            _object.CustomerName = Convert.ToString(reader["CustomerName"]);
                        }
                        if(reader["Address"] != null && reader["Address"] != DBNull.Value)
                        {
                            _object.Address = Convert.ToString(reader["Address"]);
                        }
                        if(reader["Notes"] != null && reader["Notes"] != DBNull.Value)
                        {
                            _object.Notes = Convert.ToString(reader["Notes"]);
                        }
                        if(reader["Describe"] != null && reader["Describe"] != DBNull.Value)
                        {
                            _object.Describe = Convert.ToString(reader["Describe"]);
                        }
                        if(reader["Email"] != null && reader["Email"] != DBNull.Value)
                        {
                            _object.Email = Convert.ToString(reader["Email"]);
                        }
                        if(reader["PhoneNumbers"] != null && reader["PhoneNumbers"] != DBNull.Value)
                        {
                            _object.PhoneNumbers = Convert.ToString(reader["PhoneNumbers"]);
                        }
                        if(reader["FK_StateExchangingId"] != null && reader["FK_StateExchangingId"] != DBNull.Value)
                        {
                            _object.FK_StateExchangingId = (Guid)reader["FK_StateExchangingId"];
                        }
                        if(reader["FK_RegularCareId"] != null && reader["FK_RegularCareId"] != DBNull.Value)
                        {
                            _object.FK_RegularCareId = (Guid)reader["FK_RegularCareId"];
                        }
                        if(reader["FK_StatusId"] != null && reader["FK_StatusId"] != DBNull.Value)
                        {
                            _object.FK_StatusId = (Guid)reader["FK_StatusId"];
                        }
                        if(reader["FK_CustomerSourceId"] != null && reader["FK_CustomerSourceId"] != DBNull.Value)
                        {
                            _object.FK_CustomerSourceId = (Guid)reader["FK_CustomerSourceId"];
                        }
                        if(reader["FK_TypeRFQId"] != null && reader["FK_TypeRFQId"] != DBNull.Value)
                        {
                            _object.FK_TypeRFQId = (Guid)reader["FK_TypeRFQId"];
                        }
                        if(reader["CreateUser"] != null && reader["CreateUser"] != DBNull.Value)
                        {
                            _object.CreateUser = Convert.ToString(reader["CreateUser"]);
                        }
                        if(reader["CreateDate"] != null && reader["CreateDate"] != DBNull.Value)
                        {
                            // The same conversions as in the list methods apply. A non-date value
                            // here throws, and the whole call fails rather than returning a partly
                            // filled object.
                            _object.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                        }
                        if(reader["ModifyUser"] != null && reader["ModifyUser"] != DBNull.Value)
                        {
                            _object.ModifyUser = Convert.ToString(reader["ModifyUser"]);
                        }
                        if(reader["ModifyDate"] != null && reader["ModifyDate"] != DBNull.Value)
                        {
                            _object.ModifyDate = Convert.ToDateTime(reader["ModifyDate"]);
                        }
                        if(reader["InquiryDate"] != null && reader["InquiryDate"] != DBNull.Value)
                        {
                            _object.InquiryDate = Convert.ToDateTime(reader["InquiryDate"]);
                        }
                        if(reader["FK_UserSales"] != null && reader["FK_UserSales"] != DBNull.Value)
                        {
                            _object.FK_UserSales = Convert.ToString(reader["FK_UserSales"]);
                        }
                        if(reader["FK_AdminSales"] != null && reader["FK_AdminSales"] != DBNull.Value)
                        {
                            _object.FK_AdminSales = Convert.ToString(reader["FK_AdminSales"]);
                        }
                        if(reader["CustomerWeb"] != null && reader["CustomerWeb"] != DBNull.Value)
                        {
                            _object.CustomerWeb = Convert.ToString(reader["CustomerWeb"]);
                        }
                        if(reader["inactive"] != null && reader["inactive"] != DBNull.Value)
                        {
                            _object.inactive = Convert.ToBoolean(reader["inactive"]);
                        }
                        if(reader["FK_CountryId"] != null && reader["FK_CountryId"] != DBNull.Value)
                        {
                            _object.FK_CountryId = Convert.ToInt32(reader["FK_CountryId"]);
                        }
                        if(reader["FK_ContinentId"] != null && reader["FK_ContinentId"] != DBNull.Value)
                        {
                            _object.FK_ContinentId = Convert.ToInt32(reader["FK_ContinentId"]);
                        }
                        if(reader["IsCustomer"] != null && reader["IsCustomer"] != DBNull.Value)
                        {
                            _object.IsCustomer = Convert.ToBoolean(reader["IsCustomer"]);
                        }
                        if(reader["FK_OrganizationId"] != null && reader["FK_OrganizationId"] != DBNull.Value)
                        {
                            // FK_OrganizationId and FK_FairId use the unboxing cast, so they too
                            // must come back from the data context as Guid values.
                            _object.FK_OrganizationId = (Guid)reader["FK_OrganizationId"];
                        }
                        if(reader["FK_FairId"] != null && reader["FK_FairId"] != DBNull.Value)
                        {
                            _object.FK_FairId = (Guid)reader["FK_FairId"];
                        }
                        if(reader["Company"] != null && reader["Company"] != DBNull.Value)
                        {
                            _object.Company = Convert.ToString(reader["Company"]);
                        }
                        if(reader["TestProducts"] != null && reader["TestProducts"] != DBNull.Value)
                        {
                            _object.TestProducts = Convert.ToString(reader["TestProducts"]);
                        }
                        if(reader["FK_EvaluateId"] != null && reader["FK_EvaluateId"] != DBNull.Value)
                        {
                            _object.FK_EvaluateId = Convert.ToInt32(reader["FK_EvaluateId"]);
                        }
                        if(reader["CreateFullName"] != null && reader["CreateFullName"] != DBNull.Value)
                        {
                            _object.CreateFullName = Convert.ToString(reader["CreateFullName"]);
                        }
                        if(reader["ModifyFullName"] != null && reader["ModifyFullName"] != DBNull.Value)
                        {
                            _object.ModifyFullName = Convert.ToString(reader["ModifyFullName"]);
                        }
                        if(reader["UserSalesFullName"] != null && reader["UserSalesFullName"] != DBNull.Value)
                        {
                            _object.UserSalesFullName = Convert.ToString(reader["UserSalesFullName"]);
                        }
                        if(reader["AdminSalesFullName"] != null && reader["AdminSalesFullName"] != DBNull.Value)
                        {
                            _object.AdminSalesFullName = Convert.ToString(reader["AdminSalesFullName"]);
                        }
                        if(reader["StateExchangingName"] != null && reader["StateExchangingName"] != DBNull.Value)
                        {
                            _object.StateExchangingName = Convert.ToString(reader["StateExchangingName"]);
                        }
                        if(reader["StateExchangingNameTextColor"] != null && reader["StateExchangingNameTextColor"] != DBNull.Value)
                        {
                            _object.StateExchangingNameTextColor = Convert.ToString(reader["StateExchangingNameTextColor"]);
                        }
                        if(reader["StateExchangingNameBackColor"] != null && reader["StateExchangingNameBackColor"] != DBNull.Value)
                        {
                            _object.StateExchangingNameBackColor = Convert.ToString(reader["StateExchangingNameBackColor"]);
                        }
                        if(reader["RegularCareName"] != null && reader["RegularCareName"] != DBNull.Value)
                        {
                            _object.RegularCareName = Convert.ToString(reader["RegularCareName"]);
                        }
                        if(reader["RegularCareNameTextColor"] != null && reader["RegularCareNameTextColor"] != DBNull.Value)
                        {
                            _object.RegularCareNameTextColor = Convert.ToString(reader["RegularCareNameTextColor"]);
                        }
                        if(reader["RegularCareNameBackColor"] != null && reader["RegularCareNameBackColor"] != DBNull.Value)
                        {
                            _object.RegularCareNameBackColor = Convert.ToString(reader["RegularCareNameBackColor"]);
                        }
                        if(reader["StatusName"] != null && reader["StatusName"] != DBNull.Value)
                        {
                            _object.StatusName = Convert.ToString(reader["StatusName"]);
                        }
                        if(reader["StatusNameTextColor"] != null && reader["StatusNameTextColor"] != DBNull.Value)
                        {
                            _object.StatusNameTextColor = Convert.ToString(reader["StatusNameTextColor"]);
                        }
                        if(reader["StatusNameBackColor"] != null && reader["StatusNameBackColor"] != DBNull.Value)
                        {
                            _object.StatusNameBackColor = Convert.ToString(reader["StatusNameBackColor"]);
                        }
                        if(reader["CustomerSourceName"] != null && reader["CustomerSourceName"] != DBNull.Value)
                        {
                            _object.CustomerSourceName = Convert.ToString(reader["CustomerSourceName"]);
                        }
                        if(reader["CustomerSourceNameTextColor"] != null && reader["CustomerSourceNameTextColor"] != DBNull.Value)
                        {
                            _object.CustomerSourceNameTextColor = Convert.ToString(reader["CustomerSourceNameTextColor"]);
                        }
                        if(reader["CustomerSourceNameBackColor"] != null && reader["CustomerSourceNameBackColor"] != DBNull.Value)
                        {
                            _object.CustomerSourceNameBackColor = Convert.ToString(reader["CustomerSourceNameBackColor"]);
                        }
                        if(reader["TypeRFQName"] != null && reader["TypeRFQName"] != DBNull.Value)
                        {
                            _object.TypeRFQName = Convert.ToString(reader["TypeRFQName"]);
                        }
                        if(reader["TypeRFQNameTextColor"] != null && reader["TypeRFQNameTextColor"] != DBNull.Value)
                        {
                            _object.TypeRFQNameTextColor = Convert.ToString(reader["TypeRFQNameTextColor"]);
                        }
                        if(reader["TypeRFQNameBackColor"] != null && reader["TypeRFQNameBackColor"] != DBNull.Value)
                        {
                            _object.TypeRFQNameBackColor = Convert.ToString(reader["TypeRFQNameBackColor"]);
                        }
                        if(reader["CountryName"] != null && reader["CountryName"] != DBNull.Value)
                        {
                            _object.CountryName = Convert.ToString(reader["CountryName"]);
                        }
                        if(reader["ContinentName"] != null && reader["ContinentName"] != DBNull.Value)
                        {
                            _object.ContinentName = Convert.ToString(reader["ContinentName"]);
                        }
                        if(reader["ShortName"] != null && reader["ShortName"] != DBNull.Value)
                        {
                            _object.ShortName = Convert.ToString(reader["ShortName"]);
                        }
                        if(reader["FairName"] != null && reader["FairName"] != DBNull.Value)
                        {
                            _object.FairName = Convert.ToString(reader["FairName"]);
                        }
                        if(reader["FairCatalogName"] != null && reader["FairCatalogName"] != DBNull.Value)
                        {
                            _object.FairCatalogName = Convert.ToString(reader["FairCatalogName"]);
                        }
                        // Ends the loop after the first row, so later rows are never read or
                        // converted, and a bad value in them cannot make the call fail.
                        break;
                    }
                    // Returned only when at least one row existed, so this value is never null.
                    return _object;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like GetObject, but with a column list chosen by the caller, and the row-to-object step
        /// is left to the ToObject extension method. An empty result gives null, so callers handle
        /// null the same way as for GetObject.
        /// </summary>
        public view_CRCustomer GetObjectLimit(string schema,string columns , string condition, params object[] parameters)
        {
            try
            {
                // The columns and condition are joined as in GetListObjectLimit, so both can use
                // the alias A. The parameters go unchanged to GetData, and no paging is applied.
                DataTable  dataTable = _dataContext.GetData("SELECT "+ columns +" FROM " + schema + ".[view_CRCustomer] A " + condition, parameters);
                if(dataTable.Rows.Count > 0)
                {
                    // Called only when at least one row exists. Which row ToObject reads when
                    // several match is up to that extension.
                    return dataTable.ToObject< view_CRCustomer>();
                }
                return null;
            }
            catch
            {
                // Rethrows unchanged, so callers get the data context's or the extension's own
                // exception type.
                throw;
            }
        }
    }
}
