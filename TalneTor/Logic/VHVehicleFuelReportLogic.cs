/*
 * Reads and writes vehicle fuel report records through a data context that each method creates,
 * opens at the start and closes in a finally block. The read methods build a SQL WHERE clause as
 * text, using '&' and '|' as joiners. Any joiner left dangling at the end is trimmed off, and the
 * rest become AND and OR. Values go in as named parameters, and results come from the report view;
 * inserts and updates go to the report table. Delete only sets Inactive. The GetList methods and
 * GetListFilterDumpFlue filter on Inactive=0, but the paging methods and GetSameList do not.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Each public method is self-contained: none keeps a data context or state between calls, so
    /// calls can be made in any order.
    /// </summary>
    public class VHVehicleFuelReportLogic : BaseLogic
    {
        public VHVehicleFuelReportLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns active reports for one plate, or for all plates, optionally limited to a date
        /// range, newest first.
        /// </summary>
        public async Task<List<view_VHVehicleFuelReport>> GetList(string bienSo, DateTime fromDate, DateTime toDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // "All" is the entry that GetAllBienSoList(true) puts at the top of the plate
                // list; turning it into an empty string drops the plate condition below.
                if (bienSo == "All") { bienSo = string.Empty; }
                String condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(bienSo))
                {
                    condition += " FK_BienSo = @FK_BienSo &";
                }
                // The date range applies only when both dates are set; if either is left at
                // DateTime.MinValue, the range is skipped. The from-date is widened to 00:00:00
                // and the to-date to 23:59:59, so a range from day D to day D covers that whole
                // day.
                if (fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
                {
                    condition += " CreateDate >='" + string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate) +
                                 "' AND CreateDate <='" + string.Format("{0:yyyy-MM-dd 23:59:59}", toDate) + "' ";
                }

                // Trimming comes first so that a trailing '&' becomes the last character and
                // TrimEnd can reach it. For example, with a plate and no dates, "WHERE Inactive=0
                // & FK_BienSo = @FK_BienSo &" becomes "WHERE Inactive=0 AND FK_BienSo =
                // @FK_BienSo". With no filters at all, it becomes "WHERE Inactive=0".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                // The @FK_BienSo parameter is passed even when the plate condition was left out;
                // in that case it is simply not referenced.
                return dc.VIewvhvehiclefuelreport.GetListObject(ConnectionData.Schema, condition, "@FK_BienSo", bienSo);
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
        /// Same as GetList, but it accepts a comma-separated list of plates and an optional keyword
        /// matched against plate, vehicle name or odometer.
        /// </summary>
        public async Task<List<view_VHVehicleFuelReport>> GetListFilterDumpFlue(string listBienSo, DateTime fromDate, DateTime toDate, string keyword = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                String condition = "WHERE Inactive=0 &";
                // The list holds name and value pairs one after another. @Keyword is always first,
                // and its "%%" value when the keyword is empty goes unused.
                List<object> parameters = new List<object> { "@Keyword", "%" + keyword + "%" };
                if (!string.IsNullOrEmpty(listBienSo))
                {
                    List<string> names = new List<string>();
                    // Each plate gets its own parameter; plates given as SQL literals ("'51A-123'")
                    // are unquoted first.
                    foreach (string value in listBienSo.Split(','))
                    {
                        string name = "@BienSo" + names.Count;
                        names.Add(name);
                        parameters.Add(name);
                        parameters.Add(value.Trim().Trim('\'').Replace("''", "'"));
                    }
                    // For the input "'A', 'B'", the split gives "'A'" and " 'B'". These are
                    // trimmed and unquoted to A and B, and bound as @BienSo0 and @BienSo1, which
                    // gives "FK_BienSo IN (@BienSo0,@BienSo1) &". An empty entry, as in "A,,B",
                    // still becomes a parameter with an empty value.
                    condition += " FK_BienSo IN (" + string.Join(",", names) + ") &";
                }
                if (fromDate != DateTime.MinValue && toDate != DateTime.MinValue)
                {
                    condition += " CreateDate >='" + string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate) +
                                 "' AND CreateDate <='" + string.Format("{0:yyyy-MM-dd 23:59:59}", toDate) + "' &";
                }
                // The OR group is wrapped in parentheses so that it is ANDed as a whole with
                // Inactive and the other filters.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (FK_BienSo like @Keyword | TenXe like @Keyword | CurrentODO like @Keyword) ";
                }

                // A trailing '|' is removed before the others are turned into OR, and a trailing
                // '&' before the others are turned into AND. The spaces around each joiner keep
                // the words separated, for example "Inactive=0 & (" becomes "Inactive=0 AND (".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate desc";

                return dc.VIewvhvehiclefuelreport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Keyword search over active reports. Unlike the other list methods, it returns rows
        /// oldest first. An empty keyword returns every active row.
        /// </summary>
        public async Task<List<view_VHVehicleFuelReport>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                String condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (FK_BienSo like @Keyword | TenXe like @Keyword | CurrentODO like @Keyword) ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";

                return dc.VIewvhvehiclefuelreport.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Page numbers start at 1 and the page size is fixed at 10. Page 3 gives skip = (3-1)*10 =
        /// 20. Page 0 or a negative page works out to a negative skip, which is clamped to 0, and a
        /// null page also starts at 0.
        /// </summary>
        public async Task<List<view_VHVehicleFuelReport>> GetPage(string keyword, int? page)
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns up to Take rows after skipping Skip rows, oldest first. Rows are not filtered on
        /// Inactive here.
        /// </summary>
        public async Task<List<view_VHVehicleFuelReport>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                String condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing " | " lets the trim step below remove the last joiner. For
                    // example "... CurrentODO like @Keyword | " ends as "... CurrentODO like
                    // @Keyword". With no keyword, the condition is just the ORDER BY clause.
                    condition += " WHERE FK_BienSo like @Keyword | TenXe like @Keyword | CurrentODO like @Keyword | ";
                }
                
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";

                return dc.VIewvhvehiclefuelreport.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// Returns one page of rows together with the total number of rows matching the keyword,
        /// for pagers that need both.
        /// </summary>
        public async Task<Tuple<List<view_VHVehicleFuelReport>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                               
                // The count comes from loading every matching row and taking list.Count. Like
                // GetPage, this query has no Inactive filter, so the total and the page are
                // counted over the same rows.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewvhvehiclefuelreport.GetListObject(ConnectionData.Schema)
                    : dc.VIewvhvehiclefuelreport.GetListObject(ConnectionData.Schema, "WHERE FK_BienSo like @Keyword OR TenXe like @Keyword OR CurrentODO like @Keyword", "@Keyword", "%" + keyword + "%");
                // GetPage opens its own data context, separate from the one used for the count.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_VHVehicleFuelReport>, int>(data, list.Count);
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
        /// Returns up to 10 report rows whose Id differs from the given one. No ORDER BY is
        /// supplied, so the database decides which rows come back.
        /// </summary>
        public async Task<List<view_VHVehicleFuelReport>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;
                return dc.VIewvhvehiclefuelreport.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
        /// Returns the view row with this Id, whatever its Inactive value.
        /// </summary>
        public async Task<view_VHVehicleFuelReport> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewvhvehiclefuelreport.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Inserts a new active report with a fresh Guid and returns the table entity that was
        /// submitted.
        /// </summary>
        public async Task<VHVehicleFuelReport> Create(VHVehicleFuelReportLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp taken from the data context is used for both CreateDate and
                // ModifyDate, so a new row starts with the two values equal.
                DateTime currentTime = dc.CurrentTime();

                VHVehicleFuelReport item = new VHVehicleFuelReport();
                item.Id = Guid.NewGuid();
                item.FK_BienSo = input.FK_BienSo;
                item.CurrentODO = input.CurrentODO;
                item.Cash = input.Cash;
                item.Volume = input.Volume;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;
                item.MofifyUser = input.MofifyUser;
                item.ModifyDate = currentTime;
                item.FuelDate = input.FuelDate;
                item.FuelEventId = input.FuelEventId;
                dc.VHvehiclefuelreport.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Overwrites the editable fields of an existing report and returns false when no row has
        /// this Id. CreateDate, CreateUser, FuelDate and Inactive are left untouched.
        /// </summary>
        public async Task<bool> Update(Guid Id, VHVehicleFuelReportLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                var item = dc.VHvehiclefuelreport.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.FK_BienSo = input.FK_BienSo;
                    item.CurrentODO = input.CurrentODO;
                    item.Cash = input.Cash;
                    item.Volume = input.Volume;
                    item.MofifyUser = input.MofifyUser;
                    item.ModifyDate = currentTime;
                    item.FuelEventId = input.FuelEventId;
                    dc.VHvehiclefuelreport.Update(ConnectionData.Schema, item);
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
        /// A soft delete: the row stays in the table with Inactive set to true. Queries that filter
        /// on Inactive=0 stop returning it, while GetDetails can still load it. Returns false when
        /// no row has this Id.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VHvehiclefuelreport.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.VHvehiclefuelreport.Update(ConnectionData.Schema, item);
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
        /// Updates the row with this Id, or inserts a new one if none exists, and returns the
        /// matching view row.
        /// </summary>
        public async Task<view_VHVehicleFuelReport> CreateOrUpdateMasterOnly(Guid Id, VHVehicleFuelReportLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // The Id argument is used only for this lookup. A new row gets a freshly generated
                // Guid rather than the Id the caller passed.
                var item = dc.VHvehiclefuelreport.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new VHVehicleFuelReport();
                    item.Id = Guid.NewGuid();
                    // These fields are set only on insert, so an update keeps the original creator
                    // and creation time. Unlike Create, this path does not set Inactive or
                    // FuelDate.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.FK_BienSo = input.FK_BienSo;
                item.CurrentODO = input.CurrentODO;
                item.Cash = input.Cash;
                item.Volume = input.Volume;
                item.MofifyUser = input.MofifyUser;
                item.ModifyDate = currentTime;
                item.FuelEventId = input.FuelEventId;
                if (insert)
                {
                    dc.VHvehiclefuelreport.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.VHvehiclefuelreport.Update(ConnectionData.Schema, item);
                }
                // The view is looked up by item.Id, which is the generated Guid on insert, and
                // this lookup happens before SubmitChanges.
                var returnItem = dc.VIewvhvehiclefuelreport.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
        /// Returns every vehicle row, for use as plate choices.
        /// </summary>
        public async Task<List<VHVihcle>> GetMasterFK_BienSoList()
        {
            var ls = new List<VHVihcle>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvihcle.GetListObject(ConnectionData.Schema);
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
        /// With includeAll set, an entry with BienSo "All" is placed before the real vehicles;
        /// GetList treats that value as "no plate filter". No other fields of that entry are set.
        /// </summary>
        public async Task<List<VHVihcle>> GetAllBienSoList(bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var ls = new List<VHVihcle>();
                if (includeAll)
                {
                    var selectAll = new VHVihcle { BienSo = "All" };
                    ls.Add(selectAll);
                }
                ls.AddRange(dc.VHvihcle.GetListObject(ConnectionData.Schema));
                return ls;
            }
            catch
            {
                throw ;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns every fuel event row, for use as FuelEventId choices when a report is edited.
        /// </summary>
        public async Task<List<VHVehicleFuelEvent>> GetMasterFuelEventIdList()
        {
            var ls = new List<VHVehicleFuelEvent>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VHvehiclefuelevent.GetListObject(ConnectionData.Schema);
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
    }
}
