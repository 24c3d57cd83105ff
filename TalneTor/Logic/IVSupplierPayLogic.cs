/*
 * Reads and writes supplier payment vouchers, their detail lines and the supplier debits they
 * settle, through a data context that each method creates, opens and closes itself, so calls share
 * no connection or state. Lookups go through the view objects. Changes go through the table
 * objects, are queued with InsertOnSubmit, Update or DeleteOnSubmit, and are written by one
 * SubmitChanges per call. Search methods build a WHERE text in which '|' and '&' mark OR and AND,
 * trim any dangling joiner and swap the rest; keyword values go in as alternating name and value
 * parameters. PayPost and UnPayPost apply or reverse a voucher's detail amounts on each linked
 * debit, recompute whether it is settled and add a matching ledger row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor.Models;
using ElleDor;
using TalneTor;
using System.Data.SqlClient;

namespace TalneTor.Logic
{
    /// <summary>
    /// Business logic for supplier payment vouchers built on BaseLogic, whose ConnectionData
    /// supplies both the connection string and the Schema passed to every table and view call
    /// below.
    /// </summary>
    public class IVSupplierPayLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic; nothing else is stored here, so every method
        /// reads ConnectionData when it runs.
        /// </summary>
        public IVSupplierPayLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the voucher view with no WHERE text and no ORDER BY, so row order
        /// is left to the database.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPay>> GetList()
        {
            // The context is built per call, opened inside the try and closed in the finally, so
            // the connection is released whether the query returns or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var result = dc.VIewivsupplierpay.GetListObject(ConnectionData.Schema);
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
        /// Unpaged keyword search over the voucher view; GetTuplePage counts this list to get the
        /// total for paging.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPay>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                List<object> parameters = new List<object>();

                // A null or empty keyword leaves the WHERE text empty, so the query is only the
                // ORDER BY and returns all rows.
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Each condition ends with '|', which the steps below turn into OR; all four
                    // columns share the one @keyword parameter.
                    strWhere += " WHERE SupplierPayCode like @keyword | BookNumber like @keyword | SupplierCode like @keyword | SupplierName like @keyword | ";
                    // Parameters are a flat list of name then value, and wrapping the keyword in %
                    // lets LIKE match it anywhere in the column, so "ab" matches "xaby".
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // After Trim the text starts with WHERE and ends in "@keyword |"; TrimEnd drops
                // that last '|' and Replace turns the three inner ones into OR, giving "WHERE
                // SupplierPayCode like @keyword OR BookNumber like @keyword OR ...".
                strWhere = strWhere.Trim();
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                // CreateDate orders rows that share the same SupplierPayCode.
                strWhere += " ORDER BY SupplierPayCode asc, CreateDate asc";

                var result = dc.VIewivsupplierpay.GetListObject(ConnectionData.Schema, strWhere, parameters.ToArray());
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
        /// Turns a one-based page number into a skip count at ten rows per page: page 1 skips 0,
        /// page 3 skips 20, and a null, zero or negative page gives 0, the first page.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPay>> GetPage(string keyword, int? page)
        {
            try
            {
                int limit = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = (page.Value - 1) * limit;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, limit, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keyword search like GetList(keyword), but it passes Take and Skip to GetListObjectLimit
        /// with "*" as the column list; the fixed ORDER BY gives every page the same sorted
        /// sequence to cut from.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPay>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    strWhere += " WHERE SupplierPayCode like @keyword | BookNumber like @keyword | SupplierCode like @keyword | SupplierName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // The WHERE text here must match GetList(keyword), because GetTuplePage takes its
                // rows from this method and its total from that one.
                strWhere = strWhere.Trim();
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                strWhere += " ORDER BY SupplierPayCode asc, CreateDate asc";

                var result = dc.VIewivsupplierpay.GetListObjectLimit(ConnectionData.Schema, "*", strWhere, Take, Skip, parameters.ToArray());
                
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
        /// Returns one page plus the total number of matches: with 23 matching rows, Take 10 and
        /// Skip 20, it yields the last 3 rows and the count 23.
        /// </summary>
        public async Task<Tuple<List<ElleDor.view_IVSupplierPay>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total comes from loading the whole unpaged list and counting it, and the
                // page comes from a second query; each of the two calls opens its own context.
                List<ElleDor.view_IVSupplierPay> totalCount = await GetList(keyword);
                var result = await GetPage(keyword, Take, Skip);
                return Tuple.Create(result, totalCount.Count);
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
        /// Returns up to ten vouchers other than the given one; there is no ORDER BY, so the
        /// database decides which ten come back.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPay>> GetSameList(Guid SupplierPayId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int limit = 10;
                var result = dc.VIewivsupplierpay.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SupplierPayId<>@SupplierPayId  ", limit, 0, "@SupplierPayId", SupplierPayId);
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

        public async Task<ElleDor.view_IVSupplierPay> GetDetails(Guid SupplierPayId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var result = dc.VIewivsupplierpay.GetObject(ConnectionData.Schema, " WHERE SupplierPayId=@SupplierPayId ", "@SupplierPayId", SupplierPayId);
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
        /// Lists the detail view rows whose FK_SupplierPayId equals the given voucher id.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPayDetail>> GetChildList(Guid SupplierPayId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var result = dc.VIewivsupplierpaydetail.GetListObject(ConnectionData.Schema, "WHERE FK_SupplierPayId=@FK_SupplierPayId", "@FK_SupplierPayId", SupplierPayId);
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
        /// Loads one detail view row by its DetailId.
        /// </summary>
        public async Task<ElleDor.view_IVSupplierPayDetail> GetChildDetails(Guid DetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var result = dc.VIewivsupplierpaydetail.GetObject(ConnectionData.Schema, " WHERE DetailId=@DetailId", "@DetailId", DetailId);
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
        /// Inserts a new voucher and all its detail lines in one SubmitChanges. The input's
        /// lsIVSupplierPayDetail must not be null, because a foreach over null throws.
        /// </summary>
        public async Task<ElleDor.IVSupplierPay> Create(IVSupplierPayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One time value is read from the data context and used for both CreateDate and
                // ModifyDate, so a new voucher starts with equal stamps.
                DateTime timeNow = dc.CurrentTime();
                // The key is generated here, so the new voucher never takes a SupplierPayId from
                // the input; Status and both user fields are copied as given.
                ElleDor.IVSupplierPay result = new ElleDor.IVSupplierPay
                {
                    SupplierPayId = System.Guid.NewGuid(),
                    SupplierPayCode = input.SupplierPayCode,
                    FK_SupplierDebit = input.FK_SupplierDebit,
                    FK_SupplierId = input.FK_SupplierId,
                    BookNumber = input.BookNumber,
                    DebitAccount = input.DebitAccount,
                    CreditAccount = input.CreditAccount,
                    ReasonForPay = input.ReasonForPay,
                    TotalPay = input.TotalPay,
                    TotalPayText = input.TotalPayText,
                    CurrencyCode = input.CurrencyCode,
                    ExchangeRate = input.ExchangeRate,
                    PayDate = input.PayDate,
                    Inactive = input.Inactive,
                    Manager = input.Manager,
                    Accountant = input.Accountant,
                    Treasurer = input.Treasurer,
                    CreateUser = input.CreateUser,
                    CreateDate = timeNow,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = timeNow,
                    Status = input.Status,
                };

                // Each line gets a fresh DetailId and points at the new voucher's id, which is why
                // the header object is built before this loop.
                foreach (var childItem in input.lsIVSupplierPayDetail)
                {
                    ElleDor.IVSupplierPayDetail child = new ElleDor.IVSupplierPayDetail
                    {
                        DetailId = System.Guid.NewGuid(),
                        FK_SupplierPayId = result.SupplierPayId,
                        FK_SupplierDebitId = childItem.FK_SupplierDebitId,
                        NeedToPay = childItem.NeedToPay,
                        NeedToPayNT = childItem.NeedToPayNT,
                        Pay = childItem.Pay,
                        PayNT = childItem.PayNT,
                        CurrencyCode = childItem.CurrencyCode,
                        ExchangeRate = childItem.ExchangeRate,
                        Note = childItem.Note,
                    };
                    // them chilren
                    dc.IVsupplierpaydetail.InsertOnSubmit(ConnectionData.Schema, child);
                }

                // The header is queued after its lines, but nothing is written before
                // SubmitChanges sends the whole batch; if that throws, the finally still closes
                // the context.
                dc.IVsupplierpay.InsertOnSubmit(ConnectionData.Schema, result);
                dc.SubmitChanges();
                // Returns the entity built here rather than reading the view row back.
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
        /// Overwrites an existing voucher's editable fields and merges its detail lines, returning
        /// false and writing nothing when the id is unknown. SupplierPayCode, Status, CreateUser
        /// and CreateDate keep their stored values.
        /// </summary>
        public async Task<bool> Update(Guid SupplierPayId, IVSupplierPayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The new ModifyDate comes from the data context's clock, not from the input.
                DateTime timeNow = dc.CurrentTime();
                ElleDor.IVSupplierPay result = dc.IVsupplierpay.GetObject(ConnectionData.Schema, SupplierPayId);
                if (result != null)
                {
                    result.FK_SupplierDebit = input.FK_SupplierDebit;
                    result.FK_SupplierId = input.FK_SupplierId;
                    result.BookNumber = input.BookNumber;
                    result.DebitAccount = input.DebitAccount;
                    result.CreditAccount = input.CreditAccount;
                    result.ReasonForPay = input.ReasonForPay;
                    result.TotalPay = input.TotalPay;
                    result.TotalPayText = input.TotalPayText;
                    result.CurrencyCode = input.CurrencyCode;
                    result.ExchangeRate = input.ExchangeRate;
                    result.PayDate = input.PayDate;
                    result.Inactive = input.Inactive;
                    result.Manager = input.Manager;
                    result.Accountant = input.Accountant;
                    result.Treasurer = input.Treasurer;
                    result.ModifyUser = input.ModifyUser;
                    result.ModifyDate = timeNow;

                    // Lines are matched by DetailId: known ones are updated in place and unknown
                    // ones are inserted. Stored lines that are missing from the input stay as they
                    // are, so removing a line takes DeleteChild.
                    foreach (var childItem in input.lsIVSupplierPayDetail)
                    {
                        // Trong input children có item nào không có trong phiếu chi trong database 
                        var childExist = dc.IVsupplierpaydetail.GetObject(ConnectionData.Schema, "WHERE DetailId=@DetailId", "@DetailId", childItem.DetailId);
                        if (childExist == null)
                        {
                            // A new line gets a freshly generated DetailId, not the DetailId sent
                            // in the input, and is tied to this voucher's id.
                            ElleDor.IVSupplierPayDetail child = new ElleDor.IVSupplierPayDetail
                            {
                                DetailId = System.Guid.NewGuid(),
                                FK_SupplierPayId = result.SupplierPayId,
                                FK_SupplierDebitId = childItem.FK_SupplierDebitId,
                                NeedToPay = childItem.NeedToPay,
                                NeedToPayNT = childItem.NeedToPayNT,
                                Pay = childItem.Pay,
                                PayNT = childItem.PayNT,
                                CurrencyCode = childItem.CurrencyCode,
                                ExchangeRate = childItem.ExchangeRate,
                                Note = childItem.Note,
                            };
                            // them chilren item vao phieu chi
                            dc.IVsupplierpaydetail.InsertOnSubmit(ConnectionData.Schema, child);
                        }
                        else
                        {
                            // Only the debit link, amounts, currency, rate and note change; the
                            // stored FK_SupplierPayId and DetailId stay.
                            childExist.FK_SupplierDebitId = childItem.FK_SupplierDebitId;
                            childExist.NeedToPay = childItem.NeedToPay;
                            childExist.NeedToPayNT = childItem.NeedToPayNT;
                            childExist.Pay = childItem.Pay;
                            childExist.PayNT = childItem.PayNT;
                            childExist.CurrencyCode = childItem.CurrencyCode;
                            childExist.ExchangeRate = childItem.ExchangeRate;
                            childExist.Note = childItem.Note;
                            // update chilren item vao phieu chi
                            dc.IVsupplierpaydetail.Update(ConnectionData.Schema, childExist);
                        }
                    }
                    // update phieu chi
                    dc.IVsupplierpay.Update(ConnectionData.Schema, result);
                    // The queued line inserts and updates and the header update are all sent by
                    // this one call.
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
        /// Marks the voucher Inactive instead of removing the row; GetSupplierPayList filters on
        /// Inactive=0, so it stops listing the voucher. Returns false when the id is unknown.
        /// </summary>
        public async Task<bool> Delete(Guid SupplierPayId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ElleDor.IVSupplierPay result = dc.IVsupplierpay.GetObject(ConnectionData.Schema, SupplierPayId);
                if (result != null)
                {
                    result.Inactive = true;
                    dc.IVsupplierpay.Update(ConnectionData.Schema, result);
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
        /// Removes a detail line outright, unlike Delete on a voucher; the lookup first lets it
        /// return false for an unknown DetailId instead of queuing a delete.
        /// </summary>
        public async Task<bool> DeleteChild(Guid DetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var childDetail = dc.IVsupplierpaydetail.GetObject(ConnectionData.Schema, DetailId);
                if (childDetail != null)
                {
                    dc.IVsupplierpaydetail.DeleteOnSubmit(ConnectionData.Schema, DetailId);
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
        /// Inserts or updates only the voucher header, with no detail lines, and returns the
        /// matching view row. Unlike Create and Update, every stored field, including CreateDate
        /// and ModifyDate, is copied from the input.
        /// </summary>
        public async Task<ElleDor.view_IVSupplierPay> CreateOrUpdateMasterOnly(Guid SupplierPayId, IVSupplierPayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeNow = dc.CurrentTime();
                bool isAdd = false;
                ElleDor.IVSupplierPay result = dc.IVsupplierpay.GetObject(ConnectionData.Schema, SupplierPayId);
                // A missing row switches to insert mode; CreateUser is set only in this branch, so
                // an update keeps the stored creator.
                if (result == null)
                {
                    isAdd = true;
                    result = new ElleDor.IVSupplierPay();
                    result.CreateUser = input.CreateUser;
                }

                result.SupplierPayId = input.SupplierPayId;
                result.SupplierPayCode = input.SupplierPayCode;
                result.FK_SupplierDebit = input.FK_SupplierDebit;
                result.FK_SupplierId = input.FK_SupplierId;
                result.BookNumber = input.BookNumber;
                result.DebitAccount = input.DebitAccount;
                result.CreditAccount = input.CreditAccount;
                result.ReasonForPay = input.ReasonForPay;
                result.TotalPay = input.TotalPay;
                result.TotalPayText = input.TotalPayText;
                result.CurrencyCode = input.CurrencyCode;
                result.ExchangeRate = input.ExchangeRate;
                result.PayDate = input.PayDate;
                result.Inactive = input.Inactive;
                result.Manager = input.Manager;
                result.Accountant = input.Accountant;
                result.Treasurer = input.Treasurer;
                result.CreateDate = input.CreateDate;
                result.ModifyUser = input.ModifyUser;
                result.ModifyDate = input.ModifyDate;

                // isAdd decides between queuing an insert and an update, and SubmitChanges below
                // writes whichever one was queued.
                if (isAdd)
                {
                    dc.IVsupplierpay.InsertOnSubmit(ConnectionData.Schema, result);
                }
                else
                {
                    dc.IVsupplierpay.Update(ConnectionData.Schema, result);
                }

                var view_result = dc.VIewivsupplierpay.GetObject(ConnectionData.Schema, " WHERE SupplierPayId=@SupplierPayId ", "@SupplierPayId", result.SupplierPayId);
                
                dc.SubmitChanges();
                return view_result;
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
        /// Same insert-or-update pattern as CreateOrUpdateMasterOnly, for one detail line looked up
        /// by DetailId, with every field, the keys included, copied from the input.
        /// </summary>
        public async Task<ElleDor.view_IVSupplierPayDetail> CreateOrUpdateChildOnly(Guid DetailId, childIVSupplierPayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeNow = dc.CurrentTime();
                bool isAdd = false;
                ElleDor.IVSupplierPayDetail result = dc.IVsupplierpaydetail.GetObject(ConnectionData.Schema, DetailId);
                if (result == null)
                {
                    // No CreateUser or date is set for a new line, since the detail entity is
                    // filled only from the fields listed below.
                    isAdd = true;
                    result = new ElleDor.IVSupplierPayDetail();
                }
                result.DetailId = input.DetailId;
                result.FK_SupplierPayId = input.FK_SupplierPayId;
                result.FK_SupplierDebitId = input.FK_SupplierDebitId;
                result.NeedToPay = input.NeedToPay;
                result.NeedToPayNT = input.NeedToPayNT;
                result.Pay = input.Pay;
                result.PayNT = input.PayNT;
                result.CurrencyCode = input.CurrencyCode;
                result.ExchangeRate = input.ExchangeRate;
                result.Note = input.Note;

                if (isAdd)
                {
                    dc.IVsupplierpaydetail.InsertOnSubmit(ConnectionData.Schema, result);
                }
                else
                {
                    dc.IVsupplierpaydetail.Update(ConnectionData.Schema, result);
                }

                var view_result = dc.VIewivsupplierpaydetail.GetObject(ConnectionData.Schema, " WHERE DetailId=@DetailId", "@DetailId", result.DetailId);

                dc.SubmitChanges();
                return view_result;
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
        /// Lists open debits (DebitStatus=0), either for one supplier or, with Guid.Empty, for all
        /// suppliers.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierDebit>> GetSupplierDebitList(Guid supplierId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The base clause ends in '&' so that a supplier condition can follow it; with
                // Guid.Empty the TrimEnd below removes the dangling '&', leaving "WHERE
                // DebitStatus=0 ".
                string strWhere = "WHERE DebitStatus=0 &";

                if (supplierId != System.Guid.Empty)
                {
                    strWhere += " FK_SupplierID = '" + supplierId + "'";
                }
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");

                var result = dc.VIewivsupplierdebit.GetListObject(ConnectionData.Schema, strWhere);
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
        /// Same as the Guid overload, but takes a comma-separated list of supplier ids, each of
        /// which may carry spaces and single quotes.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierDebit>> GetSupplierDebitList(string  lstSupplierId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = "WHERE DebitStatus=0 &";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(lstSupplierId))
                {
                    List<string> supplierParams = new List<string>();
                    // Each part is trimmed of spaces, then quotes, then spaces again, so " 'id' "
                    // and "id" parse alike; parts that are not valid GUIDs are skipped.
                    foreach (string part in lstSupplierId.Split(','))
                    {
                        Guid parsedId;
                        if (Guid.TryParse(part.Trim().Trim('\'').Trim(), out parsedId))
                        {
                            // Names are numbered by how many ids have been accepted so far: two
                            // valid ids give "FK_SupplierID IN (@SupplierId0,@SupplierId1)", with
                            // each name followed by its parsed Guid in the parameter list.
                            string paramName = "@SupplierId" + supplierParams.Count;
                            supplierParams.Add(paramName);
                            parameters.Add(paramName);
                            parameters.Add(parsedId);
                        }
                    }
                    strWhere += " FK_SupplierID IN (" + string.Join(",", supplierParams) + ")";
                }
                // With a null or empty list the trailing '&' is trimmed, and the query returns
                // every open debit.
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");

                var result = dc.VIewivsupplierdebit.GetListObject(ConnectionData.Schema, strWhere, parameters.ToArray());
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
        /// Searches vouchers with Inactive=0 by keyword, supplier and a whole-day range on
        /// CreateDate, ordered by PayDate; each condition ends in '&amp;', so any subset of filters
        /// joins correctly.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierPay>> GetSupplierPayList(string keyword, Guid? supplierId, DateTime? fromDate, DateTime? toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The OR terms sit inside parentheses so that, once '|' becomes OR, they group
                    // together under the AND that joins the other filters; unlike GetList, this
                    // search also covers ReasonForPay.
                    strWhere += " (SupplierPayCode LIKE @keyword | BookNumber LIKE @keyword | ReasonForPay LIKE @keyword | SupplierCode LIKE @keyword | SupplierName LIKE @keyword) &";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                if (supplierId != null && supplierId != System.Guid.Empty)
                {
                    strWhere += " FK_SupplierId = '" + supplierId + "' &";
                }
                if(fromDate != null)
                {
                    // The from-date is set to 00:00:00 and the to-date to 23:59:59 of their own
                    // days, dropping any time part, so equal from- and to-dates match every row
                    // created that day.
                    string fromDateStr = string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                    strWhere += " CreateDate >= '" + fromDateStr + "' &";
                }
                if (toDate != null)
                {
                    string toDateStr = string.Format("{0:yyyy-MM-dd 23:59:59}", toDate);
                    strWhere += " CreateDate <= '" + toDateStr + "' &";
                }
                // Traced with only a keyword, "WHERE Inactive=0 & (... | ...) &" loses its last
                // '&', and the other '&' and the pipes become AND and OR, giving "WHERE Inactive=0
                // AND (SupplierPayCode LIKE @keyword OR ...) ".
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                strWhere += " ORDER BY PayDate";

                var result = dc.VIewivsupplierpay.GetListObject(ConnectionData.Schema, strWhere, parameters.ToArray());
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
        /// Searches all debits, whether open or settled, by invoice number, supplier and a
        /// whole-day range on CreatedDate, ordered by DueDate.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierDebit>> GetSupplierDebitList(string keyword, Guid? supplierId, DateTime? fromDate, DateTime? toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // "1=1" is always true, so the WHERE stays valid when no filter is given, and
                // every real condition can be joined to it with AND.
                string strWhere = "WHERE 1=1 &";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    strWhere += " (InvoiceNo LIKE @keyword | SupplierCode LIKE @keyword | SupplierName LIKE @keyword) &";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }
                if (supplierId != null && supplierId != System.Guid.Empty)
                {
                    strWhere += " FK_SupplierID = '" + supplierId + "' &";
                }
                if (fromDate != null)
                {
                    // As in GetSupplierPayList, the range is widened to whole days, here on the
                    // CreatedDate column of the debit view.
                    string fromDateStr = string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                    strWhere += " CreatedDate >= '" + fromDateStr + "' &";
                }
                if (toDate != null)
                {
                    string toDateStr = string.Format("{0:yyyy-MM-dd 23:59:59}", toDate);
                    strWhere += " CreatedDate <= '" + toDateStr + "' &";
                }
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                strWhere += " ORDER BY DueDate";

                var result = dc.VIewivsupplierdebit.GetListObject(ConnectionData.Schema, strWhere, parameters.ToArray());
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
        /// Posts a voucher against its debits. It stores the new Status and ModifyUser, then for
        /// each detail line adds the paid amount to the linked debit's ExtraAmount, re-evaluates
        /// DebitStatus and writes an "INS" ledger row, all in one SubmitChanges. An unknown voucher
        /// id does nothing.
        /// </summary>
        public async Task PayPost(view_IVSupplierPay supplierPay)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeNow = dc.CurrentTime();
                // Only SupplierPayId, Status and ModifyUser are read from the argument; the
                // currency and rate come from the stored voucher.
                ElleDor.IVSupplierPay supplierPayDb = dc.IVsupplierpay.GetObject(ConnectionData.Schema, supplierPay.SupplierPayId);
                if (supplierPayDb != null)
                {
                    supplierPayDb.Status = supplierPay.Status;
                    supplierPayDb.ModifyUser = supplierPay.ModifyUser;
                    supplierPayDb.ModifyDate = timeNow;
                    dc.IVsupplierpay.Update(ConnectionData.Schema, supplierPayDb);

                    // Detail lines are read from the table, and each line's FK_SupplierDebitId
                    // picks the debit to adjust; a line whose debit is missing is skipped and gets
                    // no ledger row.
                    var lsSupplierDebitDetail = dc.IVsupplierpaydetail.GetListObject(ConnectionData.Schema, "WHERE FK_SupplierPayId=@FK_SupplierPayId", "@FK_SupplierPayId", supplierPayDb.SupplierPayId);
                    if(lsSupplierDebitDetail != null)
                    {
                        string currencyCode = supplierPayDb.CurrencyCode;
                        // A missing exchange rate counts as 1, so in VND the amount is then just
                        // Pay.
                        decimal exchangeRate = supplierPayDb.ExchangeRate ?? 1;
                        foreach (var item in lsSupplierDebitDetail)
                        {
                            ElleDor.IVSupplierDebit supplierDebit = dc.IVsupplierdebit.GetObject(ConnectionData.Schema, item.FK_SupplierDebitId);
                            if (supplierDebit != null)
                            {
                                // For a voucher in "VND" the amount is Pay times the rate, and in
                                // any other currency PayNT is added as it is; for example, VND at
                                // rate 1 with Pay 500 adds 500 to ExtraAmount.
                                supplierDebit.ExtraAmount = (supplierDebit.ExtraAmount ?? 0) + (currencyCode == "VND" ? (item.Pay * exchangeRate) : (item.PayNT));
                                // The debit counts as settled (1) once PaidAmount plus ExtraAmount
                                // reaches TotalAmount, with nulls counted as 0: totals of 1000
                                // against paid 300 and extra 700 give 1000 <= 1000, so status 1;
                                // extra 600 would leave it at 0, and it would stay in the
                                // open-debit lists.
                                if (supplierDebit.TotalAmount <= ((supplierDebit.PaidAmount ?? 0) + (supplierDebit.ExtraAmount ?? 0)))
                                {
                                    supplierDebit.DebitStatus = 1; 
                                }
                                else
                                {
                                    supplierDebit.DebitStatus = 0;
                                }
                                dc.IVsupplierdebit.Update(ConnectionData.Schema, supplierDebit);

                                // The ledger row records the same amount just added and links the
                                // debit to the detail line, so every change to ExtraAmount has a
                                // history row that GetSupplierDebitLedgerList can return.
                                ElleDor.IVSupplierDebitLedger supplierLedger = new ElleDor.IVSupplierDebitLedger()
                                {
                                    DebitLedgerId = System.Guid.NewGuid(),
                                    FK_SupplierDebitId = supplierDebit.DebitID,
                                    FK_SupplierPayDetailID = item.DetailId,
                                    PayAmount = currencyCode == "VND" ? (item.Pay * exchangeRate) : (item.PayNT),
                                    ActionType = "INS",     
                                    CreateUser = supplierPayDb.ModifyUser,
                                    CreateDate = timeNow
                                };
                                dc.IVsupplierdebitledger.InsertOnSubmit(ConnectionData.Schema, supplierLedger);

                            }
                        }
                    }
                    // Written once after the loop, so the voucher status, the debit changes and
                    // the ledger rows are sent together.
                    dc.SubmitChanges();
                }
                return;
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
        /// Undoes PayPost with the same status update and loop, but it subtracts each line's amount
        /// from ExtraAmount and records a "REV" ledger row.
        /// </summary>
        public async Task UnPayPost(view_IVSupplierPay supplierPay)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime timeNow = dc.CurrentTime();
                ElleDor.IVSupplierPay supplierPayDb = dc.IVsupplierpay.GetObject(ConnectionData.Schema, supplierPay.SupplierPayId);
                if (supplierPayDb != null)
                {
                    supplierPayDb.Status = supplierPay.Status;
                    supplierPayDb.ModifyUser = supplierPay.ModifyUser;
                    supplierPayDb.ModifyDate = timeNow;
                    dc.IVsupplierpay.Update(ConnectionData.Schema, supplierPayDb);

                    var lsSupplierDebitDetail = dc.IVsupplierpaydetail.GetListObject(ConnectionData.Schema, "WHERE FK_SupplierPayId=@FK_SupplierPayId", "@FK_SupplierPayId", supplierPayDb.SupplierPayId);
                    if (lsSupplierDebitDetail != null)
                    {
                        string currencyCode = supplierPayDb.CurrencyCode;
                        decimal exchangeRate = supplierPayDb.ExchangeRate ?? 1;
                        foreach (var item in lsSupplierDebitDetail)
                        {
                            ElleDor.IVSupplierDebit supplierDebit = dc.IVsupplierdebit.GetObject(ConnectionData.Schema, item.FK_SupplierDebitId);
                            if (supplierDebit != null)
                            {
                                // Continuing the PayPost example, taking 700 back from an extra of
                                // 700 leaves 0, so 1000 <= 300 fails and DebitStatus returns to 0,
                                // putting the debit back in the open lists.
                                supplierDebit.ExtraAmount = supplierDebit.ExtraAmount - (currencyCode == "VND" ? (item.Pay * exchangeRate) : (item.PayNT));

                                if (supplierDebit.TotalAmount <= ((supplierDebit.PaidAmount ?? 0) + (supplierDebit.ExtraAmount ?? 0)))
                                {
                                    supplierDebit.DebitStatus = 1;
                                }
                                else
                                {
                                    supplierDebit.DebitStatus = 0;
                                }
                                dc.IVsupplierdebit.Update(ConnectionData.Schema, supplierDebit);

                                // PayAmount is negated here, so a debit's ledger rows for a post
                                // and its reversal sum to zero when the voucher's lines and rate
                                // have not changed in between.
                                ElleDor.IVSupplierDebitLedger supplierLedger = new ElleDor.IVSupplierDebitLedger()
                                {
                                    DebitLedgerId = System.Guid.NewGuid(),
                                    FK_SupplierDebitId = supplierDebit.DebitID,
                                    FK_SupplierPayDetailID = item.DetailId,
                                    PayAmount = -(currencyCode == "VND" ? (item.Pay * exchangeRate) : (item.PayNT)),
                                    ActionType = "REV",
                                    CreateUser = supplierPayDb.ModifyUser,
                                    CreateDate = timeNow
                                };
                                dc.IVsupplierdebitledger.InsertOnSubmit(ConnectionData.Schema, supplierLedger);

                            }
                        }
                    }
                    dc.SubmitChanges();
                }
                return;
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
        /// Lists the ledger rows of one debit, optionally bounded by CreateDate, oldest first.
        /// </summary>
        public async Task<List<ElleDor.view_IVSupplierDebitLedger>> GetSupplierDebitLedgerList(Guid debitID, DateTime? fromDate, DateTime? toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = "WHERE FK_SupplierDebitId = '" + debitID + "' &";
                if (fromDate != null)
                {
                    string fromDateStr = string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate);
                    strWhere += " CreateDate >= '" + fromDateStr + "' &";
                }
                if (toDate != null)
                {
                    // Unlike the from-date, the to-date keeps its own time of day instead of being
                    // moved to 23:59:59, so a to-date at midnight leaves out the rest of that day.
                    string toDateStr = string.Format("{0:yyyy-MM-dd HH:mm:ss}", toDate);
                    strWhere += " CreateDate <= '" + toDateStr + "' &";
                }
                // The base clause already ends in '&', so with no dates the trim leaves only the
                // debit condition, and each date condition is joined with AND.
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                strWhere += " ORDER BY CreateDate";

                var result = dc.VIewivsupplierdebitledger.GetListObject(ConnectionData.Schema, strWhere);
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
    }
}
