/*
 * Manages contact records linked to customers: listing, keyword search and paging, single reads,
 * single and bulk inserts, updates with change auditing and deletes, plus country and
 * customer-data lookups. Each data method opens its own data context from ConnectionData, scopes
 * every call by ConnectionData.Schema, rethrows errors and closes the context in finally. Reads
 * use the VIewcrcontactcustomer view, and writes use the CRcontactcustomer table accessor and
 * persist only on SubmitChanges. Create and update timestamps come from dc.CurrentTime(), and
 * Update also sends an audit record through AddMongoLog when tracked columns change.
 */
#pragma warning disable 0661
#pragma warning disable 0659
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;

using ElleDor.Models;



namespace TalneTor.Logic
{
	using System.Linq;

	public class CRContactCustomerLogic : BaseLogic
	{
		public CRContactCustomerLogic(BaseLogicConnectionData data) : base(data)
		{

		}



		public async Task<List<view_CRContactCustomer>> GetList()
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				return dc.VIewcrcontactcustomer.GetListObject(ConnectionData.Schema);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<List<view_CRContactCustomer>> GetList(Guid CustomerId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// Returns the contacts of one customer, newest first by CreateDate.
				return dc.VIewcrcontactcustomer.GetListObject(ConnectionData.Schema, " WHERE FK_CustomerId=@FK_CustomerId ORDER BY CreateDate DESC", "@FK_CustomerId", CustomerId);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<List<view_CRContactCustomer>> GetList(string keyword)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				string condition = string.Empty;
				List<object> parameters = new List<object>();


				// Six columns are matched against the same parameter, ContactCustomerId included,
				// so part of an id text also matches; the " | " separators become " OR " below,
				// and the parameters hold one name/value pair such as "@keyword", "%abc%" for
				// keyword "abc".
				if (!string.IsNullOrEmpty(keyword)) { condition += " WHERE ContactCustomerId like @keyword | ContactName like @keyword | ContactPosition like @keyword | ContactEmail like @keyword | ContactPhoneNumber like @keyword | ContactAddress like @keyword | "; parameters.Add("@keyword"); parameters.Add("%" + keyword + "%"); }


				// Trace: Trim leaves the text ending in "|", TrimEnd drops that last separator,
				// and each remaining "|" becomes "OR", giving "WHERE ContactCustomerId like
				// @keyword OR ContactName like @keyword OR ... OR ContactAddress like @keyword ";
				// with no keyword the condition is empty, and since no '&' is ever added the '&'
				// steps leave the text unchanged.
				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");

				condition = condition.TrimEnd('&');
				condition = condition.Replace("&", "AND");
				// Sorted oldest first here, while GetList(CustomerId) sorts newest first.
				condition += " ORDER BY CreateDate asc";
				return dc.VIewcrcontactcustomer.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<List<view_CRContactCustomer>> GetPage(string keyword, int? page)
		{
			try
			{
				// Page size is 10 and page is 1-based: page 2 gives skip 10, and page 0, negative
				// pages and null all give skip 0.
				int take = 10;
				int skip = 0;

				if (page.HasValue)
				{
					skip = ((page.Value - 1) * take);
					skip = skip < 0 ? 0 : skip;
				}
				return await GetPage(keyword, take, skip);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		public async Task<List<view_CRContactCustomer>> GetPage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				string condition = string.Empty;
				List<object> parameters = new List<object>();

				if (!string.IsNullOrEmpty(keyword)) { condition += " WHERE ContactCustomerId like @keyword | ContactName like @keyword | ContactPosition like @keyword | ContactEmail like @keyword | ContactPhoneNumber like @keyword | ContactAddress like @keyword | "; parameters.Add("@keyword"); parameters.Add("%" + keyword + "%"); }


				condition = condition.Trim();
				condition = condition.TrimEnd('|');
				condition = condition.Replace("|", "OR");
				// Uses the same filter as GetList(keyword), so a page and the total from
				// GetTuplePage cover the same rows; with no keyword it pages across all contacts.
				condition += " ORDER BY CreateDate asc";
				return dc.VIewcrcontactcustomer.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<Tuple<List<view_CRContactCustomer>, int>> GetTuplePage(string keyword, int Take, int Skip)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// The total counts the contacts that match the keyword.
				List<view_CRContactCustomer> list = await GetList(keyword);
				// GetList and GetPage run as separate queries, each on its own context, and the
				// total is the count of the full filtered list.
				List<view_CRContactCustomer> data = await GetPage(keyword, Take, Skip);

				return new Tuple<List<view_CRContactCustomer>, int>(data, list.Count);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<List<view_CRContactCustomer>> GetSameList(Guid ContactCustomerId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				int take = 10;

				// Returns up to 10 other contacts from any customer, with no ORDER BY, so which
				// rows come back is left to the database.
				return dc.VIewcrcontactcustomer.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ContactCustomerId<>@ContactCustomerId  ", take, 0, "@ContactCustomerId", ContactCustomerId);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<view_CRContactCustomer> GetDetails(Guid contactCustomerId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				return dc.VIewcrcontactcustomer.GetObject(ConnectionData.Schema, " WHERE ContactCustomerId=@ContactCustomerId ", "@ContactCustomerId", contactCustomerId);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<CRContactCustomer> Create(CRContactCustomerLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				var item = new CRContactCustomer();

				// The key is always generated here; FK_CustomerId from the input links the contact
				// to its customer.
				item.ContactCustomerId = Guid.NewGuid();

				item.FK_CustomerId = input.FK_CustomerId;

				item.ContactName = input.ContactName;
				item.ContactPosition = input.ContactPosition;
				item.ContactEmail = input.ContactEmail;
				item.ContactPhoneNumber = input.ContactPhoneNumber;
				item.ContactAddress = input.ContactAddress;
				item.FK_CountryId = input.FK_CountryId;
				item.CreateUser = input.CreateUser;
				// CreateDate and ModifyDate share one timestamp, and every new contact starts with
				// Inactive set to true.
				item.CreateDate = currentTime;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				item.Inactive = true;

				dc.CRcontactcustomer.InsertOnSubmit(ConnectionData.Schema, item);

				dc.SubmitChanges();

				return item;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<bool> Update(Guid ContactCustomerId, CRContactCustomerLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				var item = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, ContactCustomerId);
				if (item != null)
				{
					// The comparison must run before the assignments below, because afterwards
					// item already equals input and no difference would be found; only the six
					// listed columns are compared, so a change to FK_CustomerId alone produces no
					// audit entry.
					var log = AuditHelper.CompareObjectInclude(item, input, new List<System.Linq.Expressions.Expression<System.Func<CRContactCustomer, object>>>
					{
						e => e.ContactName,
						e => e.ContactPosition,
						e => e.ContactEmail,
						e => e.ContactPhoneNumber,
						e => e.ContactAddress,
						e => e.FK_CountryId
					});
					item.FK_CustomerId = input.FK_CustomerId;

					item.ContactName = input.ContactName;
					item.ContactPosition = input.ContactPosition;
					item.ContactEmail = input.ContactEmail;
					item.ContactPhoneNumber = input.ContactPhoneNumber;
					item.ContactAddress = input.ContactAddress;
					item.FK_CountryId = input.FK_CountryId;
					item.ModifyUser = input.ModifyUser;
					item.ModifyDate = currentTime;

					dc.CRcontactcustomer.Update(ConnectionData.Schema, item);

					dc.SubmitChanges();
					// The audit entry is sent only after SubmitChanges returns and only when at
					// least one listed column differed; its RefId is the customer id rather than
					// the contact id, so entries group under the customer.
					if (log.ChangedColumns.Count > 0)
					{
						log.ChangedAt = currentTime;
						log.TableName = "CRContactCustomer";
						log.RefId = item.FK_CustomerId.ToString();
						log.ChangedBy = input.ModifyUser;
						this.AddMongoLog(log);
					}

					return true;

				}

				return false;

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<bool> Delete(Guid ContactCustomerId)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				var item = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, ContactCustomerId);
				// An unknown id returns false with nothing deleted.
				if (item != null)
				{
					dc.CRcontactcustomer.DeleteOnSubmit(ConnectionData.Schema, ContactCustomerId);
					dc.SubmitChanges();
					return true;
				}

				return false;
			}
			catch (Exception ex)
			{
				throw ex;

			}
			finally
			{
				dc.Close();
			}

		}





		public async Task<view_CRContactCustomer> CreateOrUpdateMasterOnly(Guid ContactCustomerId, CRContactCustomerLogicInputDto input)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();

				bool insert = false;
				var item = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, ContactCustomerId);
				// The passed id is not reused on insert; a new Guid is generated, and CreateDate,
				// Inactive and CreateUser are set only on this path so updates keep their stored
				// values. This method writes no audit entry, unlike Update.
				if (item == null)
				{
					insert = true;
					item = new CRContactCustomer();
					item.ContactCustomerId = Guid.NewGuid();
					item.CreateDate = currentTime;
					item.Inactive = true;
					item.CreateUser = input.CreateUser;
				}
				item.FK_CustomerId = input.FK_CustomerId;
				item.ContactName = input.ContactName;
				item.ContactPosition = input.ContactPosition;
				item.ContactEmail = input.ContactEmail;
				item.ContactPhoneNumber = input.ContactPhoneNumber;
				item.ContactAddress = input.ContactAddress;
				item.FK_CountryId = input.FK_CountryId;
				item.ModifyUser = input.ModifyUser;
				item.ModifyDate = currentTime;
				if (insert)
				{
					dc.CRcontactcustomer.InsertOnSubmit(ConnectionData.Schema, item);
				}
				else
				{

					dc.CRcontactcustomer.Update(ConnectionData.Schema, item);
				}

