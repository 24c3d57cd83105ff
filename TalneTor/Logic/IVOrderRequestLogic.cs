/*
 * Reads, writes and soft-deletes order requests and their detail lines, scoped by a schema,
 * through a data context created inside each method from the connection string. Every method opens
 * its own context, does its work and closes it in finally, so no connection or state is kept
 * between calls. Reads go through the view types and writes through the table types; writes are
 * queued with InsertOnSubmit, Update or DeleteOnSubmit and followed by one SubmitChanges. Search
 * conditions are built as SQL text in which '|' and '&' are placeholders for OR and AND, while the
 * keyword itself is always passed as a parameter. The methods are marked async, but all except
 * GetPage(keyword, page) and GetTuplePage contain no await, so they run synchronously and return
 * an already finished task; an exception is carried by that task and surfaces when it is awaited.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Holds no fields of its own; every method reads ConnectionString and Schema from the
    /// ConnectionData supplied through the base class.
    /// </summary>
    public class IVOrderRequestLogic : BaseLogic
    {
        /// <summary>
        /// Only passes the connection data on to BaseLogic.
        /// </summary>
        public IVOrderRequestLogic(BaseLogicConnectionData data) : base(data) {
        }

        /// <summary>
        /// Applies no condition, ordering or Inactive check, so requests soft-deleted by Delete are
        /// returned as well.
        /// </summary>
        public async Task<List<view_IVOrderRequest>> GetList() {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                return dc.VIewivorderrequest.GetListObject(ConnectionData.Schema);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        public async Task<List<view_IVOrderRequest>> GetList(string keyword) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                // Stays empty when there is no keyword, because the condition then contains no
                // @Keyword to bind.
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword)) {
                    condition += " (RequestCode like @Keyword | SupplierName like @Keyword | TypeName like @Keyword) ";
                    // Parameters are given as a flat array of name then value, the same layout
                    // used by every query call in this class.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                // With a keyword, the text ends "... TypeName like @Keyword)": the brackets keep
                // the ORs inside the Inactive filter, and no trailing '|' is left to strip.
                condition = condition.TrimEnd('|');
                // Only the built SQL text is rewritten. The keyword travels as a parameter, so a
                // '|' or '&' typed by the user is never turned into OR or AND.
                condition = condition.Replace("|", "OR");
                
                // Applies to the case with no keyword, where the trimmed text ends in the dangling
                // '&' of "WHERE Inactive=0 &"; removing it leaves a valid WHERE clause.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY RequestCode desc";

                return dc.VIewivorderrequest.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }
        /// <summary>
        /// Pages are numbered from 1 and always hold 10 rows. Example: page 3 gives Skip = (3 - 1)
        /// * 10 = 20; a null page gives Skip 0.
        /// </summary>
        public async Task<List<view_IVOrderRequest>> GetPage(string keyword, int? page) {
            try {
                int Take = 10;
                int Skip = 0;
                if (page != null) {
                    Skip = (((int)page) - 1) * Take;
                    // Page 0 or a negative page would give a negative Skip, for example page 0
                    // gives -10, so it is clamped to 0 and returns the first page.
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch(Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Returns up to Take rows after skipping Skip rows, selecting all columns, ordered by
        /// RequestCode descending. Unlike GetList(keyword), no Inactive condition is added.
        /// </summary>
        public async Task<List<view_IVOrderRequest>> GetPage(string keyword, int Take, int Skip) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword)) {
                    // The text ends in " | ". Trim removes the last space, and TrimEnd('|') then
                    // removes the dangling '|' before the remaining '|' marks become OR. No
                    // brackets are needed because the whole clause is a single chain of ORs.
                    condition += " WHERE RequestCode like @Keyword | SupplierName like @Keyword | TypeName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // With no keyword the condition is only " ORDER BY RequestCode desc", so the page
                // is taken from the whole view.
                condition = condition + " ORDER BY RequestCode desc";

                return dc.VIewivorderrequest.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns one page plus a total. The total is the count of the rows in the view that
        /// match the keyword filter, as the page does.
        /// </summary>
        public async Task<Tuple<List<view_IVOrderRequest>, int>> GetTuplePage(string keyword, int Take, int Skip) {
            // This context is used only for the count. The awaited GetPage call below opens and
            // closes its own context while this one is still open.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                // The total is found by loading every matching row and taking the list's Count.
                // The filter matches the one GetPage builds: no condition for an empty keyword,
                // otherwise the same three LIKE tests joined with OR.
                List<view_IVOrderRequest> list = string.IsNullOrEmpty(keyword) ? dc.VIewivorderrequest.GetListObject(ConnectionData.Schema) : dc.VIewivorderrequest.GetListObject(ConnectionData.Schema, " WHERE RequestCode like @Keyword OR SupplierName like @Keyword OR TypeName like @Keyword ", "@Keyword", "%" + keyword + "%");
                List<view_IVOrderRequest> data = await GetPage(keyword, Take,Skip);
                return Tuple.Create(data,list.Count);
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }
        
        /// <summary>
        /// Returns at most 10 rows from the view whose OrderRequestId differs from the given one,
        /// always starting at the first row, with no ordering and no Inactive filter.
        /// </summary>
        public async Task<List<view_IVOrderRequest>> GetSameList(Guid OrderRequestId) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                int Take = 10;
                return dc.VIewivorderrequest.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE OrderRequestId<>@OrderRequestId  ", Take, 0
                    , "@OrderRequestId", OrderRequestId);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// Looks up a single view row by its id through a parameterised WHERE clause.
        /// </summary>
        public async Task<view_IVOrderRequest> GetDetails(Guid OrderRequestId) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                return dc.VIewivorderrequest.GetObject(ConnectionData.Schema, " WHERE OrderRequestId=@OrderRequestId ", 
                    "@OrderRequestId", OrderRequestId);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

		/// <summary>
		/// Lists the detail rows whose FK_OrderRequestId equals the given request id.
		/// </summary>
		public async Task<List<view_IVOrderRequestDetail>> GetChildList(Guid OrderRequestId) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                return dc.VIewivorderrequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_OrderRequestId=@FK_OrderRequestId", 
                    "@FK_OrderRequestId", OrderRequestId);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// Looks up a single detail view row by DetailId.
        /// </summary>
        public async Task<view_IVOrderRequestDetail> GetChildDetails(Guid DetailId) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                return dc.VIewivorderrequestdetail.GetObject(ConnectionData.Schema, " WHERE DetailId=@DetailId", 
                    "@DetailId", DetailId);
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// Builds a new request with a fresh id and Inactive set to false, queues it together with
        /// all of its detail lines, and submits everything once. The built entity is returned.
        /// </summary>
        public async Task<IVOrderRequest> Create(IVOrderRequestLogicInputDto input) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                // One timestamp is taken from the data context, so CreateDate and ModifyDate of
                // the new request are equal.
                DateTime currentTime = dc.CurrentTime();
                IVOrderRequest item = new IVOrderRequest();
                item.OrderRequestId =  Guid.NewGuid();
                item.FK_SupplierId = input.FK_SupplierId;
                item.FK_OrderTypeId = input.FK_OrderTypeId;
                item.RequestCode = input.RequestCode;
                item.Note = input.Note;
                item.FK_OrderRequestStatusId = input.FK_OrderRequestStatusId;
                item.RejectUser = input.RejectUser;
                item.RejectDate = input.RejectDate;
                item.RejectNote = input.RejectNote;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                // Each line gets a newly generated DetailId, so any DetailId in the input is
                // ignored, and it is linked to the id generated above. The lines are queued before
                // the master row, and a null detail list throws here, before anything is
                // submitted.
                foreach(var child in input.lsIVOrderRequestDetail){
                    IVOrderRequestDetail childInsert= new IVOrderRequestDetail();
                    childInsert.DetailId =  Guid.NewGuid();
                    
                    childInsert.FK_OrderRequestId = item.OrderRequestId;
                    
                    childInsert.FK_InventoryItem = child.FK_InventoryItem;
                    childInsert.Quantity = child.Quantity;
                    childInsert.Note = child.Note;
                    dc.IVorderrequestdetail.InsertOnSubmit(this.ConnectionData.Schema, childInsert);
				}
                dc.IVorderrequest.InsertOnSubmit(this.ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
		}

        /// <summary>
        /// Returns false without writing anything when no request has the id. Reject fields,
        /// Inactive and the create fields are left unchanged.
        /// </summary>
        public async Task<bool> Update(Guid OrderRequestId, IVOrderRequestLogicInputDto input) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVOrderRequest item = dc.IVorderrequest.GetObject(this.ConnectionData.Schema, OrderRequestId);
                if (item != null) {
                    item.FK_SupplierId = input.FK_SupplierId;
                    item.FK_OrderTypeId = input.FK_OrderTypeId;
                    item.RequestCode = input.RequestCode;
                    item.Note = input.Note;
                    item.FK_OrderRequestStatusId = input.FK_OrderRequestStatusId;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    // Detail lines are upserted by DetailId. Lines that exist for the request but
                    // are missing from the input are neither removed nor changed; DeleteChild
                    // removes lines one at a time.
                    foreach(var child in input.lsIVOrderRequestDetail){
                        IVOrderRequestDetail getChild = dc.IVorderrequestdetail.GetObject(this.ConnectionData.Schema, child.DetailId);
                        if (getChild == null)
                        {
                            IVOrderRequestDetail childInsert= new IVOrderRequestDetail();
                            // A line whose DetailId is not found is inserted under a new id, not
                            // the DetailId given in the input.
                            childInsert.DetailId = Guid.NewGuid();

                            childInsert.FK_OrderRequestId = item.OrderRequestId;
                            childInsert.Quantity = child.Quantity;
                            childInsert.Note = child.Note;
                            childInsert.FK_InventoryItem = child.FK_InventoryItem;
                            dc.IVorderrequestdetail.InsertOnSubmit(this.ConnectionData.Schema, childInsert);
                        }
                        else
                        {
                            // An existing line is always re-linked to this request, even if it was
                            // found under another request.
                            getChild.FK_OrderRequestId = item.OrderRequestId;
                            getChild.Quantity = child.Quantity;
                            getChild.Note = child.Note;
                            getChild.FK_InventoryItem = child.FK_InventoryItem;
                            dc.IVorderrequestdetail.Update(this.ConnectionData.Schema, getChild);
                        }
                    }

                    dc.IVorderrequest.Update(this.ConnectionData.Schema, item);
                    
                    // The master update and all line inserts and updates are queued above and
                    // submitted together here.
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
		}

        /// <summary>
        /// Soft delete: the row stays in place with Inactive set to true. GetList(keyword) then
        /// filters it out, while the other list and page methods still return it.
        /// </summary>
        public async Task<bool> Delete(Guid OrderRequestId) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                IVOrderRequest item = dc.IVorderrequest.GetObject(this.ConnectionData.Schema, OrderRequestId);
                if (item != null) {
                    item.Inactive = true;
                    dc.IVorderrequest.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }
		
        /// <summary>
        /// Hard delete of one detail line by DetailId. The lookup only decides whether true or
        /// false is returned.
        /// </summary>
        public async Task<bool> DeleteChild(Guid DetailId) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                IVOrderRequestDetail item = dc.IVorderrequestdetail.GetObject(this.ConnectionData.Schema, DetailId);
				if (item != null) {
                    dc.IVorderrequestdetail.DeleteOnSubmit(this.ConnectionData.Schema, DetailId);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
			}
            catch(Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// When no request matches the id, a new one is created under a newly generated id, not the
        /// id passed in. CreateDate and CreateUser are only set on insert. The reject fields are
        /// overwritten from the input on every call.
        /// </summary>
        public async Task<view_IVOrderRequest> CreateOrUpdateMasterOnly(Guid OrderRequestId, IVOrderRequestLogicInputDto input) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                IVOrderRequest item = dc.IVorderrequest.GetObject(this.ConnectionData.Schema, OrderRequestId);
                if (item == null) {
                    insert = true;
                    item = new IVOrderRequest();
                    item.OrderRequestId =  Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                 item.FK_SupplierId = input.FK_SupplierId;
                 item.FK_OrderTypeId = input.FK_OrderTypeId;
                 item.RequestCode = input.RequestCode;
                 item.Note = input.Note;
                 item.FK_OrderRequestStatusId = input.FK_OrderRequestStatusId;
                 item.RejectUser = input.RejectUser;
                 item.RejectDate = input.RejectDate;
                 item.RejectNote = input.RejectNote;
                 item.ModifyUser = input.ModifyUser;
                 item.ModifyDate = currentTime;
                // The insert flag set above picks InsertOnSubmit for a new row and Update for an
                // existing one.
                if (insert) {
                    dc.IVorderrequest.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else {
                    dc.IVorderrequest.Update(this.ConnectionData.Schema, item);
                }
                // The view row is looked up by item.OrderRequestId, which after an insert is the
                // newly generated id rather than the id the caller passed.
                view_IVOrderRequest returnItem = dc.VIewivorderrequest.GetObject(ConnectionData.Schema, " WHERE OrderRequestId=@OrderRequestId ", "@OrderRequestId", item.OrderRequestId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }

        /// <summary>
        /// Looks the line up by the DetailId argument, but writes input.DetailId into the key. On
        /// insert the new row takes the input's id rather than a generated one, and on update the
        /// key is overwritten from the input.
        /// </summary>
        public async Task<view_IVOrderRequestDetail> CreateOrUpdateChildOnly(Guid DetailId, childIVOrderRequestLogicInputDto input) {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                IVOrderRequestDetail item = dc.IVorderrequestdetail.GetObject(this.ConnectionData.Schema, DetailId);
                if (item == null) {
                    insert = true;
                    item = new IVOrderRequestDetail();
                }
                 item.DetailId = input.DetailId;
                 item.FK_OrderRequestId = input.FK_OrderRequestId;
                 item.FK_InventoryItem = input.FK_InventoryItem;
                 item.Quantity = input.Quantity;
                 item.Note = input.Note;
                if (insert) {
                    dc.IVorderrequestdetail.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else {
                    dc.IVorderrequestdetail.Update(this.ConnectionData.Schema, item);
                }
                view_IVOrderRequestDetail returnItem = dc.VIewivorderrequestdetail.GetObject(ConnectionData.Schema, " WHERE DetailId=@DetailId", "@DetailId", item.DetailId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception ex) {
                throw ex;
            }
            finally {
                dc.Close();
            }
        }
		
		/// <summary>
		/// Returns every supplier row with no filter. ls starts as an empty list and is replaced by
		/// the query result, and the bare throw rethrows the original exception.
		/// </summary>
		public async Task<List<IVInventorySupplier>> GetMasterFK_SupplierIdList() {	
			List<IVInventorySupplier> ls = new List<IVInventorySupplier>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                ls = dc.IVinventorysupplier.GetListObject(ConnectionData.Schema);
            }
            catch (Exception) {
                throw;
            }
            finally {
                dc.Close();
            }
            return ls;
        }
		
		/// <summary>
		/// Returns every order type row with no filter, in the same way as the supplier list.
		/// </summary>
		public async Task<List<IVOrderType>> GetMasterFK_OrderTypeIdList() {	
			List<IVOrderType> ls = new List<IVOrderType>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                ls = dc.IVordertype.GetListObject(ConnectionData.Schema);
            }
            catch (Exception) {
                throw;
            }
            finally {
                dc.Close();
            }
            return ls;
        }
		
		/// <summary>
		/// Returns every request status row with no filter, in the same way as the supplier list.
		/// </summary>
		public async Task<List<IVOrderRequestStatus>> GetMasterFK_OrderRequestStatusIdList() {	
			List<IVOrderRequestStatus> ls = new List<IVOrderRequestStatus>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try {
                dc.Open();
                ls = dc.IVorderrequeststatus.GetListObject(ConnectionData.Schema);
            }
            catch (Exception) {
                throw;
            }
            finally {
                dc.Close();
            }
            return ls;
        }

        #region custom 
        /// <summary>
        /// Returns the requests of one supplier, optionally narrowed by a text match on RequestCode
        /// or SupplierName only. No Inactive filter is applied.
        /// </summary>
        public async Task<List<view_IVOrderRequest>> GetListOrderRequestBySupplier(Guid supplier, string condition)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                List<object> parameters = new List<object> { "@FK_SupplierId", supplier };
                if (!string.IsNullOrEmpty(condition))
                {
                    // The brackets keep the two ORs inside the supplier test. Example: condition
                    // "PO" gives "WHERE FK_SupplierId=@FK_SupplierId AND (RequestCode LIKE
                    // @Condition OR SupplierName LIKE @Condition)" with @Condition bound to
                    // "%PO%".
                    strWhere += "AND (RequestCode LIKE @Condition OR SupplierName LIKE @Condition)";
                    parameters.Add("@Condition");
                    parameters.Add("%" + condition + "%");
                }
                return dc.VIewivorderrequest.GetListObject(ConnectionData.Schema, "WHERE FK_SupplierId=@FK_SupplierId " + strWhere,
                   parameters.ToArray());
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
        #endregion
    }
}
