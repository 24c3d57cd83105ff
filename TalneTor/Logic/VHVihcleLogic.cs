/*
 * Reads and writes vehicle records, their lookup lists, and their fuel and pause events through
 * IDataContext. Each public method builds its own dcDataContextM from
 * ConnectionData.ConnectionString, opens it, runs one query or one change set, and closes it in a
 * finally block, so no connection or entity outlives a call. Reads that power lists and detail
 * pages go through the view VIewvhvihcle, while writes go through the VHvihcle table, keyed by the
 * plate value BienSo. Deleting only sets Inactive, and just some of the readers filter on it.
 * Every table or view call is given ConnectionData.Schema.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class VHVihcleLogic : BaseLogic
    {
        public VHVihcleLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns the API tracking rows that are not marked Inactive, with no ordering clause.
        /// </summary>
        public async Task<List<VHVihcleApiTrack>> GetListApiTracking()
        {
            // This context is local to the call and is closed in the finally block on both the
            // success and the exception path.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VHvihcleapitrack.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");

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
        /// Returns every row of the vehicle view, with no Inactive filter and no ordering clause.
        /// </summary>
        public async Task<List<view_VHVihcle>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhvihcle.GetListObject(ConnectionData.Schema);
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
        /// Builds the WHERE clause with '&amp;' and '|' placeholders and turns them into AND and OR
        /// afterwards, so one trailing separator can be trimmed whether or not the keyword part is
        /// added.
        /// </summary>
        public async Task<List<view_VHVihcle>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A trailing '&' is kept so the keyword group can be appended; if the keyword is
                // null or empty, the '&' is trimmed off further down.
                String condition = "WHERE Inactive=0 &";

                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " (BienSo like @Keyword | SoKhung like @Keyword | SoMay like @Keyword | TenXe like @Keyword | SoGiayDangKy like @Keyword | MaDangKiem like @Keyword)";
                }



                // The order matters: each trailing separator is trimmed before its symbol is
                // replaced, or a dangling AND or OR would be left in the SQL. With keyword "51A",
                // the clause is "WHERE Inactive=0 AND (BienSo like @Keyword OR ... OR MaDangKiem
                // like @Keyword)". With an empty keyword it is just "WHERE Inactive=0".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY BienSo asc";
                // The parameter is always passed, even when the clause has no @Keyword. A null
                // keyword concatenates to "%%".
                return dc.VIewvhvihcle.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Turns a 1-based page number into Skip with a fixed page size of 10. Page 3 gives skip
        /// 20, and a null page gives skip 0.
        /// </summary>
        public async Task<List<view_VHVihcle>> GetPage(string keyword, int? page)
        {
            try
            {

                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = (int)(page - 1) * take;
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
        /// Returns at most Take rows after skipping Skip, ordered by BienSo, from the whole view.
        /// Unlike GetList(keyword), no Inactive filter is applied.
        /// </summary>
        public async Task<List<view_VHVihcle>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // With no keyword the condition stays empty, so only the ORDER BY clause is sent.
                string condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // The trailing "| " is deliberate. Trim and TrimEnd('|') remove it, and the
                    // '|' characters left inside become OR.
                    condition += " WHERE BienSo like @Keyword | SoKhung like @Keyword | SoMay like @Keyword | TenXe like @Keyword | SoGiayDangKy like @Keyword | MaDangKiem like @Keyword | ";
                }



                // For a non-empty keyword this yields "WHERE BienSo like @Keyword OR ... OR
                // MaDangKiem like @Keyword". That is the same filter GetTuplePage writes out by
                // hand, so its count and this page match.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY BienSo asc";
                // The "*" argument selects all columns. Take and Skip are passed to
                // GetListObjectLimit as given, with no range check here.
                return dc.VIewvhvihcle.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// Total is the count of the rows matching the keyword. It is computed independently of
        /// Take and Skip. The page itself is fetched through GetPage on its own separate
        /// connection.
        /// </summary>
        public async Task<Tuple<List<view_VHVihcle>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The full matching list is loaded only so that its Count can be used as the
                // total. An empty keyword loads the whole view.
                List<view_VHVihcle> list = String.IsNullOrEmpty(keyword)
                    ? dc.VIewvhvihcle.GetListObject(ConnectionData.Schema)
                    : dc.VIewvhvihcle.GetListObject(ConnectionData.Schema, "WHERE BienSo like @Keyword OR SoKhung like @Keyword OR SoMay like @Keyword OR TenXe like @Keyword OR SoGiayDangKy like @Keyword OR MaDangKiem like @Keyword", "@Keyword", "%" + keyword + "%");
                // GetPage opens a second context while this one is still open, so two connections
                // are held at the same time for this call.
                List<view_VHVihcle> data = await GetPage(keyword, Take, Skip);

                // Item1 is the requested page and Item2 is the total match count. For example,
                // with 23 matches, Take 10 and Skip 20, it returns 3 rows and 23.
                return new Tuple<List<view_VHVihcle>, int>(data, list.Count);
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
        /// Returns up to 10 vehicles whose BienSo differs from the one given. Skip is 0 and no
        /// ordering clause is sent, so which ten come back is up to the database.
        /// </summary>
        public async Task<List<view_VHVihcle>> GetSameList(string BienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;

                return dc.VIewvhvihcle.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE BienSo<>@BienSo  ", take, 0, "@BienSo", BienSo);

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
        /// Looks up one row of the view by exact BienSo. No Inactive filter is applied, so
        /// soft-deleted vehicles are still found.
        /// </summary>
        public async Task<view_VHVihcle> GetDetails(string BienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhvihcle.GetObject(ConnectionData.Schema, " WHERE BienSo=@BienSo ", "@BienSo", BienSo);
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
        /// Inserts a new vehicle row built field by field from the input DTO and returns that same
        /// in-memory object.
        /// </summary>
        public async Task<VHVihcle> Create(VHVihcleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The timestamp comes from the context's CurrentTime rather than DateTime.Now. It
                // is read once, so CreateDate and ModifyDate get the same value.
                DateTime currentTime = dc.CurrentTime();
                VHVihcle item = new VHVihcle();

                item.BienSo = input.BienSo;

                item.TenXe = input.TenXe;

                item.NgayMua = input.NgayMua;

                item.SoKhung = input.SoKhung;

                item.SoMay = input.SoMay;

                item.DongCo = input.DongCo;

                item.SoChoNgoi = input.SoChoNgoi;

                item.KLCCP = input.KLCCP;

                item.SoGiayDangKy = input.SoGiayDangKy;

                item.GiaTriGiayDangKy = input.GiaTriGiayDangKy;

                item.IsCoThoiHan = input.IsCoThoiHan;

                item.NgayCapGiay = input.NgayCapGiay;

                item.NoiCap = input.NoiCap;

                item.MaDangKiem = input.MaDangKiem;

                item.HanDangKiem = input.HanDangKiem;

                item.FK_VihcleType = input.FK_VihcleType;

                item.ETCTag = input.ETCTag;

                item.FK_Status = input.FK_Status;

                item.CreateUser = input.CreateUser;

                item.CreateDate = currentTime;

                item.ModifyUser = input.ModifyUser;

                item.ModifyDate = currentTime;

                item.Note = input.Note;

                // A new vehicle always starts active, whatever the input holds.
                item.Inactive = false;

                item.FK_Group = input.FK_Group;
                item.FuelSensor = input.FuelSensor;
                item.ConsumedFuel = input.ConsumedFuel;
                // The insert is only queued by InsertOnSubmit. SubmitChanges is what writes it,
                // before the context is closed.
                dc.VHvihcle.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Overwrites the vehicle found under BienSo with the DTO's values and returns false when
        /// there is no such row.
        /// </summary>
        public async Task<bool> Update(string BienSo, VHVihcleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // This overload is given the BienSo value directly rather than a WHERE clause,
                // unlike the view lookups.
                VHVihcle item = dc.VHvihcle.GetObject(ConnectionData.Schema, BienSo);

                if (item != null)
                {
                    // BienSo itself is copied from the input, so the stored plate can differ from
                    // the argument used to find the row.
                    item.BienSo = input.BienSo;

                    item.TenXe = input.TenXe;

                    item.NgayMua = input.NgayMua;

                    item.SoKhung = input.SoKhung;

                    item.SoMay = input.SoMay;

                    item.DongCo = input.DongCo;

                    item.SoChoNgoi = input.SoChoNgoi;

                    item.KLCCP = input.KLCCP;

                    item.SoGiayDangKy = input.SoGiayDangKy;

                    item.GiaTriGiayDangKy = input.GiaTriGiayDangKy;

                    item.IsCoThoiHan = input.IsCoThoiHan;

                    item.NgayCapGiay = input.NgayCapGiay;

                    item.NoiCap = input.NoiCap;

                    item.MaDangKiem = input.MaDangKiem;

                    item.HanDangKiem = input.HanDangKiem;

                    item.FK_VihcleType = input.FK_VihcleType;

                    item.ETCTag = input.ETCTag;

                    item.FK_Status = input.FK_Status;


                    // CreateUser, CreateDate and Inactive are left untouched. Only the modify
                    // stamp is refreshed.
                    item.ModifyUser = input.ModifyUser;

                    item.ModifyDate = currentTime;

                    item.Note = input.Note;
                    item.FK_Group = input.FK_Group;
                    item.FuelSensor = input.FuelSensor;
                    item.ConsumedFuel = input.ConsumedFuel;

                    dc.VHvihcle.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                // False means no row matched BienSo. Failures surface as exceptions rather than as
                // false.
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
        /// Soft delete: the row stays in the table with Inactive set to true. It returns false when
        /// no row matches BienSo.
        /// </summary>
        public async Task<bool> Delete(string BienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                VHVihcle item = dc.VHvihcle.GetObject(ConnectionData.Schema, BienSo);
                if (item != null)
                {
                    // GetListApiTracking and GetList(keyword) filter on Inactive=0 and so stop
                    // returning this vehicle. GetList(), GetPage and GetDetails still return it.
                    item.Inactive = true;
                    dc.VHvihcle.Update(ConnectionData.Schema, item);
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
        /// A row is inserted when no row exists under BienSo, and updated in place otherwise.
        /// CreateDate is only set on the insert path.
        /// </summary>
        public async Task<view_VHVihcle> CreateOrUpdateMasterOnly(string BienSo, VHVihcleLogicInputDto input)
        {
            // The row is looked up by the BienSo argument, but the view is read back by
            // item.BienSo, which comes from input.BienSo.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                Boolean insert = false;
                VHVihcle item = dc.VHvihcle.GetObject(ConnectionData.Schema, BienSo);
                if (item == null)
                {
                    insert = true;
                    item = new VHVihcle();
                    // CreateUser is set only here. On the update path the stored creator is kept.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                item.BienSo = input.BienSo;

                item.TenXe = input.TenXe;

                item.NgayMua = input.NgayMua;

                item.SoKhung = input.SoKhung;

                item.SoMay = input.SoMay;

                item.DongCo = input.DongCo;

                item.SoChoNgoi = input.SoChoNgoi;

                item.KLCCP = input.KLCCP;

                item.SoGiayDangKy = input.SoGiayDangKy;

                item.GiaTriGiayDangKy = input.GiaTriGiayDangKy;

                item.IsCoThoiHan = input.IsCoThoiHan;

                item.NgayCapGiay = input.NgayCapGiay;

                item.NoiCap = input.NoiCap;

                item.MaDangKiem = input.MaDangKiem;

                item.HanDangKiem = input.HanDangKiem;

                item.FK_VihcleType = input.FK_VihcleType;

                item.ETCTag = input.ETCTag;

                item.FK_Status = input.FK_Status;

                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                item.Note = input.Note;
                item.FK_Group = input.FK_Group;
                item.FuelSensor = input.FuelSensor;
                item.ConsumedFuel = input.ConsumedFuel;


                // A single populated item goes down one of two paths: insert when nothing was
                // found, update otherwise.
                if (insert)
                {
                    dc.VHvihcle.InsertOnSubmit(ConnectionData.Schema, item);

                }
                else
                {
                    dc.VHvihcle.Update(ConnectionData.Schema, item);
                }

                // The view row is read after the insert or update is queued but before
                // SubmitChanges is called, and that row is what the method returns.
                view_VHVihcle returnItem = dc.VIewvhvihcle.GetObject(ConnectionData.Schema, " WHERE BienSo=@BienSo ", "@BienSo", item.BienSo);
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
        /// Returns every vehicle type row, for use as the choices behind FK_VihcleType.
        /// </summary>
        public async Task<List<VHVihcleType>> GetMasterFK_VihcleTypeList()
        {
            List<VHVihcleType> ls = new List<VHVihcleType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcletype.GetListObject(ConnectionData.Schema);

            }
            catch
            {

                // The bare throw rethrows the original exception, and the list below is returned
                // only when the read succeeds.
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }

        /// <summary>
        /// Returns every vehicle status row, the choices behind FK_Status.
        /// </summary>
        public async Task<List<VHVihcleStatus>> GetMasterFK_StatusList()
        {
            List<VHVihcleStatus> ls = new List<VHVihcleStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihclestatus.GetListObject(ConnectionData.Schema);

            }
            catch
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
        /// Returns every vehicle group row, the choices behind FK_Group.
        /// </summary>
        public async Task<List<VHVihcleGroup>> GetMasterFK_GroupList()
        {
            List<VHVihcleGroup> ls = new List<VHVihcleGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihclegroup.GetListObject(ConnectionData.Schema);

            }
            catch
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
        /// Same lookup as GetDetails, but it returns the table entity rather than the view row.
        /// </summary>
        public async Task<VHVihcle> GetDetailsVHVihcle(string BienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VHvihcle.GetObject(ConnectionData.Schema, " WHERE BienSo=@BienSo ", "@BienSo", BienSo);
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
        /// Copies only the API_ position and trip fields onto the stored vehicle. It returns the
        /// context time when a row was updated, and the local DateTime.Now otherwise.
        /// </summary>
        public async Task<DateTime> UpdateDataAPIForVHVihcle(string bienSo, VHVihcle input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // This default is what the caller gets back when no vehicle matches bienSo.
            DateTime rs = DateTime.Now;
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVihcle item = dc.VHvihcle.GetObject(ConnectionData.Schema, bienSo);

                if (item != null)
                {
                    // Only these nine API_ fields are copied from input. Every other column of the
                    // stored row, including API_LastCheck, is kept.
                    item.API_Lat = input.API_Lat;

                    item.API_Lng = input.API_Lng;

                    item.API_Angle = input.API_Angle;

                    item.API_IsStop = input.API_IsStop;

                    item.API_DriverName = input.API_DriverName;

                    item.API_License = input.API_License;

                    item.API_TripKm = input.API_TripKm;

                    item.API_Speed = input.API_Speed;

                    item.API_Address = input.API_Address;
                    rs = currentTime;


                    dc.VHvihcle.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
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
            return rs;
        }

        /// <summary>
        /// Stamps API_LastCheck with the context time for the matching vehicle.
        /// </summary>
        public async Task<bool> UpdateLastCheck(string bienSo)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            DateTime rs = DateTime.Now;
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVihcle item = dc.VHvihcle.GetObject(ConnectionData.Schema, bienSo);

                if (item != null)
                {
                    item.API_LastCheck = currentTime;
                    dc.VHvihcle.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }

                // Returns true whether or not a vehicle matched bienSo.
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
        /// Inserts one fuel report row for the plate and returns true once SubmitChanges succeeds.
        /// Odo, SoLit and SoTien are stored as CurrentODO, Volume and Cash.
        /// </summary>
        public async Task<bool> AddFuleReport(string BienSo, string UserId, decimal Odo, decimal SoLit, decimal SoTien)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime current = dc.CurrentTime();
                VHVehicleFuelReport fuel = new VHVehicleFuelReport();
                // The report key is generated here, so two calls with the same arguments create
                // two separate rows.
                fuel.Id = Guid.NewGuid();
                fuel.FK_BienSo = BienSo;
                fuel.CurrentODO = Odo;
                fuel.Cash = SoTien;
                fuel.Volume = SoLit;
                fuel.CreateDate = current;
                fuel.CreateUser = UserId;
                fuel.Inactive = false;
                // UserId fills both the create and the modify user, and both dates share the one
                // context time.
                fuel.MofifyUser = UserId;
                fuel.ModifyDate = current;
                dc.VHvehiclefuelreport.InsertOnSubmit(ConnectionData.Schema, fuel);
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
        /// Maps a device serial to its vehicle's BienSo, or to String.Empty when no vehicle has
        /// that DeviceSerial.
        /// </summary>
        public async Task<string> GetBienSoByDevice(string serialNumber)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var vihcle = dc.VHvihcle.GetObject(ConnectionData.Schema, " WHERE DeviceSerial = @DeviceSerial ", "@DeviceSerial", serialNumber);
                if (vihcle != null)
                {
                    return vihcle.BienSo;
                }
                return String.Empty;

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
        /// Looks up a row of the view by its ApiId column and returns null-or-row exactly as
        /// GetObject yields it.
        /// </summary>
        public async Task<view_VHVihcle> GetVehicleDetails(string apiId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhvihcle.GetObject(ConnectionData.Schema, " WHERE ApiId = @ApiId ", "@ApiId", apiId);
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
        /// Changes only FK_Status. ModifyUser and ModifyDate keep their stored values.
        /// </summary>
        public async Task<bool> UpdateVehicleStatus(string BienSo, int statusId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVihcle item = dc.VHvihcle.GetObject(ConnectionData.Schema, BienSo);

                if (item != null)
                {
                    item.FK_Status = statusId;
                    dc.VHvihcle.Update(ConnectionData.Schema, item);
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
        /// Finds a fuel event by plate and exact EventTime. CreateVehicleFuelEvent does no such
        /// check itself, so a caller can use this lookup first to see whether the event is already
        /// stored.
        /// </summary>
        public async Task<VHVehicleFuelEvent> GetDetailsVehicleFuelEvent(string bienSo, DateTime eventTime)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VHvehiclefuelevent.GetObject(ConnectionData.Schema, "WHERE FK_BienSo=@FK_BienSo AND EventTime=@EventTime", "@FK_BienSo", bienSo, "@EventTime", eventTime);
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
        /// Inserts a fuel event copied from input, with a fresh key and the context time as
        /// LastUpdateDate.
        /// </summary>
        public async Task CreateVehicleFuelEvent(VHVehicleFuelEvent input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVehicleFuelEvent item = new VHVehicleFuelEvent();

                // Any EventId already on input is ignored; each call creates a new row under a new
                // Guid.
                item.EventId = Guid.NewGuid();

                item.FK_BienSo = input.FK_BienSo;

                item.ConsumedFuel = input.ConsumedFuel;

                item.BeginFuel = input.BeginFuel;

                item.Distance = input.Distance;

                item.EventType = input.EventType;

                item.EventValue = input.EventValue;

                item.EventTime = input.EventTime;

                item.EventAddress = input.EventAddress;

                item.LastUpdateDate = currentTime;

                dc.VHvehiclefuelevent.InsertOnSubmit(ConnectionData.Schema, item);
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
        }

        /// <summary>
        /// Finds a pause event by plate together with its Id, which is copied from input in
        /// CreateVehiclePauseEvent.
        /// </summary>
        public async Task<VHVehiclePauseEvent> GetDetailsVehiclePauseEvent(string bienSo, int id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VHvehiclepauseevent.GetObject(ConnectionData.Schema, "WHERE FK_BienSo=@FK_BienSo AND Id=@Id", "@FK_BienSo", bienSo, "@Id", id);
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
        /// Inserts a pause event copied from input, with a fresh PauseEventId and the context time
        /// as LastUpdateDate.
        /// </summary>
        public async Task CreateVehiclePauseEvent(VHVehiclePauseEvent input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                VHVehiclePauseEvent item = new VHVehiclePauseEvent();

                item.PauseEventId = Guid.NewGuid();
                
                // Id is taken from input as is, and together with FK_BienSo it forms the key that
                // GetDetailsVehiclePauseEvent looks up.
                item.Id = input.Id;

                item.Serial = input.Serial;

                item.Lat = input.Lat;

                item.Lng = input.Lng;

                item.Address = input.Address;

                item.BeginTime = input.BeginTime;

                item.EndTime = input.EndTime;

                item.DriverId = input.DriverId;

                item.Speed = input.Speed;

                item.FK_BienSo = input.FK_BienSo;

                item.DriverName = input.DriverName;

                item.Gplx = input.Gplx;

                item.PauseTime = input.PauseTime;

                item.ActivityType = input.ActivityType;

                item.ModelName = input.ModelName;

                item.LastUpdateDate = currentTime;

                dc.VHvehiclepauseevent.InsertOnSubmit(ConnectionData.Schema, item);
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
        }
    }
}
