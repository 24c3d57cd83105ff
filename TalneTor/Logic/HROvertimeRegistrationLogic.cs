/*
 * Reads and writes overtime registration records, with each method opening its own data context
 * and closing it in finally. Reads go to the registration view using SQL conditions built from |
 * and & placeholders, which are trimmed and then replaced by OR and AND. Filters on lists of
 * sub-department IDs go through BuildGuidInList, which turns a comma-separated string into
 * numbered parameters added to a shared name/value argument list. Writes load or build the table
 * entity and call SubmitChanges once. Delete only sets Inactive, so removed rows drop out of the
 * reads that filter on Inactive=0. ApproveRequest applies one approver and approval state to a
 * batch of requests in a single submit.
 */
using System;
using System.Collections.Generic;


using ElleDor;
using ElleDor.Models;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class HROvertimeRegistrationLogic : BaseLogic
    {
        public HROvertimeRegistrationLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        private static string BuildGuidInList(string values, string prefix, List<object> args)
        {
            List<string> names = new List<string>();
            foreach (string part in values.Split(','))
            {
                // Trimming whitespace on both sides of the quotes accepts entries like " 'g1' ";
                // empty tokens from doubled or trailing commas are skipped.
                string token = part.Trim().Trim('\'').Trim();
                if (token.Length == 0)
                    continue;
                // Using names.Count as the index keeps the numbering dense even when empty tokens
                // are skipped.
                string name = prefix + names.Count;
                names.Add(name);
                args.Add(name);
                args.Add(Guid.Parse(token));
            }
            return names.Count == 0 ? "NULL" : string.Join(", ", names);
        }

        #region internal 

        /// <summary>
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every row, including those marked Inactive.
                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema);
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
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetListIn()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Same view with soft-deleted rows left out.
                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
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
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetList(string keyword, Guid EmployeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing & is removed below when no keyword clause follows it.
                string condition = "WHERE Inactive=0 AND FK_EmployeeID=@FK_EmployeeID &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like @Keyword | EmployeeCode like @Keyword) | ";
                }

                // With a keyword the result is WHERE Inactive=0 AND FK_EmployeeID=@FK_EmployeeID
                // AND (EmployeeName like @Keyword OR EmployeeCode like @Keyword); without one it
                // is WHERE Inactive=0 AND FK_EmployeeID=@FK_EmployeeID.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY OvertimeDate asc";

                // Both parameters are bound whether or not the condition uses @Keyword; an empty
                // keyword binds "%%".
                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, "@FK_EmployeeID", EmployeeId, "@Keyword", "%" + keyword + "%");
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
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetList(string keyword, string currentEmployeeId, string departmentManager)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // An empty departmentManager becomes a single quoted Guid, so BuildGuidInList
                // always gets one token and the IN list is never NULL.
                if (string.IsNullOrEmpty(departmentManager))
                    departmentManager = "'" + Guid.Empty + "'";

                // args begins with the @Keyword pair, and BuildGuidInList appends the
                // sub-department pairs after it, so one array carries every parameter.
                List<object> args = new List<object> { "@Keyword", "%" + keyword + "%" };
                string deptList = BuildGuidInList(departmentManager, "@SubDept", args);

                // deptList contains only parameter names such as @SubDept0, and the GUID values
                // travel in args.
                string condition = "WHERE Inactive=0 AND (FK_SubDepartmentID IN (" + deptList + ")) &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like @Keyword | EmployeeCode like @Keyword) | ";
                }

                // Same placeholder reduction as in the other lists, giving WHERE Inactive=0 AND
                // (FK_SubDepartmentID IN (...)) plus the keyword clause when present.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY OvertimeDate asc";

                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // In this overload the keyword matches EmployeeName only, and results are ordered
                // by name rather than date.
                string condition = "WHERE Inactive = 0 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " EmployeeName like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY EmployeeName asc";

                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetListObject(string overtimeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // This fixed condition contains no | or &, so the steps below only drop the
                // trailing space.
                string condition = "WHERE Inactive = 0 and OvertimeID = @OvertimeID ";

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // The ID string may arrive quoted; spaces and single quotes are stripped before
                // Guid.Parse, which throws FormatException on anything that still is not a GUID.
                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, "@OvertimeID", Guid.Parse(overtimeId.Trim().Trim('\'').Trim()));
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

        public async Task<List<view_HROvertimeRegistration>> GetListBySubDepartment(string keyword, Guid subDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                
                // Same shape as GetList(keyword, EmployeeId), but filtered by one sub-department
                // instead of one employee.
                string condition = "WHERE Inactive=0 AND FK_SubDepartmentID=@FK_SubDepartmentID &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like @Keyword | EmployeeCode like @Keyword) | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY OvertimeDate asc";

                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, "@FK_SubDepartmentID", subDepartmentId, "@Keyword", "%" + keyword + "%");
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
        /// Gets a list of view_HROvertimeRegistration entities.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetPage(string keyword, int? page)
        {
            try
            {
                #region [Paging]
                int take = 10;//default
                int skip = 0;//default

                if (page != null)
                {
                    // Pages are 1-based with a size of 10: page 2 gives skip 10, page 0 or below
                    // is clamped to 0, and a null page keeps skip 0.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                #endregion

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public async Task<List<view_HROvertimeRegistration>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // No Inactive filter here; without a keyword only the ORDER BY clause is sent.
                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE EmployeeName like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY EmployeeName asc";

                // The appended ORDER BY makes pages follow EmployeeName order.
                return dc.VIewhrovertimeregistration.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// Gets page by page object of type t_HROvertimeRegistration.
        /// </summary>
        /// <param name="Take">The size of a page.</param>
        /// <param name="Skip">The number of items to skip.</param>
        /// <returns>Returns paged List of t_HROvertimeRegistration.</returns>
        public async Task<Tuple<List<view_HROvertimeRegistration>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();


                // The count uses the same keyword filter as GetPage. It is independent of paging.
                string countCondition = string.IsNullOrEmpty(keyword) ? string.Empty : "WHERE EmployeeName like @Keyword";
                // Loads all matching rows on this method's own context and counts them; GetPage
                // then opens a second context for the page itself.
                List<view_HROvertimeRegistration> list = dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, countCondition, "@Keyword", "%" + keyword + "%");
                List<view_HROvertimeRegistration> data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_HROvertimeRegistration>, int>(data, list.Count);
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
        /// Gets a different object list with limit.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetSameList(Guid OvertimeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;
                // Up to 10 other registrations from offset 0, with no ORDER BY, so which ones come
                // back is left to the database.
                return dc.VIewhrovertimeregistration.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE OvertimeID<>@OvertimeID  ", take, 0, "@OvertimeID", OvertimeID);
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
        /// Gets a single object.
        /// </summary>
        public async Task<ElleDor.view_HROvertimeRegistration> GetDetails(Guid OvertimeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrovertimeregistration.GetObject(ConnectionData.Schema, " WHERE OvertimeID=@OvertimeID ", "@OvertimeID", OvertimeID);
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
        /// Creates a new object.
        /// </summary>
        public async Task<ElleDor.HROvertimeRegistration> Create(HROvertimeRegistrationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                ElleDor.HROvertimeRegistration item = new ElleDor.HROvertimeRegistration();
                // Inactive and IsApproved are not assigned here, so a new row keeps the entity's
                // own values for them.
                item.OvertimeID = Guid.NewGuid();
                item.FK_EmployeeID = input.FK_EmployeeID;
                item.FK_ApproverID = input.FK_ApproverID;
                item.OvertimeDate = input.OvertimeDate;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.Description = input.Description;
                item.CreateUser = input.CreateUser;
                // Both timestamps come from DateTime.Now, the local clock of the machine running
                // this code.
                item.CreateDate = DateTime.Now;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = DateTime.Now;


                dc.HRovertimeregistration.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Updates the object.
        /// </summary>
        public async Task<bool> Update(Guid OvertimeID, HROvertimeRegistrationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                ElleDor.HROvertimeRegistration item = dc.HRovertimeregistration.GetObject(ConnectionData.Schema, OvertimeID);
                if (item != null)
                {
                    // Only the date, times, description and modifier change; employee, approver,
                    // approval state and Inactive keep their stored values.
                    item.OvertimeDate = input.OvertimeDate;
                    item.StartTime = input.StartTime;
                    item.EndTime = input.EndTime;
                    item.Description = input.Description;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = DateTime.Now;

                    dc.HRovertimeregistration.Update(ConnectionData.Schema, item);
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
        /// Deletes an existing object.
        /// </summary>
        public async Task<bool> Delete(Guid OvertimeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ElleDor.HROvertimeRegistration item = dc.HRovertimeregistration.GetObject(ConnectionData.Schema, OvertimeID);
                if (item != null)
                {
                    // Soft delete: the row stays with Inactive set, and the method returns false
                    // when the ID is not found.
                    item.Inactive = true;
                    dc.HRovertimeregistration.Update(ConnectionData.Schema, item);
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
        /// Return the updated master objet.
        /// </summary>
        public async Task<ElleDor.view_HROvertimeRegistration> CreateOrUpdateMasterOnly(Guid OvertimeID, HROvertimeRegistrationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                bool insert = false;
                // When no row has OvertimeID, a new one is built with a fresh ID rather than the
                // argument.
                ElleDor.HROvertimeRegistration item = dc.HRovertimeregistration.GetObject(ConnectionData.Schema, OvertimeID);
                if (item == null)
                {
                    insert = true;

                    item = new ElleDor.HROvertimeRegistration();
                    item.OvertimeID = Guid.NewGuid();
                    item.FK_EmployeeID = input.FK_EmployeeID;
                    // A new registration starts with an empty approver string; ApproveRequest is
                    // the method here that sets it.
                    item.FK_ApproverID = string.Empty;
                }

                item.OvertimeDate = input.OvertimeDate;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.Description = input.Description;
                // Unlike Create and Update, this path takes Inactive and IsApproved from input on
                // both insert and update, and sets no create or modify user or date.
                item.Inactive = input.Inactive;
                item.IsApproved = input.IsApproved;

                if (insert)
                {
                    dc.HRovertimeregistration.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRovertimeregistration.Update(ConnectionData.Schema, item);
                }

                ElleDor.view_HROvertimeRegistration returnItem = dc.VIewhrovertimeregistration.GetObject(ConnectionData.Schema
                , " WHERE OvertimeID=@OvertimeID ", "@OvertimeID", item.OvertimeID);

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

        public async Task<List<view_HROvertimeRegistration>> GetListByUser(Guid employeeID, DateTime overtimeDate)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The argument is cut to its date at midnight before being compared for equality
                // with OvertimeDate, so its time of day plays no part.
                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_EmployeeID=@EmployeeID AND OvertimeDate=@OvertimeDate", "@EmployeeID", employeeID, "@OvertimeDate", overtimeDate.Date);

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

        public async Task<bool> ApproveRequest(List<view_HROvertimeRegistration> listRequest, string processUser, bool approved)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime current = dc.CurrentTime();

                // Each request is reloaded from the table by its OvertimeID, and only that ID is
                // taken from the view row. IDs with no table row are skipped without error.
                foreach (view_HROvertimeRegistration item in listRequest)
                {
                    ElleDor.HROvertimeRegistration overtimeReg = dc.HRovertimeregistration.GetObject(ConnectionData.Schema, item.OvertimeID);
                    if (overtimeReg != null)
                    {
                        // The same processUser string is stored as approver and modifier. The
                        // approved flag is written as given, so a false value records a rejection
                        // through the same path.
                        overtimeReg.FK_ApproverID = processUser;
                        overtimeReg.IsApproved = approved;
                        overtimeReg.ModifyUser = processUser;
                        overtimeReg.ModifyDate = DateTime.Now;
                        dc.HRovertimeregistration.Update(ConnectionData.Schema, overtimeReg);
                    }                    
                }
                // All queued updates go out in one SubmitChanges after the loop. The method
                // returns true even when the list is empty or no ID matched.
                dc.SubmitChanges();

                return true;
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
        /// Gets a single object.
        /// </summary>
        public async Task<ElleDor.view_HROvertimeRegistration> CheckDataOvertimeReg(Guid OvertimeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrovertimeregistration.GetObject(ConnectionData.Schema, " WHERE OvertimeID=@OvertimeID ", "@OvertimeID", OvertimeID);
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
        /// Lists active registrations narrowed by organization, department and sub-departments,
        /// plus the current employee's own rows whatever those filters are.
        /// </summary>
        public async Task<List<view_HROvertimeRegistration>> GetOvertimeRegistrationList(string currentEmployeeId, Guid organizationId, Guid departmentId, string departmentManager)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = "WHERE Inactive=0 &";
                // @CurrentEmployeeId is always bound, as an empty string when currentEmployeeId is
                // null, because the OR clause added below always references it.
                List<object> args = new List<object> { "@CurrentEmployeeId", currentEmployeeId ?? string.Empty };

                // Guid.Empty means no organization filter. The ID goes into the SQL as a quoted
                // literal from Guid.ToString rather than as a parameter; the department filter
                // below works the same way.
                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }

                if (departmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + departmentId.ToString() + "' &";
                }

                // Sub-department GUIDs are bound as @SubDept0, @SubDept1 and so on, appended to
                // args after @CurrentEmployeeId.
                if (!string.IsNullOrEmpty(departmentManager))
                {
                    condition += " SubDepartmentID IN (" + BuildGuidInList(departmentManager, "@SubDept", args) + ") &";
                }

                // With only organizationId set, "WHERE Inactive=0 & OrganizationID ='…' &" becomes
                // "WHERE Inactive=0 AND OrganizationID ='…' ". The next step strips the leading
                // "WHERE ", which is always present because every condition starts from that
                // literal. Since AND binds tighter than OR, a row then matches when it meets all
                // filters or has TT_EmployeeId equal to the current employee.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                // This is appended after the ANDs are built. The filters and the OR are wrapped in
                // parentheses and Inactive=0 is applied to the whole, so soft-deleted rows never
                // come back.
                condition = "WHERE (" + condition.Substring("WHERE ".Length) + " OR TT_EmployeeId = @CurrentEmployeeId) AND Inactive=0 ";

                // Oldest registrations come first.
                condition += " ORDER BY CreatedDate asc";

                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, args.ToArray());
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

        public async Task<List<view_HROvertimeRegistration>> GetOvertimeRegistrationList(Guid EmployeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing & is trimmed below, leaving WHERE Inactive=0 AND
                // FK_EmployeeID=@FK_EmployeeID; the other steps find no placeholders to change.
                string condition = "WHERE Inactive=0 AND FK_EmployeeID=@FK_EmployeeID &";
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY CreatedDate asc";

                return dc.VIewhrovertimeregistration.GetListObject(ConnectionData.Schema, condition, "@FK_EmployeeID", EmployeeId);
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
        #region public


        /// <summary>
        /// Return master Foreignkey list FK_EmployeeID from parent table without empty item. 
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIDList(Guid employeeId, string subDeptIds = "", Guid managerId = new Guid())
        {
            List<HREmployee> ls = new List<HREmployee>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // args starts with the @EmployeeID pair, and BuildGuidInList appends the
                // sub-department pairs when subDeptIds is non-empty.
                List<object> args = new List<object> { "@EmployeeID", employeeId };
                // Because AND binds tighter than OR, the full condition reads as (Inactive = 0 and
                // FK_SubDepartmentID in the list) or EmployeeID = @EmployeeID, so the given
                // employee is matched by ID alone. With an empty subDeptIds it is Inactive = 0 and
                // EmployeeID = @EmployeeID.
                var deptCon = !subDeptIds.Equals("") ? "FK_SubDepartmentID in (" + BuildGuidInList(subDeptIds, "@SubDept", args) + ") or" : "";
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema, " where Inactive = 0 and " + deptCon + " EmployeeID = @EmployeeID ", args.ToArray());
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
    }
}
