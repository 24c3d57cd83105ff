/*
 * Reads and writes the rows that link a customer (FK_CustomerId) to a salesperson (FK_Sale). Reads
 * go through the view_CRCustomerSale view and writes go to the CRCustomerSale table, both under
 * ConnectionData.Schema. Every method except the page-number overload of GetPage creates its own
 * data context, opens it and closes it in finally, so no context is shared between calls. Writes
 * are committed by SubmitChanges on that same context. Keyword searches build a WHERE/ORDER BY
 * fragment in which '|' marks are turned into OR, and pass each value as a name/value parameter
 * pair. Assigning or withdrawing a salesperson also writes a CRHistoryContact entry in the same
 * submit.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Built from connection data; every query uses its ConnectionString to open a context and its
    /// Schema to qualify the tables.
    /// </summary>
    public class CRCustomerSaleLogic : BaseLogic
    {
        public CRCustomerSaleLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Returns every row of the view in the schema, with no condition and no ordering passed to
        /// GetListObject.
        /// </summary>
        public async Task<List<view_CRCustomerSale>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrcustomersale.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<view_CRCustomerSale>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                var parameters = new List<object>();
                // A null or empty keyword adds no WHERE and no parameters, so the result is all
                // rows, sorted.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE NICKNAMECODE like @keyword | CustomerName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Trimming drops the outer spaces and then the trailing '|' so that no dangling OR
                // is left; only then are the remaining '|' marks replaced with OR.
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");
                // The ordering is appended in both cases, so an empty keyword yields " ORDER BY
                // CreateDate asc" on its own.
                condition += " ORDER BY CreateDate asc";
                return dc.VIewcrcustomersale.GetListObject(this.ConnectionData.Schema, condition, parameters.ToArray());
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

        public async Task<List<view_CRCustomerSale>> GetListByCustomer(Guid customerId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The parameter is passed as a name followed by its value, the same pairing the
                // keyword searches build in their parameter lists.
                return dc.VIewcrcustomersale.GetListObject(this.ConnectionData.Schema, "where FK_CustomerId = @FK_CustomerId", "@FK_CustomerId", customerId);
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
        /// Converts a 1-based page number into Take/Skip with a fixed page size of 10.
        /// </summary>
        public async Task<List<view_CRCustomerSale>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // Page 3 gives skip (3-1)*10 = 20. Page 0 or any negative page gives a
                    // negative skip that is clamped to 0. A null page keeps skip at 0, so it
                    // returns the first page.
                    skip = ((int)page - 1) * take;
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
        /// Builds the same keyword condition as GetList(keyword), then has GetListObjectLimit
        /// return up to Take rows of all columns ("*") after skipping Skip rows in CreateDate
        /// order.
        /// </summary>
        public async Task<List<view_CRCustomerSale>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE NICKNAMECODE like @keyword | CustomerName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewcrcustomersale.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// The count comes from GetList(keyword), so it is the total of the rows
        /// matching keyword. The page is fetched through GetPage, which opens a second data context
        /// of its own.
        /// </summary>
        public async Task<Tuple<List<view_CRCustomerSale>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var data1 = await GetList(keyword);
                var data = await GetPage(keyword, Take, Skip);
                // Item1 holds the requested page and Item2 holds the total number of matches, so
                // callers can work out a page count.
                return new Tuple<List<view_CRCustomerSale>, int>(data, data1.Count);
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
        /// Returns at most 10 rows, starting at offset 0, in which both the customer and the
        /// salesperson differ from the given pair. A row that shares only one of the two is
        /// excluded. The condition carries no ORDER BY.
        /// </summary>
        public async Task<List<view_CRCustomerSale>> GetSameList(Guid FK_CustomerId, string FK_Sale)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewcrcustomersale.GetListObjectLimit(this.ConnectionData.Schema, "*", @"WHERE FK_CustomerId<>@FK_CustomerId AND
FK_Sale<>@FK_Sale  ", take, 0, "@FK_CustomerId", FK_CustomerId, "@FK_Sale", FK_Sale);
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

        public async Task<view_CRCustomerSale> GetDetails(Guid FK_CustomerId,
			string FK_Sale)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up the single view row whose customer and salesperson both match the given
                // pair.
                return dc.VIewcrcustomersale.GetObject(this.ConnectionData.Schema, @" WHERE FK_CustomerId=@FK_CustomerId AND
FK_Sale=@FK_Sale ", "@FK_CustomerId", FK_CustomerId, "@FK_Sale", FK_Sale);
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

        public async Task<CRCustomerSale> Create(CRCustomerSaleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				// CreateDate is taken from the data context's CurrentTime rather than from input,
				// unlike Update, which copies input.CreateDate.
				var currentTime = dc.CurrentTime();
                CRCustomerSale item = new CRCustomerSale();
				item.FK_CustomerId = input.FK_CustomerId;
				item.FK_Sale = input.FK_Sale;
				item.CreateUser = input.CreateUser;
				item.CreateDate = currentTime;
                // The item returned after SubmitChanges is the same object that was built here
                // from the input fields.
                dc.CRcustomersale.InsertOnSubmit(ConnectionData.Schema, item);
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

        public async Task<bool> Update(Guid FK_CustomerId,
			string FK_Sale, CRCustomerSaleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Finds the row by the (FK_CustomerId, FK_Sale) pair from the parameters. When no
                // row matches, nothing is written and false is returned.
                CRCustomerSale item = dc.CRcustomersale.GetObject(this.ConnectionData.Schema, FK_CustomerId, FK_Sale);
                if (item != null)
                {
                    // Both key columns are overwritten from input as well, so input may hold a
                    // different pair than the one used for the lookup.
                    item.FK_CustomerId = input.FK_CustomerId;
                    item.FK_Sale = input.FK_Sale;
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = input.CreateDate;
                    dc.CRcustomersale.Update(ConnectionData.Schema, item);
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

        public async Task<bool> Delete(Guid FK_CustomerId,
			string FK_Sale)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The existence check lets the method report false for a missing pair instead of
                // submitting a delete for it.
                CRCustomerSale item = dc.CRcustomersale.GetObject(this.ConnectionData.Schema, FK_CustomerId, FK_Sale);
                if (item != null)
                {
                    dc.CRcustomersale.DeleteOnSubmit(this.ConnectionData.Schema, FK_CustomerId, FK_Sale);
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

        public async Task<view_CRCustomerSale> CreateOrUpdateMasterOnly(Guid FK_CustomerId,
			string FK_Sale, CRCustomerSaleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                // The lookup uses the parameter pair, but the fields written come from input. The
                // insert flag records whether a new row must be inserted or an existing one
                // updated.
                CRCustomerSale item = dc.CRcustomersale.GetObject(this.ConnectionData.Schema, FK_CustomerId, FK_Sale);
                if (item == null)
                {
                    insert = true;
                    item = new CRCustomerSale();
                }
				item.FK_CustomerId = input.FK_CustomerId;
				item.FK_Sale = input.FK_Sale;
				item.CreateUser = input.CreateUser;
				item.CreateDate = input.CreateDate;
                if (insert == true)
                {
                    dc.CRcustomersale.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRcustomersale.Update(ConnectionData.Schema, item);
                }
                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                var returnItem = dc.VIewcrcustomersale.GetObject(this.ConnectionData.Schema,
                    @" WHERE FK_CustomerId=@FK_CustomerId AND FK_Sale=@FK_Sale ",
                    "@FK_CustomerId", item.FK_CustomerId, "@FK_Sale", item.FK_Sale);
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

        public async Task<bool> CheckSaleExist(Guid FK_CustomerId,
			string FK_Sale)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // True exactly when a table row exists for this customer and salesperson pair.
                CRCustomerSale item = dc.CRcustomersale.GetObject(this.ConnectionData.Schema, FK_CustomerId, FK_Sale);
                if (item != null)
                {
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

        public async Task<bool> InsertCustomerSale(Guid customerId, string saleId, string createUserId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                CRCustomerSale item = new CRCustomerSale();
                item.FK_CustomerId = customerId;
                item.FK_Sale = saleId;
                item.CreateUser = createUserId;
                item.CreateDate = currentTime;
                // LastUpdate is set to the same timestamp as CreateDate, which Create does not
                // set.
                item.LastUpdate = currentTime;
                // When InsertOnSubmit reports false, the method returns false before
                // SubmitChanges, so neither the link nor a history entry is committed.
                if (dc.CRcustomersale.InsertOnSubmit(ConnectionData.Schema, item) == false)
                {
                    return false;
                }
                else
                {

                    // The history entry needs the salesperson's FullName; when no account matches
                    // saleId only the link is saved.
                    AccountObject sale = dc.ACcountobject.GetObject(this.ConnectionData.Schema, saleId);
                    if (sale != null)
                    {
                        CRHistoryContact historyItem = new CRHistoryContact();
                        historyItem.HistoryContactId = Guid.NewGuid();
                        historyItem.HistoryContactName = "Phân công sale " + sale.FullName;
                        historyItem.CreateUser = createUserId;
                        historyItem.CreateDate = currentTime;
                        historyItem.Notes = "Phân công sale " + sale.FullName;
                        historyItem.FK_CustomerId = customerId;
                        // The history entry uses contact method 0 and keeps the salesperson id in
                        // RefId, the same values ThuHoiSale writes.
                        historyItem.FK_ContactMethod = 0;
                        historyItem.RefId = saleId;
                        dc.CRhistorycontact.InsertOnSubmit(ConnectionData.Schema, historyItem);
                    }
                    // A single SubmitChanges commits the link together with the optional history
                    // entry.
                    dc.SubmitChanges();
                }
                return true;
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
        /// Deletes the link by the view item's two keys and records a history entry whose title is
        /// a fixed prefix plus item.NICKNAMECODE and whose Notes is the caller's note. There is no
        /// prior existence check, and the method returns true unless an exception is thrown.
        /// </summary>
        public async Task<bool> ThuHoiSale(view_CRCustomerSale item, string note, string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                dc.CRcustomersale.DeleteOnSubmit(ConnectionData.Schema, item.FK_CustomerId, item.FK_Sale);
                CRHistoryContact historyItem = new CRHistoryContact();
                historyItem.HistoryContactId = Guid.NewGuid();
                historyItem.HistoryContactName = "Thu hồi sale " + item.NICKNAMECODE;
                historyItem.CreateUser = userId;
                historyItem.CreateDate = currentTime;
                historyItem.Notes = note;
                historyItem.FK_CustomerId = item.FK_CustomerId;
                historyItem.FK_ContactMethod = 0;
                historyItem.RefId = item.FK_Sale;
                dc.CRhistorycontact.InsertOnSubmit(ConnectionData.Schema, historyItem);
                // The delete and the history insert are committed together by this one
                // SubmitChanges call.
                dc.SubmitChanges();
                return true;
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
