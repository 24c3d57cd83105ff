/*
 * Reads and writes complaint-order records: searches, pages and single lookups go through the
 * view_CPComplaintOrder view, while inserts, updates and deletes go through the CPComplaintOrder
 * table and are committed with SubmitChanges. Each public method builds its own data context from
 * ConnectionData.ConnectionString, opens it, runs its work against ConnectionData.Schema and
 * closes it in a finally block, so no connection state is shared between calls. Query parameters
 * are passed as a flat sequence of name then value. GetPage and GetTuplePage build on the keyword
 * filter, and the two FK list methods supply complaint and order lookups for the foreign-key
 * fields.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class CPComplaintOrderLogic:BaseLogic
    {
        /// <summary>
        /// Only forwards the connection data to BaseLogic, which exposes it as ConnectionData for
        /// every method here.
        /// </summary>
        public CPComplaintOrderLogic(BaseLogicConnectionData data):base(data)
        {}
        /// <summary>
        /// Returns every row of the view in the schema, with no filter or ordering clause.
        /// </summary>
        public async Task<List<view_CPComplaintOrder>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewcpcomplaintorder.GetListObject(ConnectionData.Schema);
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
        /// Returns view rows whose ProductName or SoPi contains the keyword, sorted by ProductName;
        /// an empty or null keyword returns all rows sorted.
        /// </summary>
        public async Task<List<view_CPComplaintOrder>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                
                // The clause is assembled with '|' as a placeholder separator that is later turned
                // into OR, so trailing separators can be trimmed first.
                var extraQuery = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    extraQuery += @" WHERE ProductName like @Keyword | SoPi like @Keyword | ";
                    // Parameters go in as name then value; the value is wrapped in '%' so LIKE
                    // matches the keyword anywhere, e.g. "ab" becomes "%ab%".
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Example for keyword "ab": after Trim the text ends in "SoPi like @Keyword |",
                // TrimEnd removes that last '|', and Replace yields "WHERE ProductName like
                // @Keyword OR SoPi like @Keyword". With no keyword the string stays empty here.
                extraQuery = extraQuery.Trim();
                extraQuery = extraQuery.TrimEnd('|');
                extraQuery = extraQuery.Replace("|", "OR");
                extraQuery = extraQuery.TrimEnd('&');
                extraQuery = extraQuery.Replace("&", "AND");

                // The leading space keeps ORDER BY separated from the preceding clause, and also
                // makes it the whole clause when no keyword was given.
                extraQuery += " ORDER BY ProductName asc";

                return dc.VIewcpcomplaintorder.GetListObject(ConnectionData.Schema, extraQuery, parameters.ToArray());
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
        /// Converts a 1-based page number into a skip of 10 rows per page: page 3 gives skip 20,
        /// page 1 gives 0, and page 0 or a negative page would give a negative skip, which is
        /// clamped to 0; a null page also means the first 10 rows.
        /// </summary>
        public async Task<List<view_CPComplaintOrder>> GetPage(string keyword, int? page)
        {
            try
            {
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
        /// <summary>
        /// Applies the same keyword filter and ordering as GetList, then asks the data layer for
        /// Take rows after skipping Skip rows, selecting all columns. The ORDER BY keeps page
        /// boundaries stable between calls.
        /// </summary>
        public async Task<List<view_CPComplaintOrder>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var extraQuery = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    extraQuery += @" WHERE ProductName like @Keyword | SoPi like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Same trim-and-replace sequence as GetList so both methods produce the identical
                // WHERE clause, which GetTuplePage relies on when pairing a page with a total
                // count.
                extraQuery = extraQuery.Trim();
                extraQuery = extraQuery.TrimEnd('|');
                extraQuery = extraQuery.Replace("|", "OR");
                extraQuery += " ORDER BY ProductName asc";

                return dc.VIewcpcomplaintorder.GetListObjectLimit(ConnectionData.Schema,"*", extraQuery, Take, Skip, parameters.ToArray());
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
        /// Returns one page together with the total count of matching rows; the count comes from
        /// fetching the full filtered list and taking its Count, so the cost grows with the number
        /// of matches.
        /// </summary>
        public async Task<Tuple<List<view_CPComplaintOrder>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // GetList and GetPage each create, open and close their own data context.
                var allList = await GetList(keyword);
                return new Tuple<List<view_CPComplaintOrder>, int>(await GetPage(keyword, Take, Skip), allList.Count);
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
        /// Returns up to 10 view rows whose Id differs from the given one, starting at the first
        /// row; there is no ORDER BY, so which 10 rows come back is left to the database.
        /// </summary>
        public async Task<List<view_CPComplaintOrder>> GetSameList(System.Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewcpcomplaintorder.GetListObjectLimit(ConnectionData.Schema,"*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
        /// Looks up a single view row by Id.
        /// </summary>
        public async Task<view_CPComplaintOrder> GetDetails(System.Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcpcomplaintorder.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Inserts a new row with a freshly generated Guid, copying every editable field from the
        /// input, and returns the table entity rather than the view row.
        /// </summary>
        public async Task<CPComplaintOrder> Create(CPComplaintOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeNow = dc.CurrentTime();
                CPComplaintOrder cPComplaintOrder = new CPComplaintOrder();
                cPComplaintOrder.Id=Guid.NewGuid();
                cPComplaintOrder.FK_Complaint = input.FK_Complaint;
                cPComplaintOrder.FK_Order = input.FK_Order;
                cPComplaintOrder.BnNo = input.BnNo;
                cPComplaintOrder.BnDate = input.BnDate;
                cPComplaintOrder.ShippedTray = input.ShippedTray;
                cPComplaintOrder.ShippedCarton = input.ShippedCarton;
                cPComplaintOrder.ShippingDate = input.ShippingDate;
                cPComplaintOrder.ContainerNumber = input.ContainerNumber;
                cPComplaintOrder.PackingSpec = input.PackingSpec;

                // The insert is only queued; SubmitChanges commits it.
                dc.CPcomplaintorder.InsertOnSubmit(ConnectionData.Schema, cPComplaintOrder);
                dc.SubmitChanges();
                return cPComplaintOrder;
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
        /// Overwrites all editable fields of an existing row; returns false without writing
        /// anything when no row has that Id. The Id itself is never changed.
        /// </summary>
        public async Task<bool> Update(Guid Id, CPComplaintOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dc.CurrentTime();
                CPComplaintOrder cPComplaintOrder = dc.CPcomplaintorder.GetObject(ConnectionData.Schema, Id);
                if (cPComplaintOrder != null)
                {
                    cPComplaintOrder.FK_Complaint = input.FK_Complaint;
                    cPComplaintOrder.FK_Order=input.FK_Order;
                    cPComplaintOrder.BnNo=input.BnNo;
                    cPComplaintOrder.BnDate=input.BnDate;
                    cPComplaintOrder.ShippedTray=input.ShippedTray;
                    cPComplaintOrder.ShippedCarton=input.ShippedCarton;
                    cPComplaintOrder.ShippingDate=input.ShippingDate;
                    cPComplaintOrder.ContainerNumber=input.ContainerNumber;
                    cPComplaintOrder.PackingSpec=input.PackingSpec;
                    dc.CPcomplaintorder.Update(ConnectionData.Schema, cPComplaintOrder);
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
        /// <summary>
        /// Checks that the row exists first, so a missing Id yields false instead of a delete
        /// attempt.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var deltetingObject = dc.CPcomplaintorder.GetObject(ConnectionData.Schema, Id);
                if (deltetingObject != null)
                {
                    dc.CPcomplaintorder.DeleteOnSubmit(ConnectionData.Schema, Id);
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
        /// <summary>
        /// Upserts by Id: if no row matches, a new entity is created with a newly generated Guid,
        /// so the new row's Id differs from the Id argument. Either way every editable field is
        /// copied from the input before the insert or update is queued.
        /// </summary>
        public async Task<view_CPComplaintOrder> CreateOrUpdateMasterOnly(Guid Id, CPComplaintOrderLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeNow = dc.CurrentTime();
                bool isNew = false;
                CPComplaintOrder cPComplaintOrder = dc.CPcomplaintorder.GetObject(ConnectionData.Schema, Id);
                if (cPComplaintOrder == null)
                {
                    isNew = true;
                    cPComplaintOrder = new CPComplaintOrder();
                    cPComplaintOrder.Id = Guid.NewGuid();
                }
                cPComplaintOrder.FK_Complaint = input.FK_Complaint;
                cPComplaintOrder.FK_Order=input.FK_Order;
                cPComplaintOrder.BnNo=input.BnNo;
                cPComplaintOrder.BnDate=input.BnDate;
                cPComplaintOrder.ShippedTray=input.ShippedTray;
                cPComplaintOrder.ShippedCarton=input.ShippedCarton;
                cPComplaintOrder.ShippingDate=input.ShippingDate;
                cPComplaintOrder.ContainerNumber=input.ContainerNumber;
                cPComplaintOrder.PackingSpec=input.PackingSpec;

                if (isNew)
                {
                    dc.CPcomplaintorder.InsertOnSubmit(ConnectionData.Schema, cPComplaintOrder);
                }
                else
                {
                    dc.CPcomplaintorder.Update(ConnectionData.Schema, cPComplaintOrder);
                }

                // The view row is looked up by the entity's Id, which for a new row is the
                // generated Guid.
                view_CPComplaintOrder result = dc.VIewcpcomplaintorder.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", cPComplaintOrder.Id);
                dc.SubmitChanges();
                return result;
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
        /// Supplies all complaints in the schema, for choosing the FK_Complaint value.
        /// </summary>
        public async Task<List<CPComplaint>> GetMasterFK_ComplaintList()
        {
            // The list starts empty and is replaced by the query result; any exception is
            // rethrown, so an empty list is returned only when the query itself returns none.
            List<CPComplaint> list = new List<CPComplaint>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CPcomplaint.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return list;
        }
        /// <summary>
        /// Supplies all orders in the schema, for choosing the FK_Order value.
        /// </summary>
        public async Task<List<GLOrder>> GetMasterFK_OrderList()
        {
            List<GLOrder> list = new List<GLOrder>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.GLorder.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return list;
        }
        /// <summary>
        /// Deletes a row from the complaint attachment table by its own Id, using the same
        /// check-then-delete pattern as Delete; returns false when the attachment does not exist.
        /// </summary>
        public async Task<bool> DeleteFile(Guid attachmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var deltetingObject = dc.CPcomplaintattachment.GetObject(ConnectionData.Schema, attachmentId);
                if (deltetingObject != null)
                {
                    dc.CPcomplaintattachment.DeleteOnSubmit(ConnectionData.Schema, attachmentId);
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

        /// <summary>
        /// Get orders by complaint ID
        /// </summary>
        public async Task<List<view_CPComplaintOrder>> GetListByComplaint(Guid complaintId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Filters on the FK_Complaint column with the name/value parameter pair; no ORDER
                // BY is applied, so row order is left to the database.
                return dc.VIewcpcomplaintorder.GetListObject(ConnectionData.Schema, "where FK_Complaint = @FK_Complaint", "@FK_Complaint", complaintId);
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
