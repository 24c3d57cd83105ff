/*
 * Reads and writes sample requests, each a CRSampleRequest master with CRSampleRequestDetail
 * lines, and moves them through decimal status values, along with their history snapshots,
 * attached file records and line comments. Nearly every method opens its own data context, and
 * each writing method finishes with one SubmitChanges, so the methods share nothing but the
 * database. Helpers such as the queue number, the notices and the customer-sale check run on the
 * calling method's open context before that submit. The status values written by the update
 * methods are the values the list methods select on. For example, Update turns 1.7 into 1.8, and
 * GetListApproveChoDuyet then lists it. Most list methods build their WHERE text with '&' and '|'
 * placeholders that are trimmed at the end and rewritten as AND and OR.
 */
using ClosedXML.Excel;
using ElleDor;
using ElleDor.Models;
using TalneTor;
using TalneTor.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Every method except UpdateDetailStatus(IDataContext, Guid, decimal) builds a dcDataContextM
    /// from ConnectionData.ConnectionString, opens it, and closes it in finally, so no context
    /// outlives a call whether it succeeds or throws. Every table and view call passes
    /// ConnectionData.Schema. Exceptions caught in the catch blocks are thrown on to the caller, so
    /// none of these methods swallows a failure or turns it into a false result.
    /// </summary>
    public class CRSampleRequestLogic: BaseLogic
    {
        /// <summary>
        /// The connection data goes to BaseLogic. ConnectionString and Schema, which every method
        /// here reads, come back from there through ConnectionData.
        /// </summary>
        public CRSampleRequestLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns every row of view_CRSampleRequest with no WHERE and no ORDER BY. The row order
        /// is whatever the database gives. GetList(keyword) is the filtered and ordered form.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema);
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
        /// Searches six text columns of the view with a single LIKE parameter and returns the
        /// matches, ordered by code and then creation time, newest first. GetTuplePage counts this
        /// list to get its total.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // '&' and '|' stand in for AND and OR while the clause is being built. Trailing
                // separators can then be cut with TrimEnd before the replacement, without parsing
                // any SQL.
                var whereClause = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // All six columns use the same @Keyword parameter, so a row matches when the
                    // keyword occurs in any one of them.
                    whereClause += @" SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword | ";
                    // Parameters travel as a flat list of name, value pairs, so each name must be
                    // added directly before its value, or every later pair shifts.
                    parameters.Add("@Keyword");
                    // Wrapping the keyword in % turns the search into a substring match. The
                    // keyword abc is sent as %abc% and matches any column value that contains abc.
                    parameters.Add("%" + keyword + "%");
                }

                // Trace with a keyword: the text ends in '@Keyword |'. Trim, then TrimEnd('|') and
                // the replacement leave six LIKE tests joined by OR, and the '&' trim finds
                // nothing to remove. Without a keyword the text is 'WHERE 1=1 &', which the '&'
                // trim reduces to 'WHERE 1=1'. Trim has to run first, because TrimEnd with a
                // character stops at the first trailing space.
                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                // AND binds tighter than OR in SQL, so the result reads (1=1 AND first test) OR
                // the other tests. Because 1=1 is always true, a row still matches when any column
                // matches.
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                // Codes made in Create have a fixed form: SC, two year digits, a dot and a
                // five-digit padded number. Within one year the descending text order therefore
                // follows the queue number. CreateDate only breaks ties.
                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());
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
        /// Converts a page number that starts at 1 into take and skip, with a fixed page size of
        /// 10. The work is done by GetPage(keyword, Take, Skip).
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;

                // A null page means the first page, skip 0. Page 3 gives skip = (3 - 1) * 10 = 20,
                // which returns rows 21 to 30. Page 0 or a negative page gives a negative skip,
                // and the next line clamps it to 0.
                if (page != null)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }

                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same keyword filter and ordering as GetList(keyword). The limit is applied by
        /// GetListObjectLimit, which selects all columns.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The clause starts empty rather than with 'WHERE 1=1'. Without a keyword only the
                // ORDER BY text is sent, so every row is paged. With a keyword, the WHERE keyword
                // is part of the appended text.
                var whereClause = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" WHERE SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Only '|' placeholders can appear here, so there is no '&' step. The trailing '|'
                // is trimmed, and every other one becomes OR.
                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                // Take and Skip go to GetListObjectLimit exactly as the caller gave them. This
                // method does not check their range.
                var objs = dc.VIewcrsamplerequest.GetListObjectLimit(ConnectionData.Schema, "*", whereClause, Take, Skip, parameters.ToArray());
                return objs;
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
        /// The page comes from GetPage, which opens its own context. The second tuple item,
        /// all.Count, is the row count of GetList(keyword), the same rows GetPage pages through.
        /// </summary>
        public async Task<Tuple<List<view_CRSampleRequest>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The total comes from loading the whole filtered list and counting it in memory.
                // The cost of each page request therefore grows with the number of matching rows,
                // not with the page size.
                var all = await this.GetList(keyword);

                var list = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_CRSampleRequest>, int>(list, all.Count);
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
        /// Returns up to 10 requests other than the given one. No ORDER BY is passed, so SQL does
        /// not fix which ten rows come back or in what order.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetSameList(Guid SampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var Take = 10;
                
                return dc.VIewcrsamplerequest.GetListObjectLimit(ConnectionData.Schema, "*",
                                                    "WHERE SampleRequestId<>@SampleRequestId  ", Take, 0, "@SampleRequestId", SampleRequestId);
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
        /// Reads one request from the view by its Guid. The view row carries the joined names that
        /// the keyword searches use.
        /// </summary>
        public async Task<view_CRSampleRequest> GetDetails(Guid SampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequest.GetObject(ConnectionData.Schema, " WHERE SampleRequestId=@SampleRequestId ", "@SampleRequestId", SampleRequestId);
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
        /// Returns every line of a request from the line view, whatever its status.
        /// GetChildDetailsList is the variant that leaves out lines at status 12 and above.
        /// </summary>
        public async Task<List<view_CRSampleRequestDetail>> GetChildList(Guid SampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", SampleRequestId);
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
        /// Reads one line from the line view by its numeric Id, without checking which request it
        /// belongs to.
        /// </summary>
        public async Task<view_CRSampleRequestDetail> GetChildDetails(long Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestdetail.GetObject(ConnectionData.Schema, " WHERE Id=@Id", "@Id", Id);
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
        /// Builds a new master with a generated code and Guid, and queues one line for each input
        /// line. It then runs the customer-sale check twice, once for the sale and once for the
        /// sale admin, and queues the master. A single SubmitChanges writes the whole set.
        /// </summary>
        public async Task<CRSampleRequest> Create(CRSampleRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Time is read once from the context. CreateDate, every line's CreatedAt and the
                // year in the code therefore all agree.
                var currentTime = dc.CurrentTime();

                // Master
                CRSampleRequest master = new CRSampleRequest();
                string yearCode = string.Format("{0:yy}", currentTime);
                // The code is 'SC', the two-digit year of the server time, a dot, and the queue
                // number padded to five digits. A queue number of 42 gives SC followed by the year
                // digits and .00042. The queue key is 'CRSampleRequest_' plus the year digits, so
                // each year draws from its own key. PadLeft only pads, so a number with six or
                // more digits is kept whole.
                master.SampleCode = "SC" + yearCode + "." + Utils.GetQueueNumber(dc, ConnectionData.Schema, typeof(CRSampleRequest).Name + "_" + yearCode).ToString().PadLeft(5, '0');
                master.SampleRequestId = Guid.NewGuid();
                master.FK_CustomerDataId = input.FK_CustomerDataId;

                master.ProductInfo = input.ProductInfo;
                master.DeadlineDate = input.DeadlineDate;
                master.FK_Sale = input.FK_Sale;
                master.FK_SaleAdmin = input.FK_SaleAdmin;
                master.CreateDate = currentTime;
                master.CreateUser = input.CreateUser;
                master.FK_SampleStatus = input.FK_SampleStatus;
                master.FK_DeliveryMethod = input.FK_DeliveryMethod;
                master.IsPay = input.IsPay;
                master.FK_SampleType = input.FK_SampleType;
                master.IsCustomer = input.IsCustomer;
                master.FK_Company = input.FK_Company;
                master.MarketCountry = input.MarketCountry;
                // PayFee is true when the line totals add up to anything other than zero. An empty
                // line list, or totals of 50 and -50, give false. The sum is taken over the input
                // lines, not over stored rows.
                master.PayFee = input.lsCRSampleRequestDetail.Sum(u => u.TotalPrice) != 0 ? true : false;
                master.ReceiptName = input.ReceiptName;
                master.ReceiptAddress = input.ReceiptAddress;
                master.ReceiptPhone = input.ReceiptPhone;
                foreach (var item in input.lsCRSampleRequestDetail)
                {
                    // COALESCE turns the case of no stored lines into 0, so the first number is 1.
                    // The query reads what is already stored under the new master's Guid, which is
                    // written into the SQL text as a quoted literal.
                    var query = $"SELECT COALESCE(MAX(SttOffSampleRequest), 0) FROM {ConnectionData.Schema}.[CRSampleRequestDetail] WHERE FK_SampleRequestId='{master.SampleRequestId}';";
                    var maxValue = dc.GetData(query).Rows[0][0].ToString();
                    // The maximum is parsed as an int and one is added. A stored maximum of 3
                    // gives 4, which becomes this line's SttOffSampleRequest.
                    maxValue = (int.Parse(maxValue) + 1).ToString();

                    // Child
                    CRSampleRequestDetail itemdetail = new CRSampleRequestDetail();
                    itemdetail.FK_SampleRequestId = master.SampleRequestId;
                    itemdetail.ProductName = item.ProductName;
                    itemdetail.TargetQuantity = item.TargetQuantity;
                    itemdetail.Note = item.Note;
                    itemdetail.CreatedAt = currentTime;
                    itemdetail.TradeMark = item.TradeMark;
                    itemdetail.FK_ProductCategory = item.FK_ProductCategory;
                    itemdetail.Price = item.Price;
                    itemdetail.TotalPrice = item.TotalPrice;
                    itemdetail.PackingMasterId = item.PackingMasterId;
                    itemdetail.SttOffSampleRequest = int.Parse(maxValue);
                    itemdetail.PackingText = item.PackingText;
                    // Every new line starts at line status 1, whatever the input carries.
                    // UpdateDetailPercentProcess, UpdateDetails and the UpdateDetailStatus
                    // overloads move lines on from there.
                    itemdetail.FK_SampleDetailStatus = 1;
                    dc.CRsamplerequestdetail.InsertOnSubmit(ConnectionData.Schema, itemdetail);
                }

                // Runs on the same open context before SubmitChanges, so anything it queues on dc
                // is written together with the request. The last argument is false for the sale
                // and true for the sale admin.
                CheckUpdateCustomerSale(dc, input.FK_CustomerDataId, input.FK_Sale, input.CreateUser, false); // sale
                CheckUpdateCustomerSale(dc, input.FK_CustomerDataId, input.FK_SaleAdmin, input.CreateUser, true); // sale admin

                // The master is queued after its lines. The following SubmitChanges writes all of
                // them.
                dc.CRsamplerequest.InsertOnSubmit(ConnectionData.Schema, master);
                dc.SubmitChanges();
                // The entity is returned as built here, including the generated SampleRequestId
                // and SampleCode.
                return master;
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
        /// Builds the master the same way as Create and also sets RefId, which points to the
        /// earlier request being redone. Every stored line of that earlier request is marked Rework
        /// 1, and each new line gets Rework 2. Unlike Create, it does not call
        /// CheckUpdateCustomerSale. When this new request later reaches status 2 or 3,
        /// UpdateSampleStatus and UpdateSampleStatusGD rewrite its lines' Rework to 3 and 10.
        /// </summary>
        public async Task<CRSampleRequest> CreateRework(CRSampleRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Master
                CRSampleRequest master = new CRSampleRequest();
                string yearCode = string.Format("{0:yy}", currentTime);
                master.SampleCode = "SC" + yearCode + "." + Utils.GetQueueNumber(dc, ConnectionData.Schema, typeof(CRSampleRequest).Name + "_" + yearCode).ToString().PadLeft(5, '0');
                master.SampleRequestId = Guid.NewGuid();
                master.FK_CustomerDataId = input.FK_CustomerDataId;
                master.ProductInfo = input.ProductInfo;
                master.DeadlineDate = input.DeadlineDate;
                master.FK_Sale = input.FK_Sale;
                master.FK_SaleAdmin = input.FK_SaleAdmin;
                master.CreateDate = currentTime;
                master.CreateUser = input.CreateUser;
                master.FK_SampleStatus = input.FK_SampleStatus;
                master.FK_DeliveryMethod = input.FK_DeliveryMethod;
                master.IsPay = input.IsPay;
                master.FK_SampleType = input.FK_SampleType;
                master.IsCustomer = input.IsCustomer;
                master.FK_Company = input.FK_Company;
                master.RefId = input.RefId;
                master.PayFee = input.lsCRSampleRequestDetail.Sum(u => u.TotalPrice) != 0 ? true : false;
                master.MarketCountry = input.MarketCountry;
                master.ReceiptName = input.ReceiptName;
                master.ReceiptAddress = input.ReceiptAddress;
                master.ReceiptPhone = input.ReceiptPhone;

                // The earlier request's lines are loaded by input.RefId and updated in place. Only
                // their Rework value changes.
                var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", input.RefId);
                foreach (var item in sampleDetails)
                {
                    item.Rework = 1;
                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, item);
                }

                foreach (var item in input.lsCRSampleRequestDetail)
                {
                    var query = $"SELECT COALESCE(MAX(SttOffSampleRequest), 0) FROM {ConnectionData.Schema}.[CRSampleRequestDetail] WHERE FK_SampleRequestId='{master.SampleRequestId}';";
                    var maxValue = dc.GetData(query).Rows[0][0].ToString();
                    maxValue = (int.Parse(maxValue) + 1).ToString();

                    // Child
                    CRSampleRequestDetail itemdetail = new CRSampleRequestDetail();
                    itemdetail.FK_SampleRequestId = master.SampleRequestId;
                    itemdetail.ProductName = item.ProductName;
                    itemdetail.TargetQuantity = item.TargetQuantity;
                    itemdetail.Note = item.Note;
                    itemdetail.CreatedAt = currentTime;
                    itemdetail.TradeMark = item.TradeMark;
                    itemdetail.FK_ProductCategory = item.FK_ProductCategory;
                    itemdetail.Price = item.Price;
                    itemdetail.TotalPrice = item.TotalPrice;
                    itemdetail.PackingMasterId = item.PackingMasterId;
                    itemdetail.SttOffSampleRequest = int.Parse(maxValue);
                    itemdetail.PackingText = item.PackingText;
                    // Rework 2 marks a line of the new request and sets it apart from the value 1
                    // written on the source lines above.
                    itemdetail.Rework = 2;
                    itemdetail.FK_SampleDetailStatus = 1;
                    dc.CRsamplerequestdetail.InsertOnSubmit(ConnectionData.Schema, itemdetail);
                }

                dc.CRsamplerequest.InsertOnSubmit(ConnectionData.Schema, master);
                dc.SubmitChanges();
                return master;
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
        /// Overwrites a master's editable fields and brings its stored lines in line with the input
        /// list. At status 1 or 1.7 anyone may edit. At any other status only an approver may edit,
        /// once, and only while no history row exists; that edit first copies the master and lines
        /// into the history tables. Returns false when the id loads nothing. A blocked edit throws
        /// with a message instead.
        /// </summary>
        public async Task<bool> Update(Guid SampleRequestId, CRSampleRequestLogicInputDto input, string userId ="", bool isApprover = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, SampleRequestId);
                if (item != null)
                {
                    // CheckSampleRequestHistory opens its own context and looks for any history
                    // row of this master. The snapshot written below is what makes it true, so an
                    // approver gets exactly one edit outside statuses 1 and 1.7.
                    var isHistoryCreated = await CheckSampleRequestHistory(item.SampleRequestId);
                    if (item.FK_SampleStatus != 1 && item.FK_SampleStatus != 1.7m)
                    {
                        // A caller who is not an approver falls to the else branch and gets an
                        // exception. Nothing is queued before that throw.
                        if (isApprover)
                        {
                            if (isHistoryCreated)
                            {
                                throw new Exception("Đơn hàng mẫu đã được TP chỉnh sửa 1 lần sau khi duyệt. Cập nhật thất bại");
                            }
                            else
                            {
                                // The snapshot copies the master as it is stored, before the input
                                // overwrites it further down. The history therefore keeps the
                                // values the approver is about to change. Moving the field
                                // assignments above this block would record the new values
                                // instead.
                                var masterHistory = new CRSampleRequestHistory();
                                masterHistory.HistoryId = Guid.NewGuid();
                                masterHistory.FK_SampleRequestId = item.SampleRequestId;
                                masterHistory.FK_CustomerDataId = item.FK_CustomerDataId;

                                masterHistory.ProductInfo = item.ProductInfo;
                                masterHistory.DeadlineDate = item.DeadlineDate;
                                masterHistory.FK_Sale = item.FK_Sale;
                                masterHistory.FK_SaleAdmin = item.FK_SaleAdmin;
                                masterHistory.FK_DeliveryMethod = item.FK_DeliveryMethod;
                                masterHistory.IsPay = item.IsPay;
                                masterHistory.FK_SampleType = item.FK_SampleType;
                                masterHistory.IsCustomer = item.IsCustomer;
                                masterHistory.CurrencyCode = item.CurrencyCode;
                                masterHistory.ExchangeRate = item.ExchangeRate;
                                // CreateDate is the time of the snapshot. CreateUser is the userId
                                // argument, which is an empty string when the caller leaves it
                                // out.
                                masterHistory.CreateDate = currentTime;
                                masterHistory.CreateUser = userId;
                                dc.CRsamplerequesthistory.InsertOnSubmit(ConnectionData.Schema, masterHistory);

                                // Each stored line is copied with FK_DetailId pointing back to it,
                                // and with FK_HistoryId pointing to this snapshot. One snapshot
                                // therefore groups the whole set of lines as it was before the
                                // edit.
                                var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", item.SampleRequestId);
                                if (sampleDetails != null && sampleDetails.Count > 0)
                                {
                                    foreach (var detailItem in sampleDetails)
                                    {
                                        var historyDetailItem = new CRSampleRequestHistoryDetail();
                                        historyDetailItem.HistoryDetailId = Guid.NewGuid();
                                        historyDetailItem.FK_HistoryId = masterHistory.HistoryId;
                                        historyDetailItem.FK_DetailId = detailItem.Id;
                                        historyDetailItem.ProductName = detailItem.ProductName;
                                        historyDetailItem.TargetQuantity = detailItem.TargetQuantity;
                                        historyDetailItem.Note = detailItem.Note;
                                        historyDetailItem.TradeMark = detailItem.TradeMark;
                                        historyDetailItem.FK_ProductCategory = detailItem.FK_ProductCategory;
                                        historyDetailItem.Price = detailItem.Price;
                                        historyDetailItem.TotalPrice = detailItem.TotalPrice;
                                        historyDetailItem.PackingMasterId = detailItem.PackingMasterId;
                                        historyDetailItem.SttOffSampleRequest = detailItem.SttOffSampleRequest;
                                        historyDetailItem.PackingText = detailItem.PackingText;
                                        historyDetailItem.FK_FeedbackStatus = detailItem.FK_FeedbackStatus;
                                        historyDetailItem.FeedbackNote = detailItem.FeedbackNote;
                                        historyDetailItem.Rework = detailItem.Rework;

                                        dc.CRsamplerequesthistorydetail.InsertOnSubmit(ConnectionData.Schema, historyDetailItem);
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Đơn hàng mẫu chỉ được phép cập nhật khi ở trạng thái [Yêu cầu mới] hoặc [Yêu cầu sửa]. Cập nhật thất bại");
                        }
                    }

                    // From here the input overwrites the master. SampleCode, CreateDate,
                    // CreateUser and the status are not taken from the input.
                    item.FK_CustomerDataId = input.FK_CustomerDataId;
                    item.ProductInfo = input.ProductInfo;
                    item.DeadlineDate = input.DeadlineDate;
                    item.FK_Sale = input.FK_Sale;
                    item.FK_SaleAdmin = input.FK_SaleAdmin;
                    item.FK_DeliveryMethod = input.FK_DeliveryMethod;
                    item.IsPay = input.IsPay;
                    item.FK_SampleType = input.FK_SampleType;
                    item.IsCustomer = input.IsCustomer;
                    item.CurrencyCode = input.CurrencyCode;
                    item.ExchangeRate = input.ExchangeRate;
                    item.FK_Company = input.FK_Company;
                    item.MarketCountry = input.MarketCountry;
                    // PayFee is recomputed from the input line totals with the same rule as in
                    // Create, so removing all priced lines turns it back to false.
                    item.PayFee = input.lsCRSampleRequestDetail.Sum(u => u.TotalPrice) != 0 ? true : false;
                    item.ReceiptName = input.ReceiptName;
                    item.ReceiptAddress = input.ReceiptAddress;
                    item.ReceiptPhone = input.ReceiptPhone;

                    // Delete children
                    var detailsChildrent = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", item.SampleRequestId);
                    // Ids of 0 or below mark new lines, so they are left out of the set of lines
                    // to keep. The HashSet also absorbs a repeated Id.
                    var sampleRequestDetailIds = new HashSet<long>(input.lsCRSampleRequestDetail.Where(x => x.Id > 0)
                                                                                                .Select(x => x.Id));
                    foreach (var detailChildrent in detailsChildrent)
                    {
                        if (!sampleRequestDetailIds.Contains(detailChildrent.Id))
                        {
                            dc.CRsamplerequestdetail.DeleteOnSubmit(ConnectionData.Schema, detailChildrent.Id);
                        }
                    }
                    // Update and Add children
                    foreach (var detailChildrentInput in input.lsCRSampleRequestDetail)
                    {
                        if (detailChildrentInput.Id > 0)
                        {
                            // update
                            var childItem = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, detailChildrentInput.Id);
                            // An input Id that no longer loads a line is skipped. It is not
                            // inserted in its place.
                            if (childItem != null)
                            {
                                childItem.ProductName = detailChildrentInput.ProductName;
                                childItem.TargetQuantity = detailChildrentInput.TargetQuantity;
                                childItem.Note = detailChildrentInput.Note;
                                childItem.TradeMark = detailChildrentInput.TradeMark;
                                childItem.Price = detailChildrentInput.Price;
                                childItem.TotalPrice = detailChildrentInput.TotalPrice;
                                childItem.FK_ProductCategory = detailChildrentInput.FK_ProductCategory;
                                childItem.PackingMasterId = detailChildrentInput.PackingMasterId;
                                childItem.PackingText = detailChildrentInput.PackingText;
                                // Unlike Create, an updated line takes its line status from the
                                // input.
                                childItem.FK_SampleDetailStatus = detailChildrentInput.FK_SampleDetailStatus;
                                dc.CRsamplerequestdetail.Update(ConnectionData.Schema, childItem);
                            }
                        }
                        else
                        {
                            // A new line is numbered one above the highest SttOffSampleRequest
                            // stored for this master. With stored lines numbered up to 3, the new
                            // line gets 4.
                            var query = $"SELECT COALESCE(MAX(SttOffSampleRequest), 0) FROM {ConnectionData.Schema}.[CRSampleRequestDetail] WHERE FK_SampleRequestId='{item.SampleRequestId}';";
                            var maxValue = dc.GetData(query).Rows[0][0].ToString();
                            maxValue = (int.Parse(maxValue) + 1).ToString();

                            // new
                            var childItem = new CRSampleRequestDetail();
                            childItem.FK_SampleRequestId = item.SampleRequestId;
                            childItem.ProductName = detailChildrentInput.ProductName;
                            childItem.TargetQuantity = detailChildrentInput.TargetQuantity;
                            childItem.Note = detailChildrentInput.Note;
                            childItem.CreatedAt = currentTime;
                            childItem.TradeMark = detailChildrentInput.TradeMark;
                            childItem.FK_ProductCategory = detailChildrentInput.FK_ProductCategory;
                            childItem.Price = detailChildrentInput.Price;
                            childItem.PackingText = detailChildrentInput.PackingText;
                            childItem.TotalPrice = detailChildrentInput.TotalPrice;
                            childItem.PackingMasterId = detailChildrentInput.PackingMasterId;
                            childItem.SttOffSampleRequest = int.Parse(maxValue);
                            childItem.FK_SampleDetailStatus = 1;
                            dc.CRsamplerequestdetail.InsertOnSubmit(ConnectionData.Schema, childItem);
                        }
                    }
                    // Saving a master at 1.7 moves it to 1.8. Any other status stays as it was.
                    if (item.FK_SampleStatus == 1.7m)
                    {
                        item.FK_SampleStatus = 1.8m;
                    }
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

                    // The snapshot, the master update and the line deletions, updates and inserts
                    // are all submitted here together.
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
        /// Changes only MarketCountry and works at any status, without the status rules Update
        /// applies. Returns false when the id loads nothing.
        /// </summary>
        public async Task<bool> UpdateMarket(Guid sampleRequestId, string marketCountry)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.MarketCountry = marketCountry;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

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
        /// Returns whether DeleteOnSubmit reported more than zero, and false when the id loads
        /// nothing. This method issues no delete for lines, files or history rows.
        /// </summary>
        public async Task<bool> Delete(Guid SampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, SampleRequestId);
                if (item != null)
                {
                    ret = dc.CRsamplerequest.DeleteOnSubmit(ConnectionData.Schema, item) > 0;
                    dc.SubmitChanges();
                }
                else
                {
                    ret = false;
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

            return ret;
        }

        /// <summary>
        /// Loads the line first, so an unknown Id returns false without a delete.
        /// DeleteSampleRequestDetail deletes by Id without that lookup.
        /// </summary>
        public async Task<bool> DeleteChild(long Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {

                    dc.CRsamplerequestdetail.DeleteOnSubmit(ConnectionData.Schema, Id);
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
        /// Inserts or updates only the master, including the workflow dates and users, and returns
        /// its view row. When no master has the given id, a new one is made with a fresh Guid
        /// rather than the argument. The view lookup uses item.SampleRequestId, which is that new
        /// Guid. SampleCode is copied from the input, not generated as it is in Create.
        /// </summary>
        public async Task<view_CRSampleRequest> CreateOrUpdateMasterOnly(Guid SampleRequestId, CRSampleRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool isCreate = false;
                CRSampleRequest item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, SampleRequestId);
                if (item == null)
                {
                    isCreate = true;
                    item = new CRSampleRequest();
                    item.SampleRequestId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.SampleCode = input.SampleCode;
                item.FK_CustomerDataId = input.FK_CustomerDataId;
                item.ProductInfo = input.ProductInfo;
                item.FK_Sale = input.FK_Sale;
                item.FK_SaleAdmin = input.FK_SaleAdmin;
                item.ApprovedDate = input.ApprovedDate;
                item.ApprovedUser = input.ApprovedUser;
                item.ApprovedNote = input.ApprovedNote;
                item.BeginProcessDate = input.BeginProcessDate;
                item.BeginProcessUser = input.BeginProcessUser;
                item.ProcessNote = input.ProcessNote;
                item.EndProcessDate = input.EndProcessDate;
                item.SendDate = input.SendDate;
                item.SendUser = input.SendUser;
                item.DeliveryDate = input.DeliveryDate;
                item.FeedbackNote = input.FeedbackNote;
                item.FeedbackDate = input.FeedbackDate;
                item.FeedbackUser = input.FeedbackUser;
                item.FK_FeedbackStatus = input.FK_FeedbackStatus;
                item.FK_SampleStatus = input.FK_SampleStatus;
                item.FK_DeliveryMethod = input.FK_DeliveryMethod;
                item.IsPay = input.IsPay;

                if(isCreate)
                {
                    dc.CRsamplerequest.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                }

                view_CRSampleRequest ret = dc.VIewcrsamplerequest.GetObject(ConnectionData.Schema, " WHERE SampleRequestId=@SampleRequestId ", "@SampleRequestId", item.SampleRequestId);
                dc.SubmitChanges();
                return ret;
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
        /// Inserts or updates a single line from the input. In both branches item.Id is set from
        /// input.Id, and the view row that is returned is looked up by that value. The Id argument
        /// is used only to decide whether the line exists.
        /// </summary>
        public async Task<view_CRSampleRequestDetail> CreateOrUpdateChildOnly(long Id, childCRSampleRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool isCreate = false;
                CRSampleRequestDetail item = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    isCreate = true;
                    item = new CRSampleRequestDetail();
                }
                item.Id = input.Id;
                item.FK_SampleRequestId = input.FK_SampleRequestId;
                item.ProductName = input.ProductName;
                item.TargetQuantity = input.TargetQuantity;
                item.Note = input.Note;
                item.CreatedAt = input.CreatedAt;
                item.TradeMark = input.TradeMark;
                item.FK_ProductCategory = input.FK_ProductCategory;
                item.Price = input.Price;
                item.TotalPrice = input.TotalPrice;
                item.PackingMasterId = input.PackingMasterId;
                item.SttOffSampleRequest = input.SttOffSampleRequest;

                if (isCreate)
                {
                    dc.CRsamplerequestdetail.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, item);
                }

                view_CRSampleRequestDetail ret = dc.VIewcrsamplerequestdetail.GetObject(ConnectionData.Schema, " WHERE Id=@Id", "@Id", item.Id);
                dc.SubmitChanges();
                return ret;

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
        /// Returns customers owned by the user, or by any account in the list
        /// GetAccountObjectByManager builds for deparmentWorking. That list goes into the SQL text
        /// inside IN (...) as it stands. Only userId is passed as a parameter.
        /// </summary>
        public async Task<List<view_CRCustomerData>> GetCustomerDataList(string userId, string deparmentWorking)
        {
            List<view_CRCustomerData> list = new List<view_CRCustomerData>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE FK_Sale=@FK_Sale OR FK_Sale IN (" + GetAccountObjectByManager(deparmentWorking) + ")";
                list = dc.VIewcrcustomerdata.GetListObject(ConnectionData.Schema, whereClause, "@FK_Sale", userId);
                return list;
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
        /// Returns active accounts (Inactive = 0) whose FK_DepartmentType is '11'.
        /// GetListAccountCompanyGroup applies the same department filter to the number.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetAccountObjectListAll()
        {
            List<view_AccountObjectListAll> list = new List<view_AccountObjectListAll>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE Inactive = 0 AND FK_DepartmentType='11'";
                list = dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, whereClause);
                return list;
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
        /// Returns the feedback status table in full, unfiltered and unordered.
        /// </summary>
        public async Task<List<CRSampleRequestFeedbackStatus>> GetMasterFK_FeedbackStatusList()
        {
            List<CRSampleRequestFeedbackStatus> list = new List<CRSampleRequestFeedbackStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRsamplerequestfeedbackstatus.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Returns the request status table in full, unfiltered and unordered.
        /// </summary>
        public async Task<List<CRSampleRequestStatus>> GetMasterFK_SampleStatusList()
        {
            List<CRSampleRequestStatus> list = new List<CRSampleRequestStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRsamplerequeststatus.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Returns the delivery method table in full, unfiltered and unordered.
        /// </summary>
        public async Task<List<CRSampleRequestDelivery>> GetMasterFK_DeliveryMethodList()
        {
            List<CRSampleRequestDelivery> list = new List<CRSampleRequestDelivery>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRsamplerequestdelivery.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Returns every master row from the table itself, not the view, so the joined names are
        /// not included.
        /// </summary>
        public async Task<List<CRSampleRequest>> GetChildFK_SampleRequestIdList()
        {
            List<CRSampleRequest> list = new List<CRSampleRequest>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRsamplerequest.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Returns the whole category table, inactive rows included. GetProductCategoryList is the
        /// variant restricted to Inactive = 0.
        /// </summary>
        public async Task<List<CRProductCategory>> GetChildFK_ProductCategoryList()
        {
            List<CRProductCategory> list = new List<CRProductCategory>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRproductcategory.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Returns only categories with Inactive = 0, read from the category view.
        /// </summary>
        public async Task<List<view_CRProductCategory>> GetProductCategoryList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRProductCategory> list = new List<view_CRProductCategory>();
            try
            {
                dc.Open();
                list = dc.VIewcrproductcategory.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return list;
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
        /// Returns packing masters from view_GLProductionOrderPackingMaster with Inactive = 0.
        /// </summary>
        public async Task<List<view_GLProductionOrderPackingMaster>> GetPackingMasterList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_GLProductionOrderPackingMaster> list = new List<view_GLProductionOrderPackingMaster>();
            try
            {
                dc.Open();
                list = dc.VIewglproductionorderpackingmaster.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return list;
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

        #region lưu file hỗ trợ thông tin khách hàng
        /// <summary>
        /// Stores one file record for a request, with a new Guid, the path and name as given, and
        /// the server time. The return value is the InsertOnSubmit result, which is read before
        /// SubmitChanges runs. The rows go to the same CRSampleRequestFile table that
        /// InsertTaskFile writes, so GetHistoryContactFileList and GetListSampleRequestFile both
        /// return files from both paths.
        /// </summary>
        public bool InsertHistoryContactFile(Guid sampleRequestId, string filePath, string fileNameWithExt, string createUserId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool result = false;
            try
            {
                dc.Open();
                CRSampleRequestFile item = new CRSampleRequestFile();
                item.Id = Guid.NewGuid();
                item.FK_SampleRequestId = sampleRequestId;
                item.FilePath = filePath;
                item.FileNameWithExt = fileNameWithExt;
                item.CreateUser = createUserId;
                item.CreateDate = dc.CurrentTime();
                result = dc.CRsamplerequestfile.InsertOnSubmit(ConnectionData.Schema, item);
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
            return result;
        }
        /// <summary>
        /// Returns every file record of one request, without ordering.
        /// </summary>
        public List<CRSampleRequestFile> GetHistoryContactFileList(Guid sampleRequestId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<CRSampleRequestFile> list = new List<CRSampleRequestFile>();
            try
            {
                dc.Open();
                list = dc.CRsamplerequestfile.GetListObject(ConnectionData.Schema,
                        "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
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
        /// Reads one file record by its Guid.
        /// </summary>
        public CRSampleRequestFile GetHistoryContactFile(Guid fileId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.CRsamplerequestfile.GetObject(ConnectionData.Schema,
                        "WHERE Id=@Id", "@Id", fileId);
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
        /// Returns true whenever DeleteOnSubmit and SubmitChanges raise no exception. The result
        /// does not depend on whether a row matched fileId.
        /// </summary>
        public bool DeleteHistoryContactFile(Guid fileId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool result = false;
            try
            {
                dc.Open();
                dc.CRsamplerequestfile.DeleteOnSubmit(ConnectionData.Schema, fileId);
                dc.SubmitChanges();
                result = true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return result;
        }
        #endregion

        #region details
        /// <summary>
        /// ISNULL(..., 0) &lt; 12 keeps lines that have no status and drops lines at 12 or above.
        /// This includes the values 121 and 122 that UpdateStatusCancel and
        /// UpdateStatusCancelDetail write.
        /// </summary>
        public async Task<List<view_CRSampleRequestDetail>> GetChildDetailsList(Guid sampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestdetail.GetListObject(ConnectionData.Schema, "where FK_SampleRequestId = @FK_SampleRequestId and ISNULL(FK_SampleDetailStatus,0) < 12", "@FK_SampleRequestId", sampleRequestId);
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
        /// Loads every history snapshot of the request and returns the one with the latest
        /// CreateDate, or null when there are none. The sort runs in memory.
        /// </summary>
        public async Task<CRSampleRequestHistory> GetItemDate(Guid sampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.CRsamplerequesthistory.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
                var item = items.OrderByDescending(x => x.CreateDate).FirstOrDefault();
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
        /// Returns lines below status 12 whose feedback status is 4 or 5. There is no ISNULL here,
        /// so a line with a null status is left out, because a comparison with NULL is never true
        /// in SQL.
        /// </summary>
        public async Task<List<view_CRSampleRequestDetail>> GetChildDetailsListReworkSample(Guid sampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestdetail.GetListObject(ConnectionData.Schema, "where FK_SampleDetailStatus < 12 and (FK_FeedbackStatus = 4 or FK_FeedbackStatus = 5) and FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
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
        /// Returns every line of every request from the line view, with no filter.
        /// </summary>
        public async Task<List<view_CRSampleRequestDetail>> GetListDetail()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestdetail.GetListObject(ConnectionData.Schema);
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

        #region sample request detail
        /// <summary>
        /// Deletes by Id without loading the line first, and returns whether DeleteOnSubmit
        /// reported more than zero.
        /// </summary>
        public async Task<bool> DeleteSampleRequestDetail(long Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                ret = dc.CRsamplerequestdetail.DeleteOnSubmit(ConnectionData.Schema, Id) > 0;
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

            return ret;
        }
        #endregion

        /// <summary>
        /// Returns requests below status 12 whose ApproverConfigId is the user, with optional
        /// keyword, date range and sample type filters. A null userId is sent as an empty string,
        /// so it matches only rows whose ApproverConfigId is empty.
        /// </summary>
        public async Task<List<view_CRSampleRequestApproval>> GetListApprove(string keyword, string userId, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The base text already ends with '&'. Each optional filter appends its condition
                // followed by '&', and the final TrimEnd('&') removes the last one.
                var whereClause = "WHERE 1=1 and FK_SampleStatus < 12 & ApproverConfigId = @UserId &";
                var parameters = new List<object> { "@UserId", userId ?? string.Empty };
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // The date filter applies only when both ends are set. Leaving either at
                // DateTime.MinValue drops it. The range covers whole days, from 00:00:00 on the
                // from day to 23:59:59 on the to day, so equal from and to select that one day.
                // Both dates are written into the SQL text as yyyy-MM-dd literals.
                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    // The type condition has no trailing '&' because it is the last optional
                    // condition. A type of -1 means no type filter.
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                // Example with a keyword, no dates and type 2: the result is 'WHERE 1=1 and
                // FK_SampleStatus < 12 AND ApproverConfigId = @UserId AND (SampleCode like
                // @Keyword OR ...) AND FK_SampleType = 2'.
                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                // Reads view_CRSampleRequestApproval, which carries ApproverConfigId, not
                // view_CRSampleRequest.
                return dc.VIewcrsamplerequestapproval.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Returns the approval list without statuses 1.0, 1.5, 1.7 and 1.8. GetListApproveChoDuyet
        /// takes 1.0, 1.7 and 1.8, and GetListApproveTuChoi takes 1.5. For the same user and
        /// filters, the three lists therefore split every non-null status below 12 so that each
        /// request appears in exactly one of them.
        /// </summary>
        public async Task<List<view_CRSampleRequestApproval>> GetListApproveDaDuyet(string keyword, string userId, int accountType, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                // An accountType of 100 replaces the approver condition with '1 = 1', so every
                // approver's requests are returned. @UserId is then not added, which keeps the
                // name, value pairs matching the names the clause actually uses.
                var roleApprove = accountType == 100 ? "1 = 1" : "ApproverConfigId = @UserId";
                if (accountType != 100)
                {
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                // The status values are literals in the SQL text. They compare against the decimal
                // FK_SampleStatus values that Update and the status methods write.
                var whereClause = "WHERE 1=1 and FK_SampleStatus < 12 and FK_SampleStatus NOT IN (1.0 , 1.5, 1.7, 1.8) & " + roleApprove + " &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequestapproval.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Takes statuses 1.0, 1.7 and 1.8. 1.0 and 1.7 are the statuses at which Update lets
        /// anyone edit, and 1.8 is what Update writes when a 1.7 request is saved. The role,
        /// keyword, date and type rules match GetListApproveDaDuyet.
        /// </summary>
        public async Task<List<view_CRSampleRequestApproval>> GetListApproveChoDuyet(string keyword, string userId, int accountType, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                var roleApprove = accountType == 100 ? "1 = 1" : "ApproverConfigId = @UserId";
                if (accountType != 100)
                {
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                var whereClause = "WHERE 1=1 and FK_SampleStatus < 12 and FK_SampleStatus IN (1.0 , 1.7, 1.8) & " + roleApprove + " &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequestapproval.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Takes only status 1.5. The role, keyword, date and type rules match
        /// GetListApproveDaDuyet.
        /// </summary>
        public async Task<List<view_CRSampleRequestApproval>> GetListApproveTuChoi(string keyword, string userId, int accountType, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                var roleApprove = accountType == 100 ? "1 = 1" : "ApproverConfigId = @UserId";
                if (accountType != 100)
                {
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                var whereClause = "WHERE 1=1 and FK_SampleStatus < 12 and FK_SampleStatus IN (1.5) & " + roleApprove + " &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequestapproval.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Returns requests at status 3 or above with keyword and date filters, but with no user or
        /// type filter. It reads view_CRSampleRequest rather than the approval view.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListApproveGD(string keyword, string userId, string managerDepartmentID, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The status condition sits between two '&' placeholders, so the keyword and date
                // conditions that follow join it with AND.
                var whereClause = "WHERE 1=1 & FK_SampleStatus >= 3 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword ) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Takes only status 2, the value at which UpdateSampleStatus raises its notice.
        /// UpdateSampleStatusGD then writes the next status.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListChoGDDuyet(string keyword, string userId, string managerDepartmentID, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 & FK_SampleStatus = 2 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword ) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Returns requests at status 3.5 or above that carry no fee (PayFee 0 or null).
        /// UpdateDetails moves a master from 3 to 3.5 when lines are first assigned.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListProcessing(string keyword, int accountType, string userId, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The keyword block below ends in '& ' with a trailing space. The later Trim
                // removes that space so that TrimEnd('&') can reach the '&'.
                var whereClause = "WHERE ((FK_SampleStatus >= 3.5 AND (PayFee = 0 or PayFee is null))) &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword |
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword ) & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());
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
        /// Returns requests waiting at status 3 with no fee, or at 3.2 whatever PayFee is.
        /// GetListChoKTDuyet lists the requests that carry a fee, from status 3 upward.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListProcessingChoTiepNhan(string keyword, int accountType, string userId, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE ((FK_SampleStatus = 3 AND (PayFee = 0 or PayFee is null)) OR FK_SampleStatus = 3.2) &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword |
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword ) & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());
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
        /// Writes the approval date (server time), user and note together with the given status. At
        /// status 2 it also marks the lines of a rework request with Rework 3. It then raises the
        /// SAMPLE_ORDER_APPROVAL notice naming the sale and the request code, provided the sale's
        /// account is found. Any other status only writes the fields. Returns false when the id
        /// loads nothing.
        /// </summary>
        public async Task<bool> UpdateSampleStatus(Guid sampleRequestId, string note, decimal sampleStatus, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.ApprovedDate = dc.CurrentTime();
                    item.ApprovedUser = userId;
                    item.ApprovedNote = note;
                    item.FK_SampleStatus = sampleStatus;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

                    if(sampleStatus == 2.0m)
                    {
                        // A rework request is one with RefId set, as CreateRework does. Guid.Empty
                        // counts the same as null here.
                        if (item.RefId != null && item.RefId != Guid.Empty)
                        {
                            var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "where FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
                            foreach (var item2 in sampleDetails)
                            {
                                item2.Rework = 3;
                                dc.CRsamplerequestdetail.Update(ConnectionData.Schema, item2);
                            }
                        }
                    }

                    if(sampleStatus == 2.0m)
                    {
                        // thông báo đến sale tương ứng
                        var userSale = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, "where Id = @Id", "@Id", item.FK_Sale);
                        // The notice is raised on this context before SubmitChanges. It receives
                        // userId, the request Guid as text, a title, and a message built from the
                        // sale's NICKNAMECODE and the SampleCode. Without a matching account, no
                        // notice is raised and the status change still goes through.
                        if (userSale != null)
                        {
                            NotifyHelper.RaiseNotifyEvent(dc, "SAMPLE_ORDER_APPROVAL", userId, item.SampleRequestId.ToString(), "Duyệt đơn hàng mẫu", "Nhân viên sale " + userSale.NICKNAMECODE + " xin duyệt đơn hàng mẫu " + item.SampleCode);
                        }
                    }
                    dc.SubmitChanges();
                    ret = true;
                }
                else
                {
                    ret = false;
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

            return ret;
        }

        /// <summary>
        /// Follows the same pattern as UpdateSampleStatus, but writes the Manager date, user and
        /// note. At status 3 it sets Rework 10 on the lines of a rework request and raises
        /// SAMPLE_ORDER_APPROVAL_RD, naming the sale and the request code.
        /// </summary>
        public async Task<bool> UpdateSampleStatusGD(Guid sampleRequestId, string note, decimal sampleStatus, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.ManagerDate = dc.CurrentTime();
                    item.ManagerUser = userId;
                    item.ManagerNote = note;
                    item.FK_SampleStatus = sampleStatus;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

                    if (sampleStatus == 3.0m)
                    {
                        if (item.RefId != null && item.RefId != Guid.Empty)
                        {
                            var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "where FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
                            foreach (var item2 in sampleDetails)
                            {
                                item2.Rework = 10;
                                dc.CRsamplerequestdetail.Update(ConnectionData.Schema, item2);
                            }
                        }
                    }

                    if(sampleStatus == 3.0m)
                    {
                        ElleDor.view_AccountObjectListAll sale = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, "where Id = @Id", "@Id", item.FK_Sale);
                        if (sale != null)
                        {
                            NotifyHelper.RaiseNotifyEvent(dc, "SAMPLE_ORDER_APPROVAL_RD", userId, item.SampleRequestId.ToString(), "Có đơn hàng mẫu cần thực hiện", "Nhân viên sale " + sale.NICKNAMECODE + " đã đặt đơn hàng mẫu số " + item.SampleCode + " vui lòng thực hiện mẫu.");

                        }
                    }
                    dc.SubmitChanges();
                    ret = true;
                }
                else
                {
                    ret = false;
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

            return ret;
        }

        /// <summary>
        /// Works like UpdateSampleStatusGD but also overwrites SampleCode with the given code. It
        /// leaves the lines' Rework alone, even at status 3.
        /// </summary>
        public async Task<bool> UpdateSampleStatusGDV1(Guid sampleRequestId, string note, decimal sampleStatus, string userId, string sampleCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.ManagerDate = dc.CurrentTime();
                    item.ManagerUser = userId;
                    item.ManagerNote = note;
                    item.SampleCode = sampleCode; 
                    item.FK_SampleStatus = sampleStatus; 
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

                    if (sampleStatus == 3.0m)
                    {
                        ElleDor.view_AccountObjectListAll sale = dc.VIewaccountobjectlistall.GetObject(ConnectionData.Schema, "where Id = @Id", "@Id", item.FK_Sale);
                        if (sale != null)
                        {
                            NotifyHelper.RaiseNotifyEvent(dc, "SAMPLE_ORDER_APPROVAL_RD", userId, item.SampleRequestId.ToString(), "Có đơn hàng mẫu cần thực hiện", "Nhân viên sale " + sale.NICKNAMECODE + " đã đặt đơn hàng mẫu số " + item.SampleCode + " vui lòng thực hiện mẫu.");

                        }
                    }
                    dc.SubmitChanges();
                    ret = true;
                }
                else
                {
                    ret = false;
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

            return ret;
        }
        public async Task<List<view_CRSampleRequest>> GetList(string keyword, int accountType, string userId, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 & ";
                var parameters = new List<object>();
                if (accountType != (int)ElleDor.Enum.CommonEnum.AccountType.Administrator)
                {
                    // The three role tests sit inside one pair of parentheses. After the
                    // replacement they read as one OR group joined to the rest with AND, so the
                    // role rule cannot be bypassed by a keyword match.
                    whereClause += " (CreateUser = @UserId | FK_Sale = @UserId | FK_SaleAdmin = @UserId) &";
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Has no user restriction. Otherwise it applies the same keyword, date and type filters
        /// and ordering as the GetList overload that takes accountType.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListManager(string keyword, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 & ";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }
                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Narrows results by sales account in one of three ways, using the first one that is set:
        /// an explicit account id list, then team ids, then company groups. A TeamId of '0' counts
        /// as unset. Each argument is a comma-separated list split with STRING_SPLIT. Keyword and
        /// date filters are then added on top.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListSampleReportFilter(string keyword,DateTime from, DateTime to, string companyGroup, string TeamId, string listAccountObjectId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 & ";
                var parameters = new List<object>();

                if (!string.IsNullOrEmpty(listAccountObjectId))
                {
                    // Each item is trimmed and has its single quotes removed, so "'a1', 'b2'" and
                    // "a1,b2" select the same FK_Sale values.
                    whereClause += " (FK_Sale IN (SELECT REPLACE(LTRIM(RTRIM(ids.value)), '''', '') FROM STRING_SPLIT(@AccountObjectIds, ',') ids)) &";
                    parameters.Add("@AccountObjectIds");
                    parameters.Add(listAccountObjectId);
                }
                // Lọc theo TeamId
                else if (!string.IsNullOrWhiteSpace(TeamId) && TeamId != "0")
                {
                    // An account qualifies when any entry of its comma-separated SalesTeam,
                    // trimmed and unquoted, equals any requested team id. FK_Sale must then be one
                    // of those account Ids.
                    var accountidQuery = @"SELECT Id FROM AccountObject a WHERE EXISTS (
                    SELECT 1 FROM STRING_SPLIT(a.SalesTeam, ',') s
                    WHERE REPLACE(LTRIM(RTRIM(s.value)), '''', '') IN (SELECT REPLACE(LTRIM(RTRIM(t.value)), '''', '') FROM STRING_SPLIT(@TeamIds, ',') t))";

                    whereClause += " (FK_Sale IN (" + accountidQuery + ")) &";
                    parameters.Add("@TeamIds");
                    parameters.Add(TeamId);
                }
                // Lọc theo CompanyGroup nếu không có TeamId
                else if (!string.IsNullOrEmpty(companyGroup))
                {
                    // Uses the same matching as the team branch, applied to each account's
                    // comma-separated CompanyGroup and the requested groups.
                    var accountidQuery = @"SELECT Id FROM AccountObject a WHERE EXISTS (
                        SELECT 1 FROM STRING_SPLIT(a.CompanyGroup, ',') s
                        WHERE REPLACE(LTRIM(RTRIM(s.value)), '''', '') IN (SELECT REPLACE(LTRIM(RTRIM(g.value)), '''', '') FROM STRING_SPLIT(@CompanyGroups, ',') g))";

                    whereClause += " (FK_Sale IN (" + accountidQuery + ")) &";
                    parameters.Add("@CompanyGroups");
                    parameters.Add(companyGroup);
                }
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    // The date clause has no trailing '&'. When the dates are absent, the trims
                    // below remove the last '& ' left by the keyword or account block.
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59')";
                }
                
                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");
                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");
                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());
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
        /// The user sees requests they created, or where the sale or sale admin is either
        /// themselves or an account from GetAccountObjectByManager(managerDepartmentID). That
        /// helper is called twice, and its text goes as it stands into two IN (...) lists.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetList(string keyword, string userId, string managerDepartmentID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 & (CreateUser = @UserId | FK_Sale=@UserId | FK_Sale IN (" + GetAccountObjectByManager(managerDepartmentID) + ") | FK_SaleAdmin=@UserId | FK_SaleAdmin IN (" + GetAccountObjectByManager(managerDepartmentID) + ")) &";
                var parameters = new List<object> { "@UserId", userId ?? string.Empty };
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Returns active company groups. With includeAll, an entry with an empty Id and the name
        /// ALL comes first. Passing that empty Id to GetListAccountCompanyGroup takes its
        /// unfiltered branch, so the entry stands for every group.
        /// </summary>
        public async Task<List<CRCompanyGroup>> GetCRCompanyGroupList(bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE Inactive=0";
                var apiList = dc.CRcompanygroup.GetListObject(ConnectionData.Schema, whereClause);
                var apiRet = new List<CRCompanyGroup>();
                if (includeAll)
                {
                    var item = new CRCompanyGroup();
                    item.Id = string.Empty;
                    item.GroupName = "ALL";
                    apiRet.Add(item);
                }
                apiRet.AddRange(apiList);
                return apiRet;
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
        /// Returns active accounts of department type 11 that have a non-empty CompanyGroup. A
        /// blank or whitespace group id returns all of them. Otherwise CompanyGroup must equal the
        /// id exactly, compared as one value, not split as a comma list the way
        /// GetListSampleReportFilter does.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetListAccountCompanyGroup(String companyGroupId, bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = " WHERE Inactive = 0 AND CompanyGroup IS NOT NULL AND CompanyGroup <> '' AND FK_DepartmentType = 11";
                if (!string.IsNullOrWhiteSpace(companyGroupId))
                {
                    whereClause += " AND CompanyGroup = @CompanyGroup";
                    return dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, whereClause, "@CompanyGroup", companyGroupId);
                }
                else

                    return dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, whereClause);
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
        /// Returns teams whose FK_CompanyGroup appears in the comma list companyGroupId, with items
        /// trimmed and unquoted. An empty argument returns an empty list without running a query.
        /// </summary>
        public async Task<List<CRSalesTeam>> GetListCRSaleTeamV1(string companyGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<CRSalesTeam> apiList = new List<CRSalesTeam>();
            try
            {
                dc.Open();
                if (!string.IsNullOrEmpty(companyGroupId))
                {
                    var lsteam = dc.CRsalesteam.GetListObject(ConnectionData.Schema, "WHERE FK_CompanyGroup IN (SELECT REPLACE(LTRIM(RTRIM(g.value)), '''', '') FROM STRING_SPLIT(@CompanyGroups, ',') g)", "@CompanyGroups", companyGroupId);
                    apiList.AddRange(lsteam);
                }

                return apiList;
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
        /// Returns accounts whose SalesTeam, with quotes removed and split on commas, shares a
        /// value with the trimmed, unquoted teamIds. An empty teamIds returns an empty list without
        /// a query.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetAccountListByTeamIdV1(string teamIds)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_AccountObjectListAll> apiList = new List<view_AccountObjectListAll>();

            try
            {
                dc.Open();

                if (!string.IsNullOrEmpty(teamIds))
                {
                    var lsUser = dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "WHERE EXISTS (SELECT 1 FROM STRING_SPLIT(REPLACE(SalesTeam, '''', ''), ',') S WHERE S.value IN (SELECT REPLACE(LTRIM(RTRIM(T.value)), '''', '') FROM STRING_SPLIT(@TeamIds, ',') T))", "@TeamIds", teamIds);
                    apiList.AddRange(lsUser);

                }
                return apiList;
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
        /// Applies the same user, keyword, date and type rules as the GetList overload that takes
        /// accountType, but reads view_CRSampleRequestReport.
        /// </summary>
        public async Task<List<view_CRSampleRequestReport>> GetListSampleReport(string keyword, int accountType, string userId, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 & ";
                var parameters = new List<object>();
                if (accountType != (int)ElleDor.Enum.CommonEnum.AccountType.Administrator)
                {
                    whereClause += " (CreateUser = @UserId | FK_Sale = @UserId | FK_SaleAdmin = @UserId) &";
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword) & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequestreport.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());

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
        /// Returns true when at least one history snapshot exists for the request. Update uses this
        /// to allow only one approver edit.
        /// </summary>
        public async Task<bool> CheckSampleRequestHistory(Guid FK_SampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.CRsamplerequesthistory.GetObject(ConnectionData.Schema, "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", FK_SampleRequestId);
                return item != null;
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
        /// Returns lines assigned to the user, or all lines for an Administrator. It searches six
        /// line columns and filters on AssignDate, RD type and line status, ordered by code and
        /// then AssignDate, newest first.
        /// </summary>
        public async Task<List<view_CRSampleRequestDetail>> GetDetailByUserList(string keyword, int accountType, string userId, DateTime from, DateTime to, int type = -1, decimal status = 0)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (accountType != (int)ElleDor.Enum.CommonEnum.AccountType.Administrator)
                {
                    whereClause += " AssignedUser = @UserId &";
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode LIKE @Keyword | 
                            ProductName LIKE @Keyword | 
                            TradeMark LIKE @Keyword | 
                            CatergoryName LIKE @Keyword | 
                            PackingText LIKE @Keyword | 
                            TypeName LIKE @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    // The '&' inside the parentheses is also a placeholder and becomes AND, so
                    // both date bounds apply.
                    whereClause += " (AssignDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' & AssignDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    // FK_RDType is compared against the number written as a quoted text literal. A
                    // type of -1 means no RD type filter.
                    whereClause += " FK_RDType = '" + type.ToString() + "' &";
                }

                // Status 3.5 also takes lines with no status. Any other positive status must match
                // exactly, and 0 or below applies no status filter. For example, 3.5 adds
                // '(FK_SampleDetailStatus is null or FK_SampleDetailStatus = ' followed by the
                // decimal written as text.
                if (status == 3.5m )
                {
                    whereClause += " (FK_SampleDetailStatus is null or FK_SampleDetailStatus = '" + status.ToString() + "') &";
                }
                else if (status > 0)
                {
                    whereClause += " FK_SampleDetailStatus = '" + status.ToString() + "' &";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, AssignDate desc";
                return dc.VIewcrsamplerequestdetail.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());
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
        /// Behaves the same as GetDetailByUserList but without the AssignDate range.
        /// </summary>
        public async Task<List<view_CRSampleRequestDetail>> GetDetailByUserListMobile(string keyword, int accountType, string userId, int type = -1, decimal status = 0)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (accountType != (int)ElleDor.Enum.CommonEnum.AccountType.Administrator)
                {
                    whereClause += " AssignedUser = @UserId &";
                    parameters.Add("@UserId");
                    parameters.Add(userId ?? string.Empty);
                }
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode LIKE @Keyword | 
                            ProductName LIKE @Keyword | 
                            TradeMark LIKE @Keyword | 
                            CatergoryName LIKE @Keyword | 
                            PackingText LIKE @Keyword | 
                            TypeName LIKE @Keyword) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (type != -1)
                {
                    whereClause += " FK_RDType = '" + type.ToString() + "' &";
                }

                if (status == 3.5m)
                {
                    whereClause += " (FK_SampleDetailStatus is null or FK_SampleDetailStatus = '" + status.ToString() + "') &";
                }
                else if (status > 0)
                {
                    whereClause += " FK_SampleDetailStatus = '" + status.ToString() + "' &";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, AssignDate desc";
                return dc.VIewcrsamplerequestdetail.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());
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
        /// Matches the line only when it also belongs to the given request, so a valid detailId
        /// under another request returns nothing.
        /// </summary>
        public async Task<view_CRSampleRequestDetail> GetChildDetailsByUser(Guid sampleRequestId, long detailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestdetail.GetObject(ConnectionData.Schema, "WHERE FK_SampleRequestId = @FK_SampleRequestId AND Id=@Id",
                                                            "@FK_SampleRequestId", sampleRequestId, "@Id", detailId);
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
        /// Returns the SampleCode of the company's request, taken from a clause ordered by
        /// ManagerDate descending. UpdateSampleStatusGDV1 is the method that writes both
        /// ManagerDate and a given SampleCode.
        /// </summary>
        public async Task<string> GetSampleCodeIdea(Guid company)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewcrsamplerequest.GetObject(ConnectionData.Schema, "WHERE FK_Company=@FK_Company ORDER BY ManagerDate DESC","@FK_Company", company);
                return item.SampleCode;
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
        /// Returns requests that carry a fee (PayFee = 1) from status 3 up, with the same keyword,
        /// date and type filters as the other lists.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetListChoKTDuyet(string keyword, string userId, string managerDepartmentID, DateTime from, DateTime to, int type = -1)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "WHERE FK_SampleStatus >= 3 AND PayFee=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereClause += @" (SampleCode like @Keyword | 
                            CustomerDataCode like @Keyword | 
                            CustomerCode like @Keyword | 
                            CustomerName like @Keyword | 
                            SaleFullName like @Keyword | 
                            SaleAdinFullName like @Keyword ) &";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " (CreateDate >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreateDate <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59') &";
                }

                if (type != -1)
                {
                    whereClause += " FK_SampleType = " + type.ToString() + " ";
                }

                whereClause = whereClause.Trim();
                whereClause = whereClause.TrimEnd('|');
                whereClause = whereClause.Replace("|", "OR");

                whereClause = whereClause.TrimEnd('&');
                whereClause = whereClause.Replace("&", "AND");

                whereClause += " ORDER BY SampleCode desc, CreateDate desc";

                return dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, whereClause, parameters.ToArray());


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
        /// Sets only the status. It writes none of the approval fields, Rework marks or notices of
        /// the four-argument overload.
        /// </summary>
        public async Task<bool> UpdateSampleStatus(Guid sampleRequestId, decimal sampleStatus)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.FK_SampleStatus = sampleStatus;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    ret = true;
                }
                else
                {
                    ret = false;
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

            return ret;
        }

        /// <summary>
        /// Returns every row of the customer view, unfiltered.
        /// </summary>
        public async Task<List<view_CRCustomerData>> GetCustomerData()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_CRCustomerData> objs = new List<view_CRCustomerData>();
            try
            {
                dc.Open();
                
                var data = dc.VIewcrcustomerdata.GetListObject(ConnectionData.Schema);
               
                
                return data;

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
        /// Returns every request of one customer record, matched on FK_CustomerDataId, without
        /// ordering.
        /// </summary>
        public async Task<List<view_CRSampleRequest>> GetSampleRequesListByCustomer(Guid customerId)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var data = dc.VIewcrsamplerequest.GetListObject(ConnectionData.Schema, "WHERE FK_CustomerDataId=@FK_CustomerDataId", "@FK_CustomerDataId", customerId);
                return data;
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
        /// Moves every request of fromCustomer to toCustomerReceipt by rewriting FK_CustomerDataId.
        /// Both customer rows are looked up first, by id and then again by their CustomerId, so a
        /// failure there throws before any request is queued. With no requests to move, it still
        /// submits and returns true.
        /// </summary>
        public async Task<bool> TransferSampleRequesCustomerData(Guid fromCustomer, Guid toCustomerReceipt)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool ret = false;
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var items = dc.CRsamplerequest.GetListObject(ConnectionData.Schema, "WHERE FK_CustomerDataId=@FK_CustomerDataId", "@FK_CustomerDataId", fromCustomer);
                if (items == null)
                {
                    throw new Exception("Không tìm thấy đơn hàng PI của Khách hàng hiện tại. Vui lòng kiểm tra lại!");
                }
                var customerSource = dc.CRcustomerdata.GetObject(ConnectionData.Schema, "WHERE CustomerId=@CustomerId", "@CustomerId",
                                dc.CRcustomerdata.GetObject(ConnectionData.Schema, fromCustomer).CustomerId);

                var customerTarget = dc.CRcustomerdata.GetObject(ConnectionData.Schema, "WHERE CustomerId=@CustomerId", "@CustomerId",
                                dc.CRcustomerdata.GetObject(ConnectionData.Schema, toCustomerReceipt).CustomerId);

                foreach (var item in items)
                {
                    item.FK_CustomerDataId = toCustomerReceipt;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                }

                dc.SubmitChanges();
                ret = true;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }

            return ret;
        }

        #region lưu tập tin file
        /// <summary>
        /// Writes the same kind of CRSampleRequestFile row as InsertHistoryContactFile, with refId
        /// stored as FK_SampleRequestId. It returns the InsertOnSubmit result.
        /// </summary>
        public bool InsertTaskFile(Guid refId, string filePath, string fileNameWithExt, string createUserId, int fileType)
        {
            var dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool result = false;
            try
            {
                dc.Open();
                CRSampleRequestFile item = new CRSampleRequestFile();
                item.Id = Guid.NewGuid();
                item.FK_SampleRequestId = refId;
                item.FilePath = filePath;
                item.FileNameWithExt = fileNameWithExt;
                item.CreateUser = createUserId;
                item.CreateDate = dc.CurrentTime();
                result = dc.CRsamplerequestfile.InsertOnSubmit(ConnectionData.Schema, item);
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
            return result;
        }
        #endregion

        #region comment
        /// <summary>
        /// Returns the comments of one line, matched by its numeric Id, without ordering.
        /// </summary>
        public async Task<List<view_CRSampleRequestComment>> GetListComment(long requestDetail)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsamplerequestcomment.GetListObject(ConnectionData.Schema, " WHERE FK_SampleRequestDetail=@FK_SampleRequestDetail ", "@FK_SampleRequestDetail", requestDetail);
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
        /// Records the comment text, user, IP address and machine name against a line, using server
        /// time. It returns the comment's view row, looked up by the new CommentId.
        /// </summary>
        public view_CRSampleRequestComment InsertComment(long requestDetail, string message, string ip, string machineName, string userID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRSampleRequestComment comment = new CRSampleRequestComment();
                comment.CommentId = Guid.NewGuid();
                comment.CommentContent = message;
                comment.FK_CommentUser = userID;
                comment.IPAddress = ip;
                comment.MachineName = machineName;
                comment.CreateDate = dc.CurrentTime();
                comment.FK_SampleRequestDetail = requestDetail;
                dc.CRsamplerequestcomment.InsertOnSubmit(ConnectionData.Schema, comment);
                var ret = dc.VIewcrsamplerequestcomment.GetObject(ConnectionData.Schema, "WHERE CommentId = @CommentId", "@CommentId", comment.CommentId);
                dc.SubmitChanges();
                return ret;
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
        #endregion

        /// <summary>
        /// Replaces only the master's ProcessNote. Returns false when the id loads nothing.
        /// </summary>
        public async Task<bool> UpdateProcessNote(Guid sampleRequestId, string processNote, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.ProcessNote = processNote;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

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
        /// Puts the request at status 3 and replaces ApprovedNote. ApprovedDate and ApprovedUser
        /// keep their earlier values.
        /// </summary>
        public async Task<bool> UpdateApproveReject(Guid sampleRequestId, string note, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.FK_SampleStatus = 3;
                    item.ApprovedNote = note;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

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
        /// Writes the master's feedback date, user, status and note. It then copies
        /// FK_FeedbackStatus and FeedbackNote onto each listed line whose FK_FeedbackStatus is set;
        /// lines with a null feedback status are left alone. GetChildDetailsListReworkSample later
        /// selects lines with feedback 4 or 5.
        /// </summary>
        public async Task<bool> UpdateFeedBack(Guid sampleRequestId, int statusId, string feedbackNote,
                                        List<view_CRSampleRequestDetail> details, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.FeedbackDate = currentTime;
                    item.FeedbackUser = userId;
                    item.FK_FeedbackStatus = statusId;
                    item.FeedbackNote = feedbackNote;
                    
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                    foreach (var detail in details)
                    {
                        if (detail.FK_FeedbackStatus != null)
                        {
                            var ischeck = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, detail.Id);
                            ischeck.FK_FeedbackStatus = detail.FK_FeedbackStatus;
                            ischeck.FeedbackNote = detail.FeedbackNote;
                            dc.CRsamplerequestdetail.Update(ConnectionData.Schema, ischeck);
                        }
                    }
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
        /// Raises line statuses in bulk with one UPDATE on the caller's context. It does not open,
        /// close or submit that context. A line already above the new status keeps it: with
        /// statusId 4, lines at null or 3.5 become 4, while a line at 5 stays at 5.
        /// </summary>
        public void UpdateDetailStatus(IDataContext dc, Guid sampleRequestId, decimal statusId)
        {
            var query = @"
                    UPDATE CRSampleRequestDetail
                    SET FK_SampleDetailStatus = @StatusId
                    WHERE FK_SampleRequestId = @SampleRequestId
                      AND (FK_SampleDetailStatus IS NULL OR FK_SampleDetailStatus <= @StatusId)";
            dc.ExecuteNonQuery(query, "@SampleRequestId", sampleRequestId, "@StatusId", statusId);
        }

        /// <summary>
        /// Sets the master status, and for four values also the matching fields. 4 sets
        /// BeginProcessDate and user, 5 sets EndProcessDate, 6 sets SendDate and user, and 10 sets
        /// DeliveryDate. Any other value changes only the status. Returns false when the id loads
        /// nothing.
        /// </summary>
        public async Task<bool> UpdateStatus(Guid sampleRequestId, decimal statusId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    item.FK_SampleStatus = statusId;
                    if (statusId == 4)
                    {
                        item.BeginProcessDate = currentTime;
                        item.BeginProcessUser = userId;
                        // For 4 and 5 the lines are raised too, through UpdateDetailStatus on this
                        // same context, before the master update is submitted.
                        UpdateDetailStatus(dc, item.SampleRequestId, statusId);
                    }
                    else if (statusId == 5)
                    {
                        item.EndProcessDate = currentTime;
                        UpdateDetailStatus(dc, item.SampleRequestId, statusId);
                    }
                    else if (statusId == 6)
                    {
                        item.SendDate = currentTime;
                        item.SendUser = userId;
                    }
                    else if (statusId == 10)
                    {
                        item.DeliveryDate = currentTime;
                    }

                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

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
        /// At status 3 or below, the master becomes 120 and its lines are untouched. Above 3, the
        /// master and every line get the same cancel value: 122 when any line is past 4, otherwise
        /// 121. For example, lines at 4 and 5 give 122, while lines at 3.5 and 4 give 121.
        /// </summary>
        public async Task<bool> UpdateStatusCancel(Guid sampleRequestId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item != null)
                {
                    decimal statusId = 120m;
                    if (item.FK_SampleStatus > 3)
                    {
                        var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
                        // A line with a null status does not count as past 4, because the lifted
                        // comparison is false.
                        if (sampleDetails.Any(x => x.FK_SampleDetailStatus > 4))
                        {
                            statusId = 122m;
                        }
                        else
                        {
                            statusId = 121m;
                        }

                        foreach (var sampleDetail in sampleDetails)
                        {
                            sampleDetail.FK_SampleDetailStatus = statusId;
                            dc.CRsamplerequestdetail.Update(ConnectionData.Schema, sampleDetail);
                        }
                    }
                    item.FK_SampleStatus = statusId;

                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);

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
        /// Only a line at exactly 4 becomes 122. Any other status, including null and 5, becomes
        /// 121. Returns false when the Id loads nothing.
        /// </summary>
        public async Task<bool> UpdateStatusCancelDetail(long sampleRequestDetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var detail = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, sampleRequestDetailId);
                if (detail != null)
                {
                    var statusId = detail.FK_SampleDetailStatus == 4m ? 122m : 121m;

                    detail.FK_SampleDetailStatus = statusId;
                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, detail);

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

        public async Task<List<CRSampleRequestType>> GetListSampleRequestType()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.CRsamplerequesttype.GetListObject(ConnectionData.Schema);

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

        public async Task<List<CRSampleRequestRDType>> GetListRDType()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.CRsamplerequestrdtype.GetListObject(ConnectionData.Schema);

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
        /// Each listed line gets FK_RDType, AssignedUser and ProcessPlan from the list, with
        /// AssignBy set to the caller and AssignDate to server time. A master at status 3 moves to
        /// 3.5 when the list is not empty. Any other status stays. GetDetailByUserList later finds
        /// the lines by AssignedUser and AssignDate.
        /// </summary>
        public async Task<bool> UpdateDetails(Guid sampleRequestId, List<view_CRSampleRequestDetail> listDetails, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                if (item.FK_SampleStatus == 3 && listDetails.Any())
                {
                    item.FK_SampleStatus = 3.5m;
                    dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                }
                foreach (var itemView in listDetails)
                {
                    var sampleDetailItem = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, itemView.Id);
                    
                    sampleDetailItem.FK_RDType = itemView.FK_RDType;
                    sampleDetailItem.AssignBy = userId;
                    sampleDetailItem.AssignDate = currentTime;
                    sampleDetailItem.AssignedUser = itemView.AssignedUser;
                    sampleDetailItem.ProcessPlan = itemView.ProcessPlan;

                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, sampleDetailItem);
                }   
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

        /// <summary>
        /// Records the start or end of work on one line. With 4, the line gets BeginProcess, and
        /// the master moves to 4 only the first time, while its BeginProcessDate is still empty.
        /// With 5, the line gets EndProcess. Any other statusId changes nothing on the line but
        /// still saves it and returns true. Returns false when the master is not found.
        /// </summary>
        public async Task<bool> UpdateDetailStatus(long DetailId, Guid sampleRequestId, int statusId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleRequestId);
                var itemDetail = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, DetailId);
                // All lines are loaded before any change, so this list still shows the current
                // line without EndProcess. That is why the 5 branch leaves the current Id out of
                // its test.
                var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
                if (item != null)
                {
                    if (statusId == 4)
                    {
                        itemDetail.BeginProcess = currentTime;
                        if (!item.BeginProcessDate.HasValue)
                        {
                            item.FK_SampleStatus = statusId;
                            item.BeginProcessDate = currentTime;
                            item.BeginProcessUser = userId;
                            dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                        }
                    }
                    else if (statusId == 5)
                    {
                        itemDetail.EndProcess = currentTime;
                        if (sampleDetails != null)
                        {
                            // The master moves to 5 only when the line list loaded at the top has
                            // no other line without EndProcess.
                            var ischeckItem = sampleDetails.Where(x => x.EndProcess == null && x.Id != DetailId).ToList();
                            if (ischeckItem.Count == 0)
                            {
                                item.FK_SampleStatus = statusId;
                                dc.CRsamplerequest.Update(ConnectionData.Schema, item);
                            }
                        }
                    }
                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, itemDetail);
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
        /// Writes a line status directly, with none of the master updates or timestamps of the
        /// other overloads.
        /// </summary>
        public async Task<bool> UpdateDetailStatus(long detailId, decimal statusId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var itemDetail = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, detailId);
                if (itemDetail != null)
                {
                    itemDetail.FK_SampleDetailStatus = statusId;
                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, itemDetail);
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
        /// Replaces only the line's ProcessNote. Returns false when the Id loads nothing.
        /// </summary>
        public async Task<bool> UpdateDetailProcessNote(long detailId, string processNote, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, detailId);
                if (item != null)
                {
                    item.ProcessNote = processNote;
                    dc.CRsamplerequestdetail.Update(ConnectionData.Schema, item);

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
        /// Sets progress and note on a line, and stamps BeginProcess on the first call. 100 sets
        /// status 5, and any other positive value sets 4, including values above 100, so 150 gives
        /// 4. A value of 0 or below leaves the status as it was.
        /// </summary>
        public async Task<bool> UpdateDetailPercentProcess(long  id, int percent, string note)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, id);
                if (!item.BeginProcess.HasValue)
                {
                    item.BeginProcess = currentTime;
                }
                item.ProcessNote = note;
                item.PercentProcess = percent;
                if (percent == 100)
                {
                    item.FK_SampleDetailStatus = 5;
                }
                else if (percent > 0)
                {
                    item.FK_SampleDetailStatus = 4;
                }
                dc.CRsamplerequestdetail.Update(ConnectionData.Schema, item);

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

        /// <summary>
        /// Keeps status 3 or above without a fee, or 3.2 and above whatever PayFee is. A status of
        /// 3.1 with PayFee 1 is left out, while 3.2 with PayFee 1 is kept. A date range keeps lines
        /// with no ProcessPlan as well as lines planned inside it.
        /// </summary>
        public async Task<List<view_CRSampleDailySchedule>> GetListDailySchedule(DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "where ((FK_SampleStatus >= 3 and (PayFee = 0 or PayFee is null)) or FK_SampleStatus >= 3.2)";

                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " and (ProcessPlan is null or ((ProcessPlan >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and ProcessPlan <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59')))";
                }

                return dc.VIewcrsampledailyschedule.GetListObject(ConnectionData.Schema, whereClause);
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
        /// Filters on one whole day of ProcessPlan. Unlike GetListDailySchedule, lines with no plan
        /// are left out when a date is given. DateTime.MinValue returns the whole status set.
        /// </summary>
        public async Task<List<view_CRSampleDailySchedule>> GetListDailyScheduleReport(DateTime processPlan)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "where ((FK_SampleStatus >= 3 and (PayFee = 0 or PayFee is null)) or FK_SampleStatus >= 3.2)";

                if (processPlan != DateTime.MinValue)
                {
                    whereClause += " and (ProcessPlan >= '" + processPlan.ToString("yyyy-MM-dd") + " 00:00:00' and ProcessPlan <= '" + processPlan.ToString("yyyy-MM-dd") + " 23:59:59')";
                }

                return dc.VIewcrsampledailyschedule.GetListObject(ConnectionData.Schema, whereClause);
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
        /// Filters the dashboard view on CreatedAt over whole days, and on FK_Company when
        /// companyId is not Guid.Empty. The default companyId is Guid.Empty, which means all
        /// companies.
        /// </summary>
        public async Task<List<view_CRSampleRequestDashboard>> GetListChart(DateTime from, DateTime to, Guid companyId = default)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var whereClause = "where 1 = 1";
                if (from != DateTime.MinValue && to != DateTime.MinValue)
                {
                    whereClause += " and (CreatedAt >= '" + from.ToString("yyyy-MM-dd") + " 00:00:00' and CreatedAt <= '" + to.ToString("yyyy-MM-dd") + " 23:59:59')";
                }

                if (companyId != Guid.Empty)
                {
                    whereClause += " and FK_Company = '" + companyId + "'";
                }
                return dc.VIewcrsamplerequestdashboard.GetListObject(ConnectionData.Schema, whereClause);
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
        /// Returns the master's current FK_SampleStatus as a decimal, read from the table.
        /// </summary>
        public async Task<decimal> GetSampleStatus(Guid sampleId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleId).FK_SampleStatus;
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
        /// Returns true once BeginProcessDate is set, which UpdateStatus(4) and the first
        /// UpdateDetailStatus with 4 do.
        /// </summary>
        public async Task<bool> IsBeginProcess(Guid sampleId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.CRsamplerequest.GetObject(ConnectionData.Schema, sampleId).BeginProcessDate.HasValue;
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
        /// Returns true once the line's BeginProcess is set, by UpdateDetailStatus with 4 or by
        /// UpdateDetailPercentProcess.
        /// </summary>
        public async Task<bool> IsBeginProcessDetail(long id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.CRsamplerequestdetail.GetObject(ConnectionData.Schema, id).BeginProcess.HasValue;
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
        /// Returns every file record of a request, whether it was written by
        /// InsertHistoryContactFile or by InsertTaskFile.
        /// </summary>
        public async Task<List<CRSampleRequestFile>> GetListSampleRequestFile(Guid sampleRequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.CRsamplerequestfile.GetListObject(ConnectionData.Schema, "where FK_SampleRequestId = @FK_SampleRequestId", "@FK_SampleRequestId", sampleRequestId);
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
        /// Creates a new request copied from a source. It gets a new Guid and an SC code as in
        /// Create, status 1, PayFee false, and userId as creator. DeadlineDate, the receipt fields
        /// and RefId are not copied. The lines are read from the stored rows of the source id, not
        /// from the view argument, and restart at status 1 without feedback or rework values.
        /// </summary>
        public void CopySample(view_CRSampleRequest sourceSample, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Master
                var currentTime = dc.CurrentTime();

                string yearCode = string.Format("{0:yy}", currentTime);

                CRSampleRequest master = new CRSampleRequest();
                master.SampleRequestId = Guid.NewGuid();
                master.SampleCode = "SC" + yearCode + "." + Utils.GetQueueNumber(dc, ConnectionData.Schema, typeof(CRSampleRequest).Name + "_" + yearCode).ToString().PadLeft(5, '0');
                master.FK_CustomerDataId = sourceSample.FK_CustomerDataId;
                master.ProductInfo = sourceSample.ProductInfo;
                master.FK_Sale = sourceSample.FK_Sale;
                master.FK_SaleAdmin = sourceSample.FK_SaleAdmin;
                master.CreateDate = currentTime;
                master.CreateUser = userId;
                master.FK_SampleStatus = 1;
                master.FK_DeliveryMethod = sourceSample.FK_DeliveryMethod;
                master.IsPay = sourceSample.IsPay;
                master.FK_SampleType = sourceSample.FK_SampleType;
                master.IsCustomer = sourceSample.IsCustomer;
                master.FK_Company = sourceSample.FK_Company;
                master.MarketCountry = sourceSample.MarketCountry;
                master.PayFee = false;
                // Here the master is queued before its lines, the reverse of Create. The one
                // SubmitChanges at the end writes all of them.
                dc.CRsamplerequest.InsertOnSubmit(ConnectionData.Schema, master);

                // Details
                var sampleDetails = dc.CRsamplerequestdetail.GetListObject(ConnectionData.Schema, "WHERE FK_SampleRequestId=@FK_SampleRequestId", "@FK_SampleRequestId", sourceSample.SampleRequestId);
                foreach (var sampleDetail in sampleDetails)
                {
                    // Numbering follows the same COALESCE-plus-one rule as Create, read under the
                    // new master's Guid.
                    var query = $"SELECT COALESCE(MAX(SttOffSampleRequest), 0) FROM {ConnectionData.Schema}.[CRSampleRequestDetail] WHERE FK_SampleRequestId='{master.SampleRequestId}';";
                    var maxValue = dc.GetData(query).Rows[0][0].ToString();
                    maxValue = (int.Parse(maxValue) + 1).ToString();

                    CRSampleRequestDetail item = new CRSampleRequestDetail();
                    item.FK_SampleRequestId = master.SampleRequestId;
                    item.ProductName = sampleDetail.ProductName;
                    item.TargetQuantity = sampleDetail.TargetQuantity;
                    item.Note = sampleDetail.Note;
                    item.CreatedAt = currentTime;
                    item.TradeMark = sampleDetail.TradeMark;
                    item.FK_ProductCategory = sampleDetail.FK_ProductCategory;
                    item.Price = sampleDetail.Price;
                    item.TotalPrice = sampleDetail.TotalPrice;
                    item.PackingMasterId = sampleDetail.PackingMasterId;
                    item.SttOffSampleRequest = int.Parse(maxValue);
                    item.PackingText = sampleDetail.PackingText;
                    item.FK_SampleDetailStatus = 1;
                    dc.CRsamplerequestdetail.InsertOnSubmit(ConnectionData.Schema, item);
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
    }
}
