/*
 * Reads and writes supplier invoices (IVInvoice) and the rows tied to them: invoice lines,
 * per-supplier vendor items, links to stock receipt details, payments and supplier debits. Each
 * public method creates its own dcDataContextM from ConnectionData.ConnectionString, opens it,
 * works within ConnectionData.Schema and closes it in a finally block. Reads go through view
 * classes; writes are queued on the context and committed by one SubmitChanges call per method.
 * Create records which receipt details each invoice line covers. AddPayment later follows those
 * links to copy the invoice line prices into the receipt details and to stamp the invoice number
 * on their receipts. GetStockTransactionInList offers only receipts that have no invoice number
 * yet.
 */
using Newtonsoft.Json;
using ElleDor;
using ElleDor.Models;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary> IVInvoiceLogic </summary>
    public class IVInvoiceLogic : BaseLogic
    {
        public IVInvoiceLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        #region GET
        /// <summary>
        /// Returns every invoice row from the view, with no filter and no ordering imposed here.
        /// </summary>
        public async Task<List<view_IVInvoice>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinvoice.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_IVInvoice>> GetList(String keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The '&' and '|' marks are placeholders for AND and OR. They are rewritten below,
                // so a clause can end with a separator without leaving a dangling keyword.
                String condition = "WHERE 1=1 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                        // The keyword is bound as the @keyword parameter and matched as a
                        // substring of InvoiceNumber. It is not spliced into the SQL text.
                        condition += " InvoiceNumber like N'%' + @keyword + N'%' |";
                }

                // Worked example. With keyword "A1", trimming the trailing '|' leaves "WHERE 1=1 &
                // InvoiceNumber like ... N'%'", and the '&' then becomes "AND". With an empty
                // keyword the text is just "WHERE 1=1 &", so TrimEnd('&') strips the mark and the
                // result is "WHERE 1=1" followed by the ORDER BY. The order of these steps
                // matters: '|' must be trimmed before '&', because the '&' only sits at the end
                // when no keyword clause follows it.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY InvoiceNumber asc";

                // @keyword is always supplied, even when the condition does not use it. A null
                // keyword is sent as an empty string.
                return dc.VIewivinvoice.GetListObject(ConnectionData.Schema, condition, "@keyword", keyword ?? String.Empty);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Converts a 1-based page number into Take/Skip with a fixed page size of 10.
        /// </summary>
        public async Task<List<view_IVInvoice>> GetPage(String keyword, int? page)
        {
            try
            {
                int take = 10, skip = 0;
                if (page != null)
                {
                    // Page 3 gives skip = (3 - 1) * 10 = 20. Page 0 gives -10, which the next line
                    // clamps to 0. A null page keeps skip at 0, so it returns the first page.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public async Task<List<view_IVInvoice>> GetPage(String keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts from an empty string rather than "WHERE 1=1", so with no keyword the
                // whole condition becomes just " ORDER BY InvoiceNumber asc" after the trim.
                String condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE InvoiceNumber like N'%' + @keyword + N'%' |";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY InvoiceNumber asc";

                // Passes "*" as the column list and forwards Take and Skip unchanged to the data
                // layer. Only the ORDER BY on InvoiceNumber fixes which rows fall on each page.
                return dc.VIewivinvoice.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", keyword ?? String.Empty);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns the requested page as Item1 and the total number of matches as Item2. With 35
        /// matching invoices, Take 10 and Skip 20, Item2 is still 35, so a caller can work out the
        /// page count from the same call.
        /// </summary>
        public async Task<Tuple<List<view_IVInvoice>, int>> GetTuplePage(String keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count is taken over the invoices matching the keyword. It is the
                // number of matching rows, read through GetList.
                List<view_IVInvoice> list = await GetList(keyword);
                // The page is loaded through GetPage, which opens its own second context.
                List<view_IVInvoice> data = await GetPage(keyword, Take, Skip);

                // The count and the page come from two separate queries, so rows written between
                // them can make the two disagree.
                return new Tuple<List<view_IVInvoice>, int>(data, list.Count);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns up to 10 invoices other than the given one. No ordering is specified, so which
        /// 10 are returned is left to the database.
        /// </summary>
        public async Task<List<view_IVInvoice>> GetSameList(Guid APInvoiceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                String condition = "WHERE APInvoiceId<>@APInvoiceId  ";

                return dc.VIewivinvoice.GetListObjectLimit(ConnectionData.Schema, "*", condition, take, 0, "@APInvoiceId", APInvoiceId);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Reads a single view row by its id through a bound parameter.
        /// </summary>
        public async Task<view_IVInvoice> GetDetails(Guid APInvoiceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinvoice.GetObject(ConnectionData.Schema, " WHERE APInvoiceId=@APInvoiceId ", "@APInvoiceId", APInvoiceId);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }
        #endregion

        #region POST
        /// <summary>
        /// Builds a new invoice, its lines, vendor items and receipt links in one context, and
        /// commits them together at the end. input.lsIVInvoiceItem and lsDetailsBeforeMerging must
        /// not be null, because both are enumerated. The returned item carries the newly generated
        /// APInvoiceId.
        /// </summary>
        public async Task<IVInvoice> Create(IVInvoiceLogicInputDto input, List<view_IVStockTransactionInDetail> lsDetailsBeforeMerging)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp, taken from the data context, is used for both CreatedDate and
                // ModifiedDate, so a new invoice starts with the two equal.
                DateTime currentTime = dc.CurrentTime();
                IVInvoice item = new IVInvoice();
                item.APInvoiceId = Guid.NewGuid();
                item.FK_SupplierId = input.FK_SupplierId;
                item.InvoiceNumber = input.InvoiceNumber;
                item.InvoiceDate = input.InvoiceDate;
                item.DueDate = input.DueDate;
                item.InvoiceType = input.InvoiceType;
                item.CurrencyCode = input.CurrencyCode;
                item.ExchangeRate = input.ExchangeRate;
                item.SubTotal = input.SubTotal;
                item.VATAmount = input.VATAmount;
                item.TotalAmount = input.TotalAmount;
                item.LinkedReceipt = input.LinkedReceipt;
                item.Description = input.Description;
                item.Status = input.Status;
                item.CreatedUser = input.CreatedUser;
                item.CreatedDate = currentTime;
                item.ModifiedUser = input.ModifiedUser;
                item.ModifiedDate = currentTime;
                item.PaidAmount = input.PaidAmount;
                item.RemainingAmount = input.RemainingAmount;
                dc.IVinvoice.InsertOnSubmit(ConnectionData.Schema, item);

                foreach (var detail in input.lsIVInvoiceItem)
                {
                    IVInvoiceItem itemDetail = new IVInvoiceItem();
                    itemDetail.APInvoiceItemId = Guid.NewGuid();
                    itemDetail.FK_IVInvoiceId = item.APInvoiceId;
                    itemDetail.FK_InventoryItemId = detail.FK_InventoryItemId;
                    itemDetail.Quantity = detail.Quantity;
                    itemDetail.UnitPrice = detail.UnitPrice;
                    itemDetail.VATRate = detail.VATRate;
                    itemDetail.VATAmount = detail.VATAmount;
                    itemDetail.TotalAmount = detail.TotalAmount;
                    itemDetail.Note = detail.Note;

                    // There is at most one vendor item per supplier and inventory item pair, found
                    // by this lookup. If it exists, only its VendorItemName is refreshed from the
                    // line, and its id is reused.
                    var checkVendor = dc.IVinvoicevendoritem.GetObject(ConnectionData.Schema, "WHERE FK_SupplierId=@FK_SupplierId AND FK_InventoryItemId=@FK_InventoryItemId", "@FK_SupplierId", item.FK_SupplierId, "@FK_InventoryItemId", itemDetail.FK_InventoryItemId);
                    Guid vendorItemId = Guid.Empty;
                    if (checkVendor != null)
                    {
                        vendorItemId = checkVendor.VendorItemId;
                        checkVendor.VendorItemName = detail.VendorItemName;                        
                        dc.IVinvoicevendoritem.Update(ConnectionData.Schema, checkVendor);
                    }
                    else
                    {
                        IVInvoiceVendorItem newVendor = new IVInvoiceVendorItem();
                        newVendor.VendorItemId = Guid.NewGuid();
                        newVendor.FK_SupplierId = item.FK_SupplierId;
                        newVendor.FK_InventoryItemId = itemDetail.FK_InventoryItemId;
                        newVendor.VendorItemName = detail.VendorItemName;
                        // The code is "VD" plus a queue number padded to five digits. For example,
                        // queue number 42 gives "VD00042". The number comes from
                        // Utils.GetQueueNumber using this.ConnectionData, not the open context.
                        newVendor.VendorItemCode = "VD" + Utils.GetQueueNumber(this.ConnectionData, typeof(IVInvoiceVendorItem).Name, Guid.Empty, 1).ToString().PadLeft(5, '0');
                        vendorItemId = newVendor.VendorItemId;
                        dc.IVinvoicevendoritem.InsertOnSubmit(ConnectionData.Schema, newVendor);
                    }

                    // vendorItemId is set in both branches above, so a line always points at
                    // either an existing vendor item or the one queued just before.
                    itemDetail.FK_IVVendorItemId = vendorItemId;
                    dc.IVinvoiceitem.InsertOnSubmit(ConnectionData.Schema, itemDetail);

                    //Get mapping before merging to insert IVInvoiceReceiptItem
                    List<view_IVStockTransactionInDetail> checkMerging = lsDetailsBeforeMerging.Where(a => a.FK_InventoryItem == detail.FK_InventoryItemId).ToList();
                    // Every receipt detail with the same inventory item gets a link to this line,
                    // carrying that detail's own Quantity. If two invoice lines share an inventory
                    // item, each of them is linked to all of those receipt details.
                    if (checkMerging != null && checkMerging.Count > 0)
                    {
                        foreach (var itemMer in checkMerging)
                        {
                            IVInvoiceReceiptItem receipt = new IVInvoiceReceiptItem();
                            receipt.MappingId = Guid.NewGuid();
                            receipt.FK_IVInvoiceItemId = itemDetail.APInvoiceItemId;
                            receipt.FK_ReceiptItemId = itemMer.DetailId;
                            receipt.Quantity = itemMer.Quantity;
                            dc.IVinvoicereceiptitem.InsertOnSubmit(ConnectionData.Schema, receipt);
                        }
                    }
                }

                // Nothing queued above is committed until this call, after every line has been
                // processed.
                dc.SubmitChanges();
                return item;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Overwrites only the master fields listed below. LinkedReceipt, CreatedUser, CreatedDate
        /// and the invoice lines are left as they were. Returns false when no invoice has the id.
        /// </summary>
        public async Task<Boolean> Update(Guid APInvoiceId, IVInvoiceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInvoice item = dc.IVinvoice.GetObject(ConnectionData.Schema, APInvoiceId);

                if (item != null)
                {
                    item.FK_SupplierId = input.FK_SupplierId;
                    item.InvoiceNumber = input.InvoiceNumber;
                    item.InvoiceDate = input.InvoiceDate;
                    item.DueDate = input.DueDate;
                    item.InvoiceType = input.InvoiceType;
                    item.CurrencyCode = input.CurrencyCode;
                    item.ExchangeRate = input.ExchangeRate;
                    item.SubTotal = input.SubTotal;
                    item.VATAmount = input.VATAmount;
                    item.TotalAmount = input.TotalAmount;                    
                    item.Description = input.Description;
                    item.Status = input.Status;
                    item.ModifiedUser = input.ModifiedUser;
                    item.ModifiedDate = currentTime;
                    item.PaidAmount = input.PaidAmount;
                    item.RemainingAmount = input.RemainingAmount;
                    dc.IVinvoice.Update(ConnectionData.Schema, item);

                    dc.SubmitChanges();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Removes an invoice together with its lines and their receipt links. Returns false when
        /// the id is not found.
        /// </summary>
        public async Task<Boolean> Delete(Guid APInvoiceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVInvoice item = dc.IVinvoice.GetObject(ConnectionData.Schema, APInvoiceId);

                if (item != null)
                {
                    //Delete linh kiện
                    List<IVInvoiceItem> checkInvoiceItem = dc.IVinvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_IVInvoiceId=@FK_IVInvoiceId", "@FK_IVInvoiceId", item.APInvoiceId);
                    // Deletes are queued child first: the receipt links of each line, then the
                    // line itself, and the invoice master only after the loop.
                    if (checkInvoiceItem != null)
                    {
                        foreach (var detail in checkInvoiceItem)
                        {
                            //Delete link mapping tổng nhập
                            List<IVInvoiceReceiptItem> checkReceipt = dc.IVinvoicereceiptitem.GetListObject(ConnectionData.Schema, "WHERE FK_IVInvoiceItemId=@FK_IVInvoiceItemId", "@FK_IVInvoiceItemId", detail.APInvoiceItemId);
                            if (checkReceipt != null)
                            {
                                dc.IVinvoicereceiptitem.DeleteAllSubmit(ConnectionData.Schema, checkReceipt);
                            }
                            dc.IVinvoiceitem.DeleteOnSubmit(ConnectionData.Schema, detail);
                        }
                    }

                    //delete invoice master
                    dc.IVinvoice.DeleteOnSubmit(ConnectionData.Schema, APInvoiceId);

                    // All queued deletes are committed together by this single SubmitChanges call.
                    dc.SubmitChanges();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Inserts when APInvoiceId does not match a stored invoice, and updates it otherwise. It
        /// never touches the invoice lines.
        /// </summary>
        public async Task<view_IVInvoice> CreateOrUpdateMasterOnly(Guid APInvoiceId, IVInvoiceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                Boolean insert = false;
                IVInvoice item = dc.IVinvoice.GetObject(ConnectionData.Schema, APInvoiceId);

                // On insert a fresh Guid is generated, so the APInvoiceId passed in (for example
                // Guid.Empty) does not become the new invoice's id. Created fields are set only on
                // this path.
                if (item == null)
                {
                    insert = true;
                    item = new IVInvoice();
                    item.APInvoiceId = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.CreatedUser = input.CreatedUser;
                }

                //Other properties
                item.FK_SupplierId = input.FK_SupplierId;
                item.InvoiceNumber = input.InvoiceNumber;
                item.InvoiceDate = input.InvoiceDate;
                item.DueDate = input.DueDate;
                item.InvoiceType = input.InvoiceType;
                item.CurrencyCode = input.CurrencyCode;
                item.ExchangeRate = input.ExchangeRate;
                item.SubTotal = input.SubTotal;
                item.VATAmount = input.VATAmount;
                item.TotalAmount = input.TotalAmount;                
                // Unlike Update, this path also overwrites LinkedReceipt.
                item.LinkedReceipt = input.LinkedReceipt;                
                item.Description = input.Description;
                item.Status = input.Status;
                item.ModifiedUser = input.ModifiedUser;
                item.ModifiedDate = currentTime;
                item.PaidAmount = input.PaidAmount;
                item.RemainingAmount = input.RemainingAmount;
                if (insert)
                {
                    dc.IVinvoice.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinvoice.Update(ConnectionData.Schema, item);
                }

                // The view row is read before SubmitChanges runs, using the id of the item just
                // inserted or updated. What the row holds therefore depends on whether the
                // context's queries see changes that are still queued.
                view_IVInvoice returnItem = dc.VIewivinvoice.GetObject(ConnectionData.Schema, " WHERE APInvoiceId=@APInvoiceId ", "@APInvoiceId", item.APInvoiceId);

                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        #endregion

        #region Add & Update Master Detail

        /// <summary>
        /// Danh sach nha cung cap trong vat tu
        /// </summary>
        public async Task<List<IVInventorySupplier>> GetMasterFK_SupplierIdList()
        {
            List<IVInventorySupplier> ls = new List<IVInventorySupplier>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventorysupplier.GetListObject(ConnectionData.Schema);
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

        /// <summary>
        /// Danh sach giao dich nhap kho
        /// </summary>
        public async Task<List<view_IVStockTransactionIn>> GetStockTransactionInList(Guid supplierId)
        {
            List<view_IVStockTransactionIn> ls = new List<view_IVStockTransactionIn>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewivstocktransactionin.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND ISNULL(InvoiceNo,'') = '' AND SupplierId=@SupplierId", "@SupplierId", supplierId);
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

        /// <summary>
        /// Takes a comma-separated list of receipt ids and returns the details of all of those
        /// receipts.
        /// </summary>
        public async Task<List<view_IVStockTransactionInDetail>> GetStockTransactionInDetailList(String lsTransactionInId)
        {
            List<view_IVStockTransactionInDetail> ls = new List<view_IVStockTransactionInDetail>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<String> paramNames = new List<String>();
                List<object> args = new List<object>();
                // Each piece is trimmed of spaces and single quotes. Empty pieces are skipped.
                // Each remaining id becomes its own bound parameter.
                foreach (String id in (lsTransactionInId ?? String.Empty).Split(','))
                {
                    String value = id.Trim().Trim('\'').Trim();
                    if (value.Length == 0) continue;
                    // For the input "'x', 'y',," this yields @TransactionId0 and @TransactionId1.
                    // args then interleaves names and values as name0, x, name1, y, the name/value
                    // pairs expected by GetListObject.
                    String name = "@TransactionId" + paramNames.Count;
                    paramNames.Add(name);
                    args.Add(name);
                    args.Add(value);
                }
                // When no id survives (null input, empty input, or only commas), no query is run
                // and the empty list is returned.
                if (paramNames.Count > 0)
                    ls = dc.VIewivstocktransactionindetail.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionId IN (" + String.Join(",", paramNames) + ")", args.ToArray());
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

        /// <summary>
        /// Get chi tiết danh sách ivInvoice Item
        /// </summary>
        public async Task<List<view_IVInvoiceItem>> GetChildList(Guid ivInvoiceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivinvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_IVInvoiceId=@FK_IVInvoiceId", "@FK_IVInvoiceId", ivInvoiceId);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Danh sach vendor item
        /// </summary>
        public async Task<List<IVInvoiceVendorItem>> GetVendorItemList(Guid supplierId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.IVinvoicevendoritem.GetListObject(ConnectionData.Schema, "WHERE FK_SupplierId=@FK_SupplierId", "@FK_SupplierId", supplierId);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Add thanh toán công nợ bên phải trả
        /// </summary>        
        public async Task AddPayment(view_IVInvoice invoiceId, String method, String note, String debitNote)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInvoice item = dc.IVinvoice.GetObject(ConnectionData.Schema, invoiceId.APInvoiceId);

                if (item != null)
                {
                    item.Status = invoiceId.Status;
                    item.ModifiedUser = invoiceId.ModifiedUser;
                    item.ModifiedDate = currentTime;
                    dc.IVinvoice.Update(ConnectionData.Schema, item);

                    IVPayment payment = new IVPayment();
                    payment.PaymentId = Guid.NewGuid();
                    payment.FK_SupplierId = item.FK_SupplierId;
                    payment.PaymentNumber = item.InvoiceNumber;
                    payment.PaymentDate = currentTime;
                    // Both the payment and its invoice link use the stored PaidAmount, with null
                    // treated as 0. The payment takes the invoice number as its PaymentNumber.
                    payment.Amount = item.PaidAmount ?? 0;
                    payment.Method = method;
                    payment.Note = note;
                    payment.CreateUser = invoiceId.ModifiedUser;
                    payment.CreateDate = currentTime;
                    dc.IVpayment.InsertOnSubmit(ConnectionData.Schema, payment);

                    IVPaymentInvoice paymentIv = new IVPaymentInvoice();
                    paymentIv.Id = Guid.NewGuid();
                    paymentIv.FK_PaymentId = payment.PaymentId;
                    paymentIv.FK_APInvoiceId = item.APInvoiceId;
                    paymentIv.AmountPaid = item.PaidAmount ?? 0;
                    dc.IVpaymentinvoice.InsertOnSubmit(ConnectionData.Schema, paymentIv);

                    // A supplier debit row is added only when RemainingAmount is non-zero. Null
                    // counts as 0 and so adds no debit. The payment method is stored as the
                    // debit's PaymentStatus.
                    if ((item.RemainingAmount ?? 0) != 0)
                    {
                        IVSupplierDebit debit = new IVSupplierDebit();
                        debit.DebitID = Guid.NewGuid();
                        debit.FK_SupplierID = item.FK_SupplierId;
                        debit.InvoiceNo = item.InvoiceNumber;
                        debit.InvoiceDate = item.InvoiceDate;
                        debit.DueDate = item.DueDate;
                        debit.TotalAmount = item.TotalAmount;
                        debit.PaidAmount = item.PaidAmount ?? 0;
                        debit.Currency = item.CurrencyCode;
                        debit.PaymentStatus = method;
                        debit.Notes = debitNote;
                        debit.CreatedBy = invoiceId.ModifiedUser;
                        debit.CreatedDate = currentTime;
                        debit.ModifiedBy = invoiceId.ModifiedUser;
                        debit.ModifiedDate = currentTime;
                        dc.IVsupplierdebit.InsertOnSubmit(ConnectionData.Schema, debit);
                    }

                    //mapping lại giá vào phiếu nhập kho
                    List<IVInvoiceItem> lsDetail = dc.IVinvoiceitem.GetListObject(ConnectionData.Schema, "WHERE FK_IVInvoiceId=@FK_IVInvoiceId", "@FK_IVInvoiceId", item.APInvoiceId);
                    if (lsDetail != null)
                    {
                        foreach (IVInvoiceItem detailItem in lsDetail)
                        {
                            List<IVInvoiceReceiptItem> lsReceipt = dc.IVinvoicereceiptitem.GetListObject(ConnectionData.Schema, "WHERE FK_IVInvoiceItemId=@FK_IVInvoiceItemId", "@FK_IVInvoiceItemId", detailItem.APInvoiceItemId);
                            if (lsReceipt != null)
                            {
                                foreach (IVInvoiceReceiptItem receiptItem in lsReceipt)
                                {
                                    IVStockTransactionInDetail getInDetail = dc.IVstocktransactionindetail.GetObject(ConnectionData.Schema, "WHERE DetailId=@DetailId", "@DetailId", receiptItem.FK_ReceiptItemId);
                                    if (getInDetail != null)
                                    {
                                        decimal price = detailItem.UnitPrice;
                                        decimal vat = detailItem.VATRate ?? 0;
                                        decimal totalPriceNotVAT = Math.Round(getInDetail.Quantity * price, 2, MidpointRounding.AwayFromZero);
                                        decimal totalPrice = Math.Round(getInDetail.Quantity * (price * (1 + (vat / 100))), 2, MidpointRounding.AwayFromZero);
                                        getInDetail.Price = price;
                                        getInDetail.VAT = vat;
                                        // The stored totals are the unrounded products. Quantity
                                        // 4, price 25 and VAT 10 give TotalPriceNotVAT = 100 and
                                        // TotalPrice = 4 * 25 * 1.1 = 110.
                                        getInDetail.TotalPriceNotVAT = getInDetail.Quantity * price;
                                        getInDetail.TotalPrice = getInDetail.Quantity * (price * (1 + (vat / 100)));
                                        dc.IVstocktransactionindetail.Update(ConnectionData.Schema, getInDetail);

                                        //Update total amount of the transaction in
                                        IVStockTransactionIn getIn = dc.IVstocktransactionin.GetObject(ConnectionData.Schema, "WHERE Id=@Id", "@Id", getInDetail.FK_TransactionId);
                                        if (getIn != null)
                                        {
                                            // The receipt header gets the invoice number and date,
                                            // which removes it from GetStockTransactionInList.
                                            getIn.InvoiceNo = item.InvoiceNumber;
                                            getIn.InvoiceDate = item.InvoiceDate;
                                            // The header total is the sum of TotalPrice over all
                                            // details of the receipt, read back through the
                                            // context. It is recomputed once for every mapped
                                            // detail, so a receipt with several linked details is
                                            // updated several times.
                                            getIn.TotalPrice = decimal.Parse(dc.IVstocktransactionindetail.GetListObject(ConnectionData.Schema, "WHERE FK_TransactionId=@FK_TransactionId", "@FK_TransactionId", getIn.Id).Sum(x => x.TotalPrice).ToString());
                                            dc.IVstocktransactionin.Update(ConnectionData.Schema, getIn);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Commits the invoice status change, the payment, its invoice link, any debit,
                    // and every receipt detail and header change together.
                    dc.SubmitChanges();

                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                dc.Close();
            }
        }

        #endregion
    }
}
