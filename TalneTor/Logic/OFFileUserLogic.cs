/*
 * Manages file access entries for accounts and for groups. It reads filtered and paged rows from
 * the file-user and file-group views, and it inserts, updates and deletes rows keyed by a file id
 * paired with an account or with a group. Each method opens its own data context on
 * ConnectionData.ConnectionString and closes it in finally. Filter text is built with '&' and '|'
 * placeholders that become AND and OR once trailing ones are trimmed, and values travel as a flat
 * array that alternates parameter names and values. Creation stamps AddTime from the data
 * context's CurrentTime, while Update and UpdateGroup change only role, access mode, limit time
 * and the allow-add flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;

namespace TalneTor.Logic
{
    public class OFFileUserLogic : BaseLogic
    {
        public OFFileUserLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Get list.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every row of the view, unfiltered and unordered.
                return dc.VIewoffileuser.GetListObject(ConnectionData.Schema);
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
        /// Get list by keyword.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With a keyword this yields 'WHERE 1=1 AND Description like @Keyword ', and
                // without one 'WHERE 1=1 ', each followed by ordering on RoleFile and then
                // ModeAccess.
                string condition = "WHERE 1=1 &";

                if (!string.IsNullOrEmpty(keyword)) { condition += " Description like @Keyword |"; }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY RoleFile asc, ModeAccess asc";

                return dc.VIewoffileuser.GetListObject(ConnectionData.Schema, condition, new object[] {
                    "@Keyword", "%" + keyword + "%"
                });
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
        /// Get list by keyword.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetList(string keyword, Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Rows are always limited to one file; a keyword adds 'AND Description like
                // @Keyword', and with no keyword the trailing '&' is trimmed so the text ends
                // 'WHERE FK_FileId = @FK_FileId '.
                string condition = "WHERE FK_FileId = @FK_FileId &";

                if (!string.IsNullOrEmpty(keyword)) { condition += " Description like @Keyword |"; }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY RoleFile asc, ModeAccess asc";

                // @Keyword is passed as '%%' when the keyword is null or empty, because
                // concatenating null yields an empty string.
                return dc.VIewoffileuser.GetListObject(ConnectionData.Schema, condition, new object[] {
                    "@FK_FileId",fileId,"@Keyword", "%" + keyword + "%"
                });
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
        /// Get page with paginator.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetPage(string keyword, int? page)
        {
            try
            {
                // Ten rows per 1-based page: page 2 skips 10 rows and page 5 skips 40.
                int take = 10;
                int skip = 0;

                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    // Page 0 or below would give a negative skip (page -1 gives -20), so skip
                    // falls back to 0; a null page also leaves it at 0.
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
        /// Get page by keyword.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;

                // Without the 1=1 prefix, WHERE appears only together with the keyword clause; an
                // empty keyword leaves just the ORDER BY, so paging runs over the rows of every
                // file.
                if (!string.IsNullOrEmpty(keyword)) { condition += " WHERE Description like @Keyword |"; }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY RoleFile asc, ModeAccess asc";

                // The page uses the same RoleFile, ModeAccess order as GetList(keyword), so Take
                // and Skip step through that sequence.
                return dc.VIewoffileuser.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, new object[] {
                    "@Keyword", "%" + keyword + "%"
                });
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
        /// Get list with total items.
        /// </summary>
        public async Task<Tuple<List<view_OFFileUser>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total counts the rows matching the keyword, as the page does, read through
                // GetList. The page rows come from GetPage on a separate connection.
                var list = await GetList(keyword);
                var data = await GetPage(keyword, Take, Skip);
                // Item1 holds the page and Item2 the count of all matching rows; for example, 25
                // matches with Take 10 would fill pages of 10, 10 and 5.
                return new Tuple<List<view_OFFileUser>, int>(data, list.Count);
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
        /// Get same items list.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetSameList(Guid FK_FileId, string FK_Account)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;

                // Both conditions must hold, so rows that share either the file or the account are
                // left out; up to ten rows come back from offset 0, with no ORDER BY.
                return dc.VIewoffileuser.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE FK_FileId<>@FK_FileId AND FK_Account<>@FK_Account  ", take, 0, new object[] {
                    "@FK_FileId",FK_FileId,"@FK_Account",FK_Account
                });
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
        /// Get single item details.
        /// </summary>
        public async Task<view_OFFileUser> GetDetails(Guid FK_FileId, string FK_Account)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The view row is identified by the pair of file id and account.
                return dc.VIewoffileuser.GetObject(ConnectionData.Schema, " WHERE FK_FileId=@FK_FileId AND FK_Account=@FK_Account ", new object[] { "@FK_FileId", FK_FileId, "@FK_Account", FK_Account });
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
        /// Create new item.
        /// Set Id'type Guid before calling to return new item.
        /// </summary>
        public async Task<OFFileUser> Create(ElleDor.Models.OFFileUserLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new OFFileUser();
                item.FK_FileId = input.FK_FileId;
                item.FK_Account = input.FK_Account;
                item.RoleFile = input.RoleFile;
                item.AddByUser = input.AddByUser;
                // AddTime comes from the data context's CurrentTime, not from input; every other
                // field, including both key parts, is copied from input.
                item.AddTime = currentTime;
                item.ModeAccess = input.ModeAccess;
                item.LimitTime = input.LimitTime;
                item.IsAllowAddUser = input.IsAllowAddUser;

                dc.OFfileuser.InsertOnSubmit(ConnectionData.Schema, item);

                // The insert is only queued until SubmitChanges runs; the returned item is the
                // object built here.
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
        /// Update exist item.
        /// Return true if success.
        /// </summary>
        public async Task<bool> Update(Guid FK_FileId, string FK_Account, ElleDor.Models.OFFileUserLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Looks the row up by its two-part key; a null result returns false without
                // writing.
                var item = dc.OFfileuser.GetObject(ConnectionData.Schema, FK_FileId, FK_Account);
                if (item != null)
                {
                    // Only these four fields change; the key, AddByUser and AddTime keep their
                    // stored values.
                    item.RoleFile = input.RoleFile;
                    item.ModeAccess = input.ModeAccess;
                    item.LimitTime = input.LimitTime;
                    item.IsAllowAddUser = input.IsAllowAddUser;

                    dc.OFfileuser.Update(ConnectionData.Schema, item);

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
        /// Detete items.
        /// Return true if success.
        /// </summary>
        public async Task<bool> Delete(Guid FK_FileId, string FK_Account)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This check decides the result: false for an unknown pair, true after the delete
                // has been submitted.
                var item = dc.OFfileuser.GetObject(ConnectionData.Schema, FK_FileId, FK_Account);
                if (item != null)
                {
                    dc.OFfileuser.DeleteOnSubmit(ConnectionData.Schema, FK_FileId, FK_Account);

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

        #region CreateOrUpdateMasterOnly, GetMasterFK_Objects

        /// <summary>
        /// Create new item or update exist item.
        /// Return item details if success.
        /// </summary>
        public async Task<view_OFFileUser> CreateOrUpdateMasterOnly(Guid FK_FileId, string FK_Account, ElleDor.Models.OFFileUserLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.OFfileuser.GetObject(ConnectionData.Schema, FK_FileId, FK_Account);
                // When no row exists, a new row is made for the pair passed in. AddTime is set only
                // on insert, so updates keep the first time.
                if (item == null)
                {
                    insert = true;
                    item = new OFFileUser();
                    item.FK_FileId = FK_FileId;
                    item.AddTime = currentTime;
                }
                // FK_Account is set from the argument on both paths, and AddByUser is taken from
                // input on the update path too, which Update leaves unchanged.
                item.FK_Account = FK_Account;
                item.RoleFile = input.RoleFile;
                item.AddByUser = input.AddByUser;
                item.ModeAccess = input.ModeAccess;
                item.LimitTime = input.LimitTime;
                item.IsAllowAddUser = input.IsAllowAddUser;
                // The insert flag chooses between InsertOnSubmit and Update; either one is queued
                // and then written by SubmitChanges below.
                if (insert) { dc.OFfileuser.InsertOnSubmit(ConnectionData.Schema, item); }
                else { dc.OFfileuser.Update(ConnectionData.Schema, item); }

                var returnItem = dc.VIewoffileuser.GetObject(ConnectionData.Schema, " WHERE FK_FileId=@FK_FileId AND FK_Account=@FK_Account ", new object[] { "@FK_FileId", item.FK_FileId, "@FK_Account", item.FK_Account });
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
        /// Get master FK_Account items.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_AccountList() 
        { 
            // Full account list for choosing FK_Account; 'throw;' keeps the original exception,
            // and the finally closes the context.
            var ls = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema);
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
        /// Get master ModeAccess items.
        /// </summary>
        public async Task<List<OFFileModeAccess>> GetMasterModeAccessList() 
        { 
            // Full list of access modes for choosing ModeAccess, read the same way as the account
            // list.
            var ls = new List<OFFileModeAccess>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.OFfilemodeaccess.GetListObject(ConnectionData.Schema);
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
        #endregion
        /// <summary>
        /// Returns every user row for one file, with no keyword filter and no ORDER BY.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetListByFile(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewoffileuser.GetListObject(ConnectionData.Schema, "WHERE FK_FileId=@FK_FileId", new object[] {
                    "@FK_FileId",fileId
                });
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

        #region ACCESS ON GROUP

        public async Task<List<view_OFFileGroup>> GetListGroup(string keyword, Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE FK_FileId = @FK_FileId &";

                if (!string.IsNullOrEmpty(keyword)) { condition += " Description like @Keyword |"; }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY RoleFile asc, ModeAccess asc";

                return dc.VIewoffilegroup.GetListObject(ConnectionData.Schema, condition, new object[] {
                    "@FK_FileId",fileId,"@Keyword", "%" + keyword + "%"
                });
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
        /// Follows the pattern of Create for groups: AddTime comes from CurrentTime, and every
        /// other field, including FK_FileId and FK_Group, is copied from input.
        /// </summary>
        public async Task<OFFileGroup> CreateGroup(ElleDor.Models.OFFileGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new OFFileGroup();
                item.FK_FileId = input.FK_FileId;
                item.FK_Group = input.FK_Group;
                item.RoleFile = input.RoleFile;
                item.AddByUser = input.AddByUser;
                item.AddTime = currentTime;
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
        /// Changes only RoleFile, ModeAccess, LimitTime and IsAllowAddGroup on the row with this
        /// file and group; it returns false without writing when no such row exists.
        /// </summary>
        public async Task<bool> UpdateGroup(Guid FK_FileId, Guid FK_Group, ElleDor.Models.OFFileGroupLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.OFfilegroup.GetObject(ConnectionData.Schema, FK_FileId, FK_Group);
                if (item != null)
                {
                    item.RoleFile = input.RoleFile;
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
        /// Reads the group view row for one pair of file and group.
        /// </summary>
        public async Task<view_OFFileGroup> GetDetailsGroup(Guid FK_FileId, Guid FK_Group)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewoffilegroup.GetObject(ConnectionData.Schema, "where FK_FileId = @FK_FileId and FK_Group = @FK_Group ", new object[] { "@FK_FileId", FK_FileId, "@FK_Group", FK_Group });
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
        /// Deletes by the pair of file and group; the read beforehand makes the result false for an
        /// unknown pair.
        /// </summary>
        public async Task<bool> DeleteFileGroup(Guid FK_FileId, Guid FK_Group)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.OFfilegroup.GetObject(ConnectionData.Schema, FK_FileId, FK_Group);
                if (item != null)
                {
                    dc.OFfilegroup.DeleteOnSubmit(ConnectionData.Schema, FK_FileId, FK_Group);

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

        #endregion
    }
}
