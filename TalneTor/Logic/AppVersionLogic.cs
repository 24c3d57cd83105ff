/*
 * Reads and writes app release versions and lists apps, using the connection string and schema
 * held in the base class's ConnectionData. Reads go through the view_AppVersion view, writes go
 * through the AppVersion table entity, and app lists come from the App table. GetPage(keyword,
 * page) turns a page number into Take and Skip and hands off to GetPage(keyword, Take, Skip).
 * GetTuplePage pairs that page with the count of all keyword matches from GetList(keyword).
 * Create, Update, Delete and CreateOrUpdateMasterOnly stage their changes on one context and
 * commit them with SubmitChanges before returning.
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
    /// Data access for app release versions. Each method opens its own data context and closes it
    /// in finally, so no context is shared between calls.
    /// </summary>
    public  class AppVersionLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to the base class, and the methods later read
        /// ConnectionString and Schema from ConnectionData.
        /// </summary>
        public AppVersionLogic(BaseLogicConnectionData data) : base(data) { }
        /// <summary>
        /// Returns every row of the version view with no filter and no requested order.
        /// </summary>
        public async Task<List<view_AppVersion>> GetList()
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                return DC.VIewappversion.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }


        public async Task<List<view_AppVersion>> GetList(string keyword)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                // Conditions are joined with '&' and '|' placeholders. Trailing ones are trimmed
                // and the rest become AND/OR. For a keyword this gives "WHERE 1=1 AND Version like
                // @Keyword OR VersionCode like @Keyword". Without one it gives "WHERE 1=1", so the
                // OR never needs brackets.
                string where = "WHERE 1=1 & ";
                // Stays empty when there is no keyword, so the query is sent with no parameters.
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " Version like @Keyword | VersionCode like @Keyword | ";
                    // Args are a flat name/value list. Wrapping in % matches the keyword anywhere
                    // in Version or VersionCode.
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");
                where = where.TrimEnd('&');
                where = where.Replace("&", "AND");
                where += " ORDER BY CreateAt asc";
                // The ORDER BY rides in the where argument, so this overload always lists the
                // oldest CreateAt first. For example, keyword "1.2" binds @Keyword to "%1.2%".
                return DC.VIewappversion.GetListObject(ConnectionData.Schema, where, args);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }



        /// <summary>
        /// Maps a 1-based page number onto the Take/Skip overload with a fixed page size of 10.
        /// </summary>
        public async Task<List<view_AppVersion>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are 1-based with 10 rows each, e.g. page 3 skips 20. Page 0 or below is
                // clamped to a skip of 0, the same as page 1. A null page also starts at 0.
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    Skip = ((int)page - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                // For example, page 2 gives Skip (2-1)*10 = 10, so rows 11 to 20 come back in
                // CreateAt order.
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike GetList(keyword), the condition starts empty and WHERE is added only inside the
        /// keyword branch. That means there is no "1=1" and no '&amp;' step, and only the '|'
        /// placeholders are handled.
        /// </summary>
        public async Task<List<view_AppVersion>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                // With keyword "beta", trimming and replacing give " WHERE Version like @Keyword
                // OR VersionCode like @Keyword ORDER BY CreateAt asc". With no keyword, only "
                // ORDER BY CreateAt asc" is left.
                string where = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " WHERE Version like @Keyword | VersionCode like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");
                where += " ORDER BY CreateAt asc";
                // Take and Skip are passed on exactly as given, with no range check here, along
                // with "*" as the column list.
                return DC.VIewappversion.GetListObjectLimit(ConnectionData.Schema, "*", where, Take, Skip, args);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }
        /// <summary>
        /// Returns one page of keyword matches together with the total number of matches, for a
        /// pager.
        /// </summary>
        public async Task<Tuple<List<view_AppVersion>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                // The count covers the versions matching the keyword, like the page. The page itself is
                // read through a separate context that GetPage opens and closes.
                List<view_AppVersion> ListDb = await GetList(keyword);
                List<view_AppVersion> List = await GetPage(keyword, Take, Skip);
                // For example, 25 matches with Take 10 and Skip 20 give a list of 5 rows and a
                // count of 25. The count comes from loading the whole matching list, not from a
                // separate count query.
                return new Tuple<List<view_AppVersion>, int>(List, ListDb.Count);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }

        public async Task<List<view_AppVersion>> GetSameList(Guid Id)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                int Take = 10;
                int Skip = 0;
                // Returns up to 10 versions other than Id, with no ORDER BY given.
                return DC.VIewappversion.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", Take, Skip, "@Id", Id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }

        public async Task<view_AppVersion> GetDetails(Guid Id)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                // Reads through the view, so the caller gets view columns rather than the
                // AppVersion entity that Create and Update work with.
                return DC.VIewappversion.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }

        /// <summary>
        /// Copies every input field except the Id and creation time onto a new entity, inserts it,
        /// and returns that same entity rather than reading it back. FK_App is not checked against
        /// the App table here.
        /// </summary>
        public async Task<AppVersion> Create(AppVersionLogicInputDto input)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                // CreateAt comes from the database clock, not from the caller or the local
                // machine. The Id is always a fresh Guid.
                DateTime CurrentTime = DC.CurrentTime();
                AppVersion item = new AppVersion();
                item.Id = Guid.NewGuid();
                item.FK_App = input.FK_App;
                item.Version = input.Version;
                item.VersionCode = input.VersionCode;
                item.Url = input.Url;
                item.Checksum = input.Checksum;
                item.ReleaseNote = input.ReleaseNote;
                item.ForceUpdate = input.ForceUpdate;
                item.CreateAt = CurrentTime;
                item.CreateBy = input.CreateBy;
                item.IsActive = input.IsActive;
                // The insert is only staged here, and the SubmitChanges call that follows is what
                // writes it.
                DC.APpversion.InsertOnSubmit(ConnectionData.Schema, item);
                DC.SubmitChanges();
                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }

        /// <summary>
        /// Overwrites every editable field from the input, so fields left unset on the input are
        /// written as well.
        /// </summary>
        public async Task<bool> Update(Guid Id, AppVersionLogicInputDto input)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                DateTime CurrentTime = DC.CurrentTime();
                // Returns false without writing when Id matches no row. CreateAt and CreateBy keep
                // their stored values.
                AppVersion item = DC.APpversion.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.FK_App = input.FK_App;
                    item.Version = input.Version;
                    item.VersionCode = input.VersionCode;
                    item.Url = input.Url;
                    item.Checksum = input.Checksum;
                    item.ReleaseNote = input.ReleaseNote;
                    item.ForceUpdate = input.ForceUpdate;
                    item.IsActive = input.IsActive;
                    // Update is staged and then committed on the same context that read the row.
                    DC.APpversion.Update(ConnectionData.Schema, item);
                    DC.SubmitChanges();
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
                DC.Close();
            }
        }

        /// <summary>
        /// Returns true only when a row with Id existed and the delete was submitted.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                // Reading first lets a missing Id return false instead of issuing a delete.
                AppVersion item = DC.APpversion.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // The delete is issued by Id rather than by the fetched object.
                    DC.APpversion.DeleteOnSubmit(ConnectionData.Schema, Id);
                    DC.SubmitChanges();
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
                DC.Close();
            }
        }

        /// <summary>
        /// Inserts when Id matches no row and updates otherwise, then returns the view row for the
        /// affected record. CreateAt and CreateBy are set only on insert, so an update keeps their
        /// stored values.
        /// </summary>
        public async Task<view_AppVersion> CreateOrUpdateMasterOnly(Guid Id, AppVersionLogicInputDto input)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                DateTime CurrentTime = DC.CurrentTime();
                bool isNew = false;
                AppVersion item = DC.APpversion.GetObject(ConnectionData.Schema, Id);
                // When Id matches no row, the new row gets a fresh Guid, not Id. Callers must take
                // the Id from the returned view.
                if (item == null)
                {
                    isNew = true;
                    item = new AppVersion();
                    item.Id = Guid.NewGuid();
                    item.CreateAt = CurrentTime;
                    item.CreateBy = input.CreateBy;
                }
                item.FK_App = input.FK_App;
                item.Version = input.Version;
                item.VersionCode = input.VersionCode;
                item.Url = input.Url;
                item.Checksum = input.Checksum;
                item.ReleaseNote = input.ReleaseNote;
                item.ForceUpdate = input.ForceUpdate;
                item.IsActive = input.IsActive;
                // isNew decides between staging an insert and staging an update on the same
                // entity, whose fields were filled the same way in both cases.
                if (isNew)
                {
                    DC.APpversion.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    DC.APpversion.Update(ConnectionData.Schema, item);
                }
                // Looks up by item.Id, which in both branches is the Id of the row just staged.
                view_AppVersion itemView = DC.VIewappversion.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
                DC.SubmitChanges();
                return itemView;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }

        /// <summary>
        /// Returns every App row, the same query as GetAppList. The list starts empty and is
        /// returned after finally, and failures are rethrown with throw, which keeps the original
        /// stack trace.
        /// </summary>
        public async Task<List<App>> GetMasterFK_AppList()
        {
            List<App> FK_App = new List<App>();
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                FK_App = DC.APp.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DC.Close();
            }
            return FK_App;
        }

        /// <summary>
        /// Returns every App row in the schema with no filter.
        /// </summary>
        public async Task<List<App>> GetAppList()
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                DC.Open();
                return DC.APp.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }

        public async Task<AppVersion> GetLatestAppVersion(int appId)
        {
            IDataContext DC = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Takes the first active version of this app after sorting VersionCode descending,
                // or null when the app has none active.
                return DC.APpversion.GetListObject(ConnectionData.Schema, "where IsActive = 1 and FK_App = @FK_App order by VersionCode desc", "@FK_App", appId).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DC.Close();
            }
        }
    }
}
