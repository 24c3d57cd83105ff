/*
 * Reads and writes maintenance coupons (VHCoupon master rows and their VHCouponDetail lines), and
 * from a vehicle's coupon history reports which services have come due. Every method that touches
 * data builds its own data context from ConnectionData, opens it, runs queries or queues inserts,
 * updates and deletes, calls SubmitChanges for writes, and closes the context in finally, so calls
 * share no connection or state. The page-number overload of GetPage is the only method that does
 * not open a context; it hands off to the Take/Skip overload. Filters are assembled as text using
 * '&' and '|' as placeholders for AND and OR, and a trailing placeholder is trimmed off before the
 * replacement. Keyword, id and list values are passed as flat name/value pairs, while date bounds
 * are written into the text.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Coupon business logic; ConnectionData from BaseLogic supplies the connection string and the
    /// Schema passed to every data call.
    /// </summary>
    public class VHCouponLogic : BaseLogic
    {
        public VHCouponLogic(BaseLogicConnectionData data) : base(data) { }

        public async Task<List<view_VHCoupon>> GetList()
        {
            // A fresh context per call; finally closes it on success and on failure alike.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unfiltered read of the whole view, including inactive rows and in no set order.
                return dc.VIewvhcoupon.GetListObject(ConnectionData.Schema); ;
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

        public async Task<List<view_VHCoupon>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' lets the keyword clause attach with AND; when there is no
                // keyword it is trimmed off below.
                string condition = @"WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                // A null or empty keyword leaves only the Inactive filter, and all active coupons
                // come back.
                if (!string.IsNullOrEmpty(keyword))
                {
                    // With keyword "ab" this becomes "WHERE Inactive=0 &  (InvoiceNumber like
                    // @Keyword | ... )", and after the replacements it reads "WHERE Inactive=0 AND
                    // (InvoiceNumber like @Keyword OR TenXe like @Keyword OR BienSo like @Keyword
                    // )".
                    condition += @"  (InvoiceNumber like @Keyword" + @" | TenXe like @Keyword"
                        +@" | BienSo like @Keyword )";
                    // Parameters are a flat list of alternating name and value, so the name must
                    // be added right before its value.
                    parameters.Add("@Keyword");
                    // Wrapping in '%' makes LIKE match the keyword anywhere in the field; "ab"
                    // becomes "%ab%".
                    parameters.Add("%" + keyword + "%");
                }
                // Trim comes first so TrimEnd below sees the placeholder as the very last
                // character; otherwise the trailing space would hide it.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                // '|' is replaced before '&' is trimmed; the trailing placeholder here is always
                // '&', so the order does not change the result.
                condition = condition.Replace("|", "OR");
                // Without a keyword this turns "WHERE Inactive=0 &" into "WHERE Inactive=0",
                // leaving no dangling AND before ORDER BY.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += @" ORDER BY CouponDate asc";
                return dc.VIewvhcoupon.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        public async Task<List<view_VHCoupon>> GetListFilterCouponMaintenance(string listBienSo, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Same placeholder scheme as GetList(keyword): each clause ends with '&' and the
                // last one is trimmed.
                string condition = @"WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                // listBienSo is a comma-separated list, each item optionally wrapped in single
                // quotes, for example "'A', 'B'".
                if (!string.IsNullOrEmpty(listBienSo))
                {
                    List<string> names = new List<string>();
                    // Each item gets its own numbered parameter, @BienSo0, @BienSo1 and so on,
                    // numbered by the count already added. A trailing or doubled comma yields an
                    // empty string value.
                    foreach (string value in listBienSo.Split(','))
                    {
                        string name = "@BienSo" + names.Count;
                        names.Add(name);
                        parameters.Add(name);
                        // "'A'" and " 'B'" become "A" and "B". Replace turns a doubled quote back
                        // into a single one, so the value is sent as the raw text.
                        parameters.Add(value.Trim().Trim('\'').Replace("''", "'"));
                    }
                    // For two items the clause is " FK_Vihcle IN (@BienSo0,@BienSo1) &", matching
                    // on FK_Vihcle and not on BienSo.
                    condition += @" FK_Vihcle IN (" + string.Join(",", names) + ") &";
                }
                // The date range applies only when both bounds are set; one bound alone is
                // ignored.
                if(fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
                {
                    // The range filters on CreateDate, while the results are ordered by
                    // CouponDate. It covers the whole of both days, from 00:00:00 on fromDate to
                    // 23:59:59 on toDate. This clause ends with a quote, so the TrimEnd('&') below
                    // leaves it untouched.
                    condition += @" CreateDate >='"+ string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate) + "' AND CreateDate <='" + string.Format("{0:yyyy-MM-dd 23:59:59}", toDate) + "' ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // Only when no date clause was added does the text end in '&', either after
                // Inactive=0 or after the IN list, and that '&' is removed here.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += @" ORDER BY CouponDate asc";
                return dc.VIewvhcoupon.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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

        public async Task<List<view_VHCoupon>> GetPage(string keyword, int? page)
        {
            try
            {
                // The page size is fixed at 10 for this overload.
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    // Page is 1-based: page 1 gives skip 0 and page 3 gives skip 20. Page 0 gives
                    // -10 and a negative page gives less, both clamped to 0 on the next line.
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                // A null page keeps skip 0, which is the first page.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public async Task<List<view_VHCoupon>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetList(keyword), this condition has no Inactive filter, so inactive
                // coupons appear in pages.
                string condition = string.Empty;
                List<object> parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The clause ends with "| " so every OR term is written the same way; Trim and
                    // TrimEnd('|') below strip that last separator.
                    condition += @" WHERE InvoiceNumber like @Keyword" + @" | TenXe like @Keyword"
                        + @" | BienSo like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // With no keyword the condition stays empty and the query ends up as just " ORDER
                // BY CouponDate asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += @" ORDER BY CouponDate asc";
                // The row window is applied in the data layer using Take and Skip after the ORDER
                // BY; "*" is passed as the column list.
                return dc.VIewvhcoupon.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// The count comes from the view with the page's keyword filter, so it is the number of
        /// matches.
        /// </summary>
        public async Task<Tuple<List<view_VHCoupon>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // This context is used only for the count query; GetPage below opens its own, so two
            // connections are open for a moment.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every matching row is loaded just to be counted; the keyword filter repeats
                // GetPage's OR terms without an Inactive filter, so the count lines up with the
                // paged rows.
                List<view_VHCoupon> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewvhcoupon.GetListObject(ConnectionData.Schema)
                    : dc.VIewvhcoupon.GetListObject(ConnectionData.Schema, "WHERE InvoiceNumber like @Keyword OR TenXe like @Keyword OR BienSo like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                List<view_VHCoupon> data = await GetPage(keyword, Take, Skip);
                // Item1 holds the requested page of up to Take rows, and Item2 holds the total
                // number of matches for building pagers.
                return new Tuple<List<view_VHCoupon>, int>(data, list.Count);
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

        public async Task<List<view_VHCoupon>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 coupons other than the given one, including inactive ones, in
                // no set order.
                return dc.VIewvhcoupon.GetListObjectLimit(ConnectionData.Schema, "*", @"WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
       
        public async Task<view_VHCoupon> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns the single view row with this Id, including an inactive one.
                return dc.VIewvhcoupon.GetObject(ConnectionData.Schema, @" WHERE Id=@Id ", "@Id", Id);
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


        public async Task<List<view_VHCouponDetail>> GetChildList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All detail lines of one coupon, matched on FK_Coupon, with no ordering.
                return dc.VIewvhcoupondetail.GetListObject(ConnectionData.Schema, "WHERE FK_Coupon=@FK_Coupon", "@FK_Coupon", Id);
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


        public async Task<view_VHCouponDetail> GetChildDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads one detail row from the detail view by its own Id, not by coupon.
                return dc.VIewvhcoupondetail.GetObject(ConnectionData.Schema, @" WHERE Id=@Id", "@Id", Id);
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


        public async Task<VHCoupon> Create(VHCouponLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp from the data context is used for both CreateDate and ModifyDate,
                // so the two are equal on a new row.
                DateTime currentTime = dc.CurrentTime();
                //Insert master only
                VHCoupon item = new VHCoupon();
                // The key is always generated here, and any Id the caller had is not used.
                item.Id = Guid.NewGuid();
                item.FK_Vihcle = input.FK_Vihcle;
                item.CouponDate = input.CouponDate;
                item.ODO = input.ODO;
                item.Note = input.Note;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.TotalCash = input.TotalCash;
                item.InvoiceNumber = input.InvoiceNumber;
                item.InvoiceDate = input.InvoiceDate;
                // Despite the comment above, every detail line in the input is inserted too, each
                // with a new Id and FK_Coupon set to the new master Id. A null lsVHCouponDetail
                // makes foreach throw before anything is submitted.
                foreach (var child in input.lsVHCouponDetail)
                {
                    VHCouponDetail childInsert = new VHCouponDetail();
                    childInsert.Id = Guid.NewGuid();
                    childInsert.FK_Coupon = item.Id;
                    childInsert.FK_Service = child.FK_Service;
                    childInsert.Quantity = child.Quantity;
                    childInsert.Price = child.Price;
                    childInsert.Total = child.Total;
                    childInsert.Note = child.Note;
                    dc.VHcoupondetail.InsertOnSubmit(ConnectionData.Schema, childInsert);
                }
                // The children are queued before their master; all rows are written together by
                // the single SubmitChanges that follows.
                dc.VHcoupon.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                // The returned entity is the one just built, with its generated Id, and it is not
                // reread from the store.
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

        public async Task<bool> Update(Guid Id, VHCouponLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // A missing Id is not an error; the method returns false and writes nothing.
                VHCoupon item = dc.VHcoupon.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    //Update master only
                    item.FK_Vihcle = input.FK_Vihcle;
                    item.CouponDate = input.CouponDate;
                    item.ODO = input.ODO;
                    item.Note = input.Note;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.TotalCash = input.TotalCash;
                    item.InvoiceNumber = input.InvoiceNumber;
                    item.InvoiceDate = input.InvoiceDate;
                    //Get list child old
                    List<view_VHCouponDetail> lsOldDetail = dc.VIewvhcoupondetail.GetListObject(ConnectionData.Schema, "WHERE FK_Coupon=@FK_Coupon", "@FK_Coupon", Id);
                    // Detail lines are left as they are, so the caller changes them through
                    // CreateOrUpdateChildOnly or DeleteChild.
                    dc.VHcoupon.Update(ConnectionData.Schema, item);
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


        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns false and changes nothing when no coupon has this Id.
                VHCoupon item = dc.VHcoupon.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // The detail lines are hard-deleted while the master is only marked Inactive.
                    // Both changes are queued and sent by the same SubmitChanges.
                    dc.VHcoupondetail.DeleteOnSubmit(ConnectionData.Schema, @"WHERE FK_Coupon=@FK_Coupon", "@FK_Coupon", Id);
                    // The master row stays in the table, so reads that do not filter on Inactive
                    // still return it.
                    item.Inactive = true;
                    dc.VHcoupon.Update(ConnectionData.Schema, item);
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

        public async Task<bool> DeleteChild(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Existence is checked first so that a missing Id returns false rather than
                // submitting a delete that matches nothing.
                VHCouponDetail item = dc.VHcoupondetail.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    dc.VHcoupondetail.DeleteOnSubmit(ConnectionData.Schema, Id);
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
        /// Upserts only the master. If no coupon has this Id a new one is created, and it gets a
        /// new Guid rather than the given Id; the detail lines are never touched.
        /// </summary>
        public async Task<view_VHCoupon> CreateOrUpdateMasterOnly(Guid Id, VHCouponLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                VHCoupon item = dc.VHcoupon.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new VHCoupon();
                    item.Id = Guid.NewGuid();
                    // Create stamps are set only on insert, so an update keeps the original
                    // creator and creation time.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.FK_Vihcle = input.FK_Vihcle;
                item.CouponDate = input.CouponDate;
                item.ODO = input.ODO;
                item.Note = input.Note;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.TotalCash = input.TotalCash;
                item.InvoiceNumber = input.InvoiceNumber;
                item.InvoiceDate = input.InvoiceDate;
                if (insert)
                {
                    dc.VHcoupon.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHcoupon.Update(ConnectionData.Schema, item);
                }
                // The view row is looked up by item.Id before SubmitChanges runs, within the same
                // context.
                view_VHCoupon returnItem = dc.VIewvhcoupon.GetObject(ConnectionData.Schema, @" WHERE Id=@Id ", "@Id", item.Id);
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
        /// When no detail row has the given Id, the new row gets a fresh Guid. The returned row is
        /// the one just written, read back by its Id.
        /// </summary>
        public async Task<view_VHCouponDetail> CreateOrUpdateChildOnly(Guid Id, childVHCouponLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // Looked up by the detail row's own Id; FK_Coupon from the input can move an
                // existing line to another coupon.
                VHCouponDetail item = dc.VHcoupondetail.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new VHCouponDetail();
                    // The Id passed in is not used for a new row.
                    item.Id = Guid.NewGuid();
                }
                // No totals are calculated; Total is taken as given and is not checked against
                // Quantity times Price.
                item.FK_Coupon = input.FK_Coupon;
                item.FK_Service = input.FK_Service;
                item.Quantity = input.Quantity;
                item.Price = input.Price;
                item.Total = input.Total;
                item.Note = input.Note;
                if (insert)
                {
                    dc.VHcoupondetail.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHcoupondetail.Update(ConnectionData.Schema, item);
                }
                view_VHCouponDetail returnItem = dc.VIewvhcoupondetail.GetObject(ConnectionData.Schema, @" WHERE Id=@Id", "@Id", item.Id);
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


        public async Task<List<VHVihcle>> GetMasterFK_VihcleList()
        {
            // This starting list is replaced by the query result, and a failed query rethrows, so
            // the empty list is never returned.
            List<VHVihcle> ls = new List<VHVihcle>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcle.GetListObject(ConnectionData.Schema);
                return ls;
            }
            catch (Exception)
            {

                // A bare throw rethrows with the original stack trace intact.
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<VHMaintenanceService>> GetChildFK_ServiceList()
        {
            List<VHMaintenanceService> ls = new List<VHMaintenanceService>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every maintenance service row, with no filter or ordering.
                ls = dc.VHmaintenanceservice.GetListObject(ConnectionData.Schema);
                return ls;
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

        public async Task<List<view_VHVihcle>> GetFK_VihcleList()
        {
            List<view_VHVihcle> ls = new List<view_VHVihcle>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Same as GetMasterFK_VihcleList, but reads the vehicle view instead of the table.
                ls = dc.VIewvhvihcle.GetListObject(ConnectionData.Schema);
                return ls;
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
        public async Task<List<view_VHCouponDetail>> GetDataHistoryCoupon(string bienSo, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_VHCouponDetail> lst = new List<view_VHCouponDetail>();
            try
            {
                // "1=1" lets every optional clause begin with '&' after it, so the first real
                // filter needs no special case.
                string condition = "WHERE 1=1 &";
                List<object> parameters = new List<object>();
                dc.Open();
                if (!string.IsNullOrEmpty(bienSo))
                {
                    // bienSo is matched against FK_Vihcle, so the caller must pass the vehicle key
                    // here.
                    condition += @" FK_Vihcle = @FK_Vihcle &";
                    parameters.Add("@FK_Vihcle");
                    parameters.Add(bienSo);
                }
                // Unlike GetListFilterCouponMaintenance, each date bound applies on its own and
                // filters on CouponDate. DateTime.MinValue means no bound.
                if (fromDate != DateTime.MinValue)
                {
                    string from = fromDate.ToString("yyyy-MM-dd 00:00:00");
                    // From the start of fromDate's day; the value is written into the text, not
                    // passed as a parameter.
                    condition += $@" CouponDate >= '{from}' &";
                }
                if (toDate != DateTime.MinValue)
                {
                    string to = toDate.ToString("yyyy-MM-dd 23:59:59");
                    // Until 23:59:59 on toDate, so that whole day is included.
                    condition += $@" CouponDate <= '{to}' &";
                }
                // Trim('&') removes the last trailing placeholder. With only bienSo set, "WHERE
                // 1=1 & FK_Vihcle = @FK_Vihcle &" ends as "WHERE 1=1 AND FK_Vihcle = @FK_Vihcle ".
                condition = condition.Trim('&');
                condition = condition.Replace("&", "AND");

                // No clause here adds '|', so these two steps leave the text as it is.
                condition = condition.Trim('|');
                condition = condition.Replace("|", "OR");
                // Newest coupons come first, the reverse of the listing methods.
                condition += @" ORDER BY CouponDate DESC";
                lst = dc.VIewvhcoupondetail.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
                return lst;
            }
            catch (Exception ex)
            {
                // The new exception carries only the message; the original type, stack and inner
                // exception are dropped.
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<string> CheckService(string bienSo, int odo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            string rs = string.Empty;
            try
            {
                dc.Open();
                // All detail lines ever recorded for this vehicle key, across all coupons and
                // including those on inactive coupons.
                var lstItem = dc.VIewvhcoupondetail.GetListObject(ConnectionData.Schema, "WHERE FK_Vihcle=@FK_Vihcle", "@FK_Vihcle", bienSo);
                //LẤY DANH SÁCH CÁC DỊCH VỤ ĐÃ BẢO TRÌ CỦA XE
                if (lstItem != null)
                {
                    // One group per service, so each service is judged by its own latest coupon.
                    var lstService = lstItem.GroupBy(x => x.FK_Service).ToList();
                    foreach (var service in lstService)
                    {
                        // This re-filters the full list to the group's service and sorts newest
                        // first. A group is never empty, so First below always finds a row.
                        List<view_VHCouponDetail> lstItemForService = lstItem.Where(y => y.FK_Service == service.Key).OrderByDescending(z=>z.CouponDate).ToList();
                        if(lstItemForService != null)
                        {
                            view_VHCouponDetail firstItem = lstItemForService.First();
                            // The per-vehicle cycle setting is looked up by service and vehicle;
                            // services without a setting are skipped silently.
                            VHMaintenanceVihcle checkOdo = dc.VHmaintenancevihcle.GetObject(ConnectionData.Schema, firstItem.FK_Service, firstItem.FK_Vihcle);
                            if (checkOdo != null)
                            {
                                // The service comes due at last ODO plus cycle. With ODO 10000 and
                                // cycle 5000 it is due above 15000, and because the check is
                                // strict, 15000 itself is not reported.
                                int rsOdo = (firstItem.ODO + checkOdo.ValueCycle);
                                if(rsOdo < odo)
                                rs += firstItem.ServiceName + " gần nhất khi Odo: "+ firstItem.ODO.ToString();
                            }
                        }
                    }
                }
                // An empty string means nothing is due; only a non-empty result gets the header
                // line naming bienSo.
                if (!string.IsNullOrEmpty(rs))
                {
                    rs = "Xe có biển số [" + bienSo + "] cần đi bảo trì!\n"+rs;
                }
                return rs;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Not async: it returns a completed Task, so exceptions are thrown straight from the call
        /// and are not stored in the Task.
        /// </summary>
        public Task<string> CheckServiceVincle(string bienSo, int odoInput)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            StringBuilder message = new StringBuilder();
            try
            {
                dc.Open();
                List<view_VHCouponDetail> lstItem = dc.VIewvhcoupondetail.GetListObject(ConnectionData.Schema, "WHERE FK_Vihcle=@FK_Vihcle", "@FK_Vihcle", bienSo);
                // No history at all gives a fixed message naming bienSo rather than an empty
                // string.
                if (lstItem == null || !lstItem.Any())
                {
                    return Task.FromResult($"Xe [{bienSo}] chưa có lịch sử bảo trì.");
                }
                var lstService = lstItem.GroupBy(x => x.FK_Service);
                foreach (var item in lstService)
                {
                    // The newest coupon for this service by CouponDate; its ODO is the reading the
                    // cycle counts from.
                    var lastService = item.OrderByDescending(x => x.CouponDate).FirstOrDefault();
                    if (lastService == null)
                    {
                        continue;
                    }
                    VHMaintenanceVihcle setting = dc.VHmaintenancevihcle.GetObject(ConnectionData.Schema, lastService.FK_Service, lastService.FK_Vihcle);
                    if (setting == null)
                    {
                        // A service with history but no cycle setting adds no line to the message.
                        continue;
                    }
                    int lastOdo = Convert.ToInt32(lastService.ODO);
                    int cycle = Convert.ToInt32(setting.ValueCycle);
                    // With lastOdo 10000 and cycle 5000, nextOdo is 15000. An odoInput of 15000 or
                    // more reports the service as due, and 12000 reports 3000 km left.
                    int nextOdo = lastOdo + cycle;
                    // Unlike CheckService, reaching the limit exactly counts as due.
                    if (odoInput >= nextOdo)
                    {
                        message.AppendLine($" - {lastService.ServiceName}: Đã đến hạn bảo trì (định mức gần nhất là {lastOdo},"
                            +$" chu kỳ bảo trì định kỳ là {cycle}, hiện tại  {odoInput})");
                    }
                    else
                    {
                        int remain = nextOdo - odoInput;
                        // The format " #,##0.##" holds a literal leading space and groups
                        // thousands using the current culture, so 3000 shows as " 3,000" in a
                        // culture that uses comma separators.
                        message.AppendLine($" - {lastService.ServiceName}: Còn {remain: #,##0.##} km nữa sẽ đến hạn bảo trì (lần gần nhất là {lastOdo} km)");
                    }
                }
                // Empty here means history exists but no grouped service had a cycle setting,
                // which gets a different message from the no-history case.
                if(message.Length == 0)
                {
                    return Task.FromResult($"Xe [{bienSo}] không có dữ liệu bảo trì.");
                }
                // One line per service with a setting, each ended by AppendLine.
                return Task.FromResult(message.ToString());
            }
            catch (Exception ex)
            {
                // The wrapper keeps the original exception as InnerException and adds a prefix to
                // its message.
                throw new Exception("Lỗi khi kiểm tra bảo trì: " + ex.Message, ex);
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
