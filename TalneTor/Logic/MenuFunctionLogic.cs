/*
 * Reads and writes menu-function records and the access settings tied to user accounts. It covers
 * lookups, keyword search with paging, create/update/delete of a menu function, and bulk
 * replacement of an account's screen, role, group and stock rights. Each method that touches data
 * creates its own dcDataContextM from ConnectionData.ConnectionString, opens it, works against
 * ConnectionData.Schema and closes it in a finally block, so no connection is shared between
 * calls. Filters are passed as SQL fragments with a flat array of alternating parameter names and
 * values, and write methods queue their changes and commit them with one SubmitChanges call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using MongoDB.Bson;
using MongoDB.Driver;
using ElleDor.Models;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace TalneTor.Logic
{
    /// <summary>
    /// Business logic for menu functions and account permissions; connection string and schema come
    /// from the ConnectionData held by BaseLogic.
    /// </summary>
    public class MenuFunctionLogic : BaseLogic
    {

        /// <summary>
        /// Hands the connection data to BaseLogic; every method below reads
        /// ConnectionData.ConnectionString and ConnectionData.Schema from it.
        /// </summary>
        public MenuFunctionLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the menu-function view with no filter or ordering given here.
        /// </summary>
        public async Task<List<view_MenuFunction>> GetList()
        {
            // A fresh context per call; the finally block below closes it on both the success and
            // the exception path.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmenufunction.GetListObject(ConnectionData.Schema);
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
        /// Returns all view rows whose Id contains the keyword, ordered by Id; with a null or empty
        /// keyword it returns all rows ordered by Id.
        /// </summary>
        public async Task<List<view_MenuFunction>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition is built with '|' and '&' placeholders that are later trimmed off
                // the end and turned into OR and AND, the same scheme used by the other filter
                // builders in this class.
                string condition = string.Empty;
                // Parameters are a flat array of name/value pairs; it stays empty when there is no
                // keyword, matching a condition with no placeholders.
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing '|' marks where an OR would join the next clause; with only one
                    // clause it is stripped below.
                    condition += " WHERE Id like @Keyword | ";
                    // Wrapping the keyword in '%' makes LIKE match it anywhere in Id, e.g. keyword
                    // "abc" becomes "%abc%".
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // Trim must run first so the trailing '|' is the last character and TrimEnd can
                // reach it; for keyword "abc" the text becomes "WHERE Id like @Keyword |", then
                // "WHERE Id like @Keyword " after the next step.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                // Any '|' still inside the text is a join between clauses and becomes OR; the '&'
                // handling below does nothing here since no '&' is ever added.
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // Ordering is appended after the marker cleanup; with no keyword the whole
                // condition is just " ORDER BY Id asc".
                condition = condition + " ORDER BY Id asc";

                return dc.VIewmenufunction.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Turns a 1-based page number into a skip count with a fixed page size of 10 and delegates
        /// to the Take/Skip overload.
        /// </summary>
        public async Task<List<view_MenuFunction>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // Page 3 gives skip (3 - 1) * 10 = 20, so rows 21 to 30 are returned.
                    skip = ((int)page - 1) * take;
                    // Page 0 or a negative page would give a negative skip, so it is clamped to 0
                    // and the first page is returned; a null page also starts at 0.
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
        /// Returns up to Take rows after skipping Skip rows, filtered by keyword on Id and ordered
        /// by Id, so paging is stable across calls.
        /// </summary>
        public async Task<List<view_MenuFunction>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE Id like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                // Same cleanup as in GetList(keyword); the '&' steps are absent because this
                // builder never adds '&'.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // The ORDER BY keeps page boundaries consistent with the Id ordering used by
                // GetList(keyword).
                condition = condition + " ORDER BY Id asc";
                // The "*" argument selects all columns; Take and Skip are passed through
                // unchanged, so the page limits come from the caller.
                return dc.VIewmenufunction.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Returns one page plus a count. The count is taken from the rows matching the keyword,
        /// like the page.
        /// </summary>
        public async Task<Tuple<List<view_MenuFunction>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both calls open and close their own contexts, so the count and the page come
                // from two separate queries with the same keyword filter.
                List<view_MenuFunction> list = await GetList(keyword);
                List<view_MenuFunction> data = await GetPage(keyword, Take, Skip);

                // The count is the size of the whole filtered list, not of the page, e.g. 37
                // matches with Take 10 and Skip 30 gives 7 rows and a count of 37.
                return new Tuple<List<view_MenuFunction>, int>(data, list.Count);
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
        /// Returns at most 10 view rows whose Id differs from the given one, starting from the
        /// first row, with no ordering given.
        /// </summary>
        public async Task<List<view_MenuFunction>> GetSameList(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // The limit is fixed at 10 with skip 0, so only the first batch of other rows is
                // ever returned.
                return dc.VIewmenufunction.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0,
                    "@Id", Id);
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
        /// Looks up a single view row by exact Id through a parameterised WHERE clause.
        /// </summary>
        public async Task<view_MenuFunction> GetDetails(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmenufunction.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Builds a new MenuFunction from the input, queues the insert and commits it, returning
        /// the entity as it was set here.
        /// </summary>
        public async Task<MenuFunction> Create(MenuFunctionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                MenuFunction item = new MenuFunction();

                item.Id = input.Id;
                item.Title = input.Title;
                item.ControllerName = input.ControllerName;
                item.AcctionName = input.AcctionName;
                item.ControllerNameApi = input.ControllerNameApi;
                item.AcctionNameApi = input.AcctionNameApi;
                item.RouteId = input.RouteId;
                item.IsMenu = input.IsMenu;
                item.IsPublic = input.IsPublic;
                item.Icon = input.Icon;
                item.CssClass = input.CssClass;
                item.Parrent = input.Parrent;
                item.Status = input.Status;
                // CreateDate, CreateUser and UpdateUser are copied from the input, so the caller
                // decides these values.
                item.CreateDate = input.CreateDate;
                item.SortIndex = input.SortIndex;
                item.Note = input.Note;
                item.ProjectUsed = input.ProjectUsed;
                item.FK_MenuGroup = input.FK_MenuGroup;
                item.MenuWidth = input.MenuWidth;
                item.MenuImageName = input.MenuImageName;
                item.FK_MenuImage = input.FK_MenuImage;
                item.CreateUser = input.CreateUser;
                item.UpdateUser = input.UpdateUser;
                item.FormShowType = input.FormShowType;
                item.PrivateIp = input.PrivateIp;

                // The insert is only queued; it reaches the database at the SubmitChanges call on
                // the next line.
                dc.MEnufunction.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Loads the MenuFunction whose key is Id, overwrites every field from the input and
        /// commits; returns true when the row was found and updated, false when no row has that Id.
        /// </summary>
        public async Task<bool> Update(string Id, MenuFunctionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // The lookup uses the Id argument, while the assignments below take the Id field
                // from input.
                MenuFunction item = dc.MEnufunction.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Id = input.Id;
                    item.Title = input.Title;
                    item.ControllerName = input.ControllerName;
                    item.AcctionName = input.AcctionName;
                    item.ControllerNameApi = input.ControllerNameApi;
                    item.AcctionNameApi = input.AcctionNameApi;
                    item.RouteId = input.RouteId;
                    item.IsMenu = input.IsMenu;
                    item.IsPublic = input.IsPublic;
                    item.Icon = input.Icon;
                    item.CssClass = input.CssClass;
                    item.Parrent = input.Parrent;
                    item.Status = input.Status;
                    item.CreateDate = input.CreateDate;
                    item.SortIndex = input.SortIndex;
                    item.Note = input.Note;
                    item.ProjectUsed = input.ProjectUsed;
                    item.FK_MenuGroup = input.FK_MenuGroup;
                    item.MenuWidth = input.MenuWidth;
                    item.MenuImageName=input.MenuImageName;
                    item.FK_MenuImage = input.FK_MenuImage;
                    item.CreateUser = input.CreateUser;
                    item.UpdateUser = input.UpdateUser;
                    item.FormShowType = input.FormShowType;
                    item.PrivateIp = input.PrivateIp;


                    dc.MEnufunction.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }

                // No row with that Id: nothing is queued or submitted.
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
        /// Deletes the MenuFunction with the given Id; returns false without submitting when no row
        /// has that Id.
        /// </summary>
        public async Task<bool> Delete(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The existence check lets the method report false instead of issuing a delete for
                // a missing key.
                MenuFunction item = dc.MEnufunction.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // The delete is queued by key and committed by the following SubmitChanges.
                    dc.MEnufunction.DeleteOnSubmit(ConnectionData.Schema, Id);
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
        /// Inserts or updates a MenuFunction depending on whether a row with Id exists, then
        /// returns the matching view row looked up by the Id written from the input.
        /// </summary>
        public async Task<view_MenuFunction> CreateOrUpdateMasterOnly(string Id, MenuFunctionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Remembers which path was taken, since the same item object is filled in both
                // cases and only the final call differs.
                bool insert = false;
                // A null result means no row with that Id, so a new entity is created and later
                // inserted.
                MenuFunction item = dc.MEnufunction.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new MenuFunction();
                }
                item.Id = input.Id;
                item.Title = input.Title;
                item.ControllerName = input.ControllerName;
                item.AcctionName = input.AcctionName;
                item.ControllerNameApi = input.ControllerNameApi;
                item.AcctionNameApi = input.AcctionNameApi;
                item.RouteId = input.RouteId;
                item.IsMenu = input.IsMenu;
                item.IsPublic = input.IsPublic;
                item.Icon = input.Icon;
                item.CssClass = input.CssClass;
                item.Parrent = input.Parrent;
                item.Status = input.Status;
                item.CreateDate = input.CreateDate;
                item.SortIndex = input.SortIndex;
                item.Note = input.Note;
                item.ProjectUsed = input.ProjectUsed;
                item.FK_MenuGroup = input.FK_MenuGroup;
                item.MenuWidth = input.MenuWidth;
                item.MenuImageName = input.MenuImageName;
                item.FK_MenuImage = input.FK_MenuImage;
                item.CreateUser = input.CreateUser;
                item.UpdateUser = input.UpdateUser;
                item.FormShowType = input.FormShowType;
                item.PrivateIp = input.PrivateIp;

                // Chooses between queuing an insert and queuing an update for the same filled
                // entity.
                if (insert)
                {
                    dc.MEnufunction.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.MEnufunction.Update(ConnectionData.Schema, item);
                }

                // The view row is read by item.Id, the Id taken from the input, after the change
                // is queued and before SubmitChanges commits it.
                view_MenuFunction returnItem =
                    dc.VIewmenufunction.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
        //Menurole
        public async Task<List<MenuRole>> GetMenuRoleList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns only roles with Inactive=0, ordered by Code.
                return dc.MEnurole.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 ORDER BY Code");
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
        /// Returns every function-group row with no filter.
        /// </summary>
        public async Task<List<SysFunctionGroup>> GetSysFunctionGroupList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.SYsfunctiongroup.GetListObject(ConnectionData.Schema);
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
        /// With isNull false it returns groups that have an FK_MenuGroup; with isNull true it
        /// returns groups whose FK_MenuGroup is NULL or an empty string.
        /// </summary>
        public async Task<List<MenuFunctionGroup>> GetMenuFunctionGroupList(bool isNull = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The true case also treats '' as missing because SQL's IS NULL does not match an
                // empty string.
                if (isNull == false)
                    return dc.MEnufunctiongroup.GetListObject(ConnectionData.Schema, "WHERE FK_MenuGroup IS NOT NULL");
                else
                    return dc.MEnufunctiongroup.GetListObject(ConnectionData.Schema,
                        "WHERE FK_MenuGroup IS NULL OR FK_MenuGroup=''");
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
        /// Returns menu functions whose ProjectUsed is one of 0, 1, 4 or 5; the same set is used by
        /// GetViewMenuFunctionAccountList.
        /// </summary>
        public async Task<List<MenuFunction>> GetMenuFunctionList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.MEnufunction.GetListObject(ConnectionData.Schema, "WHERE ProjectUsed IN (0,1,4,5)");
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
        /// Returns active accounts from the account view, optionally filtered by keyword, sorted by
        /// company, department, sub-department and employee code.
        /// </summary>
        public async Task<List<view_AccountObject>> GetAccountObjectList(string keyword = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts with the Inactive filter followed by a '&' marker that becomes AND when
                // another clause follows, or is trimmed when none does.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // UserName is matched as a substring while Code must equal the keyword, so the
                    // two parameters hold "%kw%" and "kw".
                    condition += " (UserName LIKE @KeywordLike OR Code LIKE @Keyword) &";
                    parameters = new object[] { "@KeywordLike", "%" + keyword + "%", "@Keyword", keyword };
                }

                // There is no Trim before this step, so TrimEnd('&') below still works because the
                // text ends in '&' with no trailing space; TrimEnd('|') finds nothing here since
                // no '|' is added.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // For keyword "kw" the text becomes "WHERE Inactive=0 AND (UserName LIKE
                // @KeywordLike OR Code LIKE @Keyword) " after this and the next step; without a
                // keyword it is "WHERE Inactive=0 ".
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY CompanyShortcode, DepartmentShortCode, SubDepartmentName, EmployeeCode";
                return dc.VIewaccountobject.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Loads one AccountObject by its key.
        /// </summary>
        public async Task<AccountObject> GetAccountObject(string idUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.ACcountobject.GetObject(ConnectionData.Schema, idUser);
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
        /// Returns the menu-function links of one role, matched on FK_Role.
        /// </summary>
        public async Task<List<MenuFunction_Role>> GetMenuFunctionRoleList(string idRole)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.MEnufunctionrole.GetListObject(ConnectionData.Schema, "WHERE FK_Role=@FK_Role", "@FK_Role",
                    idRole);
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
        /// Returns the function-group memberships of one account, matched on FK_AccountObject.
        /// </summary>
        public async Task<List<SysFunctionGroupAccount>> GetSysFunctionGroupAccountList(string idUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.SYsfunctiongroupaccount.GetListObject(ConnectionData.Schema,
                    "WHERE FK_AccountObject=@FK_AccountObject", "@FK_AccountObject",
                    idUser);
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
        /// Returns the role links of one account, matched on FK_AccountObject.
        /// </summary>
        public async Task<List<MenuRole_AccountObject>> GetMenuRoleAccountObjectList(string idUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.MEnuroleaccountobject.GetListObject(ConnectionData.Schema,
                    "WHERE FK_AccountObject=@FK_AccountObject",
                    "@FK_AccountObject", idUser);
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
        /// Returns the screen-permission rows of one account, matched on FK_AccountObject.
        /// </summary>
        public async Task<List<MenuFunction_Account>> GetMenuFunctionAccountList(string idUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.MEnufunctionaccount.GetListObject(ConnectionData.Schema, "where FK_AccountObject=@FK_AccountObject", "@FK_AccountObject",
                    idUser);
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
        /// Replaces the full set of menu functions linked to a role: all existing links are removed
        /// and one link per entry in lsForm is added, in one commit.
        /// </summary>
        public async Task CreateMenuFunctionRole(string idRole, List<MenuFunction> lsForm)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Deleting first makes the call a full replacement; with an empty lsForm the role
                // is left with no links after the commit.
                dc.MEnufunctionrole.DeleteOnSubmit(ConnectionData.Schema, "WHERE FK_Role=@FK_Role", "@FK_Role",
                    idRole);

                // Duplicate entries in lsForm each produce their own link row; nothing here
                // removes repeats.
                foreach (MenuFunction form in lsForm)
                {
                    MenuFunction_Role roldeForm = new MenuFunction_Role();
                    // These rows take the application's clock (DateTime.Now), while
                    // CreateFullOption stamps its rows with dc.CurrentTime().
                    roldeForm.CreateDate = DateTime.Now;
                    roldeForm.FK_MenuFunction = form.Id;
                    roldeForm.FK_Role = idRole;
                    dc.MEnufunctionrole.InsertOnSubmit(ConnectionData.Schema, roldeForm);
                }

                // The delete and all inserts go through this single SubmitChanges.
                dc.SubmitChanges();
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
        /// Returns every system notification row with no filter.
        /// </summary>
        public async Task<List<SysNotify>> GetSysNotifyList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.SYsnotify.GetListObject(ConnectionData.Schema);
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

        public async Task<List<HROrganization>> GetHROrganizationList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only active organizations that have a parent are returned, so rows with no
                // FK_ParentOrganizationID are left out.
                return dc.HRorganization.GetListObject(ConnectionData.Schema,
                    "WHERE Inactive=0 AND FK_ParentOrganizationID IS NOT NULL");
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
        /// Returns every branch row with no filter.
        /// </summary>
        public async Task<List<HRBranch>> GetHRBranchList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.HRbranch.GetListObject(ConnectionData.Schema);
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
        /// Writes the given AccountObject back as-is; this method changes no field itself, so the
        /// caller must have set the new password fields on item beforehand.
        /// </summary>
        public async Task ResetPassword(AccountObject item)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The update is keyed by the entity passed in, so item must hold the key of an
                // existing account.
                dc.ACcountobject.Update(ConnectionData.Schema, item);
                dc.SubmitChanges();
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
        /// Returns the screen permissions of one account from the view, limited to ProjectUsed 0,
        /// 1, 4 or 5 like GetMenuFunctionList.
        /// </summary>
        public async Task<List<view_MenuFunctionAccount>> GetViewMenuFunctionAccountList(string idUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewmenufunctionaccount.GetListObject(ConnectionData.Schema, "WHERE ProjectUsed IN (0,1,4,5) AND AccountId=@AccountId", "@AccountId",
                    idUser); ;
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
        /// For every account in lstAccount, replaces its screen rights, roles, function groups and
        /// stock rights with the given lists and sets the given notify, company, branch,
        /// master-source, company-group and sales-team values on the account row.
        /// </summary>
        public async Task CreateFullOption(List<view_AccountObject> lstAccount, string userId, List<MenuFunction> lsForm, List<MenuRole> lsRole, List<SysFunctionGroup> lsFunction, List<view_IVStock> lsStock, string notifyCode,string subNotifyCode, string compnayWorking, string branch, CRCustomerMasterSource masterSource,string lsCompanyGroup,string lsSalesTeam)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // One timestamp from the data context is used for every row created in this call,
                // so all accounts get the same creation time.
                DateTime currentTime = dc.CurrentTime();
                // Every account receives the same lists; the per-account blocks below each delete
                // the account's old rows before inserting the new ones.
                foreach (var item in lstAccount)
                {
                    string idAccount = item.Id;
                    #region xóa nhóm quyền màn hình
                    // Clears all existing screen rights of this account so the inserts below
                    // become its complete set.
                    dc.MEnufunctionaccount.DeleteOnSubmit(ConnectionData.Schema,
                                                "WHERE FK_AccountObject=@FK_AccountObject", "@FK_AccountObject",
                                                idAccount);
                    #region thêm nhóm quyền màn hình
                    // With an empty lsForm the account ends up with no screen rights.
                    foreach (MenuFunction form in lsForm)
                    {
                        MenuFunction_Account userForm = new MenuFunction_Account();
                        userForm.CreateDate = currentTime;
                        userForm.CreateUser = userId;
                        userForm.FK_MenuFunction = form.Id;
                        userForm.FK_AccountObject = idAccount;
                        // Each granted screen is stored with PermissionValue 1.
                        userForm.PermissionValue = 1;
                        dc.MEnufunctionaccount.InsertOnSubmit(ConnectionData.Schema, userForm);
                    }
                    #endregion
                    #endregion

                    #region xóa nhóm quyền chức năng
                    // Clears the account's role links before adding one per entry of lsRole.
                    dc.MEnuroleaccountobject.DeleteOnSubmit(ConnectionData.Schema,
                                                "WHERE FK_AccountObject=@FK_AccountObject",
                                                "@FK_AccountObject", idAccount);
                    #region Thêm quyền chức năng
                    // Role links carry created and last-modified audit fields, both set to the
                    // shared timestamp and userId.
                    foreach (MenuRole role in lsRole)
                    {
                        MenuRole_AccountObject menuRole_AccountObject = new MenuRole_AccountObject();
                        menuRole_AccountObject.FK_Role = role.Id;
                        menuRole_AccountObject.FK_AccountObject = idAccount;
                        menuRole_AccountObject.AtCreatedBy = userId;
                        menuRole_AccountObject.AtCreatedDate = currentTime;
                        menuRole_AccountObject.AtLastModifiedDate = currentTime;
                        menuRole_AccountObject.AtLastModifiedBy = userId;
                        // New role links are written in the Active row status.
                        menuRole_AccountObject.AtRowStatus = EnumRowStatus.Active;
                        dc.MEnuroleaccountobject.InsertOnSubmit(ConnectionData.Schema, menuRole_AccountObject);
                    }
                    #endregion
                    #endregion

                    #region xóa nhóm phòng ban
                    // Clears the account's function-group memberships before adding one per entry
                    // of lsFunction, with JoinDate set to the shared timestamp.
                    dc.SYsfunctiongroupaccount.DeleteOnSubmit(ConnectionData.Schema,
                                                "WHERE FK_AccountObject=@FK_AccountObject",
                                                "@FK_AccountObject", idAccount);
                    #region Thêm nhóm phòng ban
                    foreach (SysFunctionGroup fu in lsFunction)
                    {
                        SysFunctionGroupAccount func = new SysFunctionGroupAccount();
                        func.FK_group = fu.Id;
                        func.FK_AccountObject = idAccount;
                        func.JoinDate = currentTime;
                        dc.SYsfunctiongroupaccount.InsertOnSubmit(ConnectionData.Schema, func);
                    }
                    #endregion
                    #endregion

                    #region Thêm và cập nhật  thông tin thêm gián tiếp
                    // The account row is read from the database so only the listed fields are
                    // changed and the rest keep their stored values.
                    var accountGet = dc.ACcountobject.GetObject(ConnectionData.Schema, idAccount);
                    // An Id with no account row gets its rights rows but no attribute update.
                    if (accountGet != null)
                    {
                        accountGet.NotifyCode = notifyCode;
                        accountGet.CompnayWorking = compnayWorking;
                        accountGet.SubNotifyCode = subNotifyCode;
                        accountGet.HeadDepartment = branch;
                        // masterSource is read whenever an account row is found, so it must not be
                        // null in that case or a NullReferenceException is thrown.
                        accountGet.MasterSource = masterSource.MasterSourceId;
                        accountGet.CompanyGroup = lsCompanyGroup;
                        accountGet.SalesTeam = lsSalesTeam;

                        dc.ACcountobject.Update(ConnectionData.Schema, accountGet);
                    }
                    #endregion


                    #region xóa nhóm quyền kho
                    // Clears the account's stock rights, matched on FK_AccountId, before adding
                    // one per entry of lsStock.
                    dc.MEnurolestock.DeleteOnSubmit(ConnectionData.Schema,
                                                "WHERE FK_AccountId=@FK_AccountId",
                                                "@FK_AccountId", idAccount);
                    #region Thêm quyền kho
                    foreach (view_IVStock stock in lsStock)
                    {
                        MenuRole_Stock menurole_Stock = new MenuRole_Stock();
                        // Stock-right rows get a new Guid key generated here, unlike the other
                        // link rows built in this method.
                        menurole_Stock.Id = Guid.NewGuid();
                        menurole_Stock.FK_StockId = stock.StockId;
                        menurole_Stock.FK_AccountId = idAccount;
                        menurole_Stock.AtCreatedDate = currentTime;
                        menurole_Stock.AtCreatedBy = userId;
                        menurole_Stock.Inactive = false;
                        dc.MEnurolestock.InsertOnSubmit(ConnectionData.Schema, menurole_Stock);
                    }
                    #endregion
                    #endregion


                }
                // All deletes, inserts and updates for every account are committed by this one
                // call; with an empty lstAccount nothing is queued and the call has nothing to
                // write.
                dc.SubmitChanges();
                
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
        /// Returns active accounts filtered by keyword, organization, branch, department and
        /// sub-department, sorted like GetAccountObjectList.
        /// </summary>
        public async Task<List<view_AccountObject>> GetListFilter(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subDepartmentId,string companyWorking, string HeadDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            // Starts as an empty list; it is replaced by the query result, and the exception path
            // rethrows instead of reaching the return below.
            List<view_AccountObject> lst = new List<view_AccountObject> { };
            try
            {
                dc.Open();
                // Every clause ends in a '&' marker, and only the last one is trimmed before the
                // rest are turned into AND.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (UserName LIKE @KeywordLike OR Code LIKE @Keyword) &";
                    parameters = new object[] { "@KeywordLike", "%" + keyword + "%", "@Keyword", keyword };
                }
                // A growable copy of the keyword parameters, so the IN-list helpers below can
                // append their own name/value pairs.
                List<object> parameterList = new List<object>(parameters);
                // A given organization is matched exactly; Guid.Empty means none was chosen, so
                // the organizations listed in companyWorking are used instead.
                if (organizationId != Guid.Empty)
                {
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                } else
                {
                    // For companyWorking "'a','b'" this adds "OrganizationID
                    // IN(@OrganizationID0,@OrganizationID1)" plus the pairs for "a" and "b"; an
                    // empty list gives IN(NULL), which in SQL matches no row.
                    condition += " OrganizationID IN(" + AddInParameters("OrganizationID", companyWorking, parameterList) + ") &";
                }
                // A branchId of 0 means none was chosen, so the branches listed in HeadDepartment
                // are used instead.
                if (branchId != 0)
                {
                    condition += " BranchId ='" + branchId.ToString() + "' &";
                } else
                {
                    // Uses the BranchId prefix so its parameter names cannot clash with the
                    // OrganizationID ones, as both helpers number from 0.
                    condition += " BranchId IN(" + AddInParameters("BranchId", HeadDepartment, parameterList) + ") &";
                }
                // Must run after both AddInParameters calls so the array holds every pair; the
                // clauses after this add no parameters.
                parameters = parameterList.ToArray();
                // Department and sub-department filters are added only when a non-empty Guid is
                // given; otherwise they do not narrow the result.
                if (departmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + departmentId.ToString() + "' &";

                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition += " FK_SubDepartmentID ='" + subDepartmentId.ToString() + "' &";

                }
                // With all filters set the text ends "... FK_SubDepartmentID ='...' &"; Trim and
                // TrimEnd('&') drop the final marker and the rest become AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition = condition + " ORDER BY CompanyShortcode, DepartmentShortCode, SubDepartmentName, EmployeeCode";
                lst = dc.VIewaccountobject.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
            // Reached only when the query succeeded, since the catch block rethrows.
            return lst;
        }

        /// <summary>
        /// Turns a comma-separated list into SQL parameter names for an IN clause, appending each
        /// name and its value to the shared parameter list, and returns the names joined by commas.
        /// </summary>
        private static string AddInParameters(string prefix, string values, List<object> parameters)
        {
            List<string> names = new List<string>();
            if (!string.IsNullOrEmpty(values))
            {
                foreach (string part in values.Split(','))
                {
                    // Strips whitespace and single quotes from each item, so quoted and unquoted
                    // lists give the same values, e.g. "'x', ,y" gives "x", an empty item and "y".
                    string value = part.Trim().Trim('\'').Trim();
                    if (value.Length == 0)
                        continue;
                    // Names are numbered by position among the kept items, so the example above
                    // yields @BranchId0 and @BranchId1 with values "x" and "y".
                    string name = "@" + prefix + names.Count;
                    names.Add(name);
                    parameters.Add(name);
                    parameters.Add(value);
                }
            }
            // With no usable items it returns "NULL", so the caller's clause becomes IN(NULL) and
            // no row matches.
            return names.Count > 0 ? string.Join(",", names) : "NULL";
        }

        /// <summary>
        /// Returns every row of the stock view; these rows feed the lsStock list of
        /// CreateFullOption.
        /// </summary>
        public async Task<List<view_IVStock>> GetStockGroupList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewivstock.GetListObject(ConnectionData.Schema);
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
        /// Returns the stock rights of one account, matched on FK_AccountId as written by
        /// CreateFullOption.
        /// </summary>
        public async Task<List<MenuRole_Stock>> GetMenuRoleStockList(string idUser)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.MEnurolestock.GetListObject(ConnectionData.Schema, "WHERE FK_AccountId=@FK_AccountId",
                    "@FK_AccountId", idUser);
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
        /// Returns every department row with no filter.
        /// </summary>
        public async Task<List<HRDepartment>> GetHRDepartmentList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.HRdepartment.GetListObject(ConnectionData.Schema);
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
        /// Returns every customer master-source row; CreateFullOption stores the MasterSourceId of
        /// the chosen one on the account.
        /// </summary>
        public async Task<List<CRCustomerMasterSource>> GetCRCustomerMasterSourceList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.CRcustomermastersource.GetListObject(ConnectionData.Schema);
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
        /// Returns only company groups with Inactive=0.
        /// </summary>
        public async Task<List<CRCompanyGroup>> GetCRCompanyGroupList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.CRcompanygroup.GetListObject(ConnectionData.Schema,"WHERE Inactive=0");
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
        /// Returns only sales teams with Inactive=0.
        /// </summary>
        public async Task<List<CRSalesTeam>> GetCRSalesTeamList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.CRsalesteam.GetListObject(ConnectionData.Schema,"WHERE Inactive=0");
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
