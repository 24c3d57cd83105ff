/*
 * Manages camera maps, the channels placed on them, and lookups of channels and organizations.
 * Each method runs in its own data context, opened, used and then closed in finally. Map reads use
 * view_CSCameraMap with SQL WHERE fragments and name/value parameter arrays. Map writes build or
 * load a CSCameraMap, set its fields and call SubmitChanges. Paging follows the same chain as the
 * device logic: GetPage(keyword, page) computes Take and Skip for GetPage(keyword, Take, Skip),
 * and GetTuplePage pairs that page with a count. Maps are soft-deleted through Inactive, while
 * map-channel links are removed outright.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class CSCameraMapLogic : BaseLogic
    {
        public CSCameraMapLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// The only plain synchronous read here: it returns the view row whose MapId matches, with
        /// no task wrapper.
        /// </summary>
        public view_CSCameraMap GetCameraMap(Guid MapId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcscameramap.GetObject(ConnectionData.Schema, "WHERE MapId=@MapId", new object[] { "@MapId", MapId });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Inserts the link exactly as the caller built it; no key is generated here, so the caller
        /// sets every key field. If the insert fails at SubmitChanges, the exception is rethrown
        /// after Close runs.
        /// </summary>
        public void AddChanelToMap(CSCameraMapChanel mapChanel)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                dc.CScameramapchanel.InsertOnSubmit(ConnectionData.Schema, mapChanel);
                dc.SubmitChanges();

            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The link is found by the pair (mapId, chanelID) and physically deleted. When no link
        /// matches, nothing is written and the caller gets no signal either way.
        /// </summary>
        public void RemoveChanelFromMap(Guid mapId, Guid chanelID)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                CSCameraMapChanel chanel = dc.CScameramapchanel.GetObject(ConnectionData.Schema, mapId, chanelID);
                if (chanel != null)
                {
                    dc.CScameramapchanel.DeleteOnSubmit(ConnectionData.Schema, chanel);
                    dc.SubmitChanges();
                }

            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Channel rows linked to one user account through FK_UserAccount, compared with the string
        /// userID.
        /// </summary>
        public async Task<List<view_CSChanelAccountObject>> GetListChanelByAccount(string userID)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcschanelaccountobject.GetListObject(ConnectionData.Schema, "WHERE FK_UserAccount=@FK_UserAccount", new object[] { "@FK_UserAccount", userID });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Channels placed on one map, through FK_MapId, in no stated order.
        /// </summary>
        public async Task<List<view_CSCameraMapChanel>> GetListChanelByMap(Guid MapId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcscameramapchanel.GetListObject(ConnectionData.Schema, "WHERE FK_MapId=@FK_MapId", new object[] { "@FK_MapId", MapId });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Reads the CSCameraMap table itself rather than the view, with inactive maps included.
        /// </summary>
        public async Task<List<CSCameraMap>> GetListCameraMap()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.CScameramap.GetListObject(ConnectionData.Schema);
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Every channel in the view, with no filter.
        /// </summary>
        public async Task<List<view_CSChanel>> GetListChanel()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcschanel.GetListObject(ConnectionData.Schema);
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// All map view rows, inactive ones included.
        /// </summary>
        public async Task<List<view_CSCameraMap>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcscameramap.GetListObject(ConnectionData.Schema);
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }


        /// <summary>
        /// Active maps, optionally narrowed to names containing keyword, sorted by name.
        /// </summary>
        public async Task<List<view_CSCameraMap>> GetList(string keyword)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " MapName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // With keyword "floor" the result is "WHERE Inactive=0 AND MapName like @Keyword
                // ORDER BY MapName asc". Without one, TrimEnd('&') turns "WHERE Inactive=0 &" into
                // "WHERE Inactive=0" before the ORDER BY is added.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY MapName asc";

                return dc.VIewcscameramap.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Pages of 10 maps. Page 2 gives skip 10. Null, 0 or negative pages clamp to skip 0, the
        /// first page.
        /// </summary>
        public async Task<List<view_CSCameraMap>> GetPage(string keyword, int? page)
        {
            try
            {

                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception exi)
            {
                throw exi;
            }
        }

        /// <summary>
        /// No Inactive filter here, so soft-deleted maps appear in pages, unlike in
        /// GetList(keyword).
        /// </summary>
        public async Task<List<view_CSCameraMap>> GetPage(string keyword, int Take, int Skip)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE MapName like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // " WHERE MapName like @Keyword | " becomes "WHERE MapName like @Keyword " after
                // Trim and TrimEnd('|'). With no keyword only " ORDER BY MapName asc" remains.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY MapName asc";

                return dc.VIewcscameramap.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);


            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The count covers the maps in the view that match the keyword. GetPage
        /// uses its own context.
        /// </summary>
        public async Task<Tuple<List<view_CSCameraMap>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Every matching map is loaded just to take its Count. The filter is the same LIKE
                // as GetPage's, with no Inactive check, so the count and the pages cover the same
                // rows.
                List<view_CSCameraMap> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcscameramap.GetListObject(ConnectionData.Schema)
                    : dc.VIewcscameramap.GetListObject(ConnectionData.Schema, "WHERE MapName like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });

                // dc stays open during this call, so two connections are held at once.
                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_CSCameraMap>, int>(data, list.Count);


            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Up to 10 maps other than MapId. Without an ORDER BY, SQL does not fix which ten are
        /// returned.
        /// </summary>
        public async Task<List<view_CSCameraMap>> GetSameList(Guid MapId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                int take = 10;
                return dc.VIewcscameramap.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE MapId<>@MapId  ", take, 0, new object[] { "@MapId", MapId });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// One map view row looked up by MapId.
        /// </summary>
        public async Task<view_CSCameraMap> GetDetails(Guid MapId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                return dc.VIewcscameramap.GetObject(ConnectionData.Schema, " WHERE MapId=@MapId ", new object[] { "@MapId", MapId });
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// MapId is always a new Guid. No update user or date is set, only the create fields.
        /// </summary>
        public async Task<CSCameraMap> Create(CSCameraMapLogicInputDto input)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();

                DateTime currentTime = dc.CurrentTime();
                CSCameraMap item = new CSCameraMap();
                item.MapId = Guid.NewGuid();
                item.MapName = input.MapName;
                item.FK_OrganizationId = input.FK_OrganizationId;
                // A new map starts with empty file fields.
                item.FilePath = string.Empty;
                item.FileNameWithExt = string.Empty;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;
                dc.CScameramap.InsertOnSubmit(ConnectionData.Schema, item);




                dc.SubmitChanges();
                return item;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns false without writing when MapId is not found. Inactive and the create fields
        /// stay as stored.
        /// </summary>
        public async Task<bool> Update(Guid MapId, CSCameraMapLogicInputDto input)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                CSCameraMap item = dc.CScameramap.GetObject(ConnectionData.Schema, MapId);
                if (item != null)
                {
                    item.MapName = input.MapName;
                    item.FK_OrganizationId = input.FK_OrganizationId;
                    // Each update blanks any stored file reference, so the file fields must be set
                    // again afterwards if needed.
                    item.FilePath = string.Empty;
                    item.FileNameWithExt = string.Empty;
                    dc.CScameramap.Update(ConnectionData.Schema, item);




                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// A soft delete through Inactive. Only GetList(keyword) filters on the flag, so the other
        /// reads still return the map.
        /// </summary>
        public async Task<bool> Delete(Guid MapId)
        {


            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();



                CSCameraMap item = dc.CScameramap.GetObject(ConnectionData.Schema, MapId);

                if (item != null)
                {
                    item.Inactive = true;
                    dc.CScameramap.Update(ConnectionData.Schema, item);





                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Updates the map when MapId exists, otherwise inserts it under a new Guid. Both paths
        /// clear the file fields.
        /// </summary>
        public async Task<view_CSCameraMap> CreateOrUpdateMasterOnly(Guid MapId, CSCameraMapLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();


                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // When no map has MapId, the insert uses a fresh Guid, so the caller's MapId is
                // not kept.
                CSCameraMap item = dc.CScameramap.GetObject(ConnectionData.Schema, MapId);
                if (item == null)
                {
                    insert = true;
                    item = new CSCameraMap();
                    item.MapId = Guid.NewGuid();
                    item.FilePath = string.Empty;
                    item.FileNameWithExt = string.Empty;
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.MapName = input.MapName;
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FilePath = string.Empty;
                item.FileNameWithExt = string.Empty;
                if (insert)
                {
                    dc.CScameramap.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CScameramap.Update(ConnectionData.Schema, item);
                }




                // This view lookup runs before SubmitChanges, and its result is returned as read.
                view_CSCameraMap returnItem = dc.VIewcscameramap.GetObject(ConnectionData.Schema, " WHERE MapId=@MapId ", new object[] { "@MapId", item.MapId });

                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception exi)
            {
                throw exi;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// All organization rows, loaded for choosing a map's FK_OrganizationId. A failure is
        /// rethrown with throw;. ls is returned only after the context is closed.
        /// </summary>
        public async Task<List<HROrganization>> GetMasterFK_OrganizationIdList()
        {
            var ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();

                ls = dc.HRorganization.GetListObject(ConnectionData.Schema);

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
    }
}
