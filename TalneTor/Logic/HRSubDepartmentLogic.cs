/*
 * Reads and writes sub-department records. List, page, filter and lookup queries read the
 * view_HRSubDepartment view, while create, update and soft delete write the HRSubDepartment table.
 * Each public method opens its own data context and closes it in finally, so nothing is shared
 * between calls, and GetTuplePage holds two contexts while it awaits GetPage. WHERE text is built
 * with & and | placeholders that are trimmed and then turned into AND and OR. The ALL rows from
 * the branch and department lookups carry 0 and Guid.Empty, the values GetListFilter reads as no
 * specific branch or department.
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
    public class HRSubDepartmentLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic; every method below reads
        /// ConnectionData.ConnectionString and ConnectionData.Schema from it for each query.
        /// </summary>
        public HRSubDepartmentLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Turns a comma-separated list into quoted GUID literals for an SQL IN list. Only text
        /// that Guid.Parse accepts reaches the query, and a bad token throws FormatException.
        /// Example: " 'a1…', ,b2… " becomes "'a1…','b2…'". Null or empty input gives NULL, so the
        /// IN list is never empty.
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
        /// int.Parse with the invariant culture throws FormatException on a non-numeric token and
        /// OverflowException outside the Int32 range, so only re-printed integers reach the IN
        /// list. Example: "3, '7'" gives "3,7", and null or empty input gives NULL.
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
        /// No condition is sent, so unlike GetList(keyword) there is no Inactive=0 filter and the
        /// order is whatever the database returns.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close runs whether the query returned or threw, so the connection opened above
                // is released on both paths.
                dc.Close();
            }
        }

        public async Task<List<view_HRSubDepartment>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Each clause ends with an & marker and each alternative with a | marker. Example
                // with a keyword: "WHERE Inactive=0 & SubDepartmentName like … | " loses its
                // trailing | and becomes "WHERE Inactive=0 AND SubDepartmentName like …". Without
                // a keyword the trailing & is trimmed, leaving "WHERE Inactive=0".
                var condition = $"WHERE Inactive=0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += $" SubDepartmentName like N'%' + @Keyword + N'%' | ";
                }
                // Trim comes first so the dangling marker is the last character for TrimEnd to
                // remove. Any & or | left anywhere in the text, including in fixed fragments,
                // becomes AND or OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // ASC binds only to SubDepartmentName; the earlier sort columns use the SQL
                // default, which is also ascending.
                condition += " ORDER BY ShortName, BranchName, DepartmentShortCode, SubDepartmentName ASC";
                // @Keyword is always supplied, as an empty string when keyword is null, even when
                // the condition does not use it.
                return dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);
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
        /// The page size is fixed at 10. Page 3 gives skip (3 − 1) × 10 = 20. Page 0 or a negative
        /// page gives a negative skip that is clamped to 0, and a null page also starts at the
        /// first row.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetPage(string keyword, int? page)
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
        /// No Inactive=0 condition is added here, unlike GetList(keyword). An empty keyword leaves
        /// the condition empty, so only ORDER BY SubDepartmentName is sent.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = string.Empty;
                if (!String.IsNullOrEmpty(keyword))
                {
                    // The clause carries its own WHERE because there is no base condition. Its
                    // trailing | is trimmed below, so no OR is left dangling.
                    condition += $" WHERE SubDepartmentName like N'%' + @Keyword + N'%' | ";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY SubDepartmentName asc";
                // Take and Skip pass straight to GetListObjectLimit with the select list *. The
                // ORDER BY sets the order the pages are cut from.
                return dc.VIewhrsubdepartment.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", keyword ?? string.Empty);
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
        /// The count in the tuple is the rows in the view that match the keyword, as the page
        /// does.
        /// </summary>
        public async Task<Tuple<List<view_HRSubDepartment>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // The total is the Count of a full read of the matching rows, not a COUNT query.
            // GetPage then runs in a second context while this one is still open.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema) : dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, " WHERE SubDepartmentName like N'%' + @Keyword + N'%' ", "@Keyword", keyword);
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRSubDepartment>, int>(data, list.Count);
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
        /// Returns up to 10 rows whose SubDepartmentID differs from the given one. The condition
        /// has no ORDER BY, so which 10 come back is left to the database.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetSameList(Guid SubDepartmentID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                return dc.VIewhrsubdepartment.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SubDepartmentID<>@SubDepartmentID  ",
                                                                take, 0, "@SubDepartmentID", SubDepartmentID);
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

        public async Task<view_HRSubDepartment> GetDetails(Guid SubDepartmentID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsubdepartment.GetObject(ConnectionData.Schema, " WHERE SubDepartmentID=@SubDepartmentID ", 
                                                        "@SubDepartmentID", SubDepartmentID);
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
        /// Builds a new active row with a fresh GUID. CreatedDate and LastModifyDate both take the
        /// single value from dc.CurrentTime, so they are equal on insert. RowVersion is copied from
        /// the input unchanged, and the returned entity holds the id generated here.
        /// </summary>
        public async Task<HRSubDepartment> Create(HRSubDepartmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();
                var item = new HRSubDepartment();
                item.SubDepartmentID = Guid.NewGuid();
                item.FK_DepartmentID = input.FK_DepartmentID;
                item.SubDepartmentName = input.SubDepartmentName;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                dc.HRsubdepartment.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Returns false without writing when no row has the id. On a match it overwrites the
        /// department, name, CreateUser, LastModifyUser and RowVersion from the input and stamps
        /// LastModifyDate. CreatedDate and Inactive keep their stored values, so updating a
        /// soft-deleted row leaves it inactive.
        /// </summary>
        public async Task<bool> Update(Guid SubDepartmentID, HRSubDepartmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();
                var item = dc.HRsubdepartment.GetObject(ConnectionData.Schema, SubDepartmentID);
                if (item != null)
                {
                    item.FK_DepartmentID = input.FK_DepartmentID;
                    item.SubDepartmentName = input.SubDepartmentName;
                    item.CreateUser = input.CreateUser;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;
                    dc.HRsubdepartment.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays and only Inactive is set to true, so GetList(keyword) and
        /// GetListFilter, which require Inactive = 0, stop returning it. LastModifyDate and
        /// LastModifyUser are left as they were, and an unknown id returns false.
        /// </summary>
        public async Task<bool> Delete(Guid SubDepartmentID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRsubdepartment.GetObject(ConnectionData.Schema, SubDepartmentID);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRsubdepartment.Update(ConnectionData.Schema, item);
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
        /// Upsert by id. A missing id does not keep the caller's id; a new GUID is generated
        /// instead. On update, only the listed fields change, and CreatedDate keeps its stored
        /// value.
        /// </summary>
        public async Task<view_HRSubDepartment> CreateOrUpdateMasterOnly(Guid SubDepartmentID, HRSubDepartmentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // insert records whether the lookup found nothing, and it chooses between
                // InsertOnSubmit and Update below.
                var insert = false;
                var item = dc.HRsubdepartment.GetObject(ConnectionData.Schema, SubDepartmentID);
                if (item == null)
                {
                    insert = true;
                    item = new HRSubDepartment();
                    item.SubDepartmentID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                }
                // These assignments run on both paths, so an update replaces CreateUser with the
                // input's value as well.
                item.FK_DepartmentID = input.FK_DepartmentID;
                item.SubDepartmentName = input.SubDepartmentName;

                item.CreateUser = input.CreateUser;
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;
                if (insert)
                {
                    dc.HRsubdepartment.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRsubdepartment.Update(ConnectionData.Schema, item);
                }

                // The view row is read before SubmitChanges is called, using the id that was found
                // or generated above.
                var returnItem = dc.VIewhrsubdepartment.GetObject(ConnectionData.Schema, " WHERE SubDepartmentID=@SubDepartmentID ", "@SubDepartmentID", item.SubDepartmentID);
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
        /// Returns active departments only, ordered by CompanyShortCode and then ShortCode, as the
        /// candidates for FK_DepartmentID.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetMasterFK_DepartmentIDList()
        {
            var ls = new List<view_HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY CompanyShortCode, ShortCode");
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
        /// Builds the text the same way as GetList(keyword). The keyword alternatives sit in
        /// parentheses so their OR stays apart from the ANDs. A Guid.Empty organizationId falls
        /// back to the companyWorking list, and a branchId of 0 falls back to the headDepartment
        /// list. A Guid.Empty departmentId adds no department clause.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetListFilter(string keyword, Guid organizationId, int branchId, Guid departmentId, string companyWorking, string headDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var condition = $"WHERE Inactive = 0 &";
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += $" (SubDepartmentName like N'%' + @Keyword + N'%' | DepartmentShortCode like N'%' + @Keyword + N'%') &";
                }
                if (organizationId != Guid.Empty)
                {
                    // The Guid and the int are formatted into the text rather than passed as
                    // parameters. Their string forms hold only hex digits, dashes or digits, so no
                    // & or | reaches the Replace calls.
                    condition += $" OrganizationID ='{organizationId.ToString()}' &";
                }
                else
                {
                    // Example: companyWorking "a1…,b2…" gives OrganizationID IN ('a1…','b2…').
                    // Null or empty input gives IN (NULL), which matches no row under SQL
                    // comparison rules.
                    condition += $" OrganizationID IN ({ToGuidList(companyWorking)}) &";
                }
                if (branchId != 0)
                {
                    condition += $" BranchId ='{branchId.ToString()}' &";
                }
                else
                {
                    // Example: headDepartment "2,5" gives BranchId IN (2,5). A non-numeric token
                    // throws FormatException before any query runs.
                    condition += $" BranchId IN ({ToIntList(headDepartment)}) &";
                }
                if (departmentId != Guid.Empty)
                {
                    condition += $" FK_DepartmentID ='{departmentId.ToString()}' &";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY ShortName, BranchName, DepartmentName";
                return dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, condition, "@Keyword", keyword ?? string.Empty);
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
        /// With includeAll, a synthetic row with BranchId 0 and the name ALL goes first; 0 is the
        /// value GetListFilter treats as every branch in headDepartment. A branch is returned only
        /// when FK_HROrgranizaion is in the companyWorking list and also equals organizationId. An
        /// organization outside that list therefore yields only the ALL row, or an empty list.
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
                lst.AddRange(dc.VIewhrbranch.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND (FK_HROrgranizaion IN (" + ToGuidList(companyWorking) + ") AND FK_HROrgranizaion=@OrganizationId)", "@OrganizationId", organizationId));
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
        /// The ALL row carries Guid.Empty, which GetListFilter reads as no department filter. The
        /// departments returned must be active, belong to an organization in companyWorking and sit
        /// on the given branch.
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
    }
}
