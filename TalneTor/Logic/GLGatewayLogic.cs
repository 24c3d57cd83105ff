/*
 * Reads and writes gateway records with an int key that the caller supplies, not one generated
 * here. Each public method opens its own data context and closes it in finally, reads through the
 * view_GLGateway view, and writes to the GLGateway table followed by SubmitChanges. Keyword search
 * matches GateWayName. Paging goes from a page number to Take and Skip in GetPage, and
 * GetTuplePage adds a separately loaded total. Deleting sets Inactive, and
 * GetMasterFK_FactoryIdList supplies the full factory table that FK_FactoryId values are chosen
 * from.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Keeps no state beyond the connection data passed to BaseLogic; every call opens a new
    /// context.
    /// </summary>
    public class GLGatewayLogic : BaseLogic
    {
        public GLGatewayLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Returns every view row, active or not.
        /// </summary>
        public async Task<List<view_GLGateway>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglgateway.GetListObject(ConnectionData.Schema);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Active gateways only, optionally narrowed to names that contain the keyword. Without a
        /// keyword, "WHERE Inactive=0 &amp;" is trimmed of the &amp; and becomes WHERE Inactive=0
        /// ORDER BY GatewayId asc.
        /// </summary>
        public async Task<List<view_GLGateway>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing & marks where another condition may be joined; it is either
                // stripped or turned into AND further down.
                string condition = "WHERE "
                     + nameof(GLGateway.Inactive) + "=0" + " &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is bound as @keyword, and the surrounding % wildcards are built
                    // in SQL, so any position in GateWayName can match.
                    condition += " " + nameof(GLGateway.GateWayName) + " like N'%' + @keyword + '%'" + " | ";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim(); //xóa kí tự trắng đầu cuối ko bắt buộc
                condition = condition.TrimEnd('|');//trim kí tự | cuối
                condition = condition.Replace("|", "OR");
                // Runs before & becomes AND, so a call with no keyword does not end in a dangling
                // AND.
                condition = condition.TrimEnd('&');//trim kí tự & cuối
                condition = condition.Replace("&", "AND");

                // Ordered by GatewayId.
                condition += " ORDER BY GatewayId asc";
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglgateway.GetListObject(ConnectionData.Schema, condition, parameters);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }

        }

        //Method Page dành cho quickquery
        public async Task<List<view_GLGateway>> GetPage(string keyword, int? page)
        {
            try
            {
                // Ten rows per page, 1-based: page 2 gives Skip (2 - 1) * 10 = 10. Page 0 or a
                // negative page clamps to Skip 0, and a null page leaves Skip at 0.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = (Convert.ToInt32(page) - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //Method Page dành cho datatable
        public async Task<List<view_GLGateway>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts empty, so with no keyword there is no WHERE, and this overload never
                // filters on Inactive.
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Trim removes the leading space and TrimEnd('|') the trailing separator,
                    // leaving WHERE GateWayName like N'%' + @keyword + '%'.
                    condition +=
                         " WHERE "
                         + nameof(GLGateway.GateWayName) + " like N'%' + @keyword + '%'" + "|";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim(); //xóa kí tự trắng đầu cuối ko bắt buộc
                condition = condition.TrimEnd('|');//trim kí tự | cuối
                condition = condition.Replace("|", "OR");

                // The fixed order keeps Skip and Take consistent between pages; with no keyword
                // this is the entire condition.
                condition += " ORDER BY GatewayId asc";
#pragma warning disable CA1062 // 驗證公用方法的引數
                // Take and Skip go to the query unchanged; only the page-number overload clamps
                // Skip.
                return dc.VIewglgateway.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Returns a page and a count. The count is the number of view rows matching the
        /// keyword, regardless of Inactive state.
        /// </summary>
        public async Task<Tuple<List<view_GLGateway>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            // The count uses this context, and the page rows come from GetPage on its own context.
            // Example: 42 matching rows with Take 10 and Skip 40 gives 2 rows and a count of 42.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                // Loads every matching row only to read its Count, so the cost follows the number
                // of matches and not the page size.
                List<view_GLGateway> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglgateway.GetListObject(ConnectionData.Schema)
                    : dc.VIewglgateway.GetListObject(ConnectionData.Schema, "WHERE GateWayName like N'%' + @keyword + '%'", "@keyword", keyword);
#pragma warning restore CA1062 // 驗證公用方法的引數
                List<view_GLGateway> data = await GetPage(keyword, Take, Skip);

                return Tuple.Create(data, list.Count);

            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }
        /// <summary>
        /// Up to 10 view rows with a different GatewayId, in no set order and including inactive
        /// ones.
        /// </summary>
        public async Task<List<view_GLGateway>> GetSameList(int GatewayId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewglgateway.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE "
                    + " GatewayId<>@GatewayId " + " ", take, 0, "@GatewayId", GatewayId);
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Reads by key with no Inactive filter, so deleted gateways are still returned.
        /// </summary>
        public async Task<view_GLGateway> GetDetails(int GatewayId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                return dc.VIewglgateway.GetObject(ConnectionData.Schema, " WHERE GatewayId=@GatewayId ", "@GatewayId", GatewayId);
#pragma warning restore CA1062 // 驗證公用方法的引數
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// The key is taken from input.GatewayId and not generated, so the caller decides it. The
        /// row starts active, and CreateDate and ModifyDate share one dc.CurrentTime() value.
        /// Returns the inserted object, not a view row.
        /// </summary>
        public async Task<GLGateway> Create(GLGatewayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                GLGateway item = new GLGateway();

#pragma warning disable CS0618 // 類型或成員已經過變更
                item.GatewayId = input.GatewayId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.GateWayName = input.GateWayName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.IPAddress = input.IPAddress;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Port = input.Port;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.DeviceCount = input.DeviceCount;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.FK_FactoryId = input.FK_FactoryId;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.Inactive = false;
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.CreateUser = input.CreateUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.CreateDate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.ModifyUser = input.ModifyUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                item.ModifyDate = currentTime;

#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.GLgateway.InsertOnSubmit(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                return item;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// The row is found by the GatewayId argument and then its key is overwritten from input,
        /// so if the two differ, Update receives an item that carries input.GatewayId. CreateUser,
        /// CreateDate and Inactive are left unchanged. Returns false when no row matches.
        /// </summary>
        public async Task<bool> Update(int GatewayId, GLGatewayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

#pragma warning disable CA1062 // 驗證公用方法的引數
                GLGateway item = dc.GLgateway.GetObject(ConnectionData.Schema, GatewayId);
#pragma warning restore CA1062 // 驗證公用方法的引數
                if (item != null)
                {

#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.GatewayId = input.GatewayId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.GateWayName = input.GateWayName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.IPAddress = input.IPAddress;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.Port = input.Port;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.DeviceCount = input.DeviceCount;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.FK_FactoryId = input.FK_FactoryId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.ModifyUser = input.ModifyUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                    item.ModifyDate = currentTime;

#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLgateway.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        /// <summary>
        /// Soft delete by setting Inactive; only GetList(keyword) hides the row afterwards. Returns
        /// false for an unknown key.
        /// </summary>
        public async Task<bool> Delete(int GatewayId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                GLGateway item = dc.GLgateway.GetObject(ConnectionData.Schema, GatewayId);
#pragma warning restore CA1062 // 驗證公用方法的引數
                if (item != null)
                {
                    //xóa 1 row
                    item.Inactive = true;

#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLgateway.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                    return true;
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }//delete

        //create or update master
        public async Task<view_GLGateway> CreateOrUpdateMasterOnly(int GatewayId, GLGatewayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Records which branch was taken, so the shared assignments below serve both a new
                // row and an existing one.
                bool insert = false;
#pragma warning disable CA1062 // 驗證公用方法的引數
                GLGateway item = dc.GLgateway.GetObject(ConnectionData.Schema, GatewayId);
#pragma warning restore CA1062 // 驗證公用方法的引數
                // When the lookup finds nothing, a new row is built; its key comes from
                // input.GatewayId below, not from the GatewayId argument.
                if (item == null)
                {
                    insert = true;
                    item = new GLGateway();
                    // CreateDate is set only on insert.
                    item.CreateDate = currentTime;
#pragma warning disable CS0618 // 類型或成員已經過變更
                    item.CreateUser = input.CreateUser;
#pragma warning restore CS0618 // 類型或成員已經過變更
                }
#pragma warning disable CS0618 // 類型或成員已經過變更
                // Runs on both paths, so an existing row can also be given the key from input.
                // Inactive is never set here, so a new row keeps GLGateway's default.
                item.GatewayId = input.GatewayId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.GateWayName = input.GateWayName;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.IPAddress = input.IPAddress;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.Port = input.Port;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.DeviceCount = input.DeviceCount;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.FK_FactoryId = input.FK_FactoryId;
#pragma warning restore CS0618 // 類型或成員已經過變更
#pragma warning disable CS0618 // 類型或成員已經過變更
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
#pragma warning restore CS0618 // 類型或成員已經過變更

                if (insert)
                {
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLgateway.InsertOnSubmit(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數

                }
                else
                {
#pragma warning disable CA1062 // 驗證公用方法的引數
                    dc.GLgateway.Update(ConnectionData.Schema, item);
#pragma warning restore CA1062 // 驗證公用方法的引數
                }

#pragma warning disable CA1062 // 驗證公用方法的引數
                // Reads by item.GatewayId, which is input.GatewayId on both paths; this read comes
                // before SubmitChanges.
                view_GLGateway returnItem = dc.VIewglgateway.GetObject(ConnectionData.Schema, " WHERE GatewayId=@GatewayId ", "@GatewayId", item.GatewayId);
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning disable IDE0059 // 不必要的指派
#pragma warning disable CA1062 // 驗證公用方法的引數
                dc.SubmitChanges();
#pragma warning restore CA1062 // 驗證公用方法的引數
#pragma warning restore IDE0059 // 不必要的指派

                return returnItem;
            }
            catch (Exception ex) { throw ex; }
            finally { dc.Close(); }
        }

        //Master
        public async Task<List<GLFactory>> GetMasterFK_FactoryIdList() //kiểu khóa ngoại
        {
            // The initial empty list is replaced by all GLFactory rows in the schema, unfiltered,
            // inactive factories included.
            List<GLFactory> ls = new List<GLFactory>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
#pragma warning disable CA1062 // 驗證公用方法的引數
                ls = dc.GLfactory.GetListObject(ConnectionData.Schema);
#pragma warning restore CA1062 // 驗證公用方法的引數

                return ls;
            }
            catch (Exception) { throw; }
            finally { dc.Close(); }


        }


    }
}
