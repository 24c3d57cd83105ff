/*
 * Reads and writes camera channel records. Lists, pages and single lookups query the channel view,
 * while create, update and delete write the channel table. Every method opens its own data
 * context, runs one or more calls with a SQL condition string and at most one named parameter, and
 * closes the context in a finally block, so calls share no state beyond the connection data held
 * by the base class. Delete only marks a record inactive, and only GetList(keyword) filters
 * inactive rows out. GetTuplePage counts the matching rows itself, then calls GetPage for the rows
 * on the requested page.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

#endregion

namespace TalneTor.Logic
{
    // Class
    public class CSChanelLogic : BaseLogic
    {
        // Contructor
        public CSChanelLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        // Func: Get List
        public async Task<List<view_CSChanel>> GetList()
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // Lấy dữ liệu
                var list = dc.VIewcschanel.GetListObject(ConnectionData.Schema);

                // The view is read with no condition, so inactive channels are included and the
                // rows come back in no set order.
                return list;
            }
            catch (Exception e)
            {
                // The caught exception goes on to the caller, and the finally block still closes
                // the context.
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get List
        public async Task<List<view_CSChanel>> GetList(string keyword)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // '&' and '|' are placeholders for AND and OR that the following trims and
                // replacements resolve. With keyword "cam" the condition becomes "WHERE Inactive=0
                // AND ChanelName like @Keyword". With no keyword it becomes "WHERE Inactive=0".
                // The @Keyword value "%%" is still passed when the keyword is empty.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ChanelName like @Keyword | ";
                }

                // Xử lý biểu thức điều kiện
                condition = condition.Trim();
                // The trailing '|' must be removed before the replacement. Otherwise it would turn
                // into a dangling "OR".
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // A trailing '&' remains only when no keyword clause followed it. Removing it here
                // keeps a dangling "AND" out of the condition.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // The ORDER BY is appended only after the WHERE clause is complete, so the trims
                // above never touch it.
                condition += " ORDER BY CameraIndex asc";


                // Lấy dữ liệu
                return dc.VIewcschanel.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Page
        public async Task<List<view_CSChanel>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are numbered from 1 and hold 10 rows. A null page gives the first page.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // For example, page 3 gives skip 20. Page 0 would give -10, which the next
                    // line clamps to 0.
                    skip = ((int) page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }

                // The overload opens and closes its own data context.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // Func: Get Page
        public async Task<List<view_CSChanel>> GetPage(string keyword, int Take, int Skip)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Unlike GetList(keyword), this condition has no Inactive filter. With no keyword
                // it is just " ORDER BY CameraIndex asc". With a keyword it is "WHERE ChanelName
                // like @Keyword" followed by that ORDER BY.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ChanelName like @Keyword | ";
                }

                // Xử lý biểu thức điều kiện
                condition = condition.Trim();
                // Removing the trailing '|' leaves a trailing space, which keeps a gap before the
                // ORDER BY appended below.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CameraIndex asc";

                // Lấy dữ liệu
                return dc.VIewcschanel.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Tuple Page
        public async Task<Tuple<List<view_CSChanel>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();

                // The total is the count of rows in the view that match the keyword, if one is
                // given.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcschanel.GetListObject(ConnectionData.Schema)
                    : dc.VIewcschanel.GetListObject(ConnectionData.Schema, " WHERE ChanelName like @Keyword ", "@Keyword", "%" + keyword + "%");
                // GetPage opens a second data context while this one is still open. It applies the
                // same keyword filter, so with 23 matching rows, Take 10 and Skip 20, this returns
                // 3 rows and a total of 23.
                var data = await GetPage(keyword, Take, Skip);

                // Lấy dữ liệu
                return new Tuple<List<view_CSChanel>, int>(data, list.Count);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Same List
        public async Task<List<view_CSChanel>> GetSameList(Guid Id)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // The query returns at most 10 channels other than the given one, including
                // inactive ones. With no ORDER BY, which rows come back is up to the database.
                int take = 10;
                return dc.VIewcschanel.GetListObjectLimit(ConnectionData.Schema,
                    "*",
                    "WHERE Id<>@Id  ",
                    take,
                    0, "@Id", Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Get Details
        public async Task<view_CSChanel> GetDetails(Guid Id)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy dữ liệu
                return dc.VIewcschanel.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Create
        public async Task<CSChanel> Create(CSChanelLogicInputDto input)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // The time is read once, so CreateDate and UpdateDate of a new record are equal.
                var currentTime = dc.CurrentTime();
                var item = new CSChanel();
                // A fresh Id is always generated, and nothing on the input decides the key.
                item.Id = Guid.NewGuid();
                item.ChanelName = input.ChanelName;
                item.FK_Device = input.FK_Device;
                item.CameraIndex = input.CameraIndex;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;
                item.ImageChanel = input.ImageChanel;
                // New channels start active. Delete later sets this flag instead of removing the
                // row.
                item.Inactive = false;

                // Thực hiện lưu
                dc.CSchanel.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // The table entity is returned, not the view row.
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Update
        public async Task<bool> Update(Guid Id, CSChanelLogicInputDto input)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                var currentTime = dc.CurrentTime();

                // Lấy đối tượng cần update
                var item = dc.CSchanel.GetObject(ConnectionData.Schema, Id);
                // The method returns false when no channel has this Id. Nothing is written in that
                // case.
                if (item == null) return false;

                // Update thông tin
                item.ChanelName = input.ChanelName;
                // CreateUser, CreateDate and Inactive keep their stored values. Only these fields
                // and the update stamp change.
                item.FK_Device = input.FK_Device;
                item.CameraIndex = input.CameraIndex;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;
                item.ImageChanel = input.ImageChanel;
                dc.CSchanel.Update(ConnectionData.Schema, item);

                // Thực hiện lưu
                dc.SubmitChanges();


                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Delete
        public async Task<bool> Delete(Guid Id)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                // Lấy đối tượng cần Delete
                var item = dc.CSchanel.GetObject(ConnectionData.Schema, Id);
                // As in Update, a missing Id returns false without writing.
                if (item == null) return false;

                // Update thông tin
                item.Inactive = true;
                // The row stays in the table with Inactive set to true. GetList(keyword) then
                // hides it, but the other queries here still return it.
                dc.CSchanel.Update(ConnectionData.Schema, item);

                // Thực hiện lưu
                dc.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Đóng kết nối, huỷ dữ liệu
                dc.Close();
            }
        }

        // Func: Create Or Update Master Only For Api
        public async Task<view_CSChanel> CreateOrUpdateMasterOnly(Guid Id, CSChanelLogicInputDto input)
        {
            // Khởi tạo DataContext
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Kết nối CSDL
                dc.Open();
                var currentTime = dc.CurrentTime();

                // This flag records which write path applies, insert or update, once the lookup is
                // done.
                var insert = false;

                // Lấy đối tượng cần update
                CSChanel item = dc.CSchanel.GetObject(ConnectionData.Schema, Id);
                // When no record matches, the new record gets a newly generated Id rather than the
                // Id passed in. The returned view row then carries that new Id.
                if (item == null)
                {
                    insert = true;
                    item = new CSChanel();
                    item.Id = Guid.NewGuid();
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                }

                // Update thông tin
                item.ChanelName = input.ChanelName;
                item.FK_Device = input.FK_Device;
                item.CameraIndex = input.CameraIndex;
                item.UpdateUser = input.UpdateUser;
                item.UpdateDate = currentTime;
                item.ImageChanel = input.ImageChanel;
                // The view row for the return value is read by item.Id after this call and before
                // SubmitChanges.
                if (insert) dc.CSchanel.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.CSchanel.Update(ConnectionData.Schema, item);

                // Lấy về đối tượng để return
                var returnItem = dc.VIewcschanel.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

                // Thực hiện lưu
                dc.SubmitChanges();

                return returnItem;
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
        /// The method returns every camera device, with no filter or ordering.
        /// </summary>
        public async Task<List<CSCameraDevice>> GetMasterFK_DeviceList()
        {
            var ls = new List<CSCameraDevice>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.CScameradevice.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                // Using a bare throw passes the exception on unchanged.
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        #region Chanel

        /// <summary>
        /// The method returns table rows for one device, active and inactive, in no set order.
        /// </summary>
        public async Task<List<CSChanel>> GetListChanelToDivice(Guid deviceId)
        {
            var ls = new List<CSChanel>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.CSchanel.GetListObject(ConnectionData.Schema, "WHERE A.FK_Device=@FK_Device", "@FK_Device",
                    deviceId);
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
        /// Unlike the table query above, this query orders the view rows by CameraIndex, lowest
        /// first.
        /// </summary>
        public async Task<List<view_CSChanel>> GetListViewChanelToDivice(Guid deviceId)
        {
            var ls = new List<view_CSChanel>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewcschanel.GetListObject(ConnectionData.Schema,
                    "WHERE A.FK_Device=@FK_Device ORDER BY A.CameraIndex ASC", "@FK_Device", deviceId);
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
    }
}
