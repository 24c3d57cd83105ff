/*
 * Reads and writes the rows that assign users to related departments, and supplies two unfiltered
 * lookup lists for the department and user pickers. Reads go through the view row type, which
 * carries display columns such as DepartmentName and UserFullName. Writes go through the table
 * type and take effect only at SubmitChanges on the same context. Keyword searches build a WHERE
 * fragment of two LIKE conditions and bind the keyword as a %...% parameter. Paging either uses
 * Take and Skip as given or derives Skip from a 1-based page number, and GetTuplePage pairs one
 * page with the total count of matching rows.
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
    /// Data access for assigning users to related departments. It uses the same pattern as the
    /// complaint order logic: one data context per call, closed in finally.
    /// </summary>
    public class CPRelatedDeptUserLogic:BaseLogic
    {
        public CPRelatedDeptUserLogic(BaseLogicConnectionData data):base(data)
        {}
        /// <summary>
        /// Returns every assignment row from the view, with no filter and no ORDER BY.
        /// </summary>
        public async Task<List<view_CPRelatedDeptUser>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewcprelateddeptuser.GetListObject(ConnectionData.Schema);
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
        /// This list is sorted by SortIndex, while GetPage sorts by DepartmentName. The ORDER BY is
        /// the starting text so that it stays last whether or not a filter is put in front of it.
        /// </summary>
        public async Task<List<view_CPRelatedDeptUser>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // With a null or empty keyword the query is only this ORDER BY, so every row comes
                // back sorted.
                var extraQuery = "order by SortIndex asc";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // For keyword "ab" the text becomes " WHERE DepartmentName like @Keyword OR
                    // UserFullName like @Keyword order by SortIndex asc", with @Keyword bound to
                    // "%ab%".
                    extraQuery = " WHERE DepartmentName like @Keyword OR UserFullName like @Keyword " + extraQuery;
                    // Parameters form a flat list of names and values, so each name must come
                    // directly before its value.
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }

                return dc.VIewcprelateddeptuser.GetListObject(ConnectionData.Schema, extraQuery, parameters.ToArray());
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
        /// The page size is fixed at 10 and pages start at 1. Page 2 skips 10 rows. A null, zero or
        /// negative page falls back to the first page.
        /// </summary>
        public async Task<List<view_CPRelatedDeptUser>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    // Worked example: page 1 gives (1-1)*10 = 0 and page 4 gives 30. Page 0 gives
                    // -10 and page -5 gives -60, and the next line clamps both to 0.
                    skip = ((page.Value - 1) * take);
                    skip = skip < 0 ? 0 : skip;
                }

                // Only Skip is worked out here. The keyword filter, the sort and the row limit are
                // applied by the Take/Skip overload.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Take and Skip reach the data layer unchanged, so the caller is responsible for their
        /// range. The page-number overload is the path that keeps Skip from going negative.
        /// </summary>
        public async Task<List<view_CPRelatedDeptUser>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var extraQuery = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Matches the keyword against the department name or the user's full name. The
                    // '|' joiner is trimmed and turned into OR below, and the keyword is sent as a
                    // % ... % parameter value.
                    extraQuery += @" WHERE DepartmentName like @Keyword | UserFullName like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Trim runs first so that the trailing '|' becomes the last character. For a
                // keyword, only the '|' between the two LIKE conditions is left, and it becomes
                // OR. With no keyword all three steps leave an empty string.
                extraQuery = extraQuery.Trim();
                extraQuery = extraQuery.TrimEnd('|');
                extraQuery = extraQuery.Replace("|", "OR");
                // Sorting by DepartmentName keeps Skip and Take consistent between requests.
                extraQuery += " ORDER BY DepartmentName asc";

                // The "*" column list selects every view column. When extraQuery holds only the
                // ORDER BY, the page is cut from all rows.
                return dc.VIewcprelateddeptuser.GetListObjectLimit(ConnectionData.Schema,"*", extraQuery, Take, Skip, parameters.ToArray());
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
        /// The count comes from GetList with the same keyword filter, so it covers every matching
        /// row and not just this page. The two calls sort differently, but that does not change the
        /// count. Each inner call opens and closes its own context.
        /// </summary>
        public async Task<Tuple<List<view_CPRelatedDeptUser>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var allList = await GetList(keyword);
                return new Tuple<List<view_CPRelatedDeptUser>, int>(await GetPage(keyword, Take, Skip), allList.Count);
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
        /// Returns up to 10 assignments other than the given Id. Without ORDER BY, which rows come
        /// back is up to the database.
        /// </summary>
        public async Task<List<view_CPRelatedDeptUser>> GetSameList(System.Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Skip is fixed at 0, so the rows always come from the start of the result.
                return dc.VIewcprelateddeptuser.GetListObjectLimit(ConnectionData.Schema,"*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
        public async Task<view_CPRelatedDeptUser> GetDetails(System.Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The lookup goes through the view, so the returned row includes the joined
                // display columns as well as the stored keys.
                return dc.VIewcprelateddeptuser.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// The Id is generated here. UpdateDate comes from dc.CurrentTime() rather than the local
        /// clock, and UpdateUser is taken from the caller's input.
        /// </summary>
        public async Task<CPRelatedDeptUser> Create(CPRelatedDeptUserLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeNow = dc.CurrentTime();
                CPRelatedDeptUser cPRelatedDeptUser = new CPRelatedDeptUser();
                cPRelatedDeptUser.Id=Guid.NewGuid();
                cPRelatedDeptUser.FK_RelatedDepartment = input.FK_RelatedDepartment;
                cPRelatedDeptUser.FK_User = input.FK_User;
                cPRelatedDeptUser.UpdateUser = input.UpdateUser;
                cPRelatedDeptUser.UpdateDate = timeNow;
                // Nothing is written until SubmitChanges. If that throws, the finally block still
                // closes the context and the new entity is not returned.
                dc.CPrelateddeptuser.InsertOnSubmit(ConnectionData.Schema, cPRelatedDeptUser);
                dc.SubmitChanges();
                return cPRelatedDeptUser;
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
        /// Returns false without writing when the Id is not found. Department, user and UpdateUser
        /// are all replaced from input.
        /// </summary>
        public async Task<bool> Update(Guid Id, CPRelatedDeptUserLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dc.CurrentTime();
                CPRelatedDeptUser cPRelatedDeptUser = dc.CPrelateddeptuser.GetObject(ConnectionData.Schema, Id);
                if (cPRelatedDeptUser != null)
                {
                    cPRelatedDeptUser.FK_RelatedDepartment=input.FK_RelatedDepartment;
                    cPRelatedDeptUser.FK_User=input.FK_User;
                    cPRelatedDeptUser.UpdateUser=input.UpdateUser;
                    // UpdateDate is not touched here, so it keeps the value it was given when the
                    // row was created.
                    dc.CPrelateddeptuser.Update(ConnectionData.Schema, cPRelatedDeptUser);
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
        /// The existence check makes a missing Id return false instead of attempting the delete.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both the lookup and the delete use the primary Id on the table type, not the
                // view.
                var deltetingObject = dc.CPrelateddeptuser.GetObject(ConnectionData.Schema, Id);
                if (deltetingObject != null)
                {
                    // DeleteOnSubmit is given the Id rather than the loaded object, and the row is
                    // removed only when SubmitChanges runs.
                    dc.CPrelateddeptuser.DeleteOnSubmit(ConnectionData.Schema, Id);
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
        /// A new row gets a generated Id, not the one passed in, so callers must use the Id in the
        /// returned view row.
        /// </summary>
        public async Task<view_CPRelatedDeptUser> CreateOrUpdateMasterOnly(Guid Id, CPRelatedDeptUserLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeNow = dc.CurrentTime();
                bool isNew = false;
                // Any Id with no matching row takes the insert path, and the inserted row gets a
                // fresh Id instead of the one passed in.
                CPRelatedDeptUser cPRelatedDeptUser = dc.CPrelateddeptuser.GetObject(ConnectionData.Schema, Id);
                if (cPRelatedDeptUser == null)
                {
                    isNew = true;
                    cPRelatedDeptUser = new CPRelatedDeptUser();
                    cPRelatedDeptUser.Id = Guid.NewGuid();
                    // UpdateDate is set only for new rows. An existing row keeps its stored
                    // UpdateDate while the fields below are replaced.
                    cPRelatedDeptUser.UpdateDate = timeNow;
                }
                // These three fields are written on both paths, so an update replaces all of them
                // from input.
                cPRelatedDeptUser.FK_RelatedDepartment = input.FK_RelatedDepartment;
                cPRelatedDeptUser.FK_User=input.FK_User;
                cPRelatedDeptUser.UpdateUser=input.UpdateUser;
                if (isNew)
                {
                    dc.CPrelateddeptuser.InsertOnSubmit(ConnectionData.Schema, cPRelatedDeptUser);
                }
                else
                {
                    dc.CPrelateddeptuser.Update(ConnectionData.Schema, cPRelatedDeptUser);
                }

                // The view row is looked up by the entity's Id, which for an insert is the newly
                // generated Guid rather than the Id argument.
                view_CPRelatedDeptUser result = dc.VIewcprelateddeptuser.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", cPRelatedDeptUser.Id);
                dc.SubmitChanges();
                return result;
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
        /// Lookup list for the department picker. It returns every related department with no
        /// filter.
        /// </summary>
        public async Task<List<CRRelatedDepartment>> GetMasterFK_RelatedDepartmentList()
        {
            // The list starts empty and is replaced by the query result. A failed query is
            // rethrown with throw;, so a failed call never returns the empty list.
            List<CRRelatedDepartment> list = new List<CRRelatedDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.CRrelateddepartment.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return list;
        }
        /// <summary>
        /// Lookup list for the user picker. It returns every account object.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_UserList()
        {
            // Follows the same pattern as the department lookup, reading every account object with
            // no filter or sort.
            List<AccountObject> list = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                list = dc.ACcountobject.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return list;
        }

        /// <summary>
        /// Check if the department ID already exists in database
        /// </summary>
        public async Task<bool> CheckDeptExists(int deptId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var timeNow = dc.CurrentTime();
                // This searches the assignment rows, not the department list, for
                // FK_RelatedDepartment equal to deptId. True therefore means that at least one
                // assignment row already references that department.
                var existingRecord = dc.CPrelateddeptuser.GetObject(ConnectionData.Schema, "where FK_RelatedDepartment = @FK_RelatedDepartment", "@FK_RelatedDepartment", deptId);
                return existingRecord != null;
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
