/*
 * Reads and writes maintenance service rows: list, page and detail queries go through the
 * view_VHMaintenanceService view, while create, update and soft delete write VHMaintenanceService
 * rows through the VHmaintenanceservice accessor. Each method builds its own data context from the
 * connection string, opens it, and closes it in finally whether the call succeeds or throws, so no
 * connection is shared between calls. Keyword filters are built as SQL text with & and |
 * placeholders that are then turned into AND and OR, and the keyword itself always goes in as the
 * @Keyword parameter wrapped in % wildcards. The paged overloads chain: a page number becomes take
 * and skip, which feed the limited query.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    // VHMaintenanceServiceLogic
    public class VHMaintenanceServiceLogic : BaseLogic
    {

        public VHMaintenanceServiceLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        /// <summary>
        /// Returns every view row with no WHERE clause, so rows that Delete marked Inactive are
        /// included here, unlike in GetList(keyword).
        /// </summary>
        public async Task<List<view_VHMaintenanceService>> GetList()
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhmaintenanceservice.GetListObject(ConnectionData.Schema);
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


        public async Task<List<view_VHMaintenanceService>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing & is a placeholder for AND; when no keyword term follows it is
                // trimmed off below, leaving only the Inactive filter.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ServiceName like @Keyword | ";
                }

                // Trace with keyword "oil": the text becomes "WHERE Inactive=0 & ServiceName like
                // @Keyword", and then & turns into AND; with no keyword, TrimEnd('&') leaves
                // "WHERE Inactive=0". Trim must run first, because the appended term ends in a
                // space that would stop TrimEnd('|') from reaching the |.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY ServiceId asc";

                // The @Keyword parameter is passed even when the condition does not use it; a null
                // or empty keyword then yields "%%".
                return dc.VIewvhmaintenanceservice.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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


        public async Task<List<view_VHMaintenanceService>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10. Page 1 gives skip 0 and page 3 gives skip 20; page 0
                // or a negative page would give a negative skip, which is clamped to 0, and a null
                // page also reads from the start.
                int take = 10;
                int skip = 0;

                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public async Task<List<view_VHMaintenanceService>> GetPage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Unlike GetList(keyword), no Inactive condition is added, so inactive rows can
                // appear in pages. With no keyword the condition is empty and only the ORDER BY is
                // sent, and the sort by ServiceId gives take and skip a defined order.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ServiceName like @Keyword | ";
                }

                condition = condition.Trim();
                // Only one term is ever added, so once the final | is trimmed no | remains and the
                // OR replacement changes nothing.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY ServiceId asc";

                return dc.VIewvhmaintenanceservice.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// The count in the tuple is read with the page's keyword filter, so it is the total of the
        /// matching rows.
        /// </summary>
        public async Task<Tuple<List<view_VHMaintenanceService>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The total comes from loading every matching row and taking the list's Count.
                // GetPage then runs on its own separate data context, so the two reads are
                // separate queries and can disagree if rows change between them.
                List<view_VHMaintenanceService> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewvhmaintenanceservice.GetListObject(ConnectionData.Schema)
                    : dc.VIewvhmaintenanceservice.GetListObject(ConnectionData.Schema, "WHERE ServiceName like @Keyword", "@Keyword", "%" + keyword + "%");
                List<view_VHMaintenanceService> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_VHMaintenanceService>, int>(data, list.Count);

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


        public async Task<List<view_VHMaintenanceService>> GetSameList(int ServiceId)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Returns at most 10 rows, from offset 0, whose ServiceId differs from the given
                // one; no ORDER BY is passed, so which rows come back is left to the database.
                int take = 10;

                return dc.VIewvhmaintenanceservice.GetListObjectLimit(ConnectionData.Schema, "*", 
                    "WHERE ServiceId<>@ServiceId  ", 
                    take, 0, 
                    "@ServiceId", ServiceId
                   );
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

        public async Task<view_VHMaintenanceService> GetDetails(int ServiceId)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhmaintenanceservice.GetObject(ConnectionData.Schema, " WHERE ServiceId=@ServiceId ",
                    "@ServiceId", ServiceId);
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

        public async Task<VHMaintenanceService> Create(VHMaintenanceServiceLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                
                // The timestamp is taken from the data context, not the local clock, and the same
                // value fills both CreateDate and ModifyDate, so a new row starts with equal
                // create and modify times.
                DateTime currentTime = dc.CurrentTime();

                VHMaintenanceService item = new VHMaintenanceService();
                // The key is copied from the input rather than generated in this method.
                item.ServiceId = input.ServiceId;
                item.ServiceName = input.ServiceName;
                item.MaintenanceType = input.MaintenanceType;
                item.IsRequired = input.IsRequired;
                // New rows start active, so they pass the Inactive=0 filter of GetList(keyword).
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.Note = input.Note;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                
                dc.VHmaintenanceservice.InsertOnSubmit(ConnectionData.Schema, item);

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


        public async Task<bool> Update(int ServiceId, VHMaintenanceServiceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                DateTime currentTime = dc.CurrentTime();

                // The lookup uses the ServiceId argument, but the code then writes
                // input.ServiceId, so an update can move the row to a different key. CreateUser,
                // CreateDate and Inactive keep their loaded values, so updating a row that Delete
                // deactivated does not reactivate it.
                VHMaintenanceService item = dc.VHmaintenanceservice.GetObject(ConnectionData.Schema, ServiceId);

                if (item != null)
                {
                    item.ServiceId = input.ServiceId;
                    item.ServiceName = input.ServiceName;
                    item.MaintenanceType = input.MaintenanceType;
                    item.IsRequired = input.IsRequired;
                    item.Note = input.Note;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    
                    dc.VHmaintenanceservice.Update(ConnectionData.Schema, item);

                    dc.SubmitChanges();

                    return true;

                }
                else
                {
                    // A missing row is reported as false rather than as an exception, and nothing
                    // is written.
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


        public async Task<bool> Delete(int ServiceId)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                VHMaintenanceService item = dc.VHmaintenanceservice.GetObject(ConnectionData.Schema, ServiceId);

                if (item != null)
                {
                    // This is a soft delete: the row stays in the table with Inactive set, and
                    // among this class's reads only GetList(keyword) filters on that flag.
                    // ModifyUser and ModifyDate are not changed by a delete.
                    item.Inactive = true;
                    dc.VHmaintenanceservice.Update(ConnectionData.Schema, item);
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
        /// Looks up by the ServiceId argument but writes input.ServiceId. CreateDate is set only on
        /// insert. Inactive is never touched, so a new row gets the type's default.
        /// </summary>
        public async Task<view_VHMaintenanceService> CreateOrUpdateMasterOnly(int ServiceId, VHMaintenanceServiceLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                DateTime currentTime = dc.CurrentTime();

                bool insert = false;

                VHMaintenanceService item = dc.VHmaintenanceservice.GetObject(ConnectionData.Schema, ServiceId);

                if (item == null)
                {
                    insert = true;

                    item = new VHMaintenanceService();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                item.ServiceId = input.ServiceId;
                item.ServiceName = input.ServiceName;
                item.MaintenanceType = input.MaintenanceType;
                item.IsRequired = input.IsRequired;               
                item.Note = input.Note;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                


                if (insert)
                {
                    dc.VHmaintenanceservice.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHmaintenanceservice.Update(ConnectionData.Schema, item);
                }

                // The view row is read before SubmitChanges runs and is keyed on item.ServiceId,
                // which holds the input's id and may differ from the ServiceId argument used for
                // the lookup; the method returns this pre-submit read.
                view_VHMaintenanceService returnItem = dc.VIewvhmaintenanceservice.GetObject(ConnectionData.Schema, " WHERE ServiceId=@ServiceId ", "@ServiceId", item.ServiceId);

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



    }
}
