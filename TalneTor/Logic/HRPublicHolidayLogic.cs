/*
 * Reads and writes public holiday rows through a data context that each database-touching method
 * builds from ConnectionData, opens, and closes in finally, rethrowing any exception. Queries read
 * the view_HRPublicHoliday view, sorted by StartDate where an order is given, while Create,
 * Update, Delete and CreateOrUpdateMasterOnly change HRPublicHoliday rows. The keyword searches
 * HolidayName only; it is built into SQL text whose '|' and '&' markers become OR and AND, and
 * passed as a name-then-value parameter pair. Delete marks a row inactive rather than removing it,
 * and only GetList(keyword) hides such rows. Methods do no real asynchronous work, so their tasks
 * complete before they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Threading.Tasks;
using ElleDor.Models;


namespace TalneTor.Logic
{
    public class HRPublicHolidayLogic : BaseLogic
    {
        public HRPublicHolidayLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        public async Task<List<view_HRPublicHoliday>> GetList()
        {
            // Every call builds its own context from ConnectionData, which also supplies the
            // schema passed to each query.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // No condition is sent, so inactive holidays are returned as well.
                return dc.VIewhrpublicholiday.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                // The exception goes back to the caller through the returned task; finally still
                // closes the context first.
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRPublicHoliday>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' becomes AND when the keyword clause follows and is trimmed away
                // when it does not.
                var condition = "WHERE Inactive=0 &";
                var parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " HolidayName like @keyword | ";
                    parameters.Add("@keyword");
                    // The name and value are added as a pair, in that order; keyword "new" gives
                    // the value "%new%", matching "new" anywhere in HolidayName.
                    parameters.Add("%" + keyword + "%");
                }

                // Trace with keyword "new": after Trim the text ends in "@keyword |", TrimEnd
                // removes that '|', the '|' replacement then has nothing left to change, the '&'
                // trim stops at the remaining space, and '&' becomes AND, giving "WHERE Inactive=0
                // AND HolidayName like @keyword". Without a keyword only "WHERE Inactive=0"
                // remains.
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");

                // Results come back earliest StartDate first.
                condition = condition + " ORDER BY StartDate asc";
                return dc.VIewhrpublicholiday.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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


        public async Task<List<view_HRPublicHoliday>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;

                // Pages are 1-based, 10 rows each: page 1 gives skip 0 and page 2 gives skip 10;
                // page 0, a negative page, or null all fall back to skip 0.
                if (page.HasValue)
                {
                    skip = ((page.Value - 1) * take);
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_HRPublicHoliday>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // No Inactive=0 clause is used here, so soft-deleted holidays appear in pages;
                // with no keyword the condition is only the ORDER BY clause.
                var condition = string.Empty;
                var parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE HolidayName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // With a keyword, " WHERE HolidayName like @keyword | " is trimmed and its final
                // '|' dropped, leaving "WHERE HolidayName like @keyword" before the ORDER BY is
                // appended.
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                condition = condition + " ORDER BY StartDate asc";
                // Take and Skip reach the query exactly as given; any clamping has to happen in
                // the caller, as the page-number overload does.
                return dc.VIewhrpublicholiday.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// The total is the count of the rows matching the keyword, regardless of Inactive, as in
        /// the page.
        /// </summary>
        public async Task<Tuple<List<view_HRPublicHoliday>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The whole matching list is loaded only to read its Count, so the cost grows with
                // the number of matching rows; with an empty keyword it counts every row in the
                // view. This context remains open while GetPage opens another.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrpublicholiday.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrpublicholiday.GetListObject(ConnectionData.Schema, "WHERE HolidayName like @keyword", "@keyword", "%" + keyword + "%");
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRPublicHoliday>, int>(data, list.Count);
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

        public async Task<List<view_HRPublicHoliday>> GetSameList(Guid HolidayID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 holidays other than the given one, from offset 0, with no
                // ordering or Inactive filter.
                return dc.VIewhrpublicholiday.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE HolidayID<>@HolidayID  ", take, 0, "@HolidayID", HolidayID);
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

        public async Task<view_HRPublicHoliday> GetDetails(Guid HolidayID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Matches on HolidayID alone, so an inactive holiday is still returned.
                return dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema, " WHERE HolidayID=@HolidayID ", "@HolidayID", HolidayID);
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

        public async Task<HRPublicHoliday> Create(HRPublicHolidayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A single dc.CurrentTime() reading sets both CreatedDate and LastModifyDate, so
                // they start out equal.
                var currentTime = dc.CurrentTime();
                var item = new HRPublicHoliday();
                // A fresh Guid is always generated; input carries no key.
                item.HolidayID = Guid.NewGuid();
                item.HolidayName = input.HolidayName;
                // StartDate and EndDate are copied as given; nothing here compares them.
                item.StartDate = input.StartDate;
                item.EndDate = input.EndDate;
                item.Description = input.Description;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;

                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                item.IsPaid = input.IsPaid;
                item.IsLoop = input.IsLoop;

                dc.HRpublicholiday.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // The table entity is returned, not a view row.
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

        public async Task<bool> Update(Guid HolidayID, HRPublicHolidayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Found by key whatever its Inactive value; when no row matches nothing is written
                // and false is returned.
                var item = dc.HRpublicholiday.GetObject(ConnectionData.Schema, HolidayID);
                if (item != null)
                {
                    item.HolidayName = input.HolidayName;
                    item.StartDate = input.StartDate;
                    item.EndDate = input.EndDate;
                    item.Description = input.Description;
                    // LastModifyDate comes from this process's local clock via DateTime.Now,
                    // whereas Create and CreateOrUpdateMasterOnly stamp the dc.CurrentTime()
                    // value. CreateUser and CreatedDate are left as stored.
                    item.LastModifyDate = DateTime.Now;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;
                    item.IsPaid = input.IsPaid;
                    item.IsLoop = input.IsLoop;

                    dc.HRpublicholiday.Update(ConnectionData.Schema, item);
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

        public async Task<bool> Delete(Guid HolidayID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRpublicholiday.GetObject(ConnectionData.Schema, HolidayID);
                if (item != null)
                {
                    // The row is kept and flagged inactive, so only GetList(keyword) stops listing
                    // it; calling Delete on an already inactive row still returns true.
                    item.Inactive = true;
                    dc.HRpublicholiday.Update(ConnectionData.Schema, item);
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
        /// Inserts under a new generated ID when HolidayID is not found, so the caller must take
        /// the ID from the result. On update CreateUser is not changed.
        /// </summary>
        public async Task<view_HRPublicHoliday> CreateOrUpdateMasterOnly(Guid HolidayID, HRPublicHolidayLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var insert = false;
                var item = dc.HRpublicholiday.GetObject(ConnectionData.Schema, HolidayID);
                // CreatedDate is stamped only on the insert path, from the same reading later used
                // for LastModifyDate; Inactive is not assigned on either path.
                if (item == null)
                {
                    insert = true;
                    item = new HRPublicHoliday();
                    item.HolidayID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.HolidayName = input.HolidayName;
                item.StartDate = input.StartDate;
                item.EndDate = input.EndDate;
                item.Description = input.Description;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;
                item.IsPaid = input.IsPaid;
                item.IsLoop = input.IsLoop;

                if (insert)
                {
                    dc.HRpublicholiday.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRpublicholiday.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                var returnItem = dc.VIewhrpublicholiday.GetObject(ConnectionData.Schema, " WHERE HolidayID=@HolidayID ", "@HolidayID", item.HolidayID);
                dc.SubmitChanges();

                // Returns the view row looked up by item.HolidayID, which on insert is the
                // generated key rather than the argument.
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
