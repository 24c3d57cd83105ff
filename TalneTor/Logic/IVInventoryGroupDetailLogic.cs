/*
 * Reads and writes inventory group detail records, reading through the view_IVInventoryGroupDetail
 * view and writing through the IVInventoryGroupDetail table, with every database call scoped by
 * ConnectionData.Schema. Each method that reaches the database creates its own data context, opens
 * it inside try and closes it in finally, so no connection or state is shared between calls.
 * Keyword searches build their condition as text with '|' and '&' markers, trim the leftover
 * marker, and replace the rest with OR and AND, while the keyword itself is always bound as
 * @keyword. The page-number GetPage converts to Take/Skip and calls the other GetPage, which
 * GetTuplePage also uses. Delete marks a row Inactive instead of removing it.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Takes ConnectionData from BaseLogic for the connection string and schema; the class declares
    /// no fields, so calls keep no state between them.
    /// </summary>
    public class IVInventoryGroupDetailLogic : BaseLogic
    {
        public IVInventoryGroupDetailLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// No condition is passed, so view rows come back without an Inactive filter and without
        /// ORDER BY.
        /// </summary>
        public async Task<List<view_IVInventoryGroupDetail>> GetList()
        {
            // The context is created before the try so that finally can reach it; if the
            // constructor itself throws, there is nothing to close.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewivinventorygroupdetail.GetListObject(ConnectionData.Schema) ;
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_IVInventoryGroupDetail>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Worked example: with keyword "bolt" the text becomes "WHERE Inactive=0 &
                // GroupDetailName like @keyword | "; the trailing '|' is trimmed and '&' turns
                // into AND, giving "WHERE Inactive=0 AND GroupDetailName like @keyword ORDER BY
                // GroupDetailName asc". With an empty keyword the trailing '&' is trimmed instead,
                // leaving "WHERE Inactive=0 ORDER BY GroupDetailName asc".
                var condition = "WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " GroupDetailName like @keyword | ";
                }
                // Trim has to run first, because TrimEnd('|') and TrimEnd('&') only strip a marker
                // that is the last character, and the appended clause ends in a space.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // A trailing '&' is still present at this point only when no keyword clause was
                // added; removing it before the Replace keeps a dangling AND out of the SQL.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY GroupDetailName asc";
                // @keyword is bound on both paths. For a null or empty keyword its value is "%%",
                // which the condition then does not reference; otherwise the % signs make LIKE
                // match the keyword anywhere in the name.
                var list = dc.VIewivinventorygroupdetail.GetListObject(ConnectionData.Schema, condition, "@keyword", $"%{keyword}%");
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Turns a 1-based page number into Skip with a fixed page size of 10. Page 3 gives skip
        /// 20, while page 1 or a null page gives 0. Page 0 or lower would produce a negative skip,
        /// which is clamped to 0, so it returns the first page.
        /// </summary>
        public async Task<List<view_IVInventoryGroupDetail>> GetPage(string keyword, int? page)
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
            catch (Exception e)
            {
                throw e;
            }
        }

        public async Task<List<view_IVInventoryGroupDetail>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE GroupDetailName like @keyword | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY GroupDetailName asc";
                var list = dc.VIewivinventorygroupdetail.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@keyword", $"%{keyword}%");
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Pairs one page of rows with a count of the rows matching the keyword, as in the page. The
        /// page itself is fetched through GetPage, which opens its own context.
        /// </summary>
        public async Task<Tuple<List<view_IVInventoryGroupDetail>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Every matching row is loaded here and only list.Count is used, so the cost of
                // this read grows with the number of matches, not with Take. Inactive rows are
                // counted, matching GetPage.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewivinventorygroupdetail.GetListObject(ConnectionData.Schema)
                    : dc.VIewivinventorygroupdetail.GetListObject(ConnectionData.Schema, "WHERE GroupDetailName like @keyword", "@keyword", $"%{keyword}%");
                var data = await GetPage(keyword, Take, Skip);
                var tuple = new Tuple<List<view_IVInventoryGroupDetail>, int>(data, list.Count);
                return tuple;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns up to 10 view rows whose id differs from the given one, starting at offset 0. No
        /// ORDER BY and no Inactive filter are added, so which 10 rows come back is left to the
        /// database.
        /// </summary>
        public async Task<List<view_IVInventoryGroupDetail>> GetSameList(Guid GroupDetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                var condition = @$"WHERE GroupDetailId<>@GroupDetailId  ";
                var list = dc.VIewivinventorygroupdetail.GetListObjectLimit(ConnectionData.Schema, "*", condition, take, 0, "@GroupDetailId", GroupDetailId);
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<view_IVInventoryGroupDetail> GetDetails(Guid GroupDetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = @$" WHERE GroupDetailId=@GroupDetailId ";
                var item = dc.VIewivinventorygroupdetail.GetObject(ConnectionData.Schema, condition, "@GroupDetailId", GroupDetailId);
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Builds a new row with a fresh Guid as its id. CreateDate and ModifyDate both take the
        /// single value read from dc.CurrentTime(), and Inactive starts false. Returns the table
        /// entity, not the view row.
        /// </summary>
        public async Task<IVInventoryGroupDetail> Create(IVInventoryGroupDetailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                IVInventoryGroupDetail item = new IVInventoryGroupDetail();
                item.GroupDetailId = Guid.NewGuid();
                item.GroupDetailName = input.GroupDetailName;
                item.FK_InventoryGroupId = input.FK_InventoryGroupId;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Inactive = false;
                item.PrefixCode = input.PrefixCode;
                dc.IVinventorygroupdetail.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns false when no row has the id, and true after saving. Only the name, group,
        /// modifier and prefix are overwritten; CreateUser, CreateDate, ModifyDate and Inactive
        /// keep their loaded values, so an inactive row stays inactive.
        /// </summary>
        public async Task<bool> Update(Guid GroupDetailId, IVInventoryGroupDetailLogicInputDto input)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                var item = dc.IVinventorygroupdetail.GetObject(ConnectionData.Schema, GroupDetailId);
                if (item != null)
                {
                    item.GroupDetailName = input.GroupDetailName;
                    item.FK_InventoryGroupId = input.FK_InventoryGroupId;
                    item.ModifyUser = input.ModifyUser;
                    item.PrefixCode = input.PrefixCode;
                    dc.IVinventorygroupdetail.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Soft delete: the row remains, with Inactive set to true. That hides it from
        /// GetList(keyword), GetlistGroupDetail and GetListByGroup, but not from GetList(), either
        /// GetPage, GetSameList or GetDetails. Returns false if the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid GroupDetailId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.IVinventorygroupdetail.GetObject(ConnectionData.Schema, GroupDetailId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.IVinventorygroupdetail.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Upserts on the given id. When no row matches, a new row gets a new Guid rather than the
        /// passed id, so callers must take the id from the returned row. CreateUser and both dates
        /// are set only on insert; the name, group, modifier and prefix are applied in both cases.
        /// </summary>
        public async Task<view_IVInventoryGroupDetail> CreateOrUpdateMasterOnly(Guid GroupDetailId, IVInventoryGroupDetailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                IVInventoryGroupDetail item = dc.IVinventorygroupdetail.GetObject(ConnectionData.Schema, GroupDetailId);
                if (item == null)
                {
                    insert = true;
                    item = new IVInventoryGroupDetail();
                    item.GroupDetailId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.ModifyDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.GroupDetailName = input.GroupDetailName;
                item.FK_InventoryGroupId = input.FK_InventoryGroupId;
                item.ModifyUser = input.ModifyUser;
                item.PrefixCode = input.PrefixCode;
                if (insert)
                {
                    dc.IVinventorygroupdetail.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.IVinventorygroupdetail.Update(ConnectionData.Schema, item);
                }
                // The view row is read before SubmitChanges runs, looked up by the id that was
                // just generated or loaded.
                var returnItem = dc.VIewivinventorygroupdetail.GetObject(ConnectionData.Schema, " WHERE GroupDetailId=@GroupDetailId ", "@GroupDetailId", item.GroupDetailId);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Supplies the choices for FK_InventoryGroupId by reading the IVInventoryGroup table
        /// directly, without an Inactive filter. ls is returned after finally has closed the
        /// context.
        /// </summary>
        public async Task<List<IVInventoryGroup>> GetMasterFK_InventoryGroupIdList()
        {
            List<IVInventoryGroup> ls = new List<IVInventoryGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.IVinventorygroup.GetListObject(ConnectionData.Schema);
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

        /// <summary>
        /// Takes a comma-separated string of group ids and returns the active details in any of
        /// those groups. Parts that do not parse as a Guid are skipped. A null or empty string, or
        /// one with no valid id, returns an empty list without running a query.
        /// </summary>
        public async Task<List<view_IVInventoryGroupDetail>> GetlistGroupDetail(string listGroupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_IVInventoryGroupDetail> result = new List<view_IVInventoryGroupDetail> ();
            try
            {
                dc.Open();
                if (!string.IsNullOrEmpty(listGroupId))
                {
                    var names = new List<string>();
                    var parameters = new List<object>();
                    foreach (var part in listGroupId.Split(','))
                    {
                        // Spaces are trimmed before quotes, so both "{A}" and " '{A}' " parse as
                        // the same id.
                        if (Guid.TryParse(part.Trim().Trim('\''), out Guid groupId))
                        {
                            // Each valid id gets its own numbered parameter, and the parameters
                            // list alternates name and value. Example: "'{A}', x, {B}" yields
                            // @GroupId0 and @GroupId1, the text "IN (@GroupId0,@GroupId1)" and the
                            // array [@GroupId0, A, @GroupId1, B]. The part "x" is dropped and does
                            // not use up a number, because the number comes from names.Count.
                            var name = "@GroupId" + names.Count;
                            names.Add(name);
                            parameters.Add(name);
                            parameters.Add(groupId);
                        }
                    }
                    if (names.Count > 0)
                    {
                        // Only the generated parameter names go into the SQL text, while the id
                        // values are bound. A repeated id becomes a repeated parameter, which IN
                        // accepts.
                        List<view_IVInventoryGroupDetail> items = dc.VIewivinventorygroupdetail.GetListObject(ConnectionData.Schema, "WHERE Inactive = 0 and FK_InventoryGroupId IN (" + string.Join(",", names) + ")", parameters.ToArray());
                        result.AddRange(items);
                    }
                }
               
                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_IVInventoryGroupDetail>> GetListByGroup(Guid groupId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = @$"where Inactive = 0 and FK_InventoryGroupId = @FK_InventoryGroupId ";
                var list = dc.VIewivinventorygroupdetail.GetListObject(ConnectionData.Schema, condition, "@FK_InventoryGroupId", groupId);
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
