/*
 * Reads and writes team records. Queries read the view_HRTeam view, while create, update and soft
 * delete write the HRTeam table, and each public method opens and closes its own data context.
 * Keyword searches match TeamName, ShortCode or ShortName through the @Keyword parameter. Filter
 * text is assembled from & and | markers that become AND and OR, and id lists are rebuilt from
 * parsed values. The branch, department and sub-department lookups can prepend an ALL row whose 0
 * or Guid.Empty id makes GetListFilter widen or drop that filter.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class HRTeamLogic : BaseLogic
    {
        /// <summary>
        /// Passes the connection data to BaseLogic; ConnectionString and Schema are read from it in
        /// every query below.
        /// </summary>
        public HRTeamLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Parses each token as a GUID and emits a quoted literal, so only GUID text enters the IN
        /// list. A bad token throws FormatException, and null or empty input gives NULL.
        /// </summary>
        private static string ToGuidList(string values)
        {
            return string.Join(",", (values ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => v.Trim().Trim('\'').Trim())
                .Where(v => v.Length > 0)
                .Select(v => "'" + Guid.Parse(v).ToString() + "'").DefaultIfEmpty("NULL"));
        }

        /// <summary>
        /// Parses each token as an invariant-culture int and re-prints it. Example: " '4',5 " gives
        /// "4,5", and null or empty input gives NULL.
        /// </summary>
        private static string ToIntList(string values)
        {
            return string.Join(",", (values ?? string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => v.Trim().Trim('\'').Trim())
                .Where(v => v.Length > 0)
                .Select(v => int.Parse(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).DefaultIfEmpty("NULL"));
        }

        /// <summary>
        /// Sends no condition, so rows of every Inactive value come back in the database's order.
        /// </summary>
        public async Task<List<view_HRTeam>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrteam.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_HRTeam>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Without a keyword the trailing & is trimmed and the text is just "WHERE
                // Inactive=0". With one, the three alternatives stay in parentheses and their |
                // markers become OR, giving "WHERE Inactive=0 AND (TeamName like … OR ShortCode
                // like … OR ShortName like …)".
                var condition = $"WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += $" (TeamName like N'%' + @Keyword + N'%' | ShortCode like N'%' + @Keyword + N'%' | ShortName like N'%' + @Keyword + N'%') &";
                }
                // The trims run before the Replace calls because a marker still at the end would
                // otherwise turn into a dangling AND or OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // ASC applies only to ShortCode; the earlier sort columns use the SQL default,
                // which is also ascending.
                condition += " ORDER BY ShortName, BranchName, DepartmentName, SubDepartmentName, ShortCode ASC";
                // @Keyword is bound to an empty string when keyword is null, because the parameter
                // is always passed.
                return dc.VIewhrteam.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);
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
        /// Ten rows per page. Page 1 gives skip 0 and page 4 gives skip 30. A page below 1 gives a
        /// negative skip that is clamped to 0, and a null page also starts at the first row.
        /// </summary>
        public async Task<List<view_HRTeam>> GetPage(string keyword, int? page)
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

        /// <summary>
        /// No Inactive=0 condition is applied on this path. An empty keyword sends only ORDER BY
        /// ShortCode.
        /// </summary>
        public async Task<List<view_HRTeam>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // Only the last | is trimmed, and the two inner ones become OR. No other
                    // clause follows, so parentheses are not needed here.
                    condition += $" WHERE TeamName like N'%' + @Keyword + N'%' | ShortCode like N'%' + @Keyword + N'%' | ShortName like N'%' + @Keyword + N'%' | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY ShortCode asc";
                // The select list is * and Take and Skip are passed unchanged; ShortCode order
                // decides which rows land on each page.
                return dc.VIewhrteam.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", keyword ?? string.Empty);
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
        /// The total counts the rows the keyword matches. The page data comes from a second
        /// context opened inside GetPage.
        /// </summary>
        public async Task<Tuple<List<view_HRTeam>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The WHERE here spells out the same three OR alternatives as GetPage, and
                // list.Count becomes the total. Every matching row is loaded to compute that
                // number.
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewhrteam.GetListObject(ConnectionData.Schema) : dc.VIewhrteam.GetListObject(ConnectionData.Schema, " WHERE TeamName like N'%' + @Keyword + N'%' OR ShortCode like N'%' + @Keyword + N'%' OR ShortName like N'%' + @Keyword + N'%' ", "@Keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRTeam>, int>(data, list.Count);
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
        /// Up to 10 teams other than TeamId are returned. No ORDER BY is given, so which rows come
        /// back is up to the database.
        /// </summary>
        public async Task<List<view_HRTeam>> GetSameList(Guid TeamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                return dc.VIewhrteam.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE TeamId<>@TeamId  ",
                                                                take, 0, "@TeamId", TeamId);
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

        public async Task<view_HRTeam> GetDetails(Guid TeamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrteam.GetObject(ConnectionData.Schema, " WHERE TeamId=@TeamId ",
                                                        "@TeamId", TeamId);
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
        /// Inserts an active team under a new GUID. CreateDate and ModifyDate share the one value
        /// read from dc.CurrentTime, and the returned entity carries the generated TeamId.
        /// </summary>
        public async Task<HRTeam> Create(HRTeamLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();
                var item = new HRTeam();
                item.TeamId = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
                item.TeamName = input.TeamName;
                item.FK_SubDepartment = input.FK_SubDepartment;
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                dc.HRteam.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// An unknown TeamId returns false and nothing is written. A match replaces ShortCode,
        /// TeamName, FK_SubDepartment and ModifyUser and stamps ModifyDate, while CreateUser,
        /// CreateDate and Inactive stay as stored.
        /// </summary>
        public async Task<bool> Update(Guid TeamId, HRTeamLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();
                var item = dc.HRteam.GetObject(ConnectionData.Schema, TeamId);
                if (item != null)
                {
                    item.ShortCode = input.ShortCode;
                    item.TeamName = input.TeamName;
                    item.FK_SubDepartment = input.FK_SubDepartment;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    dc.HRteam.Update(ConnectionData.Schema, item);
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
        /// Soft delete: Inactive becomes true and the row remains, so the Inactive = 0 queries no
        /// longer list it. ModifyDate and ModifyUser are not changed, and a missing id returns
        /// false.
        /// </summary>
        public async Task<bool> Delete(Guid TeamId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRteam.GetObject(ConnectionData.Schema, TeamId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRteam.Update(ConnectionData.Schema, item);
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
        /// Upsert. When the id is not found, a new GUID replaces it.
        /// </summary>
        public async Task<view_HRTeam> CreateOrUpdateMasterOnly(Guid TeamId, HRTeamLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // insert records whether the lookup came back empty and selects InsertOnSubmit or
                // Update below.
                var insert = false;
                var item = dc.HRteam.GetObject(ConnectionData.Schema, TeamId);
                if (item == null)
                {
                    insert = true;
                    item = new HRTeam();
                    item.TeamId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    // CreateUser is set only for a new row, so an update keeps the stored creator.
                    item.CreateUser = input.CreateUser;
                }
                item.ShortCode = input.ShortCode;
                item.TeamName = input.TeamName;
                item.FK_SubDepartment = input.FK_SubDepartment;

                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.HRteam.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRteam.Update(ConnectionData.Schema, item);
                }

                // The view is read before SubmitChanges runs, using the found or newly generated
                // TeamId.
                var returnItem = dc.VIewhrteam.GetObject(ConnectionData.Schema, " WHERE TeamId=@TeamId ", "@TeamId", item.TeamId);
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
        /// Reads the HRSubDepartment table with no condition, so inactive sub-departments are
        /// included and no order is set.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetMasterFK_SubDepartmentList()
        {
            var ls = new List<HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRsubdepartment.GetListObject(ConnectionData.Schema);
                return ls;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Builds on the GetList(keyword) pattern. A Guid.Empty organizationId switches to the
        /// companyWorking list and a branchId of 0 switches to the headDepartment list. Guid.Empty
        /// for departmentId or subDepartmentId adds no clause for that level. Department matches
        /// the view's DepartmentID, while sub-department matches FK_SubDepartment.
        /// </summary>
        public async Task<List<view_HRTeam>> GetListFilter(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId, string companyWorking, string headDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = $"WHERE Inactive = 0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += $" (TeamName like N'%' + @Keyword + N'%' | ShortCode like N'%' + @Keyword + N'%' | ShortName like N'%' + @Keyword + N'%') &";
                }
                if (organizationId != Guid.Empty)
                {
                    // The values are formatted into the text rather than bound. GUID and integer
                    // strings hold no & or |, so the marker replacement leaves them intact.
                    condition += $" OrganizationID ='{organizationId.ToString()}'&";
                }
                else
                {
                    // Example: companyWorking "c3…, 'd4…'" gives OrganizationID IN ('c3…','d4…').
                    // An empty list gives IN (NULL), which matches no row, and a token that is not
                    // a GUID throws FormatException.
                    condition += $" OrganizationID IN ({ToGuidList(companyWorking)})&";
                }
                if (branchId != 0)
                {
                    condition += $" BranchId ='{branchId.ToString()}'&";
                }
                else
                {
                    // Example: headDepartment "1,8" gives BranchId IN (1,8), and null or empty
                    // input gives IN (NULL).
                    condition += $" BranchId IN ({ToIntList(headDepartment)})&";
                }
                if (departmentId != Guid.Empty)
                {
                    condition += $" DepartmentID ='{departmentId.ToString()}'&";
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += $" FK_SubDepartment ='{subDepartmentId.ToString()}'&";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // Rows are sorted by ShortName, BranchName, DepartmentName and SubDepartmentName
                // only; teams within one sub-department have no set order.
                condition += " ORDER BY ShortName, BranchName, DepartmentName, SubDepartmentName";
                return dc.VIewhrteam.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);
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
        /// The optional ALL row carries BranchId 0, which GetListFilter turns into the
        /// headDepartment list. Real branches must be active, have FK_HROrgranizaion in the
        /// companyWorking list and equal organizationId; an organization outside that list yields
        /// only the optional ALL row.
        /// </summary>
        public async Task<List<view_HRBranch>> GetBranchByCompany(string companyWorking, Guid organizationId, bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var lst = new List<view_HRBranch>();
                if (includeAll)
                {
                    var selectAll = new view_HRBranch();
                    selectAll.BranchId = 0;
                    selectAll.BranchName = "ALL";

                    lst.Add(selectAll);
                }
                lst.AddRange(dc.VIewhrbranch.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND (FK_HROrgranizaion IN (" + ToGuidList(companyWorking) + ") AND FK_HROrgranizaion=@FK_HROrgranizaion)", "@FK_HROrgranizaion", organizationId));
                return lst;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The ALL row has Guid.Empty, which drops the department clause in GetListFilter. Other
        /// rows are active departments on branchId whose FK_OrganizationID is in companyWorking.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetDepartmentByBranch(string companyWorking, int branchId, bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var lst = new List<view_HRDepartment>();
                if (includeAll)
                {
                    var selectAll = new view_HRDepartment();
                    selectAll.DepartmentID = Guid.Empty;
                    selectAll.DepartmentName = "ALL";

                    lst.Add(selectAll);
                }
                lst.AddRange(dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND (FK_OrganizationID IN (" + ToGuidList(companyWorking) + ") AND FK_Branch=@BranchId)", "@BranchId", branchId));
                return lst;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The ALL row has Guid.Empty, which drops the FK_SubDepartment clause in GetListFilter.
        /// The rest are active sub-departments of DepartmentId whose OrganizationID appears in
        /// companyWorking.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetSubDepartmentByDepartment(string companyWorking, Guid DepartmentId, bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var lst = new List<view_HRSubDepartment>();
                if (includeAll)
                {
                    var selectAll = new view_HRSubDepartment();
                    selectAll.SubDepartmentID = Guid.Empty;
                    selectAll.SubDepartmentName = "ALL";

                    lst.Add(selectAll);
                }
                lst.AddRange(dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND (OrganizationID IN (" + ToGuidList(companyWorking) + ") AND FK_DepartmentID=@DepartmentId)", "@DepartmentId", DepartmentId));
                return lst;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
