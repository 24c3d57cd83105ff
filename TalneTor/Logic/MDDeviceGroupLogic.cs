/*
 * Reads, pages and writes device group records, opening a separate data context per method against
 * ConnectionData.Schema and closing it in a finally block. Reads use the view_MDDeviceGroup view
 * and writes use the MDDeviceGroup table. Delete marks a row Inactive instead of removing it. Both
 * GetList overloads filter out inactive groups, while GetPage, GetTuplePage, GetSameList and
 * GetDetails apply no Inactive filter. Keyword searches match GroupName through a %keyword%
 * parameter and order by GroupName, and CreateOrUpdateMasterOnly looks the Id up first to choose
 * between insert and update.
 */
using MongoDB.Driver;
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;

namespace TalneTor.Logic
{
    public class MDDeviceGroupLogic : BaseLogic
    {
        #region Constructor

        public MDDeviceGroupLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        #endregion

        #region selectAllStand
        //----------------------------
        public async Task<List<view_MDDeviceGroup>> GetList() {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
//<Getlists>
                var item = dc.VIewmddevicegroup.GetListObject(ConnectionData.Schema, "where Inactive = 0");
//</Getlists>
                return item;
            } catch (Exception ex) {
                throw ex;
            } finally {
                dc.Close();
            }
        }
    //----------------------------
        public async Task<List<view_MDDeviceGroup>> GetList(string keyword) {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try {
                    dc.Open();
                    // The trailing '&' joins the Inactive filter to a keyword clause. With keyword
                    // "net", the steps below give "WHERE Inactive=0 AND GroupName like @Keyword"
                    // followed by the ORDER BY. With no keyword, the dangling '&' is trimmed and
                    // only "WHERE Inactive=0" and the ORDER BY remain.
                    string condition = "WHERE Inactive=0 &";
                     if (!string.IsNullOrEmpty(keyword)) {
                    condition += " GroupName like @Keyword | " ;
                    }
                    condition = condition.Trim();
                    condition = condition.TrimEnd('|');
                    condition = condition.Replace("|", "OR");
                    // This step only changes the string when no keyword clause was added;
                    // otherwise the string ends after @Keyword, not with '&'.
                    condition = condition.TrimEnd('&');
                    condition = condition.Replace("&", "AND");
                    condition += " ORDER BY GroupName asc";

    //<GetList>
                    var item = dc.VIewmddevicegroup.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
    //</GetList>
                    return item;
                } catch (Exception ex) {
                    throw ex;
                } finally {
                    dc.Close();
                }
        }
    //----------------------------
          public async Task<List<view_MDDeviceGroup>> GetPage(string keyword, int? page)
        {
            try
            {
                // Ten rows per page: page 2 gives skip 10, while a null, 0 or negative page starts
                // at row 0.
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
        public async Task<List<view_MDDeviceGroup>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition starts empty rather than with the Inactive filter used by
                // GetList(keyword), so inactive groups can appear in a page.
                string condition = string.Empty;
                 if (!string.IsNullOrEmpty(keyword)) {
                    condition += " WHERE GroupName like @Keyword | " ;
                    }
                    condition = condition.Trim();
                    condition = condition.TrimEnd('|');
                    condition = condition.Replace("|", "OR");
                    // Without a keyword the condition is only the ORDER BY clause, so all groups
                    // are paged in name order.
                    condition += " ORDER BY GroupName asc";
//<GetpageList>
                return dc.VIewmddevicegroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
//</GetpageList>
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

        //----------------------------
        public async Task<Tuple<List<view_MDDeviceGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // The total comes from the rows the keyword matches, with no Inactive filter, while
                // the rows come from GetPage.
                dc.Open();
              
//<Getpage>
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewmddevicegroup.GetListObject(ConnectionData.Schema)
                    : dc.VIewmddevicegroup.GetListObject(ConnectionData.Schema, "WHERE GroupName like @Keyword", "@Keyword", "%" + keyword + "%");
//</Getpage>


                var data = await GetPage(keyword, Take, Skip);
                // The count and the page rows come from separate reads. The total is taken first,
                // then the page is fetched through GetPage.
                return new Tuple<List<view_MDDeviceGroup>, int>(data, list.Count);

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
        
        //----------------------------  
        public async Task<List<view_MDDeviceGroup>> GetSameList(int Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // Returns up to 10 groups with a different Id, inactive ones included, from offset 0
            // with no ordering given.
            string query = "WHERE Id<>@Id  ";
       try
            {
               dc.Open();
               int take = 10;
               //<GetSameList>
                return dc.VIewmddevicegroup.GetListObjectLimit(ConnectionData.Schema, "*", query, take, 0, "@Id", Id);
               //</GetSameList>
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
        public async Task<view_MDDeviceGroup> GetDetails(int Id) {
        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            string query =  " WHERE Id=@Id ";
            try {
                dc.Open();
    //<GetDetails>
                var item = dc.VIewmddevicegroup.GetObject(ConnectionData.Schema, query, "@Id", Id);
    //</GetDetails>
                return item;
            } catch (Exception ex) {
                throw ex;
            } finally {
                dc.Close();
            }
        }
        #endregion

        #region Stands
        public async Task<MDDeviceGroup> Create(MDDeviceGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                System.DateTime currentTime = dc.CurrentTime();
       //<insert>
                var item = new MDDeviceGroup();
                // The caller supplies the integer Id; this method does not generate one.
                item.Id = input.Id;
item.GroupName = input.GroupName;
// New groups start active. CreateDate and ModifyDate both receive the same context time.
item.Inactive = false;
item.CreateUser = input.CreateUser;
item.CreateDate = currentTime;
item.ModifyUser = input.ModifyUser;
item.ModifyDate = currentTime;
                dc.MDdevicegroup.InsertOnSubmit(ConnectionData.Schema, item);
       //</insert>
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
        /// Returns false when no row has this Id. Otherwise only GroupName and ModifyUser are
        /// written, and Inactive, CreateUser, CreateDate and ModifyDate keep their stored values.
        /// </summary>
        public async Task<bool> Update(int Id, MDDeviceGroupLogicInputDto input) {
        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
        try
        {
            dc.Open();
            System.DateTime currentTime = dc.CurrentTime();
//<checkNull>
            var item = dc.MDdevicegroup.GetObject(ConnectionData.Schema, Id);
//</checkNull>
            if(item!=null)
            {
                                //<update>
                                item.GroupName = input.GroupName;
item.ModifyUser = input.ModifyUser;
                dc.MDdevicegroup.Update(ConnectionData.Schema, item);
            //</update>
                dc.SubmitChanges();
                return true;
            }
            else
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
            /// The row is kept with Inactive set to true, so GetList no longer returns it, but
            /// GetDetails and the paging methods still can. A missing Id returns false, and a row
            /// already marked inactive is updated again and returns true.
            /// </summary>
            public async Task<bool> Delete(int Id) {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
        {
            dc.Open();
//<checkNull>
            var item = dc.MDdevicegroup.GetObject(ConnectionData.Schema, Id);
//</checkNull>
            if (item != null)
            {
                   //<delete>
                        item.Inactive = true;
                dc.MDdevicegroup.Update(ConnectionData.Schema, item);
                    //</delete>
                dc.SubmitChanges();
                return true;
            }
            else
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

        #region Extends
        #endregion

        public async Task<view_MDDeviceGroup> CreateOrUpdateMasterOnly(int Id, MDDeviceGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                System.DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // The lookup chooses the path: with no row for Id, a new object is inserted, and
                // otherwise the found row is changed and updated in place.
                var item = dc.MDdevicegroup.GetObject(ConnectionData.Schema, Id);
                if (item == null) {
                    insert = true;
                    item = new MDDeviceGroup();
                item.CreateDate = currentTime;
                item.ModifyDate = currentTime;
                item.CreateUser = input.CreateUser;
                // A new row takes its Id from input.Id, as in Create. An update keeps the Id of
                // the row found by the lookup.
                item.Id = input.Id;
                }
// These two fields are set on both paths. Unlike Create, a new row does not have Inactive set
// here, and an update leaves the stored dates unchanged.
item.GroupName = input.GroupName;
item.ModifyUser = input.ModifyUser;
                if (insert)
                {
                    dc.MDdevicegroup.InsertOnSubmit(ConnectionData.Schema, item);
                } else
                {
                    dc.MDdevicegroup.Update(ConnectionData.Schema, item);
                }
                // The view is read by item.Id, which is input.Id for a new row and Id otherwise.
                var returnItem = dc.VIewmddevicegroup.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
                // SubmitChanges is called after the view row has been read.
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
        #region Masters
    //<DropdownList>
    //</DropdownList>
        #endregion
    }
}
