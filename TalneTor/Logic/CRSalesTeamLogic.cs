/*
 * Reads and maintains sales-team records, and the team membership stored on accounts, through the
 * ElleDor data context. Each public method builds its own data context from ConnectionData's
 * connection string, opens it, works against ConnectionData.Schema, and closes it in a finally
 * block, so calls share no connection state. Reads go through the view_CRSalesTeam view with
 * where-clause strings bound to an @Keyword or @TeamId parameter. Writes go through the
 * CRSalesTeam table and are queued, then sent by SubmitChanges. Membership is held on each account
 * as a comma-separated list of single-quoted team ids in SalesTeam, which InsertUserForTeam
 * appends to, DeleteUserForTeam rewrites and GetAccountListByTeamId searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Holds no fields of its own; every method depends only on the connection string and schema
    /// that the base class exposes through ConnectionData.
    /// </summary>
    public class CRSalesTeamLogic : BaseLogic
    {
        public CRSalesTeamLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the view with no where clause, so inactive teams are included.
        /// </summary>
        public async Task<List<view_CRSalesTeam>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewcrsalesteam.GetListObject(this.ConnectionData.Schema);
                return list;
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
        /// Builds the filter with '&amp;' and '|' as placeholders for AND and OR, trims the
        /// dangling ones, then swaps them for the SQL words; unlike GetPage, this always restricts
        /// to Inactive=0.
        /// </summary>
        public async Task<List<view_CRSalesTeam>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    strWhere += " (TeamId like @Keyword | TeamName like @Keyword | KhuVucPhuTrach like @Keyword) ";
                }
                // Trim must run first so the trailing marker sits at the very end for TrimEnd.
                // With keyword: "WHERE Inactive=0 AND (TeamId like @Keyword OR TeamName like
                // @Keyword OR KhuVucPhuTrach like @Keyword)". Without: "WHERE Inactive=0".
                strWhere = strWhere.Trim();
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR") ;
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere += " ORDER BY TeamId asc";
                // The parameter is always bound, even with no keyword; a null or empty keyword
                // gives "%%", which the clause then never references.
                var list = dc.VIewcrsalesteam.GetListObject(this.ConnectionData.Schema, strWhere, "@Keyword", "%" + keyword + "%");
                return list;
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
        /// Converts a 1-based page number into Skip with a fixed page size of 10: page 3 gives
        /// (3-1)*10 = 20, page 1 gives 0, page 0 or a negative page clamps to 0, and null means the
        /// first page.
        /// </summary>
        public async Task<List<view_CRSalesTeam>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    Skip = ((int)page - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public async Task<List<view_CRSalesTeam>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string whereStr = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    whereStr += " WHERE TeamId like @Keyword | TeamName like @Keyword | KhuVucPhuTrach like @Keyword | ";
                }
                whereStr = whereStr.Trim();
                whereStr = whereStr.TrimEnd('|');
                whereStr = whereStr.Replace("|", "OR");
                whereStr += " ORDER BY TeamId asc";
                // Take and Skip are passed straight to GetListObjectLimit; the ORDER BY gives the
                // paging a stable TeamId order.
                var list = dc.VIewcrsalesteam.GetListObjectLimit(this.ConnectionData.Schema, "*", whereStr, Take, Skip, "@Keyword", "%" + keyword + "%");
                return list;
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
        /// The count is taken over the rows of the view with the keyword filter. It is the
        /// number of keyword matches.
        /// </summary>
        public async Task<Tuple<List<view_CRSalesTeam>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count loads the full matching list and takes its Count; with no keyword this
                // is every row of the view. It uses the same OR filter that GetPage builds, so the
                // total lines up with the pages.
                var listCount = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrsalesteam.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewcrsalesteam.GetListObject(this.ConnectionData.Schema, "WHERE TeamId like @Keyword OR TeamName like @Keyword OR KhuVucPhuTrach like @Keyword", "@Keyword", "%" + keyword + "%");
                int count = listCount.Count;
                // GetPage opens its own, second data context, so two connections are open while
                // this runs.
                List<view_CRSalesTeam> list = await GetPage(keyword, Take, Skip);
                Tuple<List<view_CRSalesTeam>, int> tupleList = new Tuple<List<view_CRSalesTeam>, int>(list, count);
                return tupleList;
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
        /// Returns up to 10 active teams other than the given one, starting at the first row. No
        /// ORDER BY is sent, so which 10 are returned is left to the database.
        /// </summary>
        public async Task<List<view_CRSalesTeam>> GetSameList(int TeamId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                var list = dc.VIewcrsalesteam.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE Inactive=0  AND TeamId<>@TeamId  ", Take, 0, "@TeamId", TeamId);
                return list;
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
        /// Only an active team is found; an inactive or unknown TeamId yields whatever GetObject
        /// returns when no row matches.
        /// </summary>
        public async Task<view_CRSalesTeam> GetDetails(int TeamId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewcrsalesteam.GetObject(this.ConnectionData.Schema, " WHERE Inactive=0 AND TeamId=@TeamId ", "@TeamId", TeamId);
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
        /// CreateDate and ModifyDate both take the single time read from dc.CurrentTime(), and a
        /// new team always starts active. The caller's TeamId is used as given.
        /// </summary>
        public async Task<CRSalesTeam> Create(CRSalesTeamLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                CRSalesTeam item = new CRSalesTeam();
                item.TeamId = input.TeamId;
                item.TeamName = input.TeamName;
                item.CreateUser = input.CreateUser;
                item.CreateDate = now;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = now;
                item.Inactive = false;
                item.KhuVucPhuTrach = input.KhuVucPhuTrach;
                item.FK_CompanyGroup = input.FK_CompanyGroup;

                dc.CRsalesteam.InsertOnSubmit(this.ConnectionData.Schema, item);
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
        /// Returns false without writing when no row has the given TeamId. TeamId is then
        /// overwritten from input, so an update can change the key. CreateUser, CreateDate and
        /// Inactive are left as stored.
        /// </summary>
        public async Task<bool> Update(int TeamId, CRSalesTeamLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var item = dc.CRsalesteam.GetObject(this.ConnectionData.Schema, TeamId);
                if (item != null)
                {
                    item.TeamId = input.TeamId;
                    item.TeamName = input.TeamName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = now;
                    item.KhuVucPhuTrach = input.KhuVucPhuTrach;
                    item.FK_CompanyGroup = input.FK_CompanyGroup;

                    dc.CRsalesteam.Update(this.ConnectionData.Schema, item);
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
        /// Returns false when the team does not exist; otherwise removal is queued by TeamId and
        /// committed at once.
        /// </summary>
        public async Task<bool> Delete(int TeamId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.CRsalesteam.GetObject(this.ConnectionData.Schema, TeamId);

                if (item != null)
                {
                    item.Inactive = true;
                    dc.CRsalesteam.DeleteOnSubmit(this.ConnectionData.Schema, TeamId);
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
        /// Inserts when no row has TeamId and updates otherwise. CreateUser is set only for a new
        /// row. CreateDate, ModifyDate and Inactive come from input rather than the clock, and
        /// FK_CompanyGroup is not touched here.
        /// </summary>
        public async Task<view_CRSalesTeam> CreateOrUpdateMasterOnly(int TeamId, CRSalesTeamLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                bool blnIsNew = false;
                CRSalesTeam item = dc.CRsalesteam.GetObject(this.ConnectionData.Schema, TeamId);
                if (item == null)
                {
                    blnIsNew = true;
                    item = new CRSalesTeam();
                    item.CreateUser = input.CreateUser;
                }
                item.TeamId = input.TeamId;
                item.TeamName = input.TeamName;
                item.CreateDate = input.CreateDate;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = input.ModifyDate;
                item.Inactive = input.Inactive;
                item.KhuVucPhuTrach = input.KhuVucPhuTrach;

                if (blnIsNew)
                {
                    dc.CRsalesteam.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRsalesteam.Update(this.ConnectionData.Schema, item);
                }
                // The returned view row is looked up by item.TeamId, meaning the id from input,
                // and filtered to Inactive=0.
                var item_result = dc.VIewcrsalesteam.GetObject(this.ConnectionData.Schema, " WHERE Inactive=0 AND TeamId=@TeamId ", "@TeamId", item.TeamId);
                dc.SubmitChanges();
                return item_result;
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
        /// Returns active areas ordered by KhuVucId; the empty list set at the start is replaced by
        /// the query result.
        /// </summary>
        public async Task<List<CRKhuVuc>> GetMasterKhuVucPhuTrachList()
        {
            var oList = new List<CRKhuVuc>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                oList = dc.CRkhuvuc.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY KhuVucId");
                return oList;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns active company groups ordered by Id.
        /// </summary>
        public async Task<List<CRCompanyGroup>> GetCompanyGroupList()
        {
            var oList = new List<CRCompanyGroup>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                oList = dc.CRcompanygroup.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY Id");
                return oList;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lists the accounts whose FK_DepartmentType equals the fixed text '11', compared as a
        /// string literal.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetMasterFK_UserSalesList()
        {
            var oList = new List<view_AccountObjectListAll>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                oList = dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "WHERE FK_DepartmentType = '11'");
                return oList;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        
        /// <summary>
        /// The SQL removes the single quotes from SalesTeam (the literal '''' is one quote), splits
        /// the rest on commas with SQL Server's STRING_SPLIT, and matches a piece exactly. For
        /// "'3','17'" the pieces are 3 and 17, so teamId 17 matches and teamId 1 does not. teamId
        /// is an int, so only digits are concatenated in.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetAccountListByTeamId(int teamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                
                var list = dc.VIewaccountobjectlistall.GetListObject(this.ConnectionData.Schema, "WHERE EXISTS (SELECT 1 FROM STRING_SPLIT(REPLACE(SalesTeam, '''', ''), ',') S WHERE S.value = '" +teamId+ "')");
                return list;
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
        /// Appends ",'id'" when the list is non-empty and lacks that quoted id, and sets "'id'"
        /// when the list is empty. The quotes make the check exact: "'5'" is not found inside
        /// "'15'". If the team is already present the list stays the same, but the modified-by
        /// fields are still updated and saved. An unknown userSalesId does nothing.
        /// </summary>
        public async Task InsertUserForTeam(int salesTeamId, string userSalesId, string userUpdId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var _account = dc.ACcountobject.GetObject(ConnectionData.Schema, userSalesId);
                if (_account != null)
                {
                    if (!string.IsNullOrEmpty(_account.SalesTeam) && !_account.SalesTeam.Contains("'" + salesTeamId.ToString() + "'"))
                    {
                        _account.SalesTeam = _account.SalesTeam + ",'" + salesTeamId.ToString() + "'";
                    }
                    else if (string.IsNullOrEmpty(_account.SalesTeam))
                    {
                        _account.SalesTeam = _account.SalesTeam + "'" + salesTeamId.ToString() + "'";
                    }
                    _account.AtLastModifiedBy = userUpdId;
                    _account.AtLastModifiedDate = dc.CurrentTime();
                    dc.ACcountobject.Update(ConnectionData.Schema, _account);
                    dc.SubmitChanges();
                }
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
        /// The guard checks the bare number, so for team 5 a list holding only '15' also passes.
        /// The pieces are then compared whole, '15' is kept, and the list is only rewritten, while
        /// the modified-by fields still change.
        /// </summary>
        public async Task DeleteUserForTeam(int salesTeamId, string userSalesId, string userUpdId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var _account = dc.ACcountobject.GetObject(ConnectionData.Schema, userSalesId);
                if (_account != null && !string.IsNullOrEmpty(_account.SalesTeam) && _account.SalesTeam.Contains(salesTeamId.ToString()))
                {
                    // Each piece is stripped of spaces and quotes, the matching id is dropped, and
                    // the rest are re-quoted. "'3', '5','9'" without 5 becomes "'3','9'". Removing
                    // the only team leaves an empty string.
                    var salesTeamList = _account.SalesTeam.Split(',').Select(x => x.Trim().Trim('\'')).Where(x => x != salesTeamId.ToString()).Select(x => "'" + x + "'");
                    string updatedSalesTeam = string.Join(",", salesTeamList);
                    _account.SalesTeam = updatedSalesTeam;
                    _account.AtLastModifiedBy = userUpdId;
                    _account.AtLastModifiedDate = dc.CurrentTime();
                    dc.ACcountobject.Update(ConnectionData.Schema, _account);
                    dc.SubmitChanges();
                }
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
