/*
 * Reads and writes department records through a data context, and loads the organization,
 * department-type and branch lookup lists plus one external table. Every method creates its own
 * context from ConnectionData, opens it, queries the configured Schema and closes it in finally,
 * so calls share no context or state. Search methods build SQL condition text with '|' and '&'
 * placeholders: a trailing separator is trimmed off, and the rest are replaced by OR and AND.
 * Values are passed as flat name/value argument pairs. Most methods await nothing, so they run
 * synchronously and return completed tasks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;
using TalneTor.ExtData;

namespace TalneTor.Logic
{
    public class HRDepartmentLogic : BaseLogic
    {
        public HRDepartmentLogic(BaseLogicConnectionData data)
             : base(data)
        {
        }

        /// <summary>
        /// Returns every department view row, inactive ones included, with no filter or ordering.
        /// </summary>
        public async System.Threading.Tasks.Task<List<view_HRDepartment>> GetList()
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var r = dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema);
                return r;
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

        public async Task<List<view_HRDepartment>> GetList(string keyword)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                // Each clause is appended with a trailing separator. With keyword "ab" the text is
                // "WHERE Inactive=0 & (ShortCode like @Keyword | DepartmentName like @Keyword) |",
                // which the steps below turn into "WHERE Inactive=0 AND (ShortCode like @Keyword
                // OR DepartmentName like @Keyword)".
                string condition = "WHERE Inactive=0 &";
                var args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " (ShortCode like @Keyword | DepartmentName like @Keyword) | ";
                    // The argument array alternates parameter name and value. Wrapping the keyword
                    // in % makes it match anywhere in either column.
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // Order matters here. Trim exposes the trailing '|' so TrimEnd can drop it. The
                // trailing '&' must go before '&' is replaced, or the WHERE clause would end in a
                // dangling OR or AND. With no keyword, "WHERE Inactive=0 &" becomes "WHERE
                // Inactive=0".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortName, BranchName, ShortCode ASC";
                var r = dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema, condition, args);
                return r;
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
        /// Converts a 1-based page number into a skip count with a fixed size of 10. Page 3 gives
        /// skip 20. Null gives skip 0, and page 1, 0 or a negative number is clamped to 0, so each
        /// of these returns the first page.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;

                int skip = 0;
                if (page != null)
                {
                    skip = (int)((page - 1) * take);
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, Take: take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads one page ordered by ShortCode, optionally filtered by keyword. It adds no
        /// Inactive=0 clause, so inactive departments are paged as well. Take and Skip go straight
        /// to GetListObjectLimit.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetPage(string keyword, int Take, int Skip)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));

            try
            {
                dc.Open();

                string condition = string.Empty;
                var args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // With no keyword, only the ORDER BY is sent. With one, the trailing '|' is
                    // cut and the inner one becomes OR, giving "WHERE ShortCode like @Keyword OR
                    // DepartmentName like @Keyword".
                    condition = condition + " WHERE ShortCode like @Keyword | DepartmentName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY ShortCode asc";

                var r = dc.VIewhrdepartment.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, args);

                return r;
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
        /// Returns the page together with the row count of the department view rows matching the
        /// keyword. The count is read on this context, while the page is read through GetPage on
        /// its own context.
        /// </summary>
        public async Task<Tuple<List<view_HRDepartment>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));

            try
            {
                dc.Open();

                // Both branches use the same filter as GetPage: all rows when there is no keyword,
                // otherwise the ShortCode/DepartmentName match. The count therefore describes the
                // same rows being paged. Only list.Count is used.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema, "WHERE ShortCode like @Keyword OR DepartmentName like @Keyword", "@Keyword", "%" + keyword + "%");
                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_HRDepartment>, int>(data, list.Count);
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

        public async Task<List<view_HRDepartment>> GetSameList(Guid DepartmentID)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();

                int take = 10;

                // Takes up to 10 rows other than the given department, starting at the first row.
                // No ORDER BY is sent, so which rows come back is up to the database.
                var r = dc.VIewhrdepartment.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE DepartmentID<>@DepartmentID  ", take, 0, "@DepartmentID", DepartmentID);

                return r;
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

        public async Task<view_HRDepartment> GetDetails(System.Guid DepartmentID)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var r = dc.VIewhrdepartment.GetObject(this.ConnectionData.Schema, " WHERE DepartmentID=@DepartmentID ", "@DepartmentID", DepartmentID);
                return r;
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
        /// Inserts a new department with a fresh Guid and Inactive false. CreatedDate and
        /// LastModifyDate both get the single time read from the context. Every other field,
        /// RowVersion included, is copied from input.
        /// </summary>
        public async Task<ElleDor.HRDepartment> Create(HRDepartmentLogicInputDto input)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new ElleDor.HRDepartment();
                item.DepartmentID = Guid.NewGuid();
                item.ShortCode = input.ShortCode;
                item.FK_OrganizationID = input.FK_OrganizationID;
                item.DepartmentName = input.DepartmentName;
                item.FK_DepartmentType = input.FK_DepartmentType;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                item.AttendanceBonus = input.AttendanceBonus;
                item.FK_Branch = input.FK_Branch;
                item.MitaCode = input.MitaCode;
                dc.HRdepartment.InsertOnSubmit(this.ConnectionData.Schema, item);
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
        /// Overwrites the editable fields and stamps LastModifyDate. CreatedDate and Inactive keep
        /// their stored values, while CreateUser is replaced from input. Returns false and writes
        /// nothing when no row has the ID.
        /// </summary>
        public async Task<bool> Update(Guid DepartmentID, HRDepartmentLogicInputDto input)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.HRdepartment.GetObject(this.ConnectionData.Schema, DepartmentID);
                if (item != null)
                {
                    item.ShortCode = input.ShortCode;
                    item.FK_OrganizationID = input.FK_OrganizationID;
                    item.DepartmentName = input.DepartmentName;
                    item.FK_DepartmentType = input.FK_DepartmentType;
                    item.CreateUser = input.CreateUser;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;
                    item.AttendanceBonus = input.AttendanceBonus;
                    item.FK_Branch = input.FK_Branch;
                    item.MitaCode = input.MitaCode;
                    dc.HRdepartment.Update(this.ConnectionData.Schema, item);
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
        /// Soft delete: the row is kept and Inactive is set to true. GetList(string) and
        /// GetListFilter exclude it through Inactive=0, but GetList(), GetPage, GetTuplePage and
        /// GetDeparmentByCompany still return it. Returns false when the ID has no row.
        /// </summary>
        public async Task<bool> Delete(System.Guid DepartmentID)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var item = dc.HRdepartment.GetObject(this.ConnectionData.Schema, DepartmentID);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRdepartment.Update(this.ConnectionData.Schema, item);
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
        /// Updates the row for DepartmentID if one exists. Otherwise it inserts a new row whose ID
        /// is a fresh Guid rather than the DepartmentID passed in, and sets CreatedDate only on
        /// that path. AttendanceBonus, FK_Branch and MitaCode are not assigned here, unlike in
        /// Create and Update.
        /// </summary>
        public async Task<view_HRDepartment> CreateOrUpdateMasterOnly(System.Guid DepartmentID, HRDepartmentLogicInputDto input)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.HRdepartment.GetObject(this.ConnectionData.Schema, DepartmentID);
                if (item == null)
                {
                    insert = true;
                    item = new ElleDor.HRDepartment();
                    item.DepartmentID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                }
                item.ShortCode = input.ShortCode;
                item.FK_OrganizationID = input.FK_OrganizationID;
                item.DepartmentName = input.DepartmentName;
                item.FK_DepartmentType = input.FK_DepartmentType;
                item.CreateUser = input.CreateUser;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;
                if (insert)
                {
                    dc.HRdepartment.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRdepartment.Update(this.ConnectionData.Schema, item);
                }

                var returnItem = dc.VIewhrdepartment.GetObject(this.ConnectionData.Schema,
                    " WHERE DepartmentID=@DepartmentID ", "@DepartmentID", item.DepartmentID);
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
        /// Loads the whole organization table for the schema. The empty list created first is
        /// always replaced, because a failing query rethrows before the return.
        /// </summary>
        public async Task<List<HROrganization>> GetMasterFK_OrganizationIDList()
        {
            var ls = new List<HROrganization>();
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                ls = dc.HRorganization.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<HRDepartmentType>> GetMasterFK_DepartmentTypeList()
        {
            var ls = new List<HRDepartmentType>();
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                ls = dc.HRdepartmenttype.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<HRBranch>> GetMasterBranch()
        {
            var ls = new List<HRBranch>();
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                ls = dc.HRbranch.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<view_HRDepartment>> GetDeparmentByCompany(Guid companyId)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                // Returns one organization's departments, inactive ones included, by matching
                // companyId against FK_OrganizationID.
                var r = dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema, "where FK_OrganizationID = @FK_OrganizationID", "@FK_OrganizationID", companyId);
                return r;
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
        /// Filters active departments by optional keyword, organization and branch. Guid.Empty for
        /// organizationId and 0 for branchId mean no single value was chosen; the query then
        /// restricts to the comma lists in companyWorking and headDepartment instead. An empty list
        /// there becomes IN (NULL), which matches no rows.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetListFilter(string keyword, Guid organizationId, int branchId, string companyWorking, string headDepartment)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                // Example: no keyword, one organization, branchId 0 and headDepartment "3,5" build
                // "WHERE Inactive = 0 & FK_OrganizationID = @FK_OrganizationID & FK_Branch IN
                // (@Branch0, @Branch1) &". The steps below turn each '&' into AND and drop the
                // last one.
                string condition = "WHERE Inactive = 0 &";
                // A list is used here because AppendInParameters appends to it. Each name is
                // followed directly by its value, so the pairs line up with the names in the
                // condition.
                var args = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " (ShortCode like @Keyword | DepartmentName like @Keyword) &";
                    args.Add("@Keyword");
                    args.Add("%" + keyword + "%");
                }
                if (organizationId != Guid.Empty)
                {
                    condition = condition + " FK_OrganizationID = @FK_OrganizationID &";
                    args.Add("@FK_OrganizationID");
                    args.Add(organizationId);
                }
                else
                {
                    condition = condition + " FK_OrganizationID IN (" + AppendInParameters(companyWorking, "@Company", args, s => Guid.Parse(s)) + ") &";
                }

                if (branchId != 0)
                {
                    condition = condition + " FK_Branch = @FK_Branch &";
                    args.Add("@FK_Branch");
                    args.Add(branchId);
                }
                else
                {
                    condition = condition + " FK_Branch IN (" + AppendInParameters(headDepartment, "@Branch", args, s => int.Parse(s)) + ") &";
                }

                // Every clause here ends in '&', so TrimEnd('|') has nothing to cut. The only '|'
                // is the one inside the keyword parentheses, which becomes OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortCode";

                var r = dc.VIewhrdepartment.GetListObject(this.ConnectionData.Schema, condition, args.ToArray());
                return r;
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
        /// Returns active branches whose organization is both in the companyWorking list and equal
        /// to organizationId. The result is therefore empty unless organizationId also appears in
        /// that list. With includeAll, an entry with BranchId 0 and name "ALL" comes first; 0 is
        /// the value GetListFilter reads as no single branch.
        /// </summary>
        public async Task<List<view_HRBranch>> GetBranchByCompany(string companyWorking, Guid organizationId, bool includeAll = false)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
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
                var args = new List<object> { "@OrganizationId", organizationId };
                var companies = AppendInParameters(companyWorking, "@Company", args, s => Guid.Parse(s));
                lst.AddRange(dc.VIewhrbranch.GetListObject(this.ConnectionData.Schema, "WHERE Inactive=0 AND (FK_HROrgranizaion IN (" + companies + ") AND FK_HROrgranizaion=@OrganizationId)", args.ToArray()));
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

        private static string AppendInParameters(string list, string prefix, List<object> args, Func<string, object> parse)
        {
            var names = new List<string>();
            if (!string.IsNullOrEmpty(list))
            {
                foreach (var part in list.Split(','))
                {
                    var token = part.Trim().Trim('\'').Trim();
                    if (token.Length == 0)
                    {
                        continue;
                    }
                    var name = prefix + names.Count;
                    names.Add(name);
                    args.Add(name);
                    args.Add(parse(token));
                }
            }
            return names.Count == 0 ? "NULL" : string.Join(", ", names);
        }

        /// <summary>
        /// Uses a dcDataContextExt on the connection string passed in, not the logic's
        /// ConnectionData, and returns every row of view_PhongBan as a DataTable. No schema or
        /// filter is applied.
        /// </summary>
        public DataTable GetMitaPhongBan(string connection)
        {
            var dc = new dcDataContextExt(connection);
            try
            {
                dc.Open();
                var dt = dc.GetData("SELECT * FROM view_PhongBan", new object[0]);
                return dt;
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
