/*
 * Lists, pages, reads, creates, edits and soft-deletes unit-of-measure records. Most methods open
 * their own dcDataContextM from ConnectionData.ConnectionString, pass ConnectionData.Schema to
 * each call, rethrow any exception and close the context in a finally block. Reads go through the
 * VIewivunit view accessor, and writes go through the IVunit table accessor followed by
 * SubmitChanges. Filter strings are built with & and | placeholders that are trimmed off the end,
 * then replaced by AND and OR. Delete only sets Inactive; GetList(keyword) excludes such rows,
 * while the paging and count methods include them.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Class nghiệp vụ thao tác dữ liệu với đơn vị tính
    /// </summary>
    public class IVUnitLogic : BaseLogic
    {
        /// <summary>
        /// Hands data to BaseLogic; the methods below read ConnectionString and Schema from its
        /// ConnectionData.
        /// </summary>
        public IVUnitLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Returns the view's rows for the schema with no condition and no ordering passed.
        /// </summary>
        public async Task<List<view_IVUnit>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivunit.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close runs whether the query returns or throws, so the context opened above is
                // released either way.
                dc.Close();
            }
        }

        public async Task<List<view_IVUnit>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With keyword "kg" the string becomes "WHERE Inactive=0 AND UnitName like
                // @keyword ORDER BY UnitName asc"; without one, TrimEnd('&') leaves "WHERE
                // Inactive=0 ORDER BY UnitName asc".
                string condition = @"WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += @" UnitName like @keyword | ";
                    // Arguments are passed as name/value pairs, and the % wrappers make LIKE match
                    // the keyword anywhere in UnitName.
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This trim only takes effect when no keyword was added, because the keyword
                // branch leaves the string ending in a space.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY UnitName asc";
                return dc.VIewivunit.GetListObject(ConnectionData.Schema, condition, args);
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

        public async Task<List<view_IVUnit>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10 and pages are 1-based: page 3 gives skip 20, page 0 or
                // a negative page is clamped to skip 0, and null starts at the first row.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_IVUnit>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetList(keyword), this has no Inactive filter, so soft-deleted units
                // appear in pages; with no keyword the condition is only " ORDER BY UnitName asc".
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += @" WHERE UnitName like @keyword | ";
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY UnitName asc";
                // Fetches every column ("*"), skipping Skip rows and taking at most Take rows in
                // UnitName order.
                return dc.VIewivunit.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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

        public async Task<Tuple<List<view_IVUnit>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is counted from GetListObject called with the keyword. The int in
                // the tuple is therefore limited by the keyword filter, as the page is.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivunit.GetListObject(ConnectionData.Schema)
                    : dc.VIewivunit.GetListObject(ConnectionData.Schema, "WHERE UnitName like @keyword", "@keyword", "%" + keyword + "%");
                // GetPage opens a second context of its own, while this one stays open for the
                // count query above.
                var data = await GetPage(keyword, Take, Skip);
                // The count is the size of a fully loaded list, so every matching row is read just
                // to get the total.
                return new Tuple<List<view_IVUnit>, int>(data, list.Count);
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
        
        public async Task<List<view_IVUnit>> GetSameList(Guid UnitId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 units other than UnitId, from row 0, with no ordering and no
                // Inactive filter.
                return dc.VIewivunit.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE UnitId<>@UnitId  ",take,0,"@UnitId", UnitId);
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

        public async Task<view_IVUnit> GetDetails(Guid UnitId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up the single view row by UnitId through a parameter, not through string
                // concatenation.
                return dc.VIewivunit.GetObject(ConnectionData.Schema, " WHERE UnitId=@UnitId ", "@UnitId", UnitId);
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

        public async Task<IVUnit> Create(IVUnitLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both CreateDate and ModifyDate take this one value, so they are equal on a new
                // row.
                var currentTime = dc.CurrentTime();
                IVUnit item = new IVUnit();
                // A new Guid is made here; any id the caller holds is not used.
                item.UnitId = Guid.NewGuid();

                item.UnitName = input.UnitName;
                item.Description = input.Description;
                // New units start active; only Delete sets this flag.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                dc.IVunit.InsertOnSubmit(ConnectionData.Schema, item);
                // Nothing is written until SubmitChanges; the returned entity is the table object,
                // not the view row.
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

        public async Task<bool> Update(Guid UnitId, IVUnitLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // A missing id makes the method return false without writing anything; CreateUser,
                // CreateDate and Inactive are left untouched.
                IVUnit item = dc.IVunit.GetObject(ConnectionData.Schema, UnitId);
                if (item != null)
                {

                    item.UnitName = input.UnitName;
                    item.Description = input.Description;
                    item.ModifyUser = input.ModifyUser;
                    // ModifyDate comes from DateTime.Now on this machine, not from the currentTime
                    // value read above.
                    item.ModifyDate = DateTime.Now;

                    dc.IVunit.Update(ConnectionData.Schema, item);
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

        public async Task<bool> Delete(Guid UnitId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                IVUnit item = dc.IVunit.GetObject(ConnectionData.Schema, UnitId);
                if (item != null)
                {
                    // Soft delete: the row stays in the table and is only flagged, so GetDetails
                    // and the paging methods can still return it.
                    item.Inactive = true;
                    dc.IVunit.Update(ConnectionData.Schema, item);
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
        /// Tạo hoặc sửa danh mục
        /// </summary>
        public async Task<view_IVUnit> CreateOrUpdateMasterOnly(Guid UnitId, IVUnitLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                bool insert = false;
                IVUnit item = dc.IVunit.GetObject(ConnectionData.Schema, UnitId);
                // When UnitId matches no row, a new unit is inserted under a freshly generated
                // Guid, so the caller must use the returned item's UnitId.
                if (item == null)
                {
                    insert = true;
                    item = new IVUnit();
                    item.UnitId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    // Create fields are set only on insert, so an update keeps the original
                    // CreateUser and CreateDate.
                    item.CreateUser = input.CreateUser;
                }
                item.UnitName = input.UnitName;
                // Description and Inactive are not set by this method.
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                if (insert)
                {
                    dc.IVunit.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVunit.Update(ConnectionData.Schema, item);
                }
                // The view row is looked up by item.UnitId, so on insert this is the new Guid
                // rather than the UnitId argument.
                var returnItem = dc.VIewivunit.GetObject(ConnectionData.Schema, " WHERE UnitId=@UnitId ","@UnitId", item.UnitId);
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
