/*
 * Reads, pages, creates, updates and soft-deletes contact-customer records. Reads go through the
 * view_CRContactCustomer view, and writes go through the CRContactCustomer table. Each method
 * builds its own data context from ConnectionData, opens it, and closes it in a finally block, so
 * no connection is shared between calls. Filters are SQL text fragments with name/value parameter
 * pairs passed to the context. Most methods contain no await, so they finish synchronously even
 * though they return tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Only the connection string and schema from the base class's ConnectionData are used. Every
    /// query and write is scoped to that schema.
    /// </summary>
    public class CRContactCustomerV1Logic : BaseLogic
    {
        public CRContactCustomerV1Logic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every view row with no filter or ordering, including rows whose Inactive flag is
        /// set.
        /// </summary>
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

        public async Task<List<view_CRContactCustomer>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The '&' and '|' marks are placeholders for AND and OR. The trim and replace
                // steps below remove a dangling mark when nothing follows it. With no keyword,
                // "WHERE Inactive=0 &" is trimmed to "WHERE Inactive=0". With keyword "an", the
                // condition becomes "WHERE Inactive=0 AND ContactName like N'%' + @keyword + '%'".
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as the @keyword parameter and concatenated with the
                    // wildcards inside SQL, which makes this a substring match.
                    condition += " ContactName like N'%' + @keyword + '%' | ";
                    // Parameters are a flat list of alternating name and value, which is then
                    // passed as an array.
                    parameters.Add("@keyword");
                    parameters.Add(keyword);
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // This only takes effect when no keyword clause was appended, since the string
                // would otherwise end in a space left after removing '|'.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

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

        /// <summary>
        /// Pages are 1-based with a fixed size of 10. Page 3 gives skip = 20. Page 0 or a negative
        /// page gives -10 or less, which is clamped to 0. A null page also means skip 0.
        /// </summary>
        public async Task<List<view_CRContactCustomer>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = (page.Value - 1) * take;

                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike GetList(keyword), no Inactive filter is applied, so inactive rows can appear in
        /// the page. Rows are ordered by CreateDate ascending before Take and Skip are applied.
        /// </summary>
        public async Task<List<view_CRContactCustomer>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The WHERE keyword is part of the fragment here because there is no base
                    // condition. With an empty keyword, the condition is just the ORDER BY clause.
                    condition += " WHERE ContactName like N'%' + @keyword + '%' | ";
                    parameters.Add("@keyword");
                    parameters.Add(keyword);
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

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

        /// <summary>
        /// The second item is the count of the view rows that match the keyword. It takes no
        /// paging into account.
        /// </summary>
        public async Task<Tuple<List<view_CRContactCustomer>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is found by loading every matching row and counting it in memory. Like
                // GetPage, this applies no Inactive filter, so the count and the page cover the
                // same rows.
                List<view_CRContactCustomer> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrcontactcustomer.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrcontactcustomer.GetListObject(ConnectionData.Schema, "WHERE ContactName like N'%' + @keyword + '%'", "@keyword", keyword);
                // GetPage opens its own separate data context, so two connections are open at once
                // during this call.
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

        /// <summary>
        /// Returns up to 10 view rows whose id differs from the given one. No ordering or Inactive
        /// filter is applied, so which 10 come back is decided by the query's default order.
        /// </summary>
        public async Task<List<view_CRContactCustomer>> GetSameList(Guid ContactCustomerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewcrcontactcustomer.GetListObjectLimit(ConnectionData.Schema, "*", @"WHERE ContactCustomerId<>@ContactCustomerId  ", take, 0
,"@ContactCustomerId", ContactCustomerId);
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

        /// <summary>
        /// The caller must handle the case where no view row has this id. Soft-deleted rows are
        /// still returned, because Inactive is not checked.
        /// </summary>
        public async Task<view_CRContactCustomer> GetDetails(Guid ContactCustomerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewcrcontactcustomer.GetObject(ConnectionData.Schema, " WHERE ContactCustomerId=@ContactCustomerId "
,"@ContactCustomerId", ContactCustomerId);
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

        public async Task<CRContactCustomer> Create(CRContactCustomerV1LogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp from the data context is used for both CreateDate and ModifyDate,
                // so a new row starts with the two equal.
                DateTime currentTime = dc.CurrentTime();

                CRContactCustomer item = new CRContactCustomer();

                // The id is always generated here. The returned item is the only way for the
                // caller to learn it.
                item.ContactCustomerId = Guid.NewGuid();
                // FK_CustomerId is not taken from the input. It is set to the default Guid value.
                item.FK_CustomerId = new Guid();
                item.ContactName = input.ContactName;
                item.ContactPosition = input.ContactPosition;
                item.ContactEmail = input.ContactEmail;
                item.ContactPhoneNumber = input.ContactPhoneNumber;
                item.ContactAddress = input.ContactAddress;
                item.FK_CountryId = input.FK_CountryId;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;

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

        /// <summary>
        /// Returns false without writing when no row has the id. All input fields overwrite the
        /// stored ones, including null values. CreateDate and Inactive are left as they are.
        /// </summary>
        public async Task<bool> Update(Guid ContactCustomerId, CRContactCustomerV1LogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                CRContactCustomer item = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, ContactCustomerId);

                if (item != null)
                {
                    item.ContactName = input.ContactName;
                    item.ContactPosition = input.ContactPosition;
                    item.ContactEmail = input.ContactEmail;
                    item.ContactPhoneNumber = input.ContactPhoneNumber;
                    item.ContactAddress = input.ContactAddress;
                    item.FK_CountryId = input.FK_CountryId;
                    item.CreateUser = input.CreateUser;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;

                    dc.CRcontactcustomer.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }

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

        /// <summary>
        /// Soft delete: the row stays in the table with Inactive set to true. GetList(keyword) then
        /// excludes it, while the other read methods still return it. Calling it again on the same
        /// id returns true again.
        /// </summary>
        public async Task<bool> Delete(Guid ContactCustomerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRContactCustomer item = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, ContactCustomerId);

                if (item != null)
                {
                    item.Inactive = true;
                    dc.CRcontactcustomer.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                else
                {
                    return false;
                }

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

        /// <summary>
        /// When no row has the given id, a new row is inserted under a freshly generated id, not
        /// the one passed in. The caller should use the id on the returned view row.
        /// </summary>
        public async Task<view_CRContactCustomer> CreateOrUpdateMasterOnly(Guid ContactCustomerId, CRContactCustomerV1LogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                CRContactCustomer item = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, ContactCustomerId);

                if (item == null)
                {
                    insert = true;
                    item = new CRContactCustomer();

                    item.ContactCustomerId = Guid.NewGuid();
                    item.FK_CustomerId = new Guid();
                    // CreateDate is set only on insert, so an update keeps the original creation
                    // time. Unlike Create, Inactive is not assigned here.
                    item.CreateDate = currentTime;
                }
                item.ContactName = input.ContactName;
                item.ContactPosition = input.ContactPosition;
                item.ContactEmail = input.ContactEmail;
                item.ContactPhoneNumber = input.ContactPhoneNumber;
                item.ContactAddress = input.ContactAddress;
                item.FK_CountryId = input.FK_CountryId;
                item.CreateUser = input.CreateUser;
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

                // The view row is fetched by the row's id before SubmitChanges runs.
                view_CRContactCustomer returnItem = dc.VIewcrcontactcustomer.GetObject(ConnectionData.Schema, " WHERE ContactCustomerId=@ContactCustomerId ", "@ContactCustomerId", item.ContactCustomerId);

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

        /// <summary>
        /// Supplies the full country list with no filter, for example to choose FK_CountryId
        /// values. The empty starting list is never returned on failure, because the exception is
        /// rethrown.
        /// </summary>
        public async Task<List<CRCountry>> GetMasterFK_CountryIdList()
        {
            List<CRCountry> ls = new List<CRCountry>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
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
    }
}
