/*
 * Manages links between a file and a group, keyed by the pair FK_FileId and FK_Group, and also
 * looks up a user's group Id in the employee view. Reads go through view_OFFileGroup and writes go
 * through OFfilegroup. Each method opens and closes its own data context, so GetTuplePage's inner
 * calls each use a separate connection. Keyword search matches SubDepartmentName and orders by
 * that column, with '|' placeholders turned into OR and the keyword passed only as @Keyword.
 * Unlike a soft-deleting design, Delete removes the row.
 */
using ElleDor;
using ElleDor.Models;
using TalneTor;
using TalneTor.Logic;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace TalneTor.Logic
{
    //OFFileGroup
    public class OFFileGroupLogic : BaseLogic
    {

        public OFFileGroupLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Passes only the schema, so links come back unfiltered and in the view's own order.
        /// </summary>
        public async Task<List<view_OFFileGroup>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewoffilegroup.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_OFFileGroup>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Starting with "WHERE " lets the keyword clause be appended. If none is appended,
                // the string trims to exactly "WHERE" and is cleared below.
                string condition = "WHERE ";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Trim and then TrimEnd('|') drop the trailing "| ", leaving "WHERE
                    // SubDepartmentName like … '%'". The '&' steps change nothing here, since no
                    // '&' is ever added.
                    condition += @" SubDepartmentName like N'%' + @Keyword + '%' | ";
                    parameters = new object[] { "@Keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // This check must come after the trims, because only then does an empty-keyword
                // condition equal "WHERE" exactly. The result is then just " ORDER BY
                // SubDepartmentName asc".
                if (condition == "WHERE") condition = string.Empty;
                condition += " ORDER BY SubDepartmentName asc";

                return dc.VIewoffilegroup.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Page size is fixed at 10. Page 2 gives skip 10, and a null, zero or negative page gives
        /// skip 0, which is the first page.
        /// </summary>
        public async Task<List<view_OFFileGroup>> GetPage(string keyword, int? page)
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
        /// No condition beyond the keyword is applied. With an empty keyword the condition is only
        /// " ORDER BY SubDepartmentName asc", and Take and Skip pass through unchecked.
        /// </summary>
        public async Task<List<view_OFFileGroup>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // This is the same filter as GetList(keyword), which is what makes
                    // GetTuplePage's count match these pages, so the two must change together.
                    condition += @" WHERE SubDepartmentName like N'%' + @Keyword + '%' | ";
                    parameters = new object[] { "@Keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY SubDepartmentName asc";

                return dc.VIewoffilegroup.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// The second item is the count of the links matching the keyword, as in the page; the
        /// page is read through a separate connection.
        /// </summary>
        public async Task<Tuple<List<view_OFFileGroup>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // GetList and GetPage each open and close their own context. The total and the
                // page are therefore two separate reads, and a write between them can make them
                // disagree.
                List<view_OFFileGroup> list = await GetList(keyword);
                List<view_OFFileGroup> data = await GetPage(keyword, Take, Skip);
                return Tuple.Create(data, list.Count);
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
        /// Both keys must differ (AND), so any link sharing either the file or the group is
        /// excluded. At most 10 rows are returned, with no ORDER BY.
        /// </summary>
        public async Task<List<view_OFFileGroup>> GetSameList(Guid FK_FileId, Guid FK_Group)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewoffilegroup.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE FK_FileId<>@FK_FileId AND FK_Group<>@FK_Group  ", take, 0, "@FK_FileId", FK_FileId, "@FK_Group", FK_Group);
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

        public async Task<view_OFFileGroup> GetDetails(Guid FK_FileId, Guid FK_Group)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Matches both key parts, so the lookup targets the single link with exactly this
                // pair.
                return dc.VIewoffilegroup.GetObject(ConnectionData.Schema, " WHERE FK_FileId = @FK_FileId AND FK_Group = @FK_Group ", "@FK_FileId", FK_FileId, "@FK_Group", FK_Group);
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
        /// Every field, including the key pair and AddTime, is copied from input, and nothing is
        /// stamped from the context's clock. What happens for a pair that already exists is left to
        /// the insert and the database.
        /// </summary>
        public async Task<OFFileGroup> Create(OFFileGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                OFFileGroup item = new OFFileGroup();
                item.FK_FileId = input.FK_FileId;
                item.FK_Group = input.FK_Group;
                item.RoleFile = input.RoleFile;
                item.AddByUser = input.AddByUser;
                item.AddTime = input.AddTime;
                item.ModeAccess = input.ModeAccess;
                item.LimitTime = input.LimitTime;
                item.IsAllowAddGroup = input.IsAllowAddGroup;
                
                dc.OFfilegroup.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// The row is found by the pair in the arguments, but every field, key fields included, is
        /// then copied from input, so input's pair may differ from the one used for the lookup.
        /// Returns false without writing when the pair is not found.
        /// </summary>
        public async Task<bool> Update(Guid FK_FileId, Guid FK_Group, OFFileGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                OFFileGroup item = dc.OFfilegroup.GetObject(ConnectionData.Schema, FK_FileId, FK_Group);
                if (item != null)
                {
                    item.FK_FileId = input.FK_FileId;
                    item.FK_Group = input.FK_Group;
                    item.RoleFile = input.RoleFile;
                    item.AddByUser = input.AddByUser;
                    item.AddTime = input.AddTime;
                    item.ModeAccess = input.ModeAccess;
                    item.LimitTime = input.LimitTime;
                    item.IsAllowAddGroup = input.IsAllowAddGroup;
                    
                    dc.OFfilegroup.Update(ConnectionData.Schema, item);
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
        /// Hard delete by key pair. The lookup first lets a missing pair return false instead of
        /// issuing a delete.
        /// </summary>
        public async Task<bool> Delete(Guid FK_FileId, Guid FK_Group)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                OFFileGroup item = dc.OFfilegroup.GetObject(ConnectionData.Schema, FK_FileId, FK_Group);
                if (item != null)
                {
                    dc.OFfilegroup.DeleteOnSubmit(ConnectionData.Schema, FK_FileId , FK_Group);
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
        /// The lookup uses the argument pair, but the stored row and the returned view row use
        /// input's FK_FileId and FK_Group. For example, arguments (A,B) that are not found, with
        /// input (C,D), insert link (C,D) and return the view row for (C,D).
        /// </summary>
        public async Task<view_OFFileGroup> CreateOrUpdateMasterOnly(Guid FK_FileId, Guid FK_Group, OFFileGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;

                OFFileGroup item = dc.OFfilegroup.GetObject(ConnectionData.Schema, FK_FileId, FK_Group);
                if (item == null)
                {
                    insert = true;
                    item = new OFFileGroup();
                }
                item.FK_FileId = input.FK_FileId;
                item.FK_Group = input.FK_Group;
                item.RoleFile = input.RoleFile;
                item.AddByUser = input.AddByUser;
                item.AddTime = input.AddTime;
                item.ModeAccess = input.ModeAccess;
                item.LimitTime = input.LimitTime;
                item.IsAllowAddGroup = input.IsAllowAddGroup;
                

                if (insert)
                {
                    dc.OFfilegroup.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.OFfilegroup.Update(ConnectionData.Schema, item);
                }

                // The insert or update above has already run in this context's transaction, so
                // the view row read here shows it. SubmitChanges then commits both.
                view_OFFileGroup returnItem = dc.VIewoffilegroup.GetObject(ConnectionData.Schema, " WHERE FK_FileId=@FK_FileId AND FK_Group=@FK_Group ", "@FK_FileId", item.FK_FileId, "@FK_Group", item.FK_Group);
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
        /// Reads the employee view by UserId and returns its FK_BoPhan value. Guid.Empty comes back
        /// both when no employee matches and when FK_BoPhan is null, so callers cannot tell those
        /// two cases apart.
        /// </summary>
        public async Task<Guid> GetGroupId(string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewhremployee.GetObject(ConnectionData.Schema, "where UserId = @UserId", "@UserId", userId);
                if (item == null) return Guid.Empty;
                return item.FK_BoPhan ?? Guid.Empty;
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
