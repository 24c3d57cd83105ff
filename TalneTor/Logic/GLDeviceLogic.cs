/*
 * Reads and writes device records, gateway and line lists, and device orders through the ElleDor
 * data context. Every method that touches data opens its own dcDataContextM from
 * ConnectionData.ConnectionString and closes it in finally, so nothing is shared between calls;
 * GetPage(keyword, page) only computes an offset and delegates. Device reads go through the
 * view_GLDevice view, and writes go through the GLDevice table and are committed by SubmitChanges.
 * DeviceId is an int taken from the caller's input, not generated here. Delete only sets Inactive,
 * and GetList(keyword)'s condition is the only one here that filters on it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class GLDeviceLogic : BaseLogic
    {
        public GLDeviceLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns whatever GetListObject yields for the schema alone, with no condition or
        /// ordering added here.
        /// </summary>
        public async Task<List<view_GLDevice>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewgldevice.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_GLDevice>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " DeviceName like @keyword | ";
                }

                // Trim puts the trailing | last so TrimEnd('|') can remove it; otherwise Replace
                // would turn it into a dangling OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // This step matters only when no keyword clause was added, because the & then sits
                // at the end and would otherwise become a dangling AND.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY DeviceId asc";

                // For "pump" the parameter value is "%pump%". For a null or empty keyword it is
                // "%%", and the condition does not reference it.
                return dc.VIewgldevice.GetListObject(ConnectionData.Schema, condition, "@keyword", "%" + keyword + "%");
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
        /// The page size is fixed at 10, so page 2 gives a skip of 10. A null, 0 or negative page
        /// falls back to a skip of 0.
        /// </summary>
        public async Task<List<view_GLDevice>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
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
        /// This condition has no Inactive clause, and results are ordered by DeviceId even though
        /// the filter is on DeviceName. An empty keyword leaves only " ORDER BY DeviceId asc".
        /// </summary>
        public async Task<List<view_GLDevice>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty; ;
                #region Điều kiện Search
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Only this one clause is appended, so the trailing | is always trimmed below
                    // and no OR is produced.
                    condition += " WHERE DeviceName like @keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY DeviceId asc";

                #endregion

                // The column list "*" selects all view columns. Take and Skip go to
                // GetListObjectLimit as given, without the clamping that GetPage(keyword, page)
                // applies.
                return dc.VIewgldevice.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", "%" + keyword + "%");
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
        /// The total is the count of the device rows matching the keyword, unfiltered by Inactive, as
        /// the page is.
        /// </summary>
        public async Task<Tuple<List<view_GLDevice>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // The whole matching list is loaded in this context only to be counted. The page
            // itself is fetched by GetPage through a second, independent context.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_GLDevice> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewgldevice.GetListObject(ConnectionData.Schema)
                    : dc.VIewgldevice.GetListObject(ConnectionData.Schema, "WHERE DeviceName like @keyword", "@keyword", "%" + keyword + "%");
                List<view_GLDevice> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_GLDevice>, int>(data, list.Count);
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
        /// Uses take 10 and skip 0 on view rows whose DeviceId differs from the argument, with no
        /// ordering and no Inactive filter.
        /// </summary>
        public async Task<List<view_GLDevice>> GetSameList(int DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewgldevice.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE DeviceId<>@DeviceId  ", take, 0, "@DeviceId", DeviceId);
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
        /// Fetches a single view row by DeviceId, passed as a parameter rather than concatenated
        /// into the SQL text.
        /// </summary>
        public async Task<view_GLDevice> GetDetails(int DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewgldevice.GetObject(ConnectionData.Schema, " WHERE DeviceId=@DeviceId ", "@DeviceId", DeviceId);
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
        /// DeviceId is copied from input, not generated here. The LastRPM, LastCount, LastQC and
        /// LastTherminal counters start at 0, and the row starts active.
        /// </summary>
        public async Task<GLDevice> Create(GLDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                GLDevice item = new GLDevice();
                item.DeviceId = input.DeviceId;
                item.DeviceName = input.DeviceName;
                item.FK_GateWayId = input.FK_GateWayId;
                item.LastRPM = 0;
                item.LastCount = 0;
                item.LastQC = 0;
                item.LastTherminal = 0;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                // MofifyUser is the entity's own member name. FK_GLine is filled from the input's
                // FK_Line.
                item.MofifyUser = input.MofifyUser;
                item.ModifyDate = currentTime;
                item.FK_GLine = input.FK_Line;
                //Insert item GLDEVICE
                dc.GLdevice.InsertOnSubmit(ConnectionData.Schema, item);
                //sau khi thay đổi xong commit lại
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
        /// Returns false, with no write, when no device has the id. Otherwise it changes only the
        /// name, gateway, line and modify stamp, leaving DeviceId, the Last counters, CreateUser,
        /// CreateDate and Inactive as stored.
        /// </summary>
        public async Task<bool> Update(int DeviceId, GLDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                GLDevice item = dc.GLdevice.GetObject(ConnectionData.Schema, DeviceId);
                if (item != null)
                {
                    item.DeviceName = input.DeviceName;
                    item.FK_GateWayId = input.FK_GateWayId;
                    item.MofifyUser = input.MofifyUser;
                    item.ModifyDate = currentTime;
                    item.FK_GLine = input.FK_Line;
                    //Update item GLDEVICE
                    dc.GLdevice.Update(ConnectionData.Schema, item);
                    //sau khi thay đổi xong commit lại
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
        /// Soft delete by setting Inactive. A missing device yields false with no write.
        /// </summary>
        public async Task<bool> Delete(int DeviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.GLdevice.GetObject(ConnectionData.Schema, DeviceId);
                if (item != null)
                {
                    item.Inactive = true;
                    //Update item GLDEVICE
                    dc.GLdevice.Update(ConnectionData.Schema, item);
                    //sau khi thay đổi xong commit lại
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
        /// The lookup uses the DeviceId argument, but both branches write input.DeviceId into the
        /// item, and the returned view row is fetched by item.DeviceId. For example, argument 5
        /// with input.DeviceId 7 and no row 5 inserts device 7 and returns the view row for 7.
        /// </summary>
        public async Task<view_GLDevice> CreateOrUpdateMasterOnly(int DeviceId, GLDeviceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                //edit item
                GLDevice item = dc.GLdevice.GetObject(ConnectionData.Schema, DeviceId);
                if (item == null)
                {
                    insert = true;
                    item = new GLDevice();
                    // Unlike Create, this insert branch sets neither Inactive nor FK_GLine.
                    item.DeviceId = input.DeviceId;
                    item.DeviceName = input.DeviceName;
                    item.FK_GateWayId = input.FK_GateWayId;
                    item.LastRPM = 0;
                    item.LastCount = 0;
                    item.LastQC = 0;
                    item.LastTherminal = 0;
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                    item.MofifyUser = input.MofifyUser;
                    item.ModifyDate = currentTime;
                }
                else
                {
                    // On update, LastRPM, LastCount, LastQC and LastTherminal are reset to 0, as
                    // on insert. FK_GLine is not changed.
                    item.DeviceId = input.DeviceId;
                    item.DeviceName = input.DeviceName;
                    item.FK_GateWayId = input.FK_GateWayId;
                    item.LastRPM = 0;
                    item.LastCount = 0;
                    item.LastQC = 0;
                    item.LastTherminal = 0;
                    item.MofifyUser = input.MofifyUser;
                    item.ModifyDate = currentTime;
                }

                // Only the entity's state is queued here; the single SubmitChanges below commits
                // either branch.
                if (insert)
                {
                    //Insert item GLDEVICE
                    dc.GLdevice.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.GLdevice.Update(ConnectionData.Schema, item);
                }
                // Read before SubmitChanges and keyed on item.DeviceId, which is input.DeviceId in
                // both branches.
                view_GLDevice returnItem = dc.VIewgldevice.GetObject(ConnectionData.Schema, " WHERE DeviceId=@DeviceId ", "@DeviceId", item.DeviceId);
                //sau khi thay đổi xong commit lại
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
        /// Returns every gateway row for the schema. The empty list is only a starting value,
        /// replaced by the query result, and it is returned after finally has closed the context.
        /// </summary>
        public async Task<List<GLGateway>> GetMasterFK_GateWayIdList()
        {
            List<GLGateway> ls = new List<GLGateway>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.GLgateway.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception unchanged.
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ls;
        }



        /// <summary>
        /// Follows the same pattern for all GLLine rows: read the list, close the context in
        /// finally, then return it.
        /// </summary>
        public async Task<List<GLLine>> GetGLLine()
        {
            List<GLLine> ls = new List<GLLine>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.GLline.GetListObject(ConnectionData.Schema);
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
        /// Returns the view_GLDeviceOrder row with IsActive = 1 for the given device.
        /// </summary>
        public async Task<view_GLDeviceOrder> GetCurrentDeviceOrder(int deviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                return dc.VIewgldeviceorder.GetObject(ConnectionData.Schema, "where IsActive = 1 and FK_DeviceId = @FK_DeviceId", "@FK_DeviceId", deviceId);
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
        /// Looks up a GLDeviceOrder table row by FK_OrderId, without any IsActive filter.
        /// </summary>
        public async Task<GLDeviceOrder> GetDeviceOrder(int orderId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                return dc.GLdeviceorder.GetObject(ConnectionData.Schema, "where FK_OrderId = @FK_OrderId", "@FK_OrderId", orderId);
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
        /// Uses the same IsActive = 1 and FK_DeviceId condition as GetCurrentDeviceOrder, but reads
        /// the GLDeviceOrder table and returns the entity instead of the view row.
        /// </summary>
        public async Task<GLDeviceOrder> GetRunningDeviceOrder(int deviceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                return dc.GLdeviceorder.GetObject(ConnectionData.Schema, "where IsActive = 1 and FK_DeviceId = @FK_DeviceId", "@FK_DeviceId", deviceId);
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
