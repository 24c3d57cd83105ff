/*
 * Reads, pages and writes command request records, each method opening its own data context from
 * ConnectionData.ConnectionString and closing it in a finally block. Reads use the
 * view_MDCommandRequest view against ConnectionData.Schema, while Create, Update, Delete and
 * CreateOrUpdateMasterOnly write the MDCommandRequest table and call SubmitChanges before
 * returning. Keyword searches build a SQL condition string in which '|' and '&' stand for OR and
 * AND, trim the trailing marker, and bind the keyword as a %keyword% parameter. GetTuplePage joins
 * GetList and GetPage to return one page plus a total count. The GetMaster methods load the full
 * command, device and status tables for the foreign key choices.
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
    public class MDCommandRequestLogic : BaseLogic
    {
        #region Constructor

        /// <summary>
        /// All data access depends on the ConnectionData set by the base constructor; this class
        /// declares no fields of its own.
        /// </summary>
        public MDCommandRequestLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        #endregion

        #region selectAllStand
        //----------------------------
        public async Task<List<view_MDCommandRequest>> GetList() {
            // Returns every row of the view with no condition and no ordering. The finally block
            // closes the context whether the read succeeds or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try {
                dc.Open();
//<Getlists>
                var item = dc.VIewmdcommandrequest.GetListObject(ConnectionData.Schema);
//</Getlists>
                return item;
            } catch (Exception ex) {
                throw ex;
            } finally {
                dc.Close();
            }
        }
    //----------------------------
        public async Task<List<view_MDCommandRequest>> GetList(string keyword) {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try {
                    dc.Open();
                    string condition = string.Empty;
                     if (!string.IsNullOrEmpty(keyword)) {
                    // The trailing '|' marks where another OR clause would be joined, and the
                    // steps below strip it when it is the last thing in the string.
                    condition += " WHERE Action like @Keyword | " ;
                    }
                    // Traced with keyword "abc": Trim gives "WHERE Action like @Keyword |",
                    // TrimEnd('|') drops the marker, the Replace and '&' steps change nothing, and
                    // the result is "WHERE Action like @Keyword" followed by " ORDER BY CreateAt
                    // asc". With an empty keyword only the ORDER BY remains, so all rows come back
                    // oldest first.
                    condition = condition.Trim();
                    condition = condition.TrimEnd('|');
                    condition = condition.Replace("|", "OR");
                    condition = condition.TrimEnd('&');
                    condition = condition.Replace("&", "AND");
                    condition += " ORDER BY CreateAt asc";

    //<GetList>
                    var item = dc.VIewmdcommandrequest.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
    //</GetList>
                    return item;
                } catch (Exception ex) {
                    throw ex;
                } finally {
                    dc.Close();
                }
        }
    //----------------------------
          public async Task<List<view_MDCommandRequest>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages hold a fixed 10 rows. Page 3 gives skip 20, and page 1 or a null page
                // gives 0. Page 0 or any negative page gives a negative product, which is clamped
                // to 0.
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
        /// Builds the same keyword condition as GetList(keyword), without the '&amp;' steps because
        /// no AND clause is ever added. It then asks the view for Take rows after skipping Skip,
        /// ordered by CreateAt.
        /// </summary>
        public async Task<List<view_MDCommandRequest>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                 if (!string.IsNullOrEmpty(keyword)) {
                    condition += " WHERE Action like @Keyword | " ;
                    }
                    condition = condition.Trim();
                    condition = condition.TrimEnd('|');
                    condition = condition.Replace("|", "OR");
                    condition += " ORDER BY CreateAt asc";
//<GetpageList>
                return dc.VIewmdcommandrequest.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        public async Task<Tuple<List<view_MDCommandRequest>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // The count comes from GetList with the keyword, while the page rows come from GetPage
            // with the keyword. The two are read through separate contexts.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
              
//<Getpage>
                var list = await GetList(keyword);
//</Getpage>


                var data = await GetPage(keyword, Take, Skip);
                // The second item is the full number of matching rows, which lets a caller work
                // out the page count; for example, 23 matches with Take 10 means three pages.
                return new Tuple<List<view_MDCommandRequest>, int>(data, list.Count);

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
        public async Task<List<view_MDCommandRequest>> GetSameList(System.Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // Returns at most 10 rows whose Id differs from the given one, starting at offset 0.
            // The condition has no ORDER BY, so which 10 rows come back is left to the data layer.
            string query = "WHERE Id<>@Id  ";
       try
            {
               dc.Open();
               int take = 10;
               //<GetSameList>
                return dc.VIewmdcommandrequest.GetListObjectLimit(ConnectionData.Schema, "*", query, take, 0, "@Id", Id);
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
        public async Task<view_MDCommandRequest> GetDetails(System.Guid Id) {
        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // The Id is bound as the @Id parameter rather than written into the condition text.
            string query =  " WHERE Id=@Id ";
            try {
                dc.Open();
    //<GetDetails>
                var item = dc.VIewmdcommandrequest.GetObject(ConnectionData.Schema, query, "@Id", Id);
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
        public async Task<MDCommandRequest> Create(MDCommandRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Creation time comes from the data context's CurrentTime, not from the local
                // clock.
                System.DateTime currentTime = dc.CurrentTime();
       //<insert>
                var item = new MDCommandRequest();
                // The Id is generated here for every new row and is not taken from the input.
                item.Id = Guid.NewGuid();
item.FK_MDCommand = input.FK_MDCommand;
item.FK_MDDevice = input.FK_MDDevice;
item.FK_MDCommandStatus = input.FK_MDCommandStatus;
item.CommandJson = input.CommandJson;
item.ReponseJson = input.ReponseJson;
item.CreateBy = input.CreateBy;
item.CreateAt = currentTime;
item.ReceivedAt = input.ReceivedAt;
item.ExecutedAt = input.ExecutedAt;
                dc.MDcommandrequest.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Returns false without writing anything when no row has this Id. Otherwise it copies the
        /// foreign keys, the two JSON fields and the received and executed times, and leaves
        /// CreateBy and CreateAt as stored.
        /// </summary>
        public async Task<bool> Update(System.Guid Id, MDCommandRequestLogicInputDto input) {
        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
        try
        {
            dc.Open();
            System.DateTime currentTime = dc.CurrentTime();
//<checkNull>
            var item = dc.MDcommandrequest.GetObject(ConnectionData.Schema, Id);
//</checkNull>
            if(item!=null)
            {
                                //<update>
                                item.FK_MDCommand = input.FK_MDCommand;
item.FK_MDDevice = input.FK_MDDevice;
item.FK_MDCommandStatus = input.FK_MDCommandStatus;
item.CommandJson = input.CommandJson;
item.ReponseJson = input.ReponseJson;
item.ReceivedAt = input.ReceivedAt;
item.ExecutedAt = input.ExecutedAt;
                dc.MDcommandrequest.Update(ConnectionData.Schema, item);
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
            /// Removes the row itself through DeleteOnSubmit after checking that it exists. A
            /// missing Id returns false; an existing row is gone once SubmitChanges runs.
            /// </summary>
            public async Task<bool> Delete(System.Guid Id) {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
        {
            dc.Open();
//<checkNull>
            var item = dc.MDcommandrequest.GetObject(ConnectionData.Schema, Id);
//</checkNull>
            if (item != null)
            {
                   //<delete>
                        
               dc.MDcommandrequest.DeleteOnSubmit(ConnectionData.Schema, Id);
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

        /// <summary>
        /// If the Id is not found, a new record is inserted with a fresh Guid, so the caller's Id
        /// is not kept. The existing CreateAt and CreateBy are kept on update.
        /// </summary>
        public async Task<view_MDCommandRequest> CreateOrUpdateMasterOnly(System.Guid Id, MDCommandRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                System.DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.MDcommandrequest.GetObject(ConnectionData.Schema, Id);
                if (item == null) {
                    insert = true;
                    item = new MDCommandRequest();
                item.Id = Guid.NewGuid();
                item.CreateAt = currentTime;
                item.CreateBy = input.CreateBy;
                }
                 // Both paths copy the same set of fields, so inserted and updated rows end up
                 // with the input's foreign keys, JSON and times.
                 item.FK_MDCommand = input.FK_MDCommand;
item.FK_MDDevice = input.FK_MDDevice;
item.FK_MDCommandStatus = input.FK_MDCommandStatus;
item.CommandJson = input.CommandJson;
item.ReponseJson = input.ReponseJson;
item.ReceivedAt = input.ReceivedAt;
item.ExecutedAt = input.ExecutedAt;
                if (insert)
                {
                    dc.MDcommandrequest.InsertOnSubmit(ConnectionData.Schema, item);
                } else
                {
                    dc.MDcommandrequest.Update(ConnectionData.Schema, item);
                }
                // The view row is read before SubmitChanges is called and is looked up by item.Id,
                // which on insert is the newly generated Guid.
                var returnItem = dc.VIewmdcommandrequest.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
            #region FK_MDCommandList
        public async Task<List<MDCommand>> GetMasterFK_MDCommandList() {
        // The empty list is replaced by the full MDCommand table read, with no filter or ordering.
        List<MDCommand> ls = new List<MDCommand>();
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    ls = dc.MDcommand.GetListObject(ConnectionData.Schema);
                    return ls;
                }
                catch (Exception)
                {

                    // The bare throw rethrows the caught exception as it is, and the finally block
                    // still closes the context.
                    throw;
                }
                finally
                {
                    dc.Close();
                }
        }
            #endregion
            #region FK_MDDeviceList
        public async Task<List<MDDevice>> GetMasterFK_MDDeviceList() {
        List<MDDevice> ls = new List<MDDevice>();
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    // Loads every MDDevice row, in the same open, read and close pattern as the
                    // command list.
                    ls = dc.MDdevice.GetListObject(ConnectionData.Schema);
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
            #endregion
            #region FK_MDCommandStatusList
        public async Task<List<MDCommandStatus>> GetMasterFK_MDCommandStatusList() {
        List<MDCommandStatus> ls = new List<MDCommandStatus>();
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    // Loads every MDCommandStatus row, in the same open, read and close pattern as
                    // the command list.
                    ls = dc.MDcommandstatus.GetListObject(ConnectionData.Schema);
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
            #endregion
        #endregion
    }
}
