/*
 * Reads and writes HR position rows through a data context that each database-touching method
 * builds from ConnectionData, opens, and closes in finally, rethrowing any exception. Queries read
 * the view_HRPosition view, while Create, Update, Delete and CreateOrUpdateMasterOnly change
 * HRPosition rows. Keyword filters are built as SQL text whose '|' and '&' markers are trimmed and
 * replaced by OR and AND, and the keyword travels as a parameter name followed by its value.
 * Delete only sets Inactive. No method does real asynchronous work, so each returned task is
 * already complete when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Threading.Tasks;
using ElleDor.Models;


namespace TalneTor.Logic
{
    public class HRPositionLogic : BaseLogic
    {
        public HRPositionLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        public async Task<List<view_HRPosition>> GetList()
        {
            // A fresh context per call means no state is shared between methods; ConnectionData
            // supplies both this connection string and the schema passed to every query.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // No condition is passed, so inactive rows are returned too, unlike
                // GetList(keyword).
                return dc.VIewhrposition.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; since the method is async the exception surfaces through
                // the returned task, and the finally block still closes the context.
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRPosition>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The trailing '&' is a join marker: it becomes AND when a keyword clause follows
                // and is trimmed off when none does.
                var condition = "WHERE Inactive=0 &";
                var parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (ShortCode like @keyword | PositionName like @keyword) | ";
                    // Parameters form a flat list of name then value; for keyword "dev" the pair
                    // is "@keyword" and "%dev%", so LIKE matches "dev" anywhere in ShortCode or
                    // PositionName.
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Trace with keyword "dev": Trim leaves the text ending in ") |", TrimEnd drops
                // that '|', Replace turns the inner '|' into OR, the '&' trim stops at the
                // remaining space, and '&' becomes AND, giving "WHERE Inactive=0 AND (ShortCode
                // like @keyword OR PositionName like @keyword)".
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                // This trim must come before the '&' replacement: with no keyword it removes the
                // lone marker, leaving just "WHERE Inactive=0".
                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");

                condition = condition + " ORDER BY ShortCode asc";
                return dc.VIewhrposition.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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


        public async Task<List<view_HRPosition>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;

                // Pages are 1-based with 10 rows each: page 3 gives skip (3-1)*10 = 20, page 0 or
                // a negative page gives a negative skip that is clamped to 0, and a null page also
                // yields the first page.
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

        public async Task<List<view_HRPosition>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Unlike GetList(keyword), no Inactive=0 clause is added, so pages include rows
                // marked inactive by Delete; with no keyword the condition is only the ORDER BY
                // clause.
                var condition = string.Empty;
                var parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ShortCode like @keyword | PositionName like @keyword | ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // With a keyword, Trim leaves "WHERE ShortCode like @keyword | PositionName like
                // @keyword |", TrimEnd removes the last '|', and the middle '|' becomes OR.
                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                condition = condition + " ORDER BY ShortCode asc";
                // Take and Skip are passed through unchanged with "*" as the column list; this
                // overload does no clamping, so a negative Skip reaches the query as given.
                return dc.VIewhrposition.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// The count in the tuple is the number of rows matching the keyword, with the same filter
        /// as the page. The page itself is fetched through GetPage, which opens its own context.
        /// </summary>
        public async Task<Tuple<List<view_HRPosition>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The full matching list is materialized only to read its Count, so the cost grows
                // with the number of matching rows; with an empty keyword no condition is sent and
                // the count covers every row in the view. This context stays open while GetPage
                // runs.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrposition.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrposition.GetListObject(ConnectionData.Schema, "WHERE ShortCode like @keyword OR PositionName like @keyword", "@keyword", "%" + keyword + "%");
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRPosition>, int>(data, list.Count);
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

        public async Task<List<view_HRPosition>> GetSameList(Guid PositionID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns at most 10 rows whose PositionID differs from the argument, from offset
                // 0; with no ORDER BY or Inactive filter, which rows come back is left to the
                // query.
                return dc.VIewhrposition.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE PositionID<>@PositionID  ", take, 0, "@PositionID", PositionID);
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

        public async Task<view_HRPosition> GetDetails(Guid PositionID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks the row up by PositionID with no Inactive filter, so inactive positions
                // are found too.
                return dc.VIewhrposition.GetObject(ConnectionData.Schema, " WHERE PositionID=@PositionID ", "@PositionID", PositionID);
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

        public async Task<HRPosition> Create(HRPositionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One dc.CurrentTime() reading stamps both CreatedDate and LastModifyDate, so a
                // new row starts with them equal.
                var currentTime = dc.CurrentTime();
                var item = new HRPosition();
                // The key is generated here and not taken from input; the returned entity carries
                // it back to the caller.
                item.PositionID = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
                item.PositionName = input.PositionName;
                item.Level = input.Level;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;

                item.Inactive = false;
                item.RowVersion = input.RowVersion;

                dc.HRposition.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // Returns the table entity rather than a view_HRPosition row.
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

        public async Task<bool> Update(Guid PositionID, HRPositionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // The row is fetched by key whatever its Inactive value, so an inactive position
                // can still be updated; when no row matches nothing is written and the method
                // returns false.
                var item = dc.HRposition.GetObject(ConnectionData.Schema, PositionID);
                if (item != null)
                {
                    item.ShortCode = input.ShortCode;
                    item.PositionName = input.PositionName;
                    item.Level = input.Level;
                    // CreateUser is overwritten from input here, while CreatedDate and Inactive
                    // keep their stored values.
                    item.CreateUser = input.CreateUser;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;

                    dc.HRposition.Update(ConnectionData.Schema, item);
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

        public async Task<bool> Delete(Guid PositionID)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRposition.GetObject(ConnectionData.Schema, PositionID);
                if (item != null)
                {
                    // The row stays and only Inactive changes, so GetList(keyword) stops returning
                    // it while GetList(), GetPage and GetDetails still do. Deleting an already
                    // inactive row returns true again.
                    item.Inactive = true;
                    dc.HRposition.Update(ConnectionData.Schema, item);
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





        public async Task<view_HRPosition> CreateOrUpdateMasterOnly(Guid PositionID, HRPositionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var insert = false;
                // When PositionID matches no row, a new row is inserted under a fresh Guid rather
                // than the given ID, so callers must read the ID from the returned view row.
                var item = dc.HRposition.GetObject(ConnectionData.Schema, PositionID);
                if (item == null)
                {
                    insert = true;
                    item = new HRPosition();
                    item.PositionID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                }
                item.ShortCode = input.ShortCode;
                item.PositionName = input.PositionName;
                item.Level = input.Level;
                // Both paths copy CreateUser from input; only the insert path sets CreatedDate,
                // and Inactive is not assigned on either path.
                item.CreateUser = input.CreateUser;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;

                if (insert)
                {
                    dc.HRposition.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRposition.Update(ConnectionData.Schema, item);
                }

                // The lookup uses item.PositionID, which on insert is the newly generated key, and
                // it runs before SubmitChanges is called.
                var returnItem = dc.VIewhrposition.GetObject(ConnectionData.Schema, " WHERE PositionID=@PositionID ", "@PositionID", item.PositionID);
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

        public async Task<List<HRPositionLevel>> GetLevelList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every position level row, with no condition.
                return dc.HRpositionlevel.GetListObject(ConnectionData.Schema);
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
