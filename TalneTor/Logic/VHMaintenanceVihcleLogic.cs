/*
 * Manages rows keyed by the FK_Service and FK_Vihcle pair: reads go through the
 * view_VHMaintenanceVihcle view and writes go to the VHmaintenancevihcle accessor. Each method
 * opens its own data context and closes it in finally. GetTuplePage builds its result by calling
 * GetList(keyword) and GetPage, and each of those opens a further context of its own. Create
 * refuses a pair that already exists, Delete removes the row outright, and two helper methods
 * return the full VHMaintenanceService and VHVihcle lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    // VHMaintenanceVihcleLogic
    public class VHMaintenanceVihcleLogic : BaseLogic
    {

        public VHMaintenanceVihcleLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        /// <summary>
        /// Returns every view row, with no filter and no ORDER BY passed.
        /// </summary>
        public async Task<List<view_VHMaintenanceVihcle>> GetList()
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhmaintenancevihcle.GetListObject(ConnectionData.Schema);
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


        public async Task<List<view_VHMaintenanceVihcle>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The 1=1 gives the & placeholder something to join to, so the clause stays valid
                // whether or not the keyword terms follow.
                string condition = "WHERE 1=1 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ServiceName like @Keyword | TenXe like @Keyword | FK_Vihcle like @Keyword | ";
                }

                // Trace with a keyword: after the last | is trimmed, the remaining two | become OR
                // and & becomes AND, giving "WHERE 1=1 AND ServiceName like @Keyword OR TenXe like
                // @Keyword OR FK_Vihcle like @Keyword". AND binds tighter than OR, but 1=1 is
                // true, so a row matches when any one of the three columns matches. Without a
                // keyword only "WHERE 1=1" is left.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY FK_Service asc";

                // All three columns share the single @Keyword parameter, wrapped as %keyword%, so
                // a keyword matches as a substring in any of them.
                return dc.VIewvhmaintenancevihcle.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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


        public async Task<List<view_VHMaintenanceVihcle>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10: page 2 gives skip 10, page 0 or below is clamped to
                // skip 0, and a null page starts at the beginning.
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


        public async Task<List<view_VHMaintenanceVihcle>> GetPage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This uses the same three-column filter as GetList(keyword) but without the 1=1
                // placeholder, so with an empty keyword the condition is only the ORDER BY.
                // Sorting by FK_Service orders the take and skip window, but rows that share an
                // FK_Service have no fixed order among themselves.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ServiceName like @Keyword | TenXe like @Keyword | FK_Vihcle like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY FK_Service asc";

                return dc.VIewvhmaintenancevihcle.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// The total in the tuple counts only the rows in the view matching the keyword, as the
        /// page does.
        /// </summary>
        public async Task<Tuple<List<view_VHMaintenanceVihcle>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The total is the Count of the full list from GetList(keyword), and the page
                // comes from GetPage. Each of these opens its own context, so the two reads are
                // separate queries and can disagree if rows change in between.
                List<view_VHMaintenanceVihcle> list = await GetList(keyword);
                List<view_VHMaintenanceVihcle> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_VHMaintenanceVihcle>, int>(data, list.Count);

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


        public async Task<List<view_VHMaintenanceVihcle>> GetSameList(int FK_Service, string FK_Vihcle)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;

                // Both keys must differ. With FK_Service 2 and FK_Vihcle "A", a row (2, "B") or
                // (3, "A") is left out and a row (3, "B") can be returned. The query returns at
                // most 10 rows, from offset 0, with no ORDER BY.
                return dc.VIewvhmaintenancevihcle.GetListObjectLimit(ConnectionData.Schema, "*", 
                    "WHERE FK_Service<>@FK_Service AND FK_Vihcle<>@FK_Vihcle  ", 
                    take, 0, 
                    "@FK_Service", FK_Service, "@FK_Vihcle", FK_Vihcle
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

        public async Task<view_VHMaintenanceVihcle> GetDetails(int FK_Service, string FK_Vihcle)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A row is found only when both FK_Service and FK_Vihcle match.
                return dc.VIewvhmaintenancevihcle.GetObject(ConnectionData.Schema, " WHERE FK_Service=@FK_Service AND FK_Vihcle=@FK_Vihcle ",
                    "@FK_Service", FK_Service, "@FK_Vihcle", FK_Vihcle);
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

        public async Task<VHMaintenanceVihcle> Create(VHMaintenanceVihcleLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                // The duplicate check looks up the same pair that is about to be inserted. If that
                // row exists, the thrown Exception passes through the catch below to the caller,
                // and nothing is inserted.
                VHMaintenanceVihcle itemVC = dc.VHmaintenancevihcle.GetObject(ConnectionData.Schema, " WHERE FK_Service=@FK_Service AND FK_Vihcle=@FK_Vihcle ", 
                       "@FK_Service", input.FK_Service, "@FK_Vihcle", input.FK_Vihcle);

                if (itemVC != null)
                {
                    throw new Exception("Bảo trì đã tồn tại");
                }

                DateTime currentTime = dc.CurrentTime();

                // Only the two keys, ValueCycle, TimeLineType and Note are set. The row is
                // inserted, submitted and returned as built here; it is not re-read from the view.
                VHMaintenanceVihcle item = new VHMaintenanceVihcle();
                item.FK_Service = input.FK_Service;                
                item.FK_Vihcle = input.FK_Vihcle;                
                item.ValueCycle = input.ValueCycle;                
                item.TimeLineType = input.TimeLineType;                
                item.Note = input.Note;
                
                dc.VHmaintenancevihcle.InsertOnSubmit(ConnectionData.Schema, item);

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


        public async Task<bool> Update(int FK_Service, string FK_Vihcle, VHMaintenanceVihcleLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                DateTime currentTime = dc.CurrentTime();

                // The row is found by the argument keys, but both key fields are then overwritten
                // from input, so the pair can change. A missing row returns false without writing
                // anything.
                VHMaintenanceVihcle item = dc.VHmaintenancevihcle.GetObject(ConnectionData.Schema, FK_Service, FK_Vihcle);

                if (item != null)
                {
                    item.FK_Service = input.FK_Service;
                    item.FK_Vihcle = input.FK_Vihcle;
                    item.ValueCycle = input.ValueCycle;
                    item.TimeLineType = input.TimeLineType;
                    item.Note = input.Note;
                    
                    dc.VHmaintenancevihcle.Update(ConnectionData.Schema, item);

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


        public async Task<bool> Delete(int FK_Service, string FK_Vihcle)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                VHMaintenanceVihcle item = dc.VHmaintenancevihcle.GetObject(ConnectionData.Schema, FK_Service, FK_Vihcle);

                if (item != null)
                {
                    // Service rows are only marked Inactive, but a pair here is removed with
                    // DeleteOnSubmit by its keys and then submitted.
                    dc.VHmaintenancevihcle.DeleteOnSubmit(ConnectionData.Schema, FK_Service, FK_Vihcle);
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




        public async Task<view_VHMaintenanceVihcle> CreateOrUpdateMasterOnly(int FK_Service, string FK_Vihcle, VHMaintenanceVihcleLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                DateTime currentTime = dc.CurrentTime();

                bool insert = false;

                // The lookup uses the argument keys: when no row exists, a new one is built and
                // inserted; otherwise the loaded row is updated. In both cases every field, keys
                // included, comes from input, so the stored pair is the input's and not the
                // arguments'.
                VHMaintenanceVihcle item = dc.VHmaintenancevihcle.GetObject(ConnectionData.Schema, FK_Service, FK_Vihcle);

                if (item == null)
                {
                    insert = true;

                    item = new VHMaintenanceVihcle();
                    
                }

                item.FK_Service = input.FK_Service;
                item.FK_Vihcle = input.FK_Vihcle;
                item.ValueCycle = input.ValueCycle;
                item.TimeLineType = input.TimeLineType;                
                item.Note = input.Note;
                


                if (insert)
                {
                    dc.VHmaintenancevihcle.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHmaintenancevihcle.Update(ConnectionData.Schema, item);
                }

                // The returned view row is read before SubmitChanges runs, using the keys now on
                // item, which are the input's.
                view_VHMaintenanceVihcle returnItem = dc.VIewvhmaintenancevihcle.GetObject(ConnectionData.Schema, " WHERE FK_Service=@FK_Service AND FK_Vihcle=@FK_Vihcle ", "@FK_Service", item.FK_Service, "@FK_Vihcle", item.FK_Vihcle);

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



        public async Task<List<VHMaintenanceService>> GetMasterFK_ServiceList()
        {
            // Returns every VHmaintenanceservice row with no filter, so services marked Inactive
            // are included. The empty list assigned first is replaced on success; on failure,
            // throw; rethrows the original exception.
            List<VHMaintenanceService> ls = new List<VHMaintenanceService>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHmaintenanceservice.GetListObject(ConnectionData.Schema);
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


        public async Task<List<VHVihcle>> GetMasterFK_VihcleList()
        {
            // Follows the same pattern for VHvihcle: every row, unfiltered, read through its own
            // context.
            List<VHVihcle> ls = new List<VHVihcle>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcle.GetListObject(ConnectionData.Schema);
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
