/*
 * Reads and writes candidate source rows. Each method opens its own dcDataContextM and closes it
 * in finally, so calls share no state. Keyword filters use '|' and '&' as placeholders, which are
 * trimmed and replaced by OR and AND, and the keyword is passed as a "@Keyword" parameter wrapped
 * in '%'. The integer SourceId key comes from the caller's input on create. Delete only sets
 * Inactive, which GetList(keyword) filters out but GetList(), GetPage and GetSameList do not.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;
using TalneTor;

namespace TalneTor.Logic
{
    /// <summary>
    /// Except for GetPage(keyword, page) and GetTuplePage, the async methods await nothing, so they
    /// run synchronously and their exceptions travel in the returned Task.
    /// </summary>
    public class RCCandidateSourceLogic : BaseLogic
    {
        public RCCandidateSourceLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        
        public async Task<List<view_RCCandidateSource>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns all source rows, inactive ones included, unordered.
                return dc.VIewrccandidatesource.GetListObject(ConnectionData.Schema);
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
        /// Returns active sources sorted by name, narrowed to names containing the keyword when one
        /// is given.
        /// </summary>
        public async Task<List<view_RCCandidateSource>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Trace: with no keyword, "WHERE Inactive=0 &" loses its '&' and becomes "WHERE
                // Inactive=0". With a keyword it becomes "WHERE Inactive=0 AND SourceName like
                // @Keyword".
                string strWhere = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    strWhere += " SourceName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                strWhere = strWhere.Trim();
                // The trailing '|' has to go before the Replace, or an OR with nothing after it
                // would remain.
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                // This strips only in the no-keyword case. With a keyword the text ends in a space
                // after the '|' trim, so the '&' stays and becomes AND.
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere += " ORDER BY SourceName asc";

                List<view_RCCandidateSource> lstData = dc.VIewrccandidatesource.GetListObject(ConnectionData.Schema, strWhere, args);

                return lstData;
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
        /// Pages are numbered from 1 with 10 rows each. For example, page 2 skips 10 rows. Null, 0
        /// or negative pages all give Skip 0.
        /// </summary>
        public async Task<List<view_RCCandidateSource>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10, Skip = 0;
                if (page != null)
                {
                    Skip = (int)(page - 1) * Take;
                    if (Skip < 0) Skip = 0;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// There is no Inactive filter, so soft-deleted sources are paged too. The order is by
        /// SourceName.
        /// </summary>
        public async Task<List<view_RCCandidateSource>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = String.Empty;
                object[] args = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    // WHERE lives inside the keyword fragment, so an empty keyword sends only the
                    // ORDER BY.
                    strWhere += " WHERE SourceName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                strWhere = strWhere.Trim();
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                strWhere += " ORDER BY SourceName asc";

                List<view_RCCandidateSource> lstData = dc.VIewrccandidatesource.GetListObjectLimit(ConnectionData.Schema, "*", strWhere, Take, Skip, args);

                return lstData;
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
        /// The count covers the rows matching the keyword, like the page. The page is read through
        /// GetPage on its own connection.
        /// </summary>
        public async Task<Tuple<List<view_RCCandidateSource>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every matching row only to count it. This count uses the same keyword
                // condition and no Inactive filter, like GetPage.
                List<view_RCCandidateSource> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewrccandidatesource.GetListObject(ConnectionData.Schema)
                    : dc.VIewrccandidatesource.GetListObject(ConnectionData.Schema, "WHERE SourceName like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                // Item1 is the page and Item2 is the total, fetched over two connections held open
                // together.
                return new Tuple<List<view_RCCandidateSource>, int>(await this.GetPage(keyword, Take, Skip), list.Count);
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
        /// Returns up to 10 sources other than SourceId, unordered and including inactive ones.
        /// </summary>
        public async Task<List<view_RCCandidateSource>> GetSameList(int SourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int top = 10;
                return dc.VIewrccandidatesource.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SourceId<>@SourceId  ", top, 0, "@SourceId", SourceId);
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
        /// Reads one view row by SourceId without checking Inactive.
        /// </summary>
        public async Task<view_RCCandidateSource> GetDetails(int SourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_RCCandidateSource obj = dc.VIewrccandidatesource.GetObject(ConnectionData.Schema, " WHERE SourceId=@SourceId ",
                 "@SourceId", SourceId);
                return obj;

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
        /// The key is taken from input.SourceId, so the caller must pick a value not already in
        /// use. A new source always starts active.
        /// </summary>
        public async Task<RCCandidateSource> Create(RCCandidateSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One time read, so CreateDate and ModifyDate of the new row are equal.
                DateTime modifyDate = dc.CurrentTime();
                RCCandidateSource obj = new RCCandidateSource();
                obj.SourceId = input.SourceId;
                obj.SourceName = input.SourceName;
                obj.CreateUser = input.CreateUser;
                obj.CreateDate = modifyDate;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = modifyDate;
                obj.Inactive = false;
                dc.RCcandidatesource.InsertOnSubmit(ConnectionData.Schema, obj);
                dc.SubmitChanges();
                return obj;
                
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
        /// Finds the row by the SourceId argument, then writes input.SourceId into it along with
        /// the name and modify stamp. Returns false when no row has that id.
        /// </summary>
        public async Task<Boolean> Update(int SourceId, RCCandidateSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime modifyDate = dc.CurrentTime();
                RCCandidateSource obj = dc.RCcandidatesource.GetObject(ConnectionData.Schema, SourceId);
                if (obj != null)
                {
                    obj.SourceId = input.SourceId;
                    obj.SourceName = input.SourceName;
                    
                    obj.ModifyUser = input.ModifyUser;
                    obj.ModifyDate = modifyDate;
                    
                    dc.RCcandidatesource.Update(ConnectionData.Schema, obj);
                    dc.SubmitChanges();
                    return true;
                }
                else return false;
                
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
        /// A soft delete: Inactive becomes true and the modify stamp is left as it was.
        /// </summary>
        public async Task<Boolean> Delete(int SourceId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                RCCandidateSource obj = dc.RCcandidatesource.GetObject(ConnectionData.Schema, SourceId);
                if (obj != null)
                {
                    obj.Inactive = true;
                    dc.RCcandidatesource.Update(ConnectionData.Schema, obj);
                    dc.SubmitChanges();
                    return true;
                } else return false;
                    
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
        /// The lookup uses the argument, but a created row takes input.SourceId, and the returned
        /// view row is read by that same key. CreateUser is set only on create.
        /// </summary>
        public async Task<view_RCCandidateSource> CreateOrUpdateMasterOnly(int SourceId, RCCandidateSourceLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime modifyDate = dc.CurrentTime();
                bool isCreate = false;
                // The argument is used only for this lookup. The row that is written carries
                // input.SourceId.
                RCCandidateSource obj = dc.RCcandidatesource.GetObject(ConnectionData.Schema, SourceId);
                if (obj == null)
                {
                    isCreate = true;
                    obj = new RCCandidateSource();
                    obj.CreateDate = modifyDate;
                    obj.CreateUser = input.CreateUser;
                }

                obj.SourceId = input.SourceId;
                obj.SourceName = input.SourceName;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = modifyDate;

                if (isCreate)
                {
                    dc.RCcandidatesource.InsertOnSubmit(ConnectionData.Schema, obj);
                }
                else
                {
                    dc.RCcandidatesource.Update(ConnectionData.Schema, obj);
                }

                view_RCCandidateSource res = dc.VIewrccandidatesource.GetObject(ConnectionData.Schema, " WHERE SourceId=@SourceId ",
                 "@SourceId", obj.SourceId);
                dc.SubmitChanges();
                return res;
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
