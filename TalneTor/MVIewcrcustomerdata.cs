/*
 * Reads rows of the view_CRCustomerData view from a caller-chosen schema through an injected
 * IDataContext and returns them either as raw DataTables or as view_CRCustomerData objects. Every
 * query is built by joining the schema, the fixed bracketed view name and an optional
 * caller-supplied clause, and the parameter array is passed through unchanged to GetData or
 * GetDataRows. The full-row readers copy each column into the object by hand and skip DBNull
 * values. The column-limited readers hand the table to MapperExtensionClass instead. The only
 * state is the data context set in the constructor, so the methods can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	/// <summary>
	/// Data-access class for a single view. Its only field is the data context, so each call runs a
	/// fresh query and builds new objects from that result.
	/// </summary>
	public class MVIewcrcustomerdata : IVIewcrcustomerdata
	{
		/// <summary>
		/// Shared by every query method and assigned only in the constructor. Nothing checks it for
		/// null, so if null was passed in, the first query throws NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		
		/// <summary>
		/// Takes the data context from the caller, so which database is queried and how the rows
		/// are fetched depend entirely on the IDataContext supplied.
		/// </summary>
		public MVIewcrcustomerdata(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Returns the whole view, unfiltered, as a DataTable. For schema "dbo" the text sent is
		/// SELECT * FROM dbo.[view_CRCustomerData], and no parameters are passed.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The catch block only rethrows with a bare throw, which keeps the original exception
			// and its stack trace, so callers see exactly what GetData raised.
			try
			{
				// The schema is inserted as given, outside the brackets that wrap the view name. A
				// schema that needs quoting must therefore arrive already bracketed, for example
				// [sales], which gives [sales].[view_CRCustomerData].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomerData]");
			}
			catch
			{
				// Passes the GetData failure up unchanged.
				throw;
			}
		}
		
		/// <summary>
		/// Works like the unfiltered overload but appends condition after a space and forwards
		/// parameters to GetData. The view gets no alias here, so the condition must name columns
		/// bare or by the view name, not by A as the other filtered readers allow.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// With schema "dbo" and condition "WHERE Email IS NOT NULL" the text becomes
				// SELECT * FROM dbo.[view_CRCustomerData] WHERE Email IS NOT NULL. An empty
				// condition leaves only a trailing space and returns every row.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomerData] " + condition, parameters);
			}
			catch
			{
				// Passes the GetData failure up unchanged.
				throw;
			}
		}
		
		/// <summary>
		/// Loads the entire view and turns each row into a new view_CRCustomerData, keeping the row
		/// order the query returned. An empty view yields an empty list, never null.
		/// </summary>
		public List<view_CRCustomerData> GetListObject(string schema)
		{
			try
			{
				// The mapping below reads every column by name, and DataRow's string indexer
				// throws ArgumentException for a column the table lacks. This query must therefore
				// keep returning the view's full column set.
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRCustomerData]");
				// Gets one item per DataRow, so its final length equals dt.Rows.Count.
				List<view_CRCustomerData> lst = new List<view_CRCustomerData>();
				// The result of GetData is enumerated directly. If it were null, dt.Rows would
				// throw NullReferenceException, because no check is made.
				foreach (DataRow dataRow in dt.Rows)
				{
					// A fresh object is made for each row. Any column skipped below because it is
					// DBNull leaves the matching property at whatever value a new
					// view_CRCustomerData starts with.
					view_CRCustomerData mItem = new view_CRCustomerData();
					// (Guid) is an unboxing cast rather than a conversion. It succeeds only when
					// the column already holds a Guid, and throws InvalidCastException for other
					// types, even a string that looks like a Guid.
					if (dataRow["CustomerId"] != null && dataRow["CustomerId"] != DBNull.Value)
						mItem.CustomerId = (Guid)dataRow["CustomerId"];
					// A SQL NULL arrives as DBNull.Value, not as null, so the DBNull test is the
					// one that skips empty columns. DBNull.Value is a single shared instance,
					// which is why a reference comparison with != is enough.
					if (dataRow["CustomerDataCode"] != null && dataRow["CustomerDataCode"] != DBNull.Value)
						mItem.CustomerDataCode = Convert.ToString(dataRow["CustomerDataCode"]);
					// Convert.ToString turns any non-DBNull value into its text form, so a numeric
					// code such as 1024 is stored as "1024" rather than failing.
					if (dataRow["CustomerCode"] != null && dataRow["CustomerCode"] != DBNull.Value)
						mItem.CustomerCode = Convert.ToString(dataRow["CustomerCode"]);
					if (dataRow["CustomerName"] != null && dataRow["CustomerName"] != DBNull.Value)
						mItem.CustomerName = Convert.ToString(dataRow["CustomerName"]);
					if (dataRow["CustomerAddress"] != null && dataRow["CustomerAddress"] != DBNull.Value)
						mItem.CustomerAddress = Convert.ToString(dataRow["CustomerAddress"]);
					if (dataRow["Phone"] != null && dataRow["Phone"] != DBNull.Value)
						mItem.Phone = Convert.ToString(dataRow["Phone"]);
					if (dataRow["Email"] != null && dataRow["Email"] != DBNull.Value)
						mItem.Email = Convert.ToString(dataRow["Email"]);
					if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
						mItem.Note = Convert.ToString(dataRow["Note"]);
					// Convert.ToBoolean accepts a bool (a SQL bit), a number or the strings "True"
					// and "False". A number 0 gives false and any other number, for example 1,
					// gives true; other text throws FormatException.
					if (dataRow["IsCustomer"] != null && dataRow["IsCustomer"] != DBNull.Value)
						mItem.IsCustomer = Convert.ToBoolean(dataRow["IsCustomer"]);
					if (dataRow["CompanyName"] != null && dataRow["CompanyName"] != DBNull.Value)
						mItem.CompanyName = Convert.ToString(dataRow["CompanyName"]);
					if (dataRow["CompanyTaxCode"] != null && dataRow["CompanyTaxCode"] != DBNull.Value)
						mItem.CompanyTaxCode = Convert.ToString(dataRow["CompanyTaxCode"]);
					if (dataRow["CompanyAddress"] != null && dataRow["CompanyAddress"] != DBNull.Value)
						mItem.CompanyAddress = Convert.ToString(dataRow["CompanyAddress"]);
					// Uses the same direct Guid cast as CustomerId, so this column must stay
					// Guid-typed in the view.
					if (dataRow["FK_CustomerDataSource"] != null && dataRow["FK_CustomerDataSource"] != DBNull.Value)
						mItem.FK_CustomerDataSource = (Guid)dataRow["FK_CustomerDataSource"];
					if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
						mItem.CreateUser = Convert.ToString(dataRow["CreateUser"]);
					// Convert.ToDateTime returns a DateTime value unchanged but parses a string
					// with the current culture. A text date column could therefore be read
					// differently under different regional settings.
					if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
						mItem.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
					if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
						mItem.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
					if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
						mItem.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
					// FK_Sale is read as a string, unlike the Guid-typed foreign keys, so whatever
					// type the column has, its text form is stored.
					if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
						mItem.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
					// Convert.ToInt32 accepts numeric values and numeric strings. A fractional
					// number is rounded to the nearest integer with ties to even, so 2.5 becomes 2
					// and 3.5 becomes 4; a value outside the Int32 range throws OverflowException.
					if (dataRow["FK_CustomerContry"] != null && dataRow["FK_CustomerContry"] != DBNull.Value)
						mItem.FK_CustomerContry = Convert.ToInt32(dataRow["FK_CustomerContry"]);
					if (dataRow["FK_SaleContry"] != null && dataRow["FK_SaleContry"] != DBNull.Value)
						mItem.FK_SaleContry = Convert.ToString(dataRow["FK_SaleContry"]);
					if (dataRow["LastContact"] != null && dataRow["LastContact"] != DBNull.Value)
						mItem.LastContact = Convert.ToDateTime(dataRow["LastContact"]);
					// A count beyond 2,147,483,647 would throw here and abort the whole call, not
					// just skip this row.
					if (dataRow["ContactCount"] != null && dataRow["ContactCount"] != DBNull.Value)
						mItem.ContactCount = Convert.ToInt32(dataRow["ContactCount"]);
					if (dataRow["InquiryDate"] != null && dataRow["InquiryDate"] != DBNull.Value)
						mItem.InquiryDate = Convert.ToDateTime(dataRow["InquiryDate"]);
					if (dataRow["FK_CustomerStatus"] != null && dataRow["FK_CustomerStatus"] != DBNull.Value)
						mItem.FK_CustomerStatus = Convert.ToInt32(dataRow["FK_CustomerStatus"]);
					if (dataRow["FK_EvaluateId"] != null && dataRow["FK_EvaluateId"] != DBNull.Value)
						mItem.FK_EvaluateId = Convert.ToInt32(dataRow["FK_EvaluateId"]);
					if (dataRow["MasterSourceName"] != null && dataRow["MasterSourceName"] != DBNull.Value)
						mItem.MasterSourceName = Convert.ToString(dataRow["MasterSourceName"]);
					if (dataRow["GroupSourceName"] != null && dataRow["GroupSourceName"] != DBNull.Value)
						mItem.GroupSourceName = Convert.ToString(dataRow["GroupSourceName"]);
					if (dataRow["CRFullName"] != null && dataRow["CRFullName"] != DBNull.Value)
						mItem.CRFullName = Convert.ToString(dataRow["CRFullName"]);
					if (dataRow["MDFullName"] != null && dataRow["MDFullName"] != DBNull.Value)
						mItem.MDFullName = Convert.ToString(dataRow["MDFullName"]);
					if (dataRow["SaleFullName"] != null && dataRow["SaleFullName"] != DBNull.Value)
						mItem.SaleFullName = Convert.ToString(dataRow["SaleFullName"]);
					if (dataRow["StatusId"] != null && dataRow["StatusId"] != DBNull.Value)
						mItem.StatusId = Convert.ToInt32(dataRow["StatusId"]);
					if (dataRow["StatusName"] != null && dataRow["StatusName"] != DBNull.Value)
						mItem.StatusName = Convert.ToString(dataRow["StatusName"]);
					if (dataRow["CallBackDay"] != null && dataRow["CallBackDay"] != DBNull.Value)
						mItem.CallBackDay = Convert.ToInt32(dataRow["CallBackDay"]);
					if (dataRow["StatusType"] != null && dataRow["StatusType"] != DBNull.Value)
						mItem.StatusType = Convert.ToInt32(dataRow["StatusType"]);
					// Columns are looked up by their exact names, so EvaluteName,
					// FK_CustomerContry, ClientSecrect and the other names here must match the
					// view's column names as written.
					if (dataRow["EvaluteName"] != null && dataRow["EvaluteName"] != DBNull.Value)
						mItem.EvaluteName = Convert.ToString(dataRow["EvaluteName"]);
					if (dataRow["SocialName"] != null && dataRow["SocialName"] != DBNull.Value)
						mItem.SocialName = Convert.ToString(dataRow["SocialName"]);
					if (dataRow["Link"] != null && dataRow["Link"] != DBNull.Value)
						mItem.Link = Convert.ToString(dataRow["Link"]);
					if (dataRow["SocialId"] != null && dataRow["SocialId"] != DBNull.Value)
						mItem.SocialId = Convert.ToString(dataRow["SocialId"]);
					if (dataRow["FK_SocialType"] != null && dataRow["FK_SocialType"] != DBNull.Value)
						mItem.FK_SocialType = Convert.ToInt32(dataRow["FK_SocialType"]);
					// FK_GroupSourceID and GroupSourceId further down are separate columns filled
					// into separate properties, and both use the direct Guid cast.
					if (dataRow["FK_GroupSourceID"] != null && dataRow["FK_GroupSourceID"] != DBNull.Value)
						mItem.FK_GroupSourceID = (Guid)dataRow["FK_GroupSourceID"];
					if (dataRow["DataSourceName"] != null && dataRow["DataSourceName"] != DBNull.Value)
						mItem.DataSourceName = Convert.ToString(dataRow["DataSourceName"]);
					if (dataRow["NICKNAMECODE"] != null && dataRow["NICKNAMECODE"] != DBNull.Value)
						mItem.NICKNAMECODE = Convert.ToString(dataRow["NICKNAMECODE"]);
					if (dataRow["SaleNickName"] != null && dataRow["SaleNickName"] != DBNull.Value)
						mItem.SaleNickName = Convert.ToString(dataRow["SaleNickName"]);
					if (dataRow["StatusColor"] != null && dataRow["StatusColor"] != DBNull.Value)
						mItem.StatusColor = Convert.ToString(dataRow["StatusColor"]);
					if (dataRow["EvaluateColor"] != null && dataRow["EvaluateColor"] != DBNull.Value)
						mItem.EvaluateColor = Convert.ToString(dataRow["EvaluateColor"]);
					if (dataRow["SpamNote"] != null && dataRow["SpamNote"] != DBNull.Value)
						mItem.SpamNote = Convert.ToString(dataRow["SpamNote"]);
					// MasterSourceId and MasterSource further down come from two different columns
					// and are both converted to Int32 independently.
					if (dataRow["MasterSourceId"] != null && dataRow["MasterSourceId"] != DBNull.Value)
						mItem.MasterSourceId = Convert.ToInt32(dataRow["MasterSourceId"]);
					if (dataRow["GroupSourceId"] != null && dataRow["GroupSourceId"] != DBNull.Value)
						mItem.GroupSourceId = (Guid)dataRow["GroupSourceId"];
					if (dataRow["CountryName"] != null && dataRow["CountryName"] != DBNull.Value)
						mItem.CountryName = Convert.ToString(dataRow["CountryName"]);
					if (dataRow["CountryCode"] != null && dataRow["CountryCode"] != DBNull.Value)
						mItem.CountryCode = Convert.ToString(dataRow["CountryCode"]);
					if (dataRow["SubDepartmentID"] != null && dataRow["SubDepartmentID"] != DBNull.Value)
						mItem.SubDepartmentID = (Guid)dataRow["SubDepartmentID"];
					if (dataRow["SubDepartmentName"] != null && dataRow["SubDepartmentName"] != DBNull.Value)
						mItem.SubDepartmentName = Convert.ToString(dataRow["SubDepartmentName"]);
					if (dataRow["DepartmentID"] != null && dataRow["DepartmentID"] != DBNull.Value)
						mItem.DepartmentID = (Guid)dataRow["DepartmentID"];
					if (dataRow["DepartmentName"] != null && dataRow["DepartmentName"] != DBNull.Value)
						mItem.DepartmentName = Convert.ToString(dataRow["DepartmentName"]);
					if (dataRow["OrganizationID"] != null && dataRow["OrganizationID"] != DBNull.Value)
						mItem.OrganizationID = (Guid)dataRow["OrganizationID"];
					if (dataRow["ShortName"] != null && dataRow["ShortName"] != DBNull.Value)
						mItem.ShortName = Convert.ToString(dataRow["ShortName"]);
					if (dataRow["ProviderName"] != null && dataRow["ProviderName"] != DBNull.Value)
						mItem.ProviderName = Convert.ToString(dataRow["ProviderName"]);
					if (dataRow["FK_ProviderType"] != null && dataRow["FK_ProviderType"] != DBNull.Value)
						mItem.FK_ProviderType = Convert.ToString(dataRow["FK_ProviderType"]);
					if (dataRow["AccessToken"] != null && dataRow["AccessToken"] != DBNull.Value)
						mItem.AccessToken = Convert.ToString(dataRow["AccessToken"]);
					if (dataRow["AuthorizationCode"] != null && dataRow["AuthorizationCode"] != DBNull.Value)
						mItem.AuthorizationCode = Convert.ToString(dataRow["AuthorizationCode"]);
					if (dataRow["BaseApiLink"] != null && dataRow["BaseApiLink"] != DBNull.Value)
						mItem.BaseApiLink = Convert.ToString(dataRow["BaseApiLink"]);
					if (dataRow["ClientId"] != null && dataRow["ClientId"] != DBNull.Value)
						mItem.ClientId = Convert.ToString(dataRow["ClientId"]);
					if (dataRow["ClientSecrect"] != null && dataRow["ClientSecrect"] != DBNull.Value)
						mItem.ClientSecrect = Convert.ToString(dataRow["ClientSecrect"]);
					if (dataRow["GrantType"] != null && dataRow["GrantType"] != DBNull.Value)
						mItem.GrantType = Convert.ToString(dataRow["GrantType"]);
					if (dataRow["TokenCurrentAccess"] != null && dataRow["TokenCurrentAccess"] != DBNull.Value)
						mItem.TokenCurrentAccess = Convert.ToString(dataRow["TokenCurrentAccess"]);
					// TokenExpiresTime goes through Convert.ToDateTime like the other dates. No
					// time-zone adjustment is made, so the property carries whatever the stored
					// value means.
					if (dataRow["TokenExpiresTime"] != null && dataRow["TokenExpiresTime"] != DBNull.Value)
						mItem.TokenExpiresTime = Convert.ToDateTime(dataRow["TokenExpiresTime"]);
					if (dataRow["TokenJson"] != null && dataRow["TokenJson"] != DBNull.Value)
						mItem.TokenJson = Convert.ToString(dataRow["TokenJson"]);
					if (dataRow["TokenRefresh"] != null && dataRow["TokenRefresh"] != DBNull.Value)
						mItem.TokenRefresh = Convert.ToString(dataRow["TokenRefresh"]);
					if (dataRow["TokenType"] != null && dataRow["TokenType"] != DBNull.Value)
						mItem.TokenType = Convert.ToString(dataRow["TokenType"]);
					if (dataRow["FK_ApiProvider"] != null && dataRow["FK_ApiProvider"] != DBNull.Value)
						mItem.FK_ApiProvider = Convert.ToInt32(dataRow["FK_ApiProvider"]);
					// Id is read with Convert.ToString, so a numeric or Guid id in the view is
					// stored as text; a Guid becomes its 36-character hyphenated form.
					if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
						mItem.Id = Convert.ToString(dataRow["Id"]);
					if (dataRow["MasterSource"] != null && dataRow["MasterSource"] != DBNull.Value)
						mItem.MasterSource = Convert.ToInt32(dataRow["MasterSource"]);
					if (dataRow["SaleStatusId"] != null && dataRow["SaleStatusId"] != DBNull.Value)
						mItem.SaleStatusId = Convert.ToInt32(dataRow["SaleStatusId"]);
					if (dataRow["SaleStatusName"] != null && dataRow["SaleStatusName"] != DBNull.Value)
						mItem.SaleStatusName = Convert.ToString(dataRow["SaleStatusName"]);
					if (dataRow["SaleStatusColor"] != null && dataRow["SaleStatusColor"] != DBNull.Value)
						mItem.SaleStatusColor = Convert.ToString(dataRow["SaleStatusColor"]);
					if (dataRow["SaleEvaluteId"] != null && dataRow["SaleEvaluteId"] != DBNull.Value)
						mItem.SaleEvaluteId = Convert.ToInt32(dataRow["SaleEvaluteId"]);
					if (dataRow["SaleEvaluateName"] != null && dataRow["SaleEvaluateName"] != DBNull.Value)
						mItem.SaleEvaluateName = Convert.ToString(dataRow["SaleEvaluateName"]);
					if (dataRow["SaleEvaluateColor"] != null && dataRow["SaleEvaluateColor"] != DBNull.Value)
						mItem.SaleEvaluateColor = Convert.ToString(dataRow["SaleEvaluateColor"]);
					if (dataRow["ContinentName"] != null && dataRow["ContinentName"] != DBNull.Value)
						mItem.ContinentName = Convert.ToString(dataRow["ContinentName"]);
					if (dataRow["TeamName"] != null && dataRow["TeamName"] != DBNull.Value)
						mItem.TeamName = Convert.ToString(dataRow["TeamName"]);
					// FK_HROrganization is another direct Guid cast. If this column's type changes
					// in the view, the change shows up as InvalidCastException on the first
					// non-null row.
					if (dataRow["FK_HROrganization"] != null && dataRow["FK_HROrganization"] != DBNull.Value)
						mItem.FK_HROrganization = (Guid)dataRow["FK_HROrganization"];
					if (dataRow["OrgName"] != null && dataRow["OrgName"] != DBNull.Value)
						mItem.OrgName = Convert.ToString(dataRow["OrgName"]);
					if (dataRow["OrgShortName"] != null && dataRow["OrgShortName"] != DBNull.Value)
						mItem.OrgShortName = Convert.ToString(dataRow["OrgShortName"]);
					if (dataRow["SalesTeam"] != null && dataRow["SalesTeam"] != DBNull.Value)
						mItem.SalesTeam = Convert.ToString(dataRow["SalesTeam"]);
					// This is the last column mapped. A new view column reaches the object only if
					// a matching line is added here and in the two other hand-written mappings
					// below.
					if (dataRow["MarketCountry"] != null && dataRow["MarketCountry"] != DBNull.Value)
						mItem.MarketCountry = Convert.ToString(dataRow["MarketCountry"]);
					// The item is added only after every column has been read. A conversion
					// failure in any column means neither this row nor the list is returned.
					lst.Add(mItem);
				}
				// Returns the list even when it is empty.
				return lst;
			}
			catch
			{
				// Rethrown unchanged, and the partly built list is discarded.
				throw;
			}
		}
		
		/// <summary>
		/// Filtered form of GetListObject. The view is aliased A, so the condition can name columns
		/// as A.Column and may add joins, and the same per-column mapping turns each row into an
		/// object.
		/// </summary>
		public List<view_CRCustomerData> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selecting A.* instead of * limits the result to the view's own columns even when
				// condition adds joins, so the by-name mapping still finds each column once. With
				// schema "dbo" and condition "WHERE A.IsCustomer = 1" the text becomes SELECT A.*
				// FROM dbo.[view_CRCustomerData] A WHERE A.IsCustomer = 1.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomerData] A " + condition, parameters);
				// Gets one entry per returned row; no matching rows gives an empty list.
				List<view_CRCustomerData> lst = new List<view_CRCustomerData>();
				// Rows are visited in the order the query returned them, so an ORDER BY inside
				// condition decides the list order.
				foreach (DataRow dataRow in dt.Rows)
				{
					view_CRCustomerData mItem = new view_CRCustomerData();
					// The mapping is the same as in the unfiltered list: DBNull columns are
					// skipped, and CustomerId must hold a Guid for the cast to succeed.
					if (dataRow["CustomerId"] != null && dataRow["CustomerId"] != DBNull.Value)
						mItem.CustomerId = (Guid)dataRow["CustomerId"];
					if (dataRow["CustomerDataCode"] != null && dataRow["CustomerDataCode"] != DBNull.Value)
						mItem.CustomerDataCode = Convert.ToString(dataRow["CustomerDataCode"]);
					if (dataRow["CustomerCode"] != null && dataRow["CustomerCode"] != DBNull.Value)
						mItem.CustomerCode = Convert.ToString(dataRow["CustomerCode"]);
					if (dataRow["CustomerName"] != null && dataRow["CustomerName"] != DBNull.Value)
						mItem.CustomerName = Convert.ToString(dataRow["CustomerName"]);
					if (dataRow["CustomerAddress"] != null && dataRow["CustomerAddress"] != DBNull.Value)
						mItem.CustomerAddress = Convert.ToString(dataRow["CustomerAddress"]);
					if (dataRow["Phone"] != null && dataRow["Phone"] != DBNull.Value)
						mItem.Phone = Convert.ToString(dataRow["Phone"]);
					if (dataRow["Email"] != null && dataRow["Email"] != DBNull.Value)
						mItem.Email = Convert.ToString(dataRow["Email"]);
					if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
						mItem.Note = Convert.ToString(dataRow["Note"]);
					// Follows the same Convert.ToBoolean rules, so a bit value of 1 becomes true
					// and 0 becomes false.
					if (dataRow["IsCustomer"] != null && dataRow["IsCustomer"] != DBNull.Value)
						mItem.IsCustomer = Convert.ToBoolean(dataRow["IsCustomer"]);
					if (dataRow["CompanyName"] != null && dataRow["CompanyName"] != DBNull.Value)
						mItem.CompanyName = Convert.ToString(dataRow["CompanyName"]);
					if (dataRow["CompanyTaxCode"] != null && dataRow["CompanyTaxCode"] != DBNull.Value)
						mItem.CompanyTaxCode = Convert.ToString(dataRow["CompanyTaxCode"]);
					if (dataRow["CompanyAddress"] != null && dataRow["CompanyAddress"] != DBNull.Value)
						mItem.CompanyAddress = Convert.ToString(dataRow["CompanyAddress"]);
					if (dataRow["FK_CustomerDataSource"] != null && dataRow["FK_CustomerDataSource"] != DBNull.Value)
						mItem.FK_CustomerDataSource = (Guid)dataRow["FK_CustomerDataSource"];
					if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
						mItem.CreateUser = Convert.ToString(dataRow["CreateUser"]);
					if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
						mItem.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
					if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
						mItem.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
					if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
						mItem.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
					if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
						mItem.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
					if (dataRow["FK_CustomerContry"] != null && dataRow["FK_CustomerContry"] != DBNull.Value)
						mItem.FK_CustomerContry = Convert.ToInt32(dataRow["FK_CustomerContry"]);
					if (dataRow["FK_SaleContry"] != null && dataRow["FK_SaleContry"] != DBNull.Value)
						mItem.FK_SaleContry = Convert.ToString(dataRow["FK_SaleContry"]);
					// A DBNull here leaves LastContact at its initial value rather than setting
					// any placeholder date.
					if (dataRow["LastContact"] != null && dataRow["LastContact"] != DBNull.Value)
						mItem.LastContact = Convert.ToDateTime(dataRow["LastContact"]);
					if (dataRow["ContactCount"] != null && dataRow["ContactCount"] != DBNull.Value)
						mItem.ContactCount = Convert.ToInt32(dataRow["ContactCount"]);
					if (dataRow["InquiryDate"] != null && dataRow["InquiryDate"] != DBNull.Value)
						mItem.InquiryDate = Convert.ToDateTime(dataRow["InquiryDate"]);
					if (dataRow["FK_CustomerStatus"] != null && dataRow["FK_CustomerStatus"] != DBNull.Value)
						mItem.FK_CustomerStatus = Convert.ToInt32(dataRow["FK_CustomerStatus"]);
					if (dataRow["FK_EvaluateId"] != null && dataRow["FK_EvaluateId"] != DBNull.Value)
						mItem.FK_EvaluateId = Convert.ToInt32(dataRow["FK_EvaluateId"]);
					if (dataRow["MasterSourceName"] != null && dataRow["MasterSourceName"] != DBNull.Value)
						mItem.MasterSourceName = Convert.ToString(dataRow["MasterSourceName"]);
					if (dataRow["GroupSourceName"] != null && dataRow["GroupSourceName"] != DBNull.Value)
						mItem.GroupSourceName = Convert.ToString(dataRow["GroupSourceName"]);
					if (dataRow["CRFullName"] != null && dataRow["CRFullName"] != DBNull.Value)
						mItem.CRFullName = Convert.ToString(dataRow["CRFullName"]);
					if (dataRow["MDFullName"] != null && dataRow["MDFullName"] != DBNull.Value)
						mItem.MDFullName = Convert.ToString(dataRow["MDFullName"]);
					if (dataRow["SaleFullName"] != null && dataRow["SaleFullName"] != DBNull.Value)
						mItem.SaleFullName = Convert.ToString(dataRow["SaleFullName"]);
					if (dataRow["StatusId"] != null && dataRow["StatusId"] != DBNull.Value)
						mItem.StatusId = Convert.ToInt32(dataRow["StatusId"]);
					if (dataRow["StatusName"] != null && dataRow["StatusName"] != DBNull.Value)
						mItem.StatusName = Convert.ToString(dataRow["StatusName"]);
					if (dataRow["CallBackDay"] != null && dataRow["CallBackDay"] != DBNull.Value)
						mItem.CallBackDay = Convert.ToInt32(dataRow["CallBackDay"]);
					if (dataRow["StatusType"] != null && dataRow["StatusType"] != DBNull.Value)
						mItem.StatusType = Convert.ToInt32(dataRow["StatusType"]);
					if (dataRow["EvaluteName"] != null && dataRow["EvaluteName"] != DBNull.Value)
						mItem.EvaluteName = Convert.ToString(dataRow["EvaluteName"]);
					if (dataRow["SocialName"] != null && dataRow["SocialName"] != DBNull.Value)
						mItem.SocialName = Convert.ToString(dataRow["SocialName"]);
					if (dataRow["Link"] != null && dataRow["Link"] != DBNull.Value)
						mItem.Link = Convert.ToString(dataRow["Link"]);
					if (dataRow["SocialId"] != null && dataRow["SocialId"] != DBNull.Value)
						mItem.SocialId = Convert.ToString(dataRow["SocialId"]);
					if (dataRow["FK_SocialType"] != null && dataRow["FK_SocialType"] != DBNull.Value)
						mItem.FK_SocialType = Convert.ToInt32(dataRow["FK_SocialType"]);
					if (dataRow["FK_GroupSourceID"] != null && dataRow["FK_GroupSourceID"] != DBNull.Value)
						mItem.FK_GroupSourceID = (Guid)dataRow["FK_GroupSourceID"];
					if (dataRow["DataSourceName"] != null && dataRow["DataSourceName"] != DBNull.Value)
						mItem.DataSourceName = Convert.ToString(dataRow["DataSourceName"]);
					if (dataRow["NICKNAMECODE"] != null && dataRow["NICKNAMECODE"] != DBNull.Value)
						mItem.NICKNAMECODE = Convert.ToString(dataRow["NICKNAMECODE"]);
					if (dataRow["SaleNickName"] != null && dataRow["SaleNickName"] != DBNull.Value)
						mItem.SaleNickName = Convert.ToString(dataRow["SaleNickName"]);
					if (dataRow["StatusColor"] != null && dataRow["StatusColor"] != DBNull.Value)
						mItem.StatusColor = Convert.ToString(dataRow["StatusColor"]);
					if (dataRow["EvaluateColor"] != null && dataRow["EvaluateColor"] != DBNull.Value)
						mItem.EvaluateColor = Convert.ToString(dataRow["EvaluateColor"]);
					if (dataRow["SpamNote"] != null && dataRow["SpamNote"] != DBNull.Value)
						mItem.SpamNote = Convert.ToString(dataRow["SpamNote"]);
					if (dataRow["MasterSourceId"] != null && dataRow["MasterSourceId"] != DBNull.Value)
						mItem.MasterSourceId = Convert.ToInt32(dataRow["MasterSourceId"]);
					if (dataRow["GroupSourceId"] != null && dataRow["GroupSourceId"] != DBNull.Value)
						mItem.GroupSourceId = (Guid)dataRow["GroupSourceId"];
					if (dataRow["CountryName"] != null && dataRow["CountryName"] != DBNull.Value)
						mItem.CountryName = Convert.ToString(dataRow["CountryName"]);
					if (dataRow["CountryCode"] != null && dataRow["CountryCode"] != DBNull.Value)
						mItem.CountryCode = Convert.ToString(dataRow["CountryCode"]);
					// SubDepartmentID, DepartmentID and OrganizationID below all use the direct
					// Guid cast, so each must be a Guid-typed column in the view.
					if (dataRow["SubDepartmentID"] != null && dataRow["SubDepartmentID"] != DBNull.Value)
						mItem.SubDepartmentID = (Guid)dataRow["SubDepartmentID"];
					if (dataRow["SubDepartmentName"] != null && dataRow["SubDepartmentName"] != DBNull.Value)
						mItem.SubDepartmentName = Convert.ToString(dataRow["SubDepartmentName"]);
					if (dataRow["DepartmentID"] != null && dataRow["DepartmentID"] != DBNull.Value)
						mItem.DepartmentID = (Guid)dataRow["DepartmentID"];
					if (dataRow["DepartmentName"] != null && dataRow["DepartmentName"] != DBNull.Value)
						mItem.DepartmentName = Convert.ToString(dataRow["DepartmentName"]);
					if (dataRow["OrganizationID"] != null && dataRow["OrganizationID"] != DBNull.Value)
						mItem.OrganizationID = (Guid)dataRow["OrganizationID"];
					if (dataRow["ShortName"] != null && dataRow["ShortName"] != DBNull.Value)
						mItem.ShortName = Convert.ToString(dataRow["ShortName"]);
					if (dataRow["ProviderName"] != null && dataRow["ProviderName"] != DBNull.Value)
						mItem.ProviderName = Convert.ToString(dataRow["ProviderName"]);
					if (dataRow["FK_ProviderType"] != null && dataRow["FK_ProviderType"] != DBNull.Value)
						mItem.FK_ProviderType = Convert.ToString(dataRow["FK_ProviderType"]);
					if (dataRow["AccessToken"] != null && dataRow["AccessToken"] != DBNull.Value)
						mItem.AccessToken = Convert.ToString(dataRow["AccessToken"]);
					if (dataRow["AuthorizationCode"] != null && dataRow["AuthorizationCode"] != DBNull.Value)
						mItem.AuthorizationCode = Convert.ToString(dataRow["AuthorizationCode"]);
					if (dataRow["BaseApiLink"] != null && dataRow["BaseApiLink"] != DBNull.Value)
						mItem.BaseApiLink = Convert.ToString(dataRow["BaseApiLink"]);
					if (dataRow["ClientId"] != null && dataRow["ClientId"] != DBNull.Value)
						mItem.ClientId = Convert.ToString(dataRow["ClientId"]);
					if (dataRow["ClientSecrect"] != null && dataRow["ClientSecrect"] != DBNull.Value)
						mItem.ClientSecrect = Convert.ToString(dataRow["ClientSecrect"]);
					if (dataRow["GrantType"] != null && dataRow["GrantType"] != DBNull.Value)
						mItem.GrantType = Convert.ToString(dataRow["GrantType"]);
					if (dataRow["TokenCurrentAccess"] != null && dataRow["TokenCurrentAccess"] != DBNull.Value)
						mItem.TokenCurrentAccess = Convert.ToString(dataRow["TokenCurrentAccess"]);
					if (dataRow["TokenExpiresTime"] != null && dataRow["TokenExpiresTime"] != DBNull.Value)
						mItem.TokenExpiresTime = Convert.ToDateTime(dataRow["TokenExpiresTime"]);
					if (dataRow["TokenJson"] != null && dataRow["TokenJson"] != DBNull.Value)
						mItem.TokenJson = Convert.ToString(dataRow["TokenJson"]);
					if (dataRow["TokenRefresh"] != null && dataRow["TokenRefresh"] != DBNull.Value)
						mItem.TokenRefresh = Convert.ToString(dataRow["TokenRefresh"]);
					if (dataRow["TokenType"] != null && dataRow["TokenType"] != DBNull.Value)
						mItem.TokenType = Convert.ToString(dataRow["TokenType"]);
					if (dataRow["FK_ApiProvider"] != null && dataRow["FK_ApiProvider"] != DBNull.Value)
						mItem.FK_ApiProvider = Convert.ToInt32(dataRow["FK_ApiProvider"]);
					if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
						mItem.Id = Convert.ToString(dataRow["Id"]);
					if (dataRow["MasterSource"] != null && dataRow["MasterSource"] != DBNull.Value)
						mItem.MasterSource = Convert.ToInt32(dataRow["MasterSource"]);
					if (dataRow["SaleStatusId"] != null && dataRow["SaleStatusId"] != DBNull.Value)
						mItem.SaleStatusId = Convert.ToInt32(dataRow["SaleStatusId"]);
					if (dataRow["SaleStatusName"] != null && dataRow["SaleStatusName"] != DBNull.Value)
						mItem.SaleStatusName = Convert.ToString(dataRow["SaleStatusName"]);
					if (dataRow["SaleStatusColor"] != null && dataRow["SaleStatusColor"] != DBNull.Value)
						mItem.SaleStatusColor = Convert.ToString(dataRow["SaleStatusColor"]);
					if (dataRow["SaleEvaluteId"] != null && dataRow["SaleEvaluteId"] != DBNull.Value)
						mItem.SaleEvaluteId = Convert.ToInt32(dataRow["SaleEvaluteId"]);
					if (dataRow["SaleEvaluateName"] != null && dataRow["SaleEvaluateName"] != DBNull.Value)
						mItem.SaleEvaluateName = Convert.ToString(dataRow["SaleEvaluateName"]);
					if (dataRow["SaleEvaluateColor"] != null && dataRow["SaleEvaluateColor"] != DBNull.Value)
						mItem.SaleEvaluateColor = Convert.ToString(dataRow["SaleEvaluateColor"]);
					if (dataRow["ContinentName"] != null && dataRow["ContinentName"] != DBNull.Value)
						mItem.ContinentName = Convert.ToString(dataRow["ContinentName"]);
					if (dataRow["TeamName"] != null && dataRow["TeamName"] != DBNull.Value)
						mItem.TeamName = Convert.ToString(dataRow["TeamName"]);
					if (dataRow["FK_HROrganization"] != null && dataRow["FK_HROrganization"] != DBNull.Value)
						mItem.FK_HROrganization = (Guid)dataRow["FK_HROrganization"];
					if (dataRow["OrgName"] != null && dataRow["OrgName"] != DBNull.Value)
						mItem.OrgName = Convert.ToString(dataRow["OrgName"]);
					if (dataRow["OrgShortName"] != null && dataRow["OrgShortName"] != DBNull.Value)
						mItem.OrgShortName = Convert.ToString(dataRow["OrgShortName"]);
					if (dataRow["SalesTeam"] != null && dataRow["SalesTeam"] != DBNull.Value)
						mItem.SalesTeam = Convert.ToString(dataRow["SalesTeam"]);
					// As in the unfiltered list, a new view column needs its own line here too, or
					// its value never reaches the object.
					if (dataRow["MarketCountry"] != null && dataRow["MarketCountry"] != DBNull.Value)
						mItem.MarketCountry = Convert.ToString(dataRow["MarketCountry"]);
					// Each item is appended after its full mapping, so the list order matches the
					// row order in dt.
					lst.Add(mItem);
				}
				// Returns an empty list, not null, when the condition matched nothing.
				return lst;
			}
			catch
			{
				// Rethrown unchanged, and the partly built list is discarded.
				throw;
			}
		}
		
		/// <summary>
		/// Returns mapped objects for a caller-chosen column list, optionally paged. Unlike the
		/// other list readers it relies on MapperExtensionClass rather than the hand mapping,
		/// because that mapping indexes every view column and would throw for a subset.
		/// </summary>
		public List<view_CRCustomerData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				// Set on exactly one of the two branches below.
				DataTable dt;
				// Any take of zero or less selects the unpaged branch, whatever skip is. For
				// example, take 0 with skip 20 still returns every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// With columns "A.CustomerId, A.CustomerName", schema "dbo" and condition
					// "WHERE A.IsCustomer = 1" the text becomes SELECT A.CustomerId,
					// A.CustomerName FROM dbo.[view_CRCustomerData] A WHERE A.IsCustomer = 1.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerData] A " + condition, parameters);
				}
				else
				{
					// For a positive take, the same text goes to GetDataRows with skip passed
					// before take, for example skip 100 and take 50. How those numbers limit the
					// rows is decided inside GetDataRows.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerData] A " + condition, skip, take, parameters);
				}

				// The whole table, full or paged, is converted by MapperExtensionClass.ToList. How
				// view properties with no selected column end up is decided by that mapper, not
				// here.
				return MapperExtensionClass.ToList<view_CRCustomerData>(dt);
			}
			catch
			{
				// Rethrows the query or mapping failure unchanged.
				throw;
			}
		}
		
		/// <summary>
		/// Returns the first row matching condition as one object, or null when nothing matches.
		/// The view is aliased A, as in the filtered list reader.
		/// </summary>
		public view_CRCustomerData GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selects A.*, so the hand mapping finds every view column even if condition joins
				// other tables.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRCustomerData] A " + condition, parameters);
				// An empty result returns null rather than an empty object, so callers must test
				// for null before using the result.
				if (dt.Rows.Count > 0)
				{
					// Created once before the loop; the loop fills it from at most one row.
					view_CRCustomerData mItem = new view_CRCustomerData();
					// Serves only to take the first row. The break at the end of the body stops
					// after one pass, so with several matches only the first in query order is
					// mapped.
					foreach (DataRow dataRow in dt.Rows)
					{
						// Uses the same per-column rules as the list readers: DBNull columns are
						// skipped, and the Guid columns need Guid values.
						if (dataRow["CustomerId"] != null && dataRow["CustomerId"] != DBNull.Value)
							mItem.CustomerId = (Guid)dataRow["CustomerId"];
						if (dataRow["CustomerDataCode"] != null && dataRow["CustomerDataCode"] != DBNull.Value)
							mItem.CustomerDataCode = Convert.ToString(dataRow["CustomerDataCode"]);
						if (dataRow["CustomerCode"] != null && dataRow["CustomerCode"] != DBNull.Value)
							mItem.CustomerCode = Convert.ToString(dataRow["CustomerCode"]);
						if (dataRow["CustomerName"] != null && dataRow["CustomerName"] != DBNull.Value)
							mItem.CustomerName = Convert.ToString(dataRow["CustomerName"]);
						if (dataRow["CustomerAddress"] != null && dataRow["CustomerAddress"] != DBNull.Value)
							mItem.CustomerAddress = Convert.ToString(dataRow["CustomerAddress"]);
						if (dataRow["Phone"] != null && dataRow["Phone"] != DBNull.Value)
							mItem.Phone = Convert.ToString(dataRow["Phone"]);
						if (dataRow["Email"] != null && dataRow["Email"] != DBNull.Value)
							mItem.Email = Convert.ToString(dataRow["Email"]);
						if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
							mItem.Note = Convert.ToString(dataRow["Note"]);
						if (dataRow["IsCustomer"] != null && dataRow["IsCustomer"] != DBNull.Value)
							mItem.IsCustomer = Convert.ToBoolean(dataRow["IsCustomer"]);
						if (dataRow["CompanyName"] != null && dataRow["CompanyName"] != DBNull.Value)
							mItem.CompanyName = Convert.ToString(dataRow["CompanyName"]);
						if (dataRow["CompanyTaxCode"] != null && dataRow["CompanyTaxCode"] != DBNull.Value)
							mItem.CompanyTaxCode = Convert.ToString(dataRow["CompanyTaxCode"]);
						if (dataRow["CompanyAddress"] != null && dataRow["CompanyAddress"] != DBNull.Value)
							mItem.CompanyAddress = Convert.ToString(dataRow["CompanyAddress"]);
						if (dataRow["FK_CustomerDataSource"] != null && dataRow["FK_CustomerDataSource"] != DBNull.Value)
							mItem.FK_CustomerDataSource = (Guid)dataRow["FK_CustomerDataSource"];
						if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
							mItem.CreateUser = Convert.ToString(dataRow["CreateUser"]);
						if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
							mItem.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
						if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
							mItem.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
						if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
							mItem.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
						if (dataRow["FK_Sale"] != null && dataRow["FK_Sale"] != DBNull.Value)
							mItem.FK_Sale = Convert.ToString(dataRow["FK_Sale"]);
						if (dataRow["FK_CustomerContry"] != null && dataRow["FK_CustomerContry"] != DBNull.Value)
							mItem.FK_CustomerContry = Convert.ToInt32(dataRow["FK_CustomerContry"]);
						if (dataRow["FK_SaleContry"] != null && dataRow["FK_SaleContry"] != DBNull.Value)
							mItem.FK_SaleContry = Convert.ToString(dataRow["FK_SaleContry"]);
						if (dataRow["LastContact"] != null && dataRow["LastContact"] != DBNull.Value)
							mItem.LastContact = Convert.ToDateTime(dataRow["LastContact"]);
						if (dataRow["ContactCount"] != null && dataRow["ContactCount"] != DBNull.Value)
							mItem.ContactCount = Convert.ToInt32(dataRow["ContactCount"]);
						if (dataRow["InquiryDate"] != null && dataRow["InquiryDate"] != DBNull.Value)
							mItem.InquiryDate = Convert.ToDateTime(dataRow["InquiryDate"]);
						if (dataRow["FK_CustomerStatus"] != null && dataRow["FK_CustomerStatus"] != DBNull.Value)
							mItem.FK_CustomerStatus = Convert.ToInt32(dataRow["FK_CustomerStatus"]);
						if (dataRow["FK_EvaluateId"] != null && dataRow["FK_EvaluateId"] != DBNull.Value)
							mItem.FK_EvaluateId = Convert.ToInt32(dataRow["FK_EvaluateId"]);
						if (dataRow["MasterSourceName"] != null && dataRow["MasterSourceName"] != DBNull.Value)
							mItem.MasterSourceName = Convert.ToString(dataRow["MasterSourceName"]);
						if (dataRow["GroupSourceName"] != null && dataRow["GroupSourceName"] != DBNull.Value)
							mItem.GroupSourceName = Convert.ToString(dataRow["GroupSourceName"]);
						if (dataRow["CRFullName"] != null && dataRow["CRFullName"] != DBNull.Value)
							mItem.CRFullName = Convert.ToString(dataRow["CRFullName"]);
						if (dataRow["MDFullName"] != null && dataRow["MDFullName"] != DBNull.Value)
							mItem.MDFullName = Convert.ToString(dataRow["MDFullName"]);
						if (dataRow["SaleFullName"] != null && dataRow["SaleFullName"] != DBNull.Value)
							mItem.SaleFullName = Convert.ToString(dataRow["SaleFullName"]);
						if (dataRow["StatusId"] != null && dataRow["StatusId"] != DBNull.Value)
							mItem.StatusId = Convert.ToInt32(dataRow["StatusId"]);
						if (dataRow["StatusName"] != null && dataRow["StatusName"] != DBNull.Value)
							mItem.StatusName = Convert.ToString(dataRow["StatusName"]);
						if (dataRow["CallBackDay"] != null && dataRow["CallBackDay"] != DBNull.Value)
							mItem.CallBackDay = Convert.ToInt32(dataRow["CallBackDay"]);
						if (dataRow["StatusType"] != null && dataRow["StatusType"] != DBNull.Value)
							mItem.StatusType = Convert.ToInt32(dataRow["StatusType"]);
						if (dataRow["EvaluteName"] != null && dataRow["EvaluteName"] != DBNull.Value)
							mItem.EvaluteName = Convert.ToString(dataRow["EvaluteName"]);
						if (dataRow["SocialName"] != null && dataRow["SocialName"] != DBNull.Value)
							mItem.SocialName = Convert.ToString(dataRow["SocialName"]);
						if (dataRow["Link"] != null && dataRow["Link"] != DBNull.Value)
							mItem.Link = Convert.ToString(dataRow["Link"]);
						if (dataRow["SocialId"] != null && dataRow["SocialId"] != DBNull.Value)
							mItem.SocialId = Convert.ToString(dataRow["SocialId"]);
						if (dataRow["FK_SocialType"] != null && dataRow["FK_SocialType"] != DBNull.Value)
							mItem.FK_SocialType = Convert.ToInt32(dataRow["FK_SocialType"]);
						// Another direct Guid cast; a non-Guid value throws InvalidCastException
						// and no object is returned.
						if (dataRow["FK_GroupSourceID"] != null && dataRow["FK_GroupSourceID"] != DBNull.Value)
							mItem.FK_GroupSourceID = (Guid)dataRow["FK_GroupSourceID"];
						if (dataRow["DataSourceName"] != null && dataRow["DataSourceName"] != DBNull.Value)
							mItem.DataSourceName = Convert.ToString(dataRow["DataSourceName"]);
						if (dataRow["NICKNAMECODE"] != null && dataRow["NICKNAMECODE"] != DBNull.Value)
							mItem.NICKNAMECODE = Convert.ToString(dataRow["NICKNAMECODE"]);
						if (dataRow["SaleNickName"] != null && dataRow["SaleNickName"] != DBNull.Value)
							mItem.SaleNickName = Convert.ToString(dataRow["SaleNickName"]);
						if (dataRow["StatusColor"] != null && dataRow["StatusColor"] != DBNull.Value)
							mItem.StatusColor = Convert.ToString(dataRow["StatusColor"]);
						if (dataRow["EvaluateColor"] != null && dataRow["EvaluateColor"] != DBNull.Value)
							mItem.EvaluateColor = Convert.ToString(dataRow["EvaluateColor"]);
						if (dataRow["SpamNote"] != null && dataRow["SpamNote"] != DBNull.Value)
							mItem.SpamNote = Convert.ToString(dataRow["SpamNote"]);
						if (dataRow["MasterSourceId"] != null && dataRow["MasterSourceId"] != DBNull.Value)
							mItem.MasterSourceId = Convert.ToInt32(dataRow["MasterSourceId"]);
						if (dataRow["GroupSourceId"] != null && dataRow["GroupSourceId"] != DBNull.Value)
							mItem.GroupSourceId = (Guid)dataRow["GroupSourceId"];
						if (dataRow["CountryName"] != null && dataRow["CountryName"] != DBNull.Value)
							mItem.CountryName = Convert.ToString(dataRow["CountryName"]);
						if (dataRow["CountryCode"] != null && dataRow["CountryCode"] != DBNull.Value)
							mItem.CountryCode = Convert.ToString(dataRow["CountryCode"]);
						if (dataRow["SubDepartmentID"] != null && dataRow["SubDepartmentID"] != DBNull.Value)
							mItem.SubDepartmentID = (Guid)dataRow["SubDepartmentID"];
						if (dataRow["SubDepartmentName"] != null && dataRow["SubDepartmentName"] != DBNull.Value)
							mItem.SubDepartmentName = Convert.ToString(dataRow["SubDepartmentName"]);
						if (dataRow["DepartmentID"] != null && dataRow["DepartmentID"] != DBNull.Value)
							mItem.DepartmentID = (Guid)dataRow["DepartmentID"];
						if (dataRow["DepartmentName"] != null && dataRow["DepartmentName"] != DBNull.Value)
							mItem.DepartmentName = Convert.ToString(dataRow["DepartmentName"]);
						if (dataRow["OrganizationID"] != null && dataRow["OrganizationID"] != DBNull.Value)
							mItem.OrganizationID = (Guid)dataRow["OrganizationID"];
						if (dataRow["ShortName"] != null && dataRow["ShortName"] != DBNull.Value)
							mItem.ShortName = Convert.ToString(dataRow["ShortName"]);
						if (dataRow["ProviderName"] != null && dataRow["ProviderName"] != DBNull.Value)
							mItem.ProviderName = Convert.ToString(dataRow["ProviderName"]);
						if (dataRow["FK_ProviderType"] != null && dataRow["FK_ProviderType"] != DBNull.Value)
							mItem.FK_ProviderType = Convert.ToString(dataRow["FK_ProviderType"]);
						if (dataRow["AccessToken"] != null && dataRow["AccessToken"] != DBNull.Value)
							mItem.AccessToken = Convert.ToString(dataRow["AccessToken"]);
						if (dataRow["AuthorizationCode"] != null && dataRow["AuthorizationCode"] != DBNull.Value)
							mItem.AuthorizationCode = Convert.ToString(dataRow["AuthorizationCode"]);
						if (dataRow["BaseApiLink"] != null && dataRow["BaseApiLink"] != DBNull.Value)
							mItem.BaseApiLink = Convert.ToString(dataRow["BaseApiLink"]);
						if (dataRow["ClientId"] != null && dataRow["ClientId"] != DBNull.Value)
							mItem.ClientId = Convert.ToString(dataRow["ClientId"]);
						if (dataRow["ClientSecrect"] != null && dataRow["ClientSecrect"] != DBNull.Value)
							mItem.ClientSecrect = Convert.ToString(dataRow["ClientSecrect"]);
						if (dataRow["GrantType"] != null && dataRow["GrantType"] != DBNull.Value)
							mItem.GrantType = Convert.ToString(dataRow["GrantType"]);
						if (dataRow["TokenCurrentAccess"] != null && dataRow["TokenCurrentAccess"] != DBNull.Value)
							mItem.TokenCurrentAccess = Convert.ToString(dataRow["TokenCurrentAccess"]);
						if (dataRow["TokenExpiresTime"] != null && dataRow["TokenExpiresTime"] != DBNull.Value)
							mItem.TokenExpiresTime = Convert.ToDateTime(dataRow["TokenExpiresTime"]);
						if (dataRow["TokenJson"] != null && dataRow["TokenJson"] != DBNull.Value)
							mItem.TokenJson = Convert.ToString(dataRow["TokenJson"]);
						if (dataRow["TokenRefresh"] != null && dataRow["TokenRefresh"] != DBNull.Value)
							mItem.TokenRefresh = Convert.ToString(dataRow["TokenRefresh"]);
						if (dataRow["TokenType"] != null && dataRow["TokenType"] != DBNull.Value)
							mItem.TokenType = Convert.ToString(dataRow["TokenType"]);
						if (dataRow["FK_ApiProvider"] != null && dataRow["FK_ApiProvider"] != DBNull.Value)
							mItem.FK_ApiProvider = Convert.ToInt32(dataRow["FK_ApiProvider"]);
						if (dataRow["Id"] != null && dataRow["Id"] != DBNull.Value)
							mItem.Id = Convert.ToString(dataRow["Id"]);
						if (dataRow["MasterSource"] != null && dataRow["MasterSource"] != DBNull.Value)
							mItem.MasterSource = Convert.ToInt32(dataRow["MasterSource"]);
						if (dataRow["SaleStatusId"] != null && dataRow["SaleStatusId"] != DBNull.Value)
							mItem.SaleStatusId = Convert.ToInt32(dataRow["SaleStatusId"]);
						if (dataRow["SaleStatusName"] != null && dataRow["SaleStatusName"] != DBNull.Value)
							mItem.SaleStatusName = Convert.ToString(dataRow["SaleStatusName"]);
						if (dataRow["SaleStatusColor"] != null && dataRow["SaleStatusColor"] != DBNull.Value)
							mItem.SaleStatusColor = Convert.ToString(dataRow["SaleStatusColor"]);
						if (dataRow["SaleEvaluteId"] != null && dataRow["SaleEvaluteId"] != DBNull.Value)
							mItem.SaleEvaluteId = Convert.ToInt32(dataRow["SaleEvaluteId"]);
						if (dataRow["SaleEvaluateName"] != null && dataRow["SaleEvaluateName"] != DBNull.Value)
							mItem.SaleEvaluateName = Convert.ToString(dataRow["SaleEvaluateName"]);
						if (dataRow["SaleEvaluateColor"] != null && dataRow["SaleEvaluateColor"] != DBNull.Value)
							mItem.SaleEvaluateColor = Convert.ToString(dataRow["SaleEvaluateColor"]);
						if (dataRow["ContinentName"] != null && dataRow["ContinentName"] != DBNull.Value)
							mItem.ContinentName = Convert.ToString(dataRow["ContinentName"]);
						if (dataRow["TeamName"] != null && dataRow["TeamName"] != DBNull.Value)
							mItem.TeamName = Convert.ToString(dataRow["TeamName"]);
						if (dataRow["FK_HROrganization"] != null && dataRow["FK_HROrganization"] != DBNull.Value)
							mItem.FK_HROrganization = (Guid)dataRow["FK_HROrganization"];
						if (dataRow["OrgName"] != null && dataRow["OrgName"] != DBNull.Value)
							mItem.OrgName = Convert.ToString(dataRow["OrgName"]);
						if (dataRow["OrgShortName"] != null && dataRow["OrgShortName"] != DBNull.Value)
							mItem.OrgShortName = Convert.ToString(dataRow["OrgShortName"]);
						if (dataRow["SalesTeam"] != null && dataRow["SalesTeam"] != DBNull.Value)
							mItem.SalesTeam = Convert.ToString(dataRow["SalesTeam"]);
						// The last mapped column. A new view column must be added here as well as
						// in both list mappings.
						if (dataRow["MarketCountry"] != null && dataRow["MarketCountry"] != DBNull.Value)
							mItem.MarketCountry = Convert.ToString(dataRow["MarketCountry"]);
						// Leaves the loop after the first row. Without this break, each later row
						// would overwrite earlier values except where it holds DBNull, producing
						// an object that mixes several rows.
						break;
					}
					// Reached only when at least one row exists, so this branch never returns
					// null.
					return mItem;
				}
				else
				{
					// No row matched the condition.
					return null;
				}
			}
			catch
			{
				// Rethrows the query or conversion failure unchanged.
				throw;
			}
		}
		
		/// <summary>
		/// Single-object counterpart of GetListObjectLimit: it selects only the given columns, uses
		/// the generic mapper, and returns null when no row matches.
		/// </summary>
		public view_CRCustomerData GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// There is no paging branch here, so the caller's condition alone decides how many
				// rows come back.
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerData] A " + condition, parameters);
				// The row count is checked first, so MapperExtensionClass.ToObject is only ever
				// given a non-empty table.
				if (dt.Rows.Count > 0)
				{
					// The entire table is passed, not a single row. Which row becomes the object
					// when several match is decided inside ToObject.
					return MapperExtensionClass.ToObject<view_CRCustomerData>(dt);
				}
				else
				{
					// An empty result gives null, the same as GetObject.
					return null;
				}
			}
			catch
			{
				// Rethrows the query or mapping failure unchanged.
				throw;
			}
		}
	}
}
