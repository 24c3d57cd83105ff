/*
 * Reads and writes customer group source records. Reads go through the view accessor
 * VIewcrcustomergroupsource and writes go through the CRcustomergroupsource table accessor, always
 * against ConnectionData.Schema. Each method opens its own data context and closes it in finally,
 * so calls share nothing but the inherited ConnectionData. GetList keeps only active rows of one
 * master source, while GetPage, GetSameList, GetDetails and GetListByMasterSource pass no Inactive
 * condition. Delete only flags a row Inactive, and CreateOrUpdateMasterOnly always stores
 * FK_MasterSource as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class CRCustomerGroupSourceLogic:BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic, which exposes it to the methods below as
        /// ConnectionData.
        /// </summary>
        public CRCustomerGroupSourceLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        #region "view Page"

        /// <summary>
        /// GetList all
        /// </summary>
        /// <returns></returns>
        public async Task<List<view_CRCustomerGroupSource>> GetList(string keyword,int MasterSource)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var parameters = new List<object>();
                // '&' and '|' stand in for AND and OR until the cleanup below strips the one left
                // at the end. MasterSource is an int written straight into the SQL text.
                var condition = "WHERE Inactive=0 AND FK_MasterSource=" + MasterSource + " &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " GroupSourceName like @keyword | ";
                    // Parameters are a name followed by its value; the % wrappers make LIKE match
                    // the keyword anywhere in GroupSourceName.
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Trace with MasterSource 2 and no keyword: "WHERE Inactive=0 AND
                // FK_MasterSource=2 &" loses its '&' at TrimEnd('&'). With keyword "vip" the bar
                // is trimmed first, and the mid-string '&' becomes AND, giving "...
                // FK_MasterSource=2 AND GroupSourceName like @keyword".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY SortIndex asc";


                return dc.VIewcrcustomergroupsource.GetListObject(ConnectionData.Schema,condition, parameters.ToArray());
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
        /// View Page 
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerGroupSource>> GetPage(string keyword, int? page)
        {
            try
            {
                //-- Pagination information
                int take = 10;
                int skip = 0;
               

                // Pages are 1-based with 10 rows each, so page 2 gives skip 10. A null page stays
                // at skip 0, and page 0 or below gives a negative skip that is clamped to 0.
                if (page.HasValue)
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
        /// View Page 
        /// </summary>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerGroupSource>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var parameters = new List<object>();
                // No keyword means no WHERE at all, so this overload lists rows in SortIndex order
                // with no Inactive or master source condition.
                var condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE GroupSourceName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Only one clause can be added, so the bar handling just removes its trailing '|'.
                // Keyword "vip" yields "WHERE GroupSourceName like @keyword ORDER BY SortIndex
                // asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition + " ORDER BY SortIndex asc";

                // Take and Skip go straight to the limited query, with "*" as the column list.
                return dc.VIewcrcustomergroupsource.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Get the full list and Page
        /// </summary>
        /// <param name="keyword"> keyword </param>
        /// <param name="Take">Take</param>
        /// <param name="Skip">Skip</param>
        /// <returns></returns>
        public async Task<Tuple<List<view_CRCustomerGroupSource>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // Returns one page together with a count. The count comes from the view list filtered
            // by the same keyword, which is read on a separate context from the one GetPage opens.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This list uses the same keyword condition as GetPage without Take or Skip, so
                // list.Count counts every match. With 35 matches and Take 10, a caller can show
                // four pages while data holds one.
                List<view_CRCustomerGroupSource> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrcustomergroupsource.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrcustomergroupsource.GetListObject(ConnectionData.Schema, " WHERE GroupSourceName like @keyword ", "@keyword", "%" + keyword + "%");


                // Called while dc is still open; GetPage opens and closes a second context of its
                // own.
                List<view_CRCustomerGroupSource> data = await GetPage(keyword, Take, Skip);
                var ret = new Tuple<List<view_CRCustomerGroupSource>, int>(data, list.Count);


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




        #endregion
        #region "GetList by Source"


        /// <summary>
        /// GetList() Same source except
        /// </summary>
        /// <param name="GroupSourceId"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerGroupSource>> GetSameList(Guid GroupSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Requests 10 rows from offset 0 with any GroupSourceId except the given one; no
                // ORDER BY is passed.
                var take = 10;
                return dc.VIewcrcustomergroupsource.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE GroupSourceId<>@GroupSourceId  "
                   , take, 0, "@GroupSourceId", GroupSourceId);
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




        #region "GetDetails"
        /// <summary>
        /// Get details by Id
        /// </summary>
        /// <param name="GroupSourceId"></param>
        /// <returns></returns>
        public async Task<view_CRCustomerGroupSource> GetDetails(Guid GroupSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Matches one view row by GroupSourceId, passed as the @GroupSourceId parameter.
                return dc.VIewcrcustomergroupsource.GetObject(ConnectionData.Schema, " WHERE GroupSourceId=@GroupSourceId ", "@GroupSourceId", GroupSourceId);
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


        #region "Create"

        public async Task<CRCustomerGroupSource> Create(CRCustomerGroupSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One time value from the context is used for both CreateDate and ModifyDate.
                var currentTime = dc.CurrentTime();

                CRCustomerGroupSource item = new CRCustomerGroupSource();
                // The key is generated here; FK_GroupFilter is left unset on create.
                item.GroupSourceId = System.Guid.NewGuid();

                item.GroupSourceName = input.GroupSourceName;
                item.FK_MasterSource = input.FK_MasterSource;
                item.Website = input.Website;
                item.Phone = input.Phone;
                item.Note = input.Note;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.NotityDate = input.NotityDate;
                item.SortIndex = input.SortIndex;


                // The insert is queued on the context and written only by SubmitChanges; the
                // returned entity carries the new GroupSourceId.
                dc.CRcustomergroupsource.InsertOnSubmit(ConnectionData.Schema, item);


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
        #endregion



        #region "Update"

        /// <summary>
        ///  Update by Id
        /// </summary>
        /// <param name="GroupSourceId"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<bool> Update(Guid GroupSourceId, CRCustomerGroupSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                // Loads the table entity by key; when none is found, nothing is written and the
                // method returns false.
                CRCustomerGroupSource item = dc.CRcustomergroupsource.GetObject(ConnectionData.Schema, GroupSourceId);
                if (item != null)
                {

                    #region gan bien
                    // Copies input over every editable field, and unlike Create also copies
                    // FK_GroupFilter. Inactive, CreateUser and CreateDate keep their stored
                    // values.
                    item.GroupSourceName = input.GroupSourceName;
                    item.FK_MasterSource = input.FK_MasterSource;
                    item.Website = input.Website;
                    item.Phone = input.Phone;
                    item.Note = input.Note;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.NotityDate = input.NotityDate;
                    item.SortIndex = input.SortIndex;
                    item.FK_GroupFilter = input.FK_GroupFilter;
                    #endregion

                    dc.CRcustomergroupsource.Update(ConnectionData.Schema, item);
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
        #endregion
        #region "Delete"

        /// <summary>
        /// Delete by Id
        /// </summary>
        /// <param name="GroupSourceId"></param>
        /// <returns></returns>
        public async Task<bool> Delete(Guid GroupSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRCustomerGroupSource item = dc.CRcustomergroupsource.GetObject(ConnectionData.Schema, GroupSourceId);
                if (item != null)
                {
                    // Soft delete: only Inactive changes, so GetList stops listing the row.
                    // GetPage, GetDetails and GetListByMasterSource pass no Inactive condition.
                    item.Inactive = true;
                    dc.CRcustomergroupsource.Update(ConnectionData.Schema, item);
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


        #endregion


        #region "Create or Update"
        /// <summary>
        /// Create or Update
        /// </summary>
        /// <param name="GroupSourceId"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<view_CRCustomerGroupSource> CreateOrUpdateMasterOnly(Guid GroupSourceId, CRCustomerGroupSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();


                bool insert = false;
                CRCustomerGroupSource item = dc.CRcustomergroupsource.GetObject(ConnectionData.Schema, GroupSourceId);
                // If no row has this GroupSourceId, a new entity is built with a freshly generated
                // Id instead of the one passed in.
                if (item == null)
                {
                    insert = true;
                    item = new CRCustomerGroupSource();
                    item.GroupSourceId = System.Guid.NewGuid();
                    item.FK_MasterSource = 0;
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                #region gan bien
                item.GroupSourceName = input.GroupSourceName;
                // FK_MasterSource is set to 0 on both paths, replacing input.FK_MasterSource and,
                // on update, the stored value; FK_GroupFilter is not touched.
                item.FK_MasterSource = 0;
                item.Website = input.Website;
                item.Phone = input.Phone;
                item.Note = input.Note;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.NotityDate = input.NotityDate;
                item.SortIndex = input.SortIndex;
                #endregion

                if (insert)
                {
                    dc.CRcustomergroupsource.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRcustomergroupsource.Update(ConnectionData.Schema, item);
                }


                // Looks up the view row by item.GroupSourceId before SubmitChanges commits the
                // queued insert or update.
                ElleDor.view_CRCustomerGroupSource returnItem = dc.VIewcrcustomergroupsource.GetObject(ConnectionData.Schema
                   , " WHERE GroupSourceId=@GroupSourceId ", "@GroupSourceId", item.GroupSourceId);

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

        #region custom code

        /// <summary>
        /// Danh sách CRM_Customer_GroupSource theo MasterSource
        /// </summary>
        /// <param name="masterSourceId"></param>
        /// <returns></returns>
        public async Task<List<view_CRCustomerGroupSource>> GetListByMasterSource(int masterSourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetList(keyword, MasterSource), this takes the id as a parameter and
                // passes no Inactive condition and no ORDER BY.
                return dc.VIewcrcustomergroupsource.GetListObject(ConnectionData.Schema, "where FK_MasterSource = @FK_MasterSource", "@FK_MasterSource", masterSourceId);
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
