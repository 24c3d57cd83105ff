using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;
using System.IO;
using System.Data;

namespace TalneTor.Logic
{
    public class CPComplaintLogic : BaseLogic
    {
        public CPComplaintLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Returns every row of view_CPComplaint with no where clause, so inactive complaints are
        /// included, unlike the keyword overload below.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcpcomplaint.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }

        }
        /// <summary>
        /// Lists active complaints oldest first, optionally narrowed by a keyword that is matched
        /// as a substring of customer name, customer data code, customer code or SoPi.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With keyword "abc" the text after Trim ends in "@Keyword) &"; TrimEnd('&') drops
                // that last &, and the replacements give "WHERE Inactive=0 AND (CustomerName like
                // @Keyword OR ... OR SoPi like @Keyword)". With an empty keyword only "WHERE
                // Inactive=0" is left before ORDER BY.
                string qry = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    qry += " (CustomerName like @Keyword | CustomerDataCode like @Keyword | CustomerCode like @Keyword | SoPi like @Keyword) & ";
                }
                // Trim has to come before TrimEnd('&'): the keyword branch ends in "& " with a
                // trailing space, TrimEnd('&') stops at that space, and a dangling AND would then
                // reach the SQL.
                qry = qry.Trim();
                qry = qry.TrimEnd('|');
                qry = qry.Replace("|", "OR");
                qry = qry.TrimEnd('&');
                qry = qry.Replace("&", "AND");
                qry += " ORDER BY CreateDate asc";
                // @Keyword is bound even when the clause does not use it; for a null or empty
                // keyword its value is "%%". Wrapping the keyword in % makes LIKE a contains
                // match, so "12" matches "A123", and any % or _ typed by the user act as LIKE
                // wildcards.
                return dc.VIewcpcomplaint.GetListObject(ConnectionData.Schema, qry, "@Keyword", "%" + keyword + "%");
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
        /// Same where clause, ordering and parameter as the keyword GetList, but it reads
        /// view_CPComplaintTiepNhan and returns that view's row type.
        /// </summary>
        public async Task<List<view_CPComplaintTiepNhan>> GetListComplaint(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string qry = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    qry += " (CustomerName like @Keyword | CustomerDataCode like @Keyword | CustomerCode like @Keyword | SoPi like @Keyword) & ";
                }
                qry = qry.Trim();
                qry = qry.TrimEnd('|');
                qry = qry.Replace("|", "OR");
                qry = qry.TrimEnd('&');
                qry = qry.Replace("&", "AND");
                qry += " ORDER BY CreateDate asc";
                return dc.VIewcpcomplainttiepnhan.GetListObject(ConnectionData.Schema, qry, "@Keyword", "%" + keyword + "%");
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
        /// Like the keyword GetList, restricted further to complaints whose RelatedUsers text
        /// contains userId anywhere, so an id that is part of a longer id in that column also
        /// matches.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetListX(string keyword, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only the & placeholders are replaced, so the literal "and" here stays as written
                // and the result reads "where Inactive = 0 and RelatedUsers like @UserId AND
                // (...)".
                string qry = "where Inactive = 0 and RelatedUsers like @UserId &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    qry += " (CustomerName like @Keyword | CustomerDataCode like @Keyword | CustomerCode like @Keyword | SoPi like @Keyword) & ";
                }
                qry = qry.Trim();
                qry = qry.TrimEnd('|');
                qry = qry.Replace("|", "OR");
                qry = qry.TrimEnd('&');
                qry = qry.Replace("&", "AND");
                qry += " ORDER BY CreateDate asc";
                // Parameters are passed as name/value pairs in order, @UserId first and @Keyword
                // second, each wrapped in % for a contains match.
                return dc.VIewcpcomplaint.GetListObject(ConnectionData.Schema, qry, "@UserId", "%" + userId + "%", "@Keyword", "%" + keyword + "%");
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
        /// Turns a 1-based page number into take and skip with a fixed page size of 10: page 3
        /// gives skip 20, page 1 or null gives skip 0, and page 0 or a negative page gives a
        /// negative skip that is clamped to 0.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((page ?? 1) - 1) * take;
                    if (skip < 0) skip = 0;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of complaints, oldest first, with Take rows after skipping Skip rows;
        /// the where clause has no Inactive condition, so complaints soft-deleted by Delete still
        /// show up here.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string whereClause = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Here WHERE sits inside the keyword text and a trailing | is the placeholder
                    // to trim: after Trim and TrimEnd('|') the last condition is "SoPi like
                    // @Keyword" and the remaining | marks become OR. An empty keyword leaves only
                    // " ORDER BY CreateDate asc".
                    whereClause += " WHERE CustomerName like @Keyword | CustomerDataCode like @Keyword | CustomerCode like @Keyword | SoPi like @Keyword | ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");
                whereClause += " ORDER BY CreateDate asc";
                // The column list "*", the where text, Take and Skip are handed to
                // GetListObjectLimit together with the @Keyword pair.
                return dc.VIewcpcomplaint.GetListObjectLimit(ConnectionData.Schema, "*", whereClause, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// Returns a tuple whose Item1 is the page from GetPage and whose Item2 is the number of
        /// matching rows; that total is found by loading every matching row and taking Count, so
        /// its cost grows with the size of the result.
        /// </summary>
        public async Task<Tuple<List<view_CPComplaint>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows of the view that match the keyword, with no Inactive
                // filter, the same rows the keyword search pages through. GetPage
                // opens its own connection while this one is still open.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcpcomplaint.GetListObject(ConnectionData.Schema)
                    : dc.VIewcpcomplaint.GetListObject(ConnectionData.Schema, "WHERE CustomerName like @Keyword OR CustomerDataCode like @Keyword OR CustomerCode like @Keyword OR SoPi like @Keyword", "@Keyword", "%" + keyword + "%");
                // The page is fetched after the full list has been read, while this method's
                // context is still open.
                return Tuple.Create(await this.GetPage(keyword, Take, Skip), list.Count);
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
        /// Returns up to 10 complaints other than ComplaintId, starting at offset 0; the where
        /// clause adds no ORDER BY and no Inactive condition.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetSameList(Guid ComplaintId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var Take = 10;
                var whereClause = "WHERE ComplaintId<>@ComplaintId  ";
                return dc.VIewcpcomplaint.GetListObjectLimit(ConnectionData.Schema, "*", whereClause, Take, 0, "@ComplaintId", ComplaintId);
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
        /// Reads one complaint from the view by id; no Inactive condition is applied, so a
        /// soft-deleted complaint is still returned.
        /// </summary>
        public async Task<view_CPComplaint> GetDetails(Guid ComplaintId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcpcomplaint.GetObject(ConnectionData.Schema, " WHERE ComplaintId=@ComplaintId ", "@ComplaintId", ComplaintId);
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
        /// Creates a complaint under the caller's complaintId together with its order rows, and
        /// returns the CPComplaint object that was inserted.
        /// </summary>
        public async Task<CPComplaint> Create(CPComplaintLogicInputDto input, Guid complaintId, List<view_CPComplaintOrder> complaintOrders)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A single database time stamp fills both CreateDate and UpdateDate, so the two
                // are equal on a new row.
                var currentTime = dc.CurrentTime();
                var item = new CPComplaint();
                item.ComplaintId = complaintId;
                // The code comes from a queue number obtained through Utils.GetQueueNumber with
                // ConnectionData rather than dc: 42 gives "CP00042", and since PadLeft never
                // shortens, 123456 gives "CP123456".
                var queue = Utils.GetQueueNumber(ConnectionData, typeof(CPComplaint).Name);
                item.ComplaintCode = "CP" + queue.ToString().PadLeft(5, '0');
                item.FK_CustomerData = input.FK_CustomerData;
                item.ProductName = input.ProductName;
                item.ComplaintDescription = input.ComplaintDescription;
                item.FK_ComplaintCategory = input.FK_ComplaintCategory;
                item.RelatedDepartments = input.RelatedDepartments;
                // New complaints always start at status 1; UpdateComplaintNote later sets it to 2
                // or 3. FK_ComplaintMethod and CompensateAmount are not set here.
                item.FK_ComplaintStatus = 1;
                item.AssignedToUser = input.AssignedToUser;
                item.FK_SaleAdmin = input.FK_SaleAdmin;
                item.DefectQuantity = input.DefectQuantity;
                item.LabelName = input.LabelName;
                item.DestinationLocation = input.DestinationLocation;
                item.FK_Factory = input.FK_Factory;
                item.Specification = input.Specification;
                item.FK_Packaging = input.FK_Packaging;
                item.FK_Volume = input.FK_Volume;
                item.PackagingEx = input.PackagingEx;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;
                item.Inactive = false;
                dc.CPcomplaint.InsertOnSubmit(ConnectionData.Schema, item);

                // Order detail
                foreach(var order in complaintOrders) {
                    var orderFin = new CPComplaintOrder();
                    orderFin.Id = Guid.NewGuid();
                    orderFin.FK_Complaint = complaintId;
                    orderFin.FK_Factory = order.FK_Factory;
                    orderFin.FK_Order = order.FK_Order;
                    orderFin.SoPIText = order.SoPIText;
                    orderFin.ProductName = order.ProductName;
                    orderFin.BnNo = order.BnNo;
                    orderFin.BnDate = order.BnDate;
                    orderFin.ShippedTray = order.ShippedTray;
                    orderFin.ShippedCarton = order.ShippedCarton;
                    orderFin.ShippingDate = order.ShippingDate;
                    orderFin.ContainerNumber = order.ContainerNumber;
                    orderFin.PackingSpec = order.PackingSpec;
                    
                    dc.CPcomplaintorder.InsertOnSubmit(ConnectionData.Schema, orderFin);
                }
                
                // The complaint and all its order rows are sent by this one SubmitChanges call.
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
        /// Copies the editable fields from input onto the stored complaint and inserts or updates
        /// the given order rows; returns false without writing anything when no complaint has
        /// complaintId. CreateDate, CreateUser, FK_ComplaintStatus and Inactive are left as stored.
        /// </summary>
        public async Task<bool> Update(Guid complaintId, CPComplaintLogicInputDto input, List<view_CPComplaintOrder> complaintOrders)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CPcomplaint.GetObject(ConnectionData.Schema, complaintId);
                if (item != null)
                {
                    // ComplaintCode is taken from input here, whereas Create generates it, so
                    // whatever code the caller sends, including null, replaces the stored one.
                    item.ComplaintCode = input.ComplaintCode;
                    item.FK_CustomerData = input.FK_CustomerData;
                    item.ProductName = input.ProductName;
                    item.ComplaintDescription = input.ComplaintDescription;
                    item.FK_ComplaintCategory = input.FK_ComplaintCategory;
                    item.AssignedToUser = input.AssignedToUser;
                    item.FK_SaleAdmin = input.FK_SaleAdmin;
                    item.FK_ComplaintMethod = input.FK_ComplaintMethod;
                    item.CompensateAmount = input.CompensateAmount;
                    item.UpdateUser = input.UpdateUser;
                    item.RelatedDepartments = input.RelatedDepartments;
                    item.DefectQuantity = input.DefectQuantity;
                    item.LabelName = input.LabelName;
                    item.DestinationLocation = input.DestinationLocation;
                    item.FK_Factory = input.FK_Factory;
                    item.Specification = input.Specification;
                    item.FK_Packaging = input.FK_Packaging;
                    item.FK_Volume = input.FK_Volume;
                    item.PackagingEx = input.PackagingEx;
                    dc.CPcomplaint.Update(ConnectionData.Schema, item);

                    // Start Complaint Order section:
                    foreach(var order in complaintOrders) 
                    {
                        var orderFin = new CPComplaintOrder();
                        orderFin.FK_Complaint = complaintId;
                        orderFin.FK_Factory = order.FK_Factory;
                        orderFin.FK_Order = order.FK_Order;
                        orderFin.SoPIText = order.SoPIText;
                        orderFin.ProductName = order.ProductName;
                        orderFin.BnNo = order.BnNo;
                        orderFin.BnDate = order.BnDate;
                        orderFin.ShippedTray = order.ShippedTray;
                        orderFin.ShippedCarton = order.ShippedCarton;
                        orderFin.ShippingDate = order.ShippingDate;
                        orderFin.ContainerNumber = order.ContainerNumber;
                        orderFin.PackingSpec = order.PackingSpec;

                        // For each incoming order the complaint's stored order rows are read again
                        // and matched on Id. A match is updated in place and keeps its Id;
                        // anything else, such as Guid.Empty or an unknown Id, is inserted under a
                        // new Guid. Stored orders that are absent from complaintOrders are left
                        // unchanged, since this method never deletes orders.
                        var record = dc.CPcomplaintorder
                                    .GetListObject(ConnectionData.Schema, "where FK_Complaint = @FK_Complaint", "@FK_Complaint", item.ComplaintId)
                                    .FirstOrDefault(x => x.Id == order.Id);
                        if(record == null) 
                        {
                            orderFin.Id = Guid.NewGuid();
                            dc.CPcomplaintorder.InsertOnSubmit(ConnectionData.Schema, orderFin);
                        }
                        else
                        {
                            orderFin.Id = record.Id;
                            dc.CPcomplaintorder.Update(ConnectionData.Schema, orderFin);
                        }
                    }

                    // The complaint update and every order insert or update are sent together
                    // here.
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
        /// Soft delete: sets Inactive and keeps the row and its orders. Searches that filter
        /// Inactive=0 stop returning it, while GetList(), GetPage, GetDetails and GetSameList still
        /// do. Returns false when no complaint has ComplaintId.
        /// </summary>
        public async Task<bool> Delete(Guid ComplaintId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.CPcomplaint.GetObject(ConnectionData.Schema, ComplaintId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.CPcomplaint.Update(ConnectionData.Schema, item);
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
        /// Creates or updates only the master columns of a complaint; order rows, product,
        /// department and packaging fields are not touched. Returns the complaint read back from
        /// view_CPComplaint.
        /// </summary>
        public async Task<view_CPComplaint> CreateOrUpdateMasterOnly(Guid ComplaintId, CPComplaintLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var isNew = false;
                var item = dc.CPcomplaint.GetObject(ConnectionData.Schema, ComplaintId);
                // When no row matches, the new complaint receives a fresh Guid instead of
                // ComplaintId, so its id differs from the one the caller passed.
                if (item == null)
                {
                    isNew = true;
                    item = new CPComplaint();
                    item.ComplaintId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.UpdateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.ComplaintCode = input.ComplaintCode;
                item.FK_CustomerData = input.FK_CustomerData;
                item.ComplaintDescription = input.ComplaintDescription;
                item.FK_ComplaintCategory = input.FK_ComplaintCategory;
                // Unlike Create, the status comes from input for both new and existing rows.
                item.FK_ComplaintStatus = input.FK_ComplaintStatus;
                item.AssignedToUser = input.AssignedToUser;
                item.FK_ComplaintMethod = input.FK_ComplaintMethod;
                item.CompensateAmount = input.CompensateAmount;
                item.UpdateUser = input.UpdateUser;
               
                if (isNew)
                {
                    dc.CPcomplaint.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CPcomplaint.Update(ConnectionData.Schema, item);
                }

                // The view row is read before SubmitChanges, so what it returns depends on whether
                // dc makes the queued insert or update visible to reads before the submit.
                var results = dc.VIewcpcomplaint.GetObject(ConnectionData.Schema, " WHERE ComplaintId=@ComplaintId ", "@ComplaintId", item.ComplaintId);
                dc.SubmitChanges();
                return results;
                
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
        /// Returns the customer data rows whose FK_Sale equals accountId, bound as a parameter.
        /// </summary>
        public async Task<List<view_CRCustomerData>> GetCustomerList(string accountId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewcrcustomerdata.GetListObject(ConnectionData.Schema, "WHERE FK_Sale=@FK_Sale", "@FK_Sale", accountId);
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
        /// Returns every GLOrder row with no filter. The preset empty list is replaced by the query
        /// result, and a failure leaves through the rethrow, so the empty list is never returned
        /// after an error.
        /// </summary>
        public async Task<List<GLOrder>> GetMasterFK_OrderList()
        {
            var list = new List<GLOrder>();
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
        /// Returns every complaint category row with no filter, for use as lookup values.
        /// </summary>
        public async Task<List<CPComplaintCategory>> GetMasterFK_ComplaintCategoryList()
        {
            var list = new List<CPComplaintCategory>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CPcomplaintcategory.GetListObject(ConnectionData.Schema);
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
        /// Returns every complaint status row with no filter.
        /// </summary>
        public async Task<List<CPComplaintStatus>> GetMasterFK_ComplaintStatusList()
        {
            var list = new List<CPComplaintStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CPcomplaintstatus.GetListObject(ConnectionData.Schema);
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
        /// Returns every complaint method row with no filter.
        /// </summary>
        public async Task<List<CPComplaintMethod>> GetMasterFK_ComplaintMethodList()
        {
            var list = new List<CPComplaintMethod>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CPcomplaintmethod.GetListObject(ConnectionData.Schema);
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
        /// Report rows for active complaints created between the start of day from and the end of
        /// day to, optionally narrowed by keyword and by factory, oldest first.
        /// </summary>
        public async Task<List<view_CPComplaintReport>> GetListComplaintReport(string keyword, int factoryId, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string qry = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    qry += " (CustomerName like @Keyword | CustomerDataCode like @Keyword | CustomerCode like @Keyword | SoPi like @Keyword) & ";
                }

                // A negative factoryId omits the factory condition; 0 or above adds it, with the
                // number written into the SQL text rather than bound as a parameter.
                if (factoryId >= 0)
                {
                    qry += $" FK_Factory = {factoryId} & ";
                }

                // Only the dates of from and to are used: from becomes 00:00:00 and to becomes
                // 23:59:59, both written as quoted literals. The missing space before "(" is
                // harmless, because the preceding & becomes AND and gives "AND(CreateDate between
                // ...)".
                qry += $"(CreateDate between '{string.Format("{0:yyyy-MM-dd} 00:00:00", from)}' and '{string.Format("{0:yyyy-MM-dd} 23:59:59", to)}') & ";

                qry = qry.Trim();
                qry = qry.TrimEnd('|');
                qry = qry.Replace("|", "OR");
                qry = qry.TrimEnd('&');
                qry = qry.Replace("&", "AND");
                qry += " ORDER BY CreateDate asc";
                // Only the keyword is bound as a parameter; the factory id and the dates are
                // already part of the text.
                return dc.VIewcpcomplaintreport.GetListObject(ConnectionData.Schema, qry, "@Keyword", "%" + keyword + "%");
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
        /// Returns the complaint's active attachments, most recently uploaded first; this method is
        /// synchronous, unlike most of the complaint methods.
        /// </summary>
        public List<CPComplaintAttachment> GetListFile(Guid complaintId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                return dc.CPcomplaintattachment.GetListObject(ConnectionData.Schema, "WHERE Inactive = 0 AND FK_Complaint = @FK_Complaint ORDER BY UploadDate DESC", "@FK_Complaint", complaintId);
            }
            catch (Exception e) 
            {
                throw e;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Adds an attachment row with FileType "1", the value that GetComplaintFileList filters
        /// on, and uses the database clock for UploadDate.
        /// </summary>
        public async Task CreateCPComplaintAttachment(Guid complaintId, string filePath, string fileName, string userId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                var attachment = new CPComplaintAttachment();
                attachment.AttachmentId = Guid.NewGuid();
                attachment.FK_Complaint = complaintId;
                attachment.FilePath = filePath;
                attachment.FileNameWithExt = fileName;
                attachment.FileType = "1";
                attachment.UploadUser = userId;
                attachment.UploadDate = dc.CurrentTime();
                dc.CPcomplaintattachment.InsertOnSubmit(ConnectionData.Schema, attachment);
                dc.SubmitChanges();
            }
            catch (Exception e) 
            {
                throw e;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns the feedback note for one complaint and one related department;
        /// UpdateComplaintNote treats a missing note of this kind as null.
        /// </summary>
        public async Task<view_CPComplaintNote> GetComplaintNote(Guid complaintId, int deptId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                return dc.VIewcpcomplaintnote.GetObject(ConnectionData.Schema, "where FK_ComplaintId = @FK_ComplaintId and FK_RelatedDepartment = @FK_RelatedDepartment", "@FK_ComplaintId", complaintId, "@FK_RelatedDepartment", deptId);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Inserts or updates the note for the complaint and department pair, then recomputes the
        /// complaint status from how many departments have written a note.
        /// </summary>
        public async Task<bool> UpdateComplaintNote(Guid complaintId, Guid complaintNoteId, int deptId, string feedback, string userId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                var timeNow = dc.CurrentTime();
                CPComplaintNote item = dc.CPcomplaintnote.GetObject(ConnectionData.Schema, "where FK_ComplaintId = @FK_ComplaintId and FK_RelatedDepartment = @FK_RelatedDepartment", "@FK_ComplaintId", complaintId, "@FK_RelatedDepartment", deptId);
                // complaintNoteId is used only when the pair has no note yet; an existing note
                // keeps its own Id.
                if(item == null) 
                {
                    CPComplaintNote newItem = new CPComplaintNote();
                    newItem.Id = complaintNoteId;
                    newItem.FK_ComplaintId = complaintId;
                    newItem.FK_RelatedDepartment = deptId;
                    newItem.Feedback = feedback;
                    newItem.FeedbackUser = userId;
                    newItem.FeedbackDate = timeNow;
                    dc.CPcomplaintnote.InsertOnSubmit(ConnectionData.Schema, newItem);
                }
                else 
                {
                    item.Feedback = feedback;
                    item.FeedbackUser = userId;
                    item.FeedbackDate = timeNow;
                    dc.CPcomplaintnote.Update(ConnectionData.Schema, item);
                }

                // Notes are read after this note's insert or update has been queued but before
                // SubmitChanges, so whether it is counted depends on dc making queued changes
                // visible to reads.
                var list = dc.CPcomplaintnote.GetListObject(ConnectionData.Schema, "where FK_ComplaintId = @FK_ComplaintId", "@FK_ComplaintId", complaintId);
                CPComplaint cPComplaint = dc.CPcomplaint.GetObject(ConnectionData.Schema, "where ComplaintId = @ComplaintId", "@ComplaintId", complaintId);
                if(cPComplaint != null) {
                    // count is the number of comma-separated entries in RelatedDepartments: "2, 5,
                    // 7" gives 3, so with 3 notes the status becomes 3 and with any other number
                    // it becomes 2. An empty string counts as one entry, a repeated department
                    // counts twice, and a null value makes Split throw before SubmitChanges is
                    // reached.
                    int count = cPComplaint.RelatedDepartments.Split(',').Select(x => x.Trim()).ToArray().Length;
                    cPComplaint.FK_ComplaintStatus = list.Count == count ? 3 : 2;
                    dc.CPcomplaint.Update(ConnectionData.Schema, cPComplaint);
                }
                dc.SubmitChanges();
                // Returns true whenever the method completes; every failure is thrown instead.
                return true;
            }
            catch (Exception e) 
            {
                throw e;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns the related-department user row for the given department id.
        /// </summary>
        public async Task<view_CPRelatedDeptUser> GetRelatedDepartment(int relatedDepartmentId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                return dc.VIewcprelateddeptuser.GetObject(ConnectionData.Schema, "where FK_RelatedDepartment = @FK_RelatedDepartment", "@FK_RelatedDepartment", relatedDepartmentId);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns every row of view_GLOrder, with no Inactive condition, unlike the keyword and id
        /// overloads further down.
        /// </summary>
        public async Task<List<view_GLOrder>> GetOrderList()
        {
            var list = new List<view_GLOrder>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.VIewglorder.GetListObject(ConnectionData.Schema);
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
        /// Returns only the packaging rows with Inactive = 0.
        /// </summary>
        public async Task<List<GLProductionOrderPackaging>> GetProductionOrderPackagingList()
        {
            var list = new List<GLProductionOrderPackaging>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.GLproductionorderpackaging.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Returns only the volume rows with Inactive = 0.
        /// </summary>
        public async Task<List<GLProductionOrderVolume>> GetProductionOrderVolumeList()
        {
            var list = new List<GLProductionOrderVolume>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.GLproductionordervolume.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Returns the complaint's attachments whose FileType is 1; unlike GetListFile, this query
        /// adds no Inactive condition and no ordering.
        /// </summary>
        public List<view_CPComplaintAttachment> GetComplaintFileList(Guid complaintId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var list = new List<view_CPComplaintAttachment>();
            try 
            {
                dc.Open();
                list = dc.VIewcpcomplaintattachment.GetListObject(ConnectionData.Schema, "where FK_Complaint = @FK_Complaint and FileType = @FileType", "@FK_Complaint", complaintId, "@FileType", 1);
            }
            catch 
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
        /// Returns one complaint attachment from the view by its AttachmentId.
        /// </summary>
        public view_CPComplaintAttachment GetComplaintFile(Guid fileId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                return dc.VIewcpcomplaintattachment.GetObject(ConnectionData.Schema, "where AttachmentId = @AttachmentId", "@AttachmentId", fileId);
            }
            catch 
            {
                throw;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Stores fileType as its decimal string, so 1 becomes "1", the value the list methods
        /// filter on. Returns the bool given back by InsertOnSubmit, while any error from
        /// SubmitChanges is rethrown.
        /// </summary>
        public bool InsertComplaintFile(Guid complaintId, string filePath, string fileNameWithExt, string createUserId, int fileType) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool re = false;
            try 
            {
                dc.Open();
                CPComplaintAttachment item = new CPComplaintAttachment();
                item.AttachmentId = Guid.NewGuid();
                item.FK_Complaint = complaintId;
                item.FilePath = filePath;
                item.FileNameWithExt = fileNameWithExt;
                item.UploadUser = createUserId;
                item.UploadDate = dc.CurrentTime();
                item.FileType = fileType.ToString();
                re = dc.CPcomplaintattachment.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
            }
            catch 
            {
                throw;
            }
            finally 
            {
                dc.Close();
            }
            return re;
        }

        /// <summary>
        /// Hard delete by id, unlike the soft delete used for complaints; the method either returns
        /// true or throws, and never returns false.
        /// </summary>
        public bool DeleteComplaintFile(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool re = false;
            try 
            {
                dc.Open();
                dc.CPcomplaintattachment.DeleteOnSubmit(ConnectionData.Schema, fileId);
                dc.SubmitChanges();
                re = true;
            }
            catch 
            {
                throw;
            }
            finally 
            {
                dc.Close();
            }
            return re;
        }

        /// <summary>
        /// Returns the note's attachments whose FileType is 1, keyed by FK_ComplaintNote, with no
        /// Inactive condition.
        /// </summary>
        public List<view_CPComplaintNoteAttachment> GetComplaintNoteFileList(Guid complaintNoteId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var list = new List<view_CPComplaintNoteAttachment>();
            try 
            {
                dc.Open();
                list = dc.VIewcpcomplaintnoteattachment.GetListObject(ConnectionData.Schema, "where FK_ComplaintNote = @FK_ComplaintNote and FileType = @FileType", "@FK_ComplaintNote", complaintNoteId, "@FileType", 1);
            }
            catch 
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
        /// Returns one note attachment from the view by its AttachmentId.
        /// </summary>
        public view_CPComplaintNoteAttachment GetComplaintNoteFile(Guid fileId) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try 
            {
                dc.Open();
                return dc.VIewcpcomplaintnoteattachment.GetObject(ConnectionData.Schema, "where AttachmentId = @AttachmentId", "@AttachmentId", fileId);
            }
            catch 
            {
                throw;
            }
            finally 
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Same as InsertComplaintFile, but the attachment row is linked to a complaint note
        /// through FK_ComplaintNote.
        /// </summary>
        public bool InsertComplaintNoteFile(Guid complaintNoteId, string filePath, string fileNameWithExt, string createUserId, int fileType) 
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool re = false;
            try 
            {
                dc.Open();
                CPComplaintNoteAttachment item = new CPComplaintNoteAttachment();
                item.AttachmentId = Guid.NewGuid();
                item.FK_ComplaintNote = complaintNoteId;
                item.FilePath = filePath;
                item.FileNameWithExt = fileNameWithExt;
                item.UploadUser = createUserId;
                item.UploadDate = dc.CurrentTime();
                item.FileType = fileType.ToString();
                re = dc.CPcomplaintnoteattachment.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
            }
            catch 
            {
                throw;
            }
            finally 
            {
                dc.Close();
            }
            return re;
        }

        /// <summary>
        /// Hard delete of a note attachment; the method returns true or throws.
        /// </summary>
        public bool DeleteComplaintNoteFile(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool re = false;
            try 
            {
                dc.Open();
                dc.CPcomplaintnoteattachment.DeleteOnSubmit(ConnectionData.Schema, fileId);
                dc.SubmitChanges();
                re = true;
            }
            catch 
            {
                throw;
            }
            finally 
            {
                dc.Close();
            }
            return re;
        }

        /// <summary>
        /// Lists active complaints whose RelatedDepartments contains deptType as one of its
        /// entries, optionally narrowed by keyword, oldest first.
        /// </summary>
        public async Task<List<view_CPComplaint>> GetListByDepartment(string keyword, int deptType)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // string_split splits RelatedDepartments on commas, and ltrim and rtrim strip the
                // spaces, so "2, 5" matches deptType 5. The match is exact per entry, so 1 does
                // not match 12. deptType is written into the text as a quoted literal.
                string qry = "where Inactive = 0 and exists (select 1 from string_split(RelatedDepartments, ',') as s where ltrim(rtrim(s.value)) = '" + deptType.ToString() + "') &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    qry += " (CustomerName like @Keyword | CustomerDataCode like @Keyword | CustomerCode like @Keyword | SoPi like @Keyword) & ";
                }
                qry = qry.Trim();
                qry = qry.TrimEnd('|');
                // The lowercase or and and read the same to SQL as the uppercase words used in the
                // other searches.
                qry = qry.Replace("|", "or");
                qry = qry.TrimEnd('&');
                qry = qry.Replace("&", "and");
                qry += " order by CreateDate asc";
                return dc.VIewcpcomplaint.GetListObject(ConnectionData.Schema, qry, "@Keyword", "%" + keyword + "%");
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
        /// Returns the complaint's row from view_CPComplaint as a DataTable, using raw SQL through
        /// GetData with no schema prefix and no parameters. The Guid is written in its default
        /// hyphenated form inside quotes.
        /// </summary>
        public async Task<DataTable> GetDataReport (Guid complaintId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GetData($@"
                    select * from view_CPComplaint
                    where ComplaintId = '{complaintId}'
                ");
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
        /// Returns the complaint's order rows from view_CPComplaintOrder as a DataTable, built the
        /// same way as GetDataReport and matched on FK_Complaint.
        /// </summary>
        public async Task<DataTable> GetDataReportOrder (Guid complaintId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GetData($@"
                    select * from view_CPComplaintOrder
                    where FK_Complaint = '{complaintId}'
                ");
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
        /// Searches active orders by SoPi, SoDH or Note. The keyword clause is always added, so a
        /// null or empty keyword binds "%%", which matches any non-null value and drops the rows
        /// where all three columns are null. No ORDER BY is added.
        /// </summary>
        public async Task<List<view_GLOrder>> GetOrderList(string keyword)
        {
            var list = new List<view_GLOrder>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string qry = "WHERE Inactive=0 &";
                qry += " (SoPi LIKE @Keyword | SoDH LIKE @Keyword | Note LIKE @Keyword) &";
                // No Trim is needed here, because the text ends in "&" with no trailing space;
                // TrimEnd('|') has nothing to remove.
                qry = qry.TrimEnd('&');
                qry = qry.TrimEnd('|');
                qry = qry.Replace("&", "AND");
                qry = qry.Replace("|", "OR");

                list = dc.VIewglorder.GetListObject(ConnectionData.Schema, qry, "@Keyword", "%" + keyword + "%");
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
        /// Returns the active orders whose Id equals id, as a list rather than a single object.
        /// </summary>
        public async Task<List<view_GLOrder>> GetOrderList(Guid id)
        {
            var list = new List<view_GLOrder>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.VIewglorder.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND Id=@Id", "@Id", id);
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

    }

}