				// Looked up by item.ContactCustomerId, which on the insert path is the newly
				// generated id.
				var returnItem = dc.VIewcrcontactcustomer.GetObject(ConnectionData.Schema, " WHERE ContactCustomerId=@ContactCustomerId ", "@ContactCustomerId", item.ContactCustomerId);

				dc.SubmitChanges();
				return returnItem;


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}


		public async Task<List<CRCountry>> GetMasterFK_CountryIdList()
		{
			List<CRCountry> ls = new List<CRCountry>();
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
				dc.Open();
				// Loads every country row in the schema; the empty list set above is replaced by
				// this result.
				ls = dc.CRcountry.GetListObject(ConnectionData.Schema);

			}
			catch (Exception)
			{

				throw;
			}
			finally
			{
				dc.Close();
			}
			return ls;
		}

		public async Task CreateListContact(Guid customerId, List<CRContactCustomer> lstContact)
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				DateTime currentTime = dc.CurrentTime();


				// All contacts are queued on one context and saved by the single SubmitChanges
				// below, sharing one currentTime; each gets a new key, and customerId replaces any
				// FK_CustomerId on the passed items. An empty list inserts nothing, and a null
				// list throws from foreach.
				foreach (CRContactCustomer contact in lstContact)
				{
					var item = new CRContactCustomer();

					item.ContactCustomerId = Guid.NewGuid();

					item.FK_CustomerId = customerId;

					item.ContactName = contact.ContactName;
					item.ContactPosition = contact.ContactPosition;
					item.ContactEmail = contact.ContactEmail;
					item.ContactPhoneNumber = contact.ContactPhoneNumber;
					item.ContactAddress = contact.ContactAddress;
					item.FK_CountryId = contact.FK_CountryId;
					item.CreateUser = contact.CreateUser;
					item.CreateDate = currentTime;
					item.ModifyUser = contact.ModifyUser;
					item.ModifyDate = currentTime;
					item.Inactive = true;

					dc.CRcontactcustomer.InsertOnSubmit(ConnectionData.Schema, item);
				}


				dc.SubmitChanges();


			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

		public async Task<List<view_CRCustomerData>> GetCustomerList()
		{
			IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

			try
			{
				dc.Open();
				// Returns every customer-data view row in the schema, with no filter.
				return dc.VIewcrcustomerdata.GetListObject(ConnectionData.Schema);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

	}
}
