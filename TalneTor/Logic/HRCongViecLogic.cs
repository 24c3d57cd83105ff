/*
 * Reads and writes job records (CongViec), listing, searching and paging from the view_HRCongViec
 * view and writing to the HRCongViec table. Each method builds its own dcDataContextM from
 * ConnectionData.ConnectionString, opens it, passes ConnectionData.Schema to each query and closes
 * it in a finally block, so no connection is shared between calls. Search conditions are built as
 * text with '&' and '|' joiners, trimmed off the end and then replaced by AND and OR, while the
 * keyword goes in as the @Keyword parameter wrapped in '%'. GetPage(keyword, page) turns a page
 * number into Take/Skip, and GetTuplePage pairs one page with a total count. Delete only marks a
 * row Inactive.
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
    /// Every method follows the same open, query, close pattern on a fresh data context, so methods
    /// can call one another (GetPage from GetPage, GetTuplePage) without sharing a connection.
    /// </summary>
    public class HRCongViecLogic : BaseLogic
    {
        /// <summary>
        /// The connection data kept by BaseLogic supplies both the connection string and the schema
        /// that every query and write in this class uses.
        /// </summary>
        public HRCongViecLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        #region Get non-paging List

        public async Task<List<view_HRCongViec>> GetList()
        {
            // This context belongs to this call alone; the finally block closes it whether the
            // query returns or throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // No condition is given, so inactive rows are returned too, in whatever order the
                // view yields them.
                return dc.VIewhrcongviec.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_HRCongViec>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // Inactive=0 keeps soft-deleted rows (see Delete) out of the search. The trailing
                // '&' is a joiner that is either followed by the keyword clause or trimmed away
                // below.
                string condition = "WHERE Inactive=0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (TenCongViec like @Keyword | " +
                    "MaCongViec like @Keyword)" +
                    ""; ;
                }

                // The Trim runs first, so TrimEnd does not stop at a trailing space.
                condition = condition.Trim();
                // With a keyword, "WHERE Inactive=0 & (TenCongViec like @Keyword | MaCongViec like
                // @Keyword)" becomes "WHERE Inactive=0 AND (TenCongViec like @Keyword OR
                // MaCongViec like @Keyword)".
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                // Without a keyword the string is still "WHERE Inactive=0 &", so this trim leaves
                // "WHERE Inactive=0 " and only active rows come back, ordered by CongViecId.
                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY CongViecId asc";

                // @Keyword is passed even when the condition does not use it; for a null or empty
                // keyword its value is "%%".
                return dc.VIewhrcongviec.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Converts a 1-based page number into a window of 10 rows: page 1 gives skip 0, page 3
        /// gives skip 20, and page 0, a negative page or null all give skip 0.
        /// </summary>
        public async Task<List<view_HRCongViec>> GetPage(string keyword, int? page)
        {
            try
            {
                var take = 10;
                var skip = 0;
                if (page.HasValue)
                {
                    // Page 0 would give skip -10, which the next line raises to 0.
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

        public async Task<List<view_HRCongViec>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    // With a keyword, " WHERE TenCongViec like @Keyword | MaCongViec like @Keyword
                    // | " is trimmed to end in "@Keyword", and the remaining '|' becomes OR.
                    // Without one, the condition is only " ORDER BY CongViecId asc". Unlike
                    // GetList(keyword), no Inactive condition is added here.
                    condition += " WHERE " +
                    "TenCongViec like @Keyword | " +
                    "MaCongViec like @Keyword | " +
                    ""; ;
                }

                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY CongViecId asc";



                // Take and Skip are passed through unchanged, and "*" selects every column of the
                // view.
                return dc.VIewhrcongviec.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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

        public async Task<Tuple<List<view_HRCongViec>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The total is the row count of the view rows matching the keyword. It ignores the
                // Take/Skip values.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrcongviec.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrcongviec.GetListObject(ConnectionData.Schema, "WHERE TenCongViec like @Keyword OR MaCongViec like @Keyword", "@Keyword", "%" + keyword + "%");
                // GetPage opens its own data context; the context opened here serves only the
                // count query above.
                var data = await GetPage(keyword, Take, Skip);
                // Count() is the LINQ extension over the loaded list, so every matching row is
                // fetched just to be counted.
                return new Tuple<List<view_HRCongViec>, int>(data, list.Count());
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

        #region  Get  Item

        /// <summary>
        /// Returns up to 10 jobs other than the given id, starting at offset 0, with no ORDER BY,
        /// so which 10 come back depends on the database.
        /// </summary>
        public async Task<List<view_HRCongViec>> GetSameList(int CongViecId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var take = 10;

                return dc.VIewhrcongviec.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE CongViecId<>@CongViecId  ", take, 0, "@CongViecId", CongViecId);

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

        public async Task<view_HRCongViec> GetDetails(int CongViecId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The lookup is a parameterised match on CongViecId against the view, not the
                // table.
                return dc.VIewhrcongviec.GetObject(ConnectionData.Schema, " WHERE CongViecId=@CongViecId ", "@CongViecId", CongViecId);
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

        #region Action

        /// <summary>
        /// The key comes from input.CongViecId and is not generated here. CreateDate and ModifyDate
        /// get the same timestamp from dc.CurrentTime(), and Inactive starts false so the row
        /// appears in GetList(keyword).
        /// </summary>
        public async Task<HRCongViec> Create(HRCongViecLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();

                var item = new HRCongViec();

                item.CongViecId = input.CongViecId;
                item.MaCongViec = input.MaCongViec;
                item.TenCongViec = input.TenCongViec;

                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.ModifyDate = currentTime;
                item.ModifyUser = input.ModifyUser;



                item.Inactive = false;

                dc.HRcongviec.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // The returned object is the one built in memory after SubmitChanges, not a row
                // read back from the view.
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
        /// Returns false and writes nothing when no row has the given id. CreateDate and CreateUser
        /// are left untouched.
        /// </summary>
        public async Task<Boolean> Update(int CongViecId, HRCongViecLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();

                var item = dc.HRcongviec.GetObject(ConnectionData.Schema, CongViecId);

                if (item != null)
                {
                    // The lookup uses the CongViecId argument, but this assignment takes
                    // input.CongViecId; the two are not compared.
                    item.CongViecId = input.CongViecId;
                    item.MaCongViec = input.MaCongViec;
                    item.TenCongViec = input.TenCongViec;
                    item.ModifyDate = currentTime;
                    item.ModifyUser = input.ModifyUser;

                    dc.HRcongviec.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays in the table with Inactive set to true. It then drops out of
        /// GetList(keyword), but GetList(), GetPage and the GetTuplePage count have no Inactive
        /// filter and still return it.
        /// </summary>
        public async Task<Boolean> Delete(int CongViecId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var item = dc.HRcongviec.GetObject(ConnectionData.Schema, CongViecId);

                if (item != null)
                {
                    // Only Inactive changes; ModifyDate and ModifyUser keep their previous values.
                    item.Inactive = true;
                    dc.HRcongviec.Update(ConnectionData.Schema, item);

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

        public async Task<view_HRCongViec> CreateOrUpdateMasterOnly(int CongViecId, HRCongViecLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();

                var item = dc.HRcongviec.GetObject(ConnectionData.Schema, CongViecId);

                // Inserts when no record has the given id, otherwise updates it. Only a new item
                // gets CreateDate set.
                var insert = false;
                if (item == null)
                {
                    insert = true;

                    item = new HRCongViec();

                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.CongViecId = input.CongViecId;
                item.MaCongViec = input.MaCongViec;
                item.TenCongViec = input.TenCongViec;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                if (insert) dc.HRcongviec.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.HRcongviec.Update(ConnectionData.Schema, item);

                // The view row is looked up by item.CongViecId, which comes from input.CongViecId
                // rather than from the argument, and this read happens before SubmitChanges.
                var returnItem = dc.VIewhrcongviec.GetObject(ConnectionData.Schema, " WHERE CongViecId=@CongViecId ", "@CongViecId", item.CongViecId);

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
    }
}
