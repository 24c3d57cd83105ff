/*
 * Reads and writes phone (TLPhone) records, their history entries, payment bills with bill detail
 * rows, and the lookup lists used for dropdowns. Each method that touches data builds its own
 * dcDataContextM from ConnectionData.ConnectionString, opens it, passes ConnectionData.Schema to
 * every table or view call, and closes it in a finally block. Writes are queued with
 * InsertOnSubmit, Update or DeleteOnSubmit and committed by one SubmitChanges call per method, so
 * a phone change and its history row, or a bill and its details, are submitted together. Several
 * list queries build their WHERE text with '|' and '&' placeholders and then trim and replace them
 * with OR and AND. FK_Status is set to 0 on create, 1 on handover, 2 on recall and 3 by
 * updateStatus, and some lists filter on these values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Declares no fields of its own, so calls share nothing except the ConnectionData kept by
    /// BaseLogic; each method reads it again when it runs.
    /// </summary>
    public class TLPhoneLogic : BaseLogic
    {
        /// <summary>
        /// The data passed here supplies, through the base class, the ConnectionString used for
        /// each new context and the Schema passed to every query.
        /// </summary>
        public TLPhoneLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        #region Folder
        /// <summary>
        /// Lấy danh sách TLPhone
        /// </summary>
        /// <returns>danh sách TLPhone</returns>
        public async Task<List<ElleDor.view_TLPhone>> GetList()
        {
            // The context is created before the try so the finally block can Close it whether the
            // query returns or throws; the same create, Open, Close pattern repeats in the data
            // methods below.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Returns only phones that no MDDevice row refers to through FK_TLPhone. The IS
                // NOT NULL filter matters because in SQL, NOT IN against a subquery that yields
                // any NULL matches no row, so one device row without a phone would otherwise empty
                // the result.
                var ls = dc.VIewtlphone.GetListObject(ConnectionData.Schema, $" WHERE A.Id NOT IN (SELECT FK_TLPhone FROM MDDevice WHERE FK_TLPhone IS NOT NULL)");

                return ls;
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
        /// Get list
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns>List TLPhone</returns>
        public async Task<List<ElleDor.view_TLPhone>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The '&' and '|' placeholders let optional parts end with a joiner that is
                // trimmed later. With keyword "09": "WHERE Inactive=0 & (PhoneNumber like @keyword
                // | ...) &" becomes "WHERE Inactive=0 AND (PhoneNumber like @keyword OR ...)";
                // with no keyword only "WHERE Inactive=0" remains.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (PhoneNumber like @keyword | TenGoiCuoc like @keyword | USEDName like @keyword) & ";
                }
                // Order matters: the string is trimmed first so the trailing '&' is the last
                // character, TrimEnd removes it before Replace, and only then are the remaining
                // placeholders turned into SQL words.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // The ORDER BY is appended after the trimming so its text is never touched by the
                // placeholder replacement.
                condition += " ORDER BY StatusName Desc";

                // The keyword is bound as a parameter wrapped in '%' for a contains match; when it
                // is empty the condition holds no @keyword, yet "%%" is still passed.
                var list = dc.VIewtlphone.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");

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
        /// Get by page
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="page"></param>
        /// <returns>List TLPhone</returns>
        public async Task<List<ElleDor.view_TLPhone>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10. Page 1 gives skip 0 and page 3 gives skip (3-1)*10 =
                // 20; a null page keeps skip at 0.
                int take = 10;
                int skip = 0;

                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    // Page 0 or a negative page would give a negative skip, so it is clamped to 0
                    // and returns the first page.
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
        /// Get by page
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="Take"></param>
        /// <param name="Skip"></param>
        /// <returns>List TLPhone</returns>
        public async Task<List<view_TLPhone>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Each term ends with " | ", so after Trim the string ends in '|', which
                    // TrimEnd removes before the rest become OR. With no keyword the condition
                    // stays empty and only the ORDER BY is sent.
                    condition += " WHERE PhoneNumber like @keyword | TenGoiCuoc like @keyword | USEDName like @keyword | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY CreateDate asc";
                // Take and Skip go straight to the limited query with all columns; rows come back
                // in CreateDate ascending order so consecutive pages follow one another.
                var ls = dc.VIewtlphone.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", $"%{keyword}%");

                return ls;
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
        /// Get tuple by page
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="Take"></param>
        /// <param name="Skip"></param>
        /// <returns>List TLPhone</returns>
        public async Task<Tuple<List<view_TLPhone>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is taken with the page's keyword filter, so it is the number of
                // matching rows.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewtlphone.GetListObject(ConnectionData.Schema)
                    : dc.VIewtlphone.GetListObject(ConnectionData.Schema, "WHERE PhoneNumber like @keyword OR TenGoiCuoc like @keyword OR USEDName like @keyword", "@keyword", $"%{keyword}%");
                // The page itself comes from GetPage, which opens a second context of its own
                // while this one is still open; Take and Skip affect only this list, while the
                // count comes from every matching row loaded above.
                var data = await GetPage(keyword, Take, Skip);

                // Item1 is the requested page and Item2 the total used for paging, for example 10
                // rows and 37.
                return new Tuple<List<view_TLPhone>, int>(data, list.Count);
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
        /// Get list by use
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>List TLPhone</returns>
        public async Task<List<view_TLPhone>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns at most ten rows whose Id differs from the argument, starting at offset
                // 0; no ORDER BY is given, so which ten is left to the database.
                var ls = dc.VIewtlphone.GetListObjectLimit(ConnectionData.Schema, "*", $"WHERE Id<>@Id  ", take, 0, "@Id", Id);
                return ls;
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
        /// Get one
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>TLPhone</returns>
        public async Task<view_TLPhone> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Matches the view on its Id through a bound parameter.
                var item = dc.VIewtlphone.GetObject(ConnectionData.Schema, $" WHERE Id=@Id ", "@Id", Id);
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
        /// The Guid here is a bill PayId, not a phone Id, and the lookup runs against the bill
        /// view.
        /// </summary>
        public async Task<view_TLPhoneBill> GetDetailsPhoneBill(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewtlphonebill.GetObject(ConnectionData.Schema, $" WHERE PayId=@PayId ", "@PayId", Id);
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
        /// Create new 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>TLPhone</returns>
        public async Task<TLPhone> Create(ElleDor.Models.TLPhoneLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Any row the view returns for this PhoneNumber stops the create with an exception
                // before anything is queued.
                var phone = dc.VIewtlphone.GetObject(ConnectionData.Schema, " WHERE PhoneNumber=@PhoneNumber ", "@PhoneNumber", input.PhoneNumber);
                if (phone != null)
                {
                    throw new Exception("Số điện thoại đã tồn tại");
                }
                // The new row gets a fresh Guid, FK_Status 0 and Inactive false; CreateDate and
                // ModifyDate share the one time read from the context, so they are equal on a new
                // row.
                var item = new ElleDor.TLPhone();
                item.Id = Guid.NewGuid();

                item.PhoneNumber = input.PhoneNumber;
                item.FK_PhoneService = input.FK_PhoneService;
                item.NgayThanhToan = input.NgayThanhToan;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.FK_Status = 0;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.FK_Pay = input.FK_Pay;
                item.Note = input.Note;

                // The insert is only queued here and written by SubmitChanges; the method returns
                // the table entity, not the view row.
                dc.TLphone.InsertOnSubmit(ConnectionData.Schema, item);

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
        /// Update one 
        /// </summary>
        /// <param name="input"></param>
        /// <param name="Id"></param>
        /// <returns>boolean</returns>
        public async Task<bool> Update(Guid Id, ElleDor.Models.TLPhoneLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Fetched by key; when no row matches, the method returns false without writing
                // anything.
                var item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {                    
                    // Only these fields change; CreateUser, CreateDate, FK_Status, Inactive and
                    // the handover fields keep their stored values.
                    item.PhoneNumber = input.PhoneNumber;
                    item.FK_PhoneService = input.FK_PhoneService;
                    item.NgayThanhToan = input.NgayThanhToan;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_Pay = input.FK_Pay;
                    item.Note = input.Note;

                    dc.TLphone.Update(ConnectionData.Schema, item);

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
        /// Delete one
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>boolean</returns>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Flags the row instead of removing it, so history and bill detail rows that
                    // point to it remain. Lists that filter on Inactive=0 (GetList with keyword,
                    // getListDataGridObject, GetListFilterRequest) stop showing it.
                    item.Inactive = true;
                    dc.TLphone.Update(ConnectionData.Schema, item);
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
        /// Create or update master only
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="input"></param>
        /// <returns>TLPhone</returns>
        public async Task<view_TLPhone> CreateOrUpdateMasterOnly(Guid Id, ElleDor.Models.TLPhoneLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // The flag records which path was taken so the matching InsertOnSubmit or Update
                // call is used after the shared field copy.
                var insert = false;
                var item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                // When no row has this Id, a new row is built with a fresh Guid rather than the Id
                // passed in, so the stored Id differs from the argument.
                if (item == null)
                {
                    insert = true;
                    item = new ElleDor.TLPhone();
                    item.Id = Guid.NewGuid();
                    // These fields are set only on insert: creation stamp and user, status 0, and
                    // NgayHuy set to the current time.
                    item.CreateDate = currentTime;
                    item.FK_Status = 0;
                    item.NgayHuy = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                // Both paths copy these fields from input; unlike Update, this also writes
                // FK_AccountUsed, NgayBanGiao, NguoiBanGiao and NguoiHuy.
                item.PhoneNumber = input.PhoneNumber;
                item.FK_PhoneService = input.FK_PhoneService;
                item.NgayThanhToan = input.NgayThanhToan;
                item.FK_AccountUsed = input.FK_AccountUsed;
                item.NgayBanGiao = input.NgayBanGiao;
                item.NguoiBanGiao = input.NguoiBanGiao;
                
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.FK_Pay = input.FK_Pay;
                item.NguoiHuy = input.NguoiHuy;
                item.Note = input.Note;

                if (insert)
                {
                    dc.TLphone.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.TLphone.Update(ConnectionData.Schema, item);
                }
                var returnItem = dc.VIewtlphone.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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

        #endregion

        #region Dropdown
        /// <summary>
        /// Dropdown
        /// </summary>
        public async Task<List<TLPhoneService>> GetMasterFK_PhoneServiceList()
        {
            // Loads every row of the service table with no filter, for a dropdown; the bare throw
            // rethrows any error unchanged after the finally block closes the context.
            List<TLPhoneService> ls = new List<TLPhoneService>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.TLphoneservice.GetListObject(ConnectionData.Schema);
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
        /// Same pattern as the service list, over the account table.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_AccountUsedList()
        {
            List<AccountObject> ls = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema); ;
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
        /// Same pattern again, over the pay table.
        /// </summary>
        public async Task<List<TLPhonePay>> GetMasterFK_PayList()
        {
            List<TLPhonePay> ls = new List<TLPhonePay>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.TLphonepay.GetListObject(ConnectionData.Schema);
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
        #endregion

        #region PhoneUser
        /// <summary>
        /// Update Status
        /// </summary>
        public async Task<bool> updateStatus(Guid Id, string nguoibangiao)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Sets status 3, the value getListDataGridObject lists and
                    // GetListFilterRequest leaves out.
                    item.FK_Status = 3;
                    // The one user string is recorded as modifier, as NguoiHuy and as the history
                    // row's CreateUser.
                    item.ModifyUser = nguoibangiao;
                    item.ModifyDate = currentTime;
                    item.NgayHuy = currentTime;
                    item.NguoiHuy = nguoibangiao;


                    dc.TLphone.Update(ConnectionData.Schema, item);

                    // The history row is queued with the phone update and both are committed by
                    // the single SubmitChanges below; GetDetailsHistory lists these rows newest
                    // first.
                    var tlPhone = new TLPhoneHIstory();
                    tlPhone.Id = Guid.NewGuid();
                    tlPhone.Note = "Hủy sim";
                    tlPhone.Subject = "Hủy sim số điện thoại";
                    tlPhone.FK_Phone = item.Id;
                    tlPhone.CreateDate = currentTime;
                    tlPhone.CreateUser = nguoibangiao;
                    dc.TLphonehistory.InsertOnSubmit(ConnectionData.Schema, tlPhone);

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
        /// Update Bàn Giao SIM
        /// </summary>
        public async Task<bool> updateBanGiao(Guid Id, string nhanviennhan, string nguoibangiao, DateTime ngaybangiao, string note)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // FK_AccountUsed takes the receiving employee value, which is what
                    // GetListPhoneByUser matches on; status becomes 1.
                    item.FK_AccountUsed = nhanviennhan;
                    item.NgayBanGiao = ngaybangiao;
                    item.NguoiBanGiao = nguoibangiao;
                    item.FK_Status = 1;
                    item.ModifyUser = nguoibangiao;
                    item.ModifyDate = currentTime;

                    dc.TLphone.Update(ConnectionData.Schema, item);

                    // The history row records the caller's note and both sides of the handover in
                    // NguoiGiao and NguoiNhan.
                    var tlPhone = new TLPhoneHIstory();
                    tlPhone.Id = Guid.NewGuid();
                    tlPhone.Note = note;
                    tlPhone.Subject = "Bàn giao sim số điện thoại";
                    tlPhone.FK_Phone = item.Id;
                    tlPhone.CreateDate = currentTime;
                    tlPhone.CreateUser = nguoibangiao;
                    tlPhone.NguoiGiao = nguoibangiao;
                    tlPhone.NguoiNhan = nhanviennhan;
                    dc.TLphonehistory.InsertOnSubmit(ConnectionData.Schema, tlPhone);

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
        /// Thu hồi sim
        /// </summary>
        /// <param name="Id"></param>
        public async Task<bool> UpdateThuHoiSim(Guid Id, string nguoinhan, string nguoigiao)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.TLphone.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Clears the holder to an empty string and sets status 2; only ModifyDate is
                    // stamped, ModifyUser is left as it was.
                    item.FK_AccountUsed = string.Empty;
                    item.ModifyDate = currentTime;
                    item.FK_Status = 2;
                    dc.TLphone.Update(ConnectionData.Schema, item);

                    // For a recall the history CreateUser is the receiving side, nguoinhan, while
                    // NguoiGiao is the one handing the SIM back.
                    var tlPhone = new TLPhoneHIstory();
                    tlPhone.Id = Guid.NewGuid();
                    tlPhone.Note = "Thu hồi số điện thoại";
                    tlPhone.Subject = "Thu hồi sim";
                    tlPhone.FK_Phone = item.Id;
                    tlPhone.CreateDate = currentTime;
                    tlPhone.CreateUser = nguoinhan;
                    tlPhone.NguoiGiao = nguoigiao;
                    tlPhone.NguoiNhan = nguoinhan;
                    dc.TLphonehistory.InsertOnSubmit(ConnectionData.Schema, tlPhone);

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
        /// Get List Hủy Sim
        /// </summary>
        public async Task<List<view_TLPhone>> getListDataGridObject(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts with the status 3 and Inactive=0 filters. With no keyword, "WHERE
                // Inactive=0 & FK_Status = '3' &" loses its trailing '&' and becomes "WHERE
                // Inactive=0 AND FK_Status = '3'".
                string condition = "WHERE Inactive=0 & FK_Status = '3' & ";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (PhoneNumber like @keyword | TenGoiCuoc like @keyword | USEDName like @keyword) & ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Rows with status 3 come back oldest first by CreateDate.
                condition += " ORDER BY CreateDate asc";

                var list = dc.VIewtlphone.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");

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
        /// GetListDetailsHistory
        /// </summary>
        /// <param name="Id"></param>
        public async Task<List<view_TLPhoneHIstory>> GetDetailsHistory(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Lists the history rows of one phone, newest first.
                return dc.VIewtlphonehistory.GetListObject(ConnectionData.Schema, $" WHERE FK_Phone=@FK_Phone ORDER BY CreateDate desc ", "@FK_Phone", Id);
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
        /// TLPHone
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="organizationId"></param>
        /// <param name="branchId"></param>
        /// <param name="departmentId"></param>
        /// <param name="subDepartmentId"></param>
        /// <param name="companyWorking"></param>
        /// <param name="HeadDepartment"></param>
        public async Task<List<view_TLPhone>> GetListFilterRequest(string keyword, Guid organizationId, int branchId, Guid departmentId
            , Guid subDepartmentId, string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The first AND is literal; '&' joins the optional parts. With no keyword and
                // branchId 5 the text "WHERE FK_Status <> 3 AND Inactive = 0 & BranchId ='5' &"
                // becomes "WHERE FK_Status <> 3 AND Inactive = 0 AND BranchId ='5'".
                string condition = "WHERE FK_Status <> 3 AND Inactive = 0 & ";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (PhoneNumber like @keyword | TenGoiCuoc like @keyword | USEDName like @keyword) & ";
                }
                if (organizationId != Guid.Empty)
                {
                    // Guid.Empty, and a branchId of zero or less, mean no filter for that level;
                    // the ids are written into the text as quoted literals rather than bound
                    // parameters.
                    condition += $" OrganizationID ='{organizationId.ToString()}' &";
                }
                if (branchId > 0)
                {
                    condition += $" BranchId ='{branchId.ToString()}' &";
                }
                if (departmentId != Guid.Empty)
                {
                    condition += $" DepartmentID ='{departmentId.ToString()}' &";
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += $" SubDepartmentID ='{subDepartmentId.ToString()}' &";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY StatusName desc";
                // Only @keyword is bound; the organization filters are already inside the
                // condition text.
                var list = dc.VIewtlphone.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");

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
        /// Thanh toán SIM
        /// </summary>
        /// <param name="payDate"></param>
        /// <param name="note"></param>
        /// <param name="nguoitao"></param>
        /// <param name="listDetail"></param>
        public async Task<bool> CreatePhoneBillAndBillDetail(DateTime payDate, string note, string nguoitao, List<view_TLPhoneBillDetail> listDetail)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new TLPhoneBill();
                item.PayId = Guid.NewGuid();
                item.PayDate = payDate;
                // Two detail items with DebitValue 100 and 250 give TongSim 2 and TongTien 350; an
                // empty list gives a bill with 0 and 0, and a null list throws
                // ArgumentNullException from Count.
                item.TongSim = listDetail.Count();
                item.TongTien = listDetail.Sum(u=>u.DebitValue);
                item.Note = note;
                item.CreateUser = nguoitao;
                item.CreateDate = currentTime;

                dc.TLphonebill.InsertOnSubmit(ConnectionData.Schema, item);
                // Only FK_PhoneId and DebitValue are taken from each input item; each detail gets
                // a new DetailId and points to the bill through its PayId.
                foreach (var dlt in listDetail)
                {
                    var detail = new TLPhoneBillDetail();
                    detail.DetailId = Guid.NewGuid();
                    detail.FK_PhoneBill = item.PayId;
                    detail.FK_PhoneId = dlt.FK_PhoneId;
                    detail.DebitValue = dlt.DebitValue;

                    dc.TLphonebilldetail.InsertOnSubmit(ConnectionData.Schema, detail);
                }
                // The bill and all its details are committed by this one call, after every insert
                // has been queued.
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
        /// GetListPhoneBillDetail
        /// </summary>
        /// <param name="Id"></param>
        public async Task<List<view_TLPhoneBillDetail>> GetListPhoneBillDetail(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "";
                // An empty Guid leaves the condition empty, so detail rows of all bills are
                // returned.
                if (Id != Guid.Empty)
                {
                    condition += $"WHERE FK_PhoneBill ='" + Id.ToString() + "'";
                }
                return dc.VIewtlphonebilldetail.GetListObject(ConnectionData.Schema, condition);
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
        /// Removes the bill and its detail rows from the tables, unlike Delete, which only flags a
        /// phone inactive; returns false when no bill has this PayId.
        /// </summary>
        public async Task<bool> DeleteHoaDonThanhToan(Guid payId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var phoneBill = dc.TLphonebill.GetObject(ConnectionData.Schema, payId);
                if (phoneBill != null)
                {
                    // All detail rows of the bill are deleted with it, and both are submitted before Close.
                    dc.TLphonebilldetail.DeleteOnSubmit(ConnectionData.Schema, $" WHERE FK_PhoneBill=@FK_PhoneBill", "@FK_PhoneBill", phoneBill.PayId);
                    dc.TLphonebill.DeleteOnSubmit(ConnectionData.Schema, phoneBill);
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
        /// Lọc danh sách hóa đơn thanh toán
        /// </summary>
        public async Task<List<view_TLPhoneBill>> GetListFilterTLPhoneBill(DateTime fromDate, DateTime toDate, string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = "WHERE";
                // Both dates must be set for a date filter; if either is DateTime.MinValue no date
                // range is applied.
                if (fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
                {
                    // The range covers whole days: fromDate 2 March and toDate 5 March give
                    // CreateDate from 2 March 00:00:00 to 5 March 23:59:59, whatever time parts
                    // the arguments carry.
                    condition += " CreateDate >='" + string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate) + "' AND CreateDate <='" + string.Format("{0:yyyy-MM-dd 23:59:59}", toDate) + "' & ";
                }
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (TongSim like @keyword | TongTien like @keyword | Note like @keyword) & ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // With neither filter the text is just "WHERE", which is cleared so only the ORDER
                // BY is sent.
                if (condition == "WHERE")
                {
                    condition = string.Empty;
                }

                // Results are ordered by PayDate, although the date range filters on CreateDate.
                condition += " ORDER BY PayDate desc";
                return dc.VIewtlphonebill.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");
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
        /// Lay danh sách sim dành cho user
        /// </summary>
        public async Task<List<view_TLPhone>> GetListPhoneByUser(string userId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // An exact match on the holder value that updateBanGiao writes into
                // FK_AccountUsed.
                var condition = "where FK_AccountUsed = @FK_AccountUsed";
                return dc.VIewtlphone.GetListObject(ConnectionData.Schema, condition, "@FK_AccountUsed", userId);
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
