/*
 * Reads and writes rows that link a sales user (FK_User) to an approver (FK_Approver) at a
 * numbered ApprovalLevel. Reads go through the view type and writes go through the table type. The
 * paged search works in two steps: GetPage(keyword, page) turns a page number into Take and Skip
 * and hands off to the Take/Skip overload. GetTuplePage counts the matching rows with its own
 * context, then calls that same overload to fetch the page. No method keeps state between calls
 * except the connection data given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Data access for rows that pair a sales user with an approver at a numbered approval level.
    /// Each method uses its own data context and closes it in finally.
    /// </summary>
    public class CRSampleApprovalConfigLogic : BaseLogic
    {
        /// <summary>
        /// The connection data passed to BaseLogic supplies the ConnectionString and Schema that
        /// every method below reads.
        /// </summary>
        public CRSampleApprovalConfigLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Calls GetListObject with only the schema and no WHERE text, so every view row comes
        /// back, inactive ones included, in whatever order the database gives.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewcrsampleapprovalconfig.GetListObject(this.ConnectionData.Schema);
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close sits in finally, so the connection is released both after the return and
                // after a rethrow.
                dc.Close();
            }
        }
        /// <summary>
        /// Configs where the user is the one whose requests are approved at the given level.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetListByUser(string userId, int Level)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both values go in as bound parameters, so userId is never spliced into the SQL
                // text. Several rows can come back if the user has more than one approver at that
                // level.
                var list = dc.VIewcrsampleapprovalconfig.GetListObject(this.ConnectionData.Schema, "where FK_User = @FK_User and ApprovalLevel = @ApprovalLevel", "@FK_User", userId, "@ApprovalLevel", Level);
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
        /// Configs where the user is the approver at the given level. This is the reverse lookup of
        /// GetListByUser.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetListUserApprover(string userId, int Level)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The query has the same shape as GetListByUser, but the user is matched against
                // FK_Approver, so the rows list the users this approver handles at that level.
                var list = dc.VIewcrsampleapprovalconfig.GetListObject(this.ConnectionData.Schema, "where FK_Approver = @FK_Approver and ApprovalLevel = @ApprovalLevel", "@FK_Approver", userId, "@ApprovalLevel", Level);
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
        /// Finds the keyword anywhere in either full name. Results are oldest first by CreatedAt,
        /// and only rows with Inactive=0 in the view are kept.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The same marker scheme as the sales team search. With keyword: "WHERE Inactive=0
                // AND (SaleFullName like @Keyword OR ApproverFullName like @Keyword)"; without:
                // "WHERE Inactive=0".
                string strWhere = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    strWhere += " (SaleFullName like @Keyword | ApproverFullName like @Keyword) ";
                }
                // With a keyword the text ends in ")", so both TrimEnd calls do nothing and the
                // one "&" becomes AND. Without one, Trim leaves "&" at the very end for
                // TrimEnd('&') to remove.
                strWhere = strWhere.Trim();
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR") ;
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere += " ORDER BY CreatedAt asc";
                // The @Keyword parameter is bound even when the clause never uses it. A null
                // keyword becomes "%%", because C# concatenates null as empty.
                var list = dc.VIewcrsampleapprovalconfig.GetListObject(this.ConnectionData.Schema, strWhere, "@Keyword", "%" + keyword + "%");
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
        /// Pages are 1-based with 10 rows. Null starts at row 0, and page 0 or below is clamped to
        /// 0.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    // Page 1 gives Skip 0 and page 3 gives Skip 20. Page 0 gives -10, which the
                    // next line clamps to 0.
                    Skip = ((int)page - 1) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                // This overload opens no context of its own. All database work happens in the
                // Take/Skip overload that it awaits.
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// No Inactive filter here, so GetList and GetPage can return different rows for the same
        /// keyword.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string whereStr = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    // After Trim, the trailing "|" marker sits at the very end, where TrimEnd
                    // removes it. The result is "WHERE SaleFullName like @Keyword OR
                    // ApproverFullName like @Keyword ORDER BY CreatedAt asc". With an empty
                    // keyword only " ORDER BY CreatedAt asc" remains.
                    whereStr += " WHERE SaleFullName like @Keyword | ApproverFullName like @Keyword | ";
                }
                whereStr = whereStr.Trim();
                whereStr = whereStr.TrimEnd('|');
                whereStr = whereStr.Replace("|", "OR");
                whereStr += " ORDER BY CreatedAt asc";
                // "*" selects every column. Take and Skip are passed on as given, so only the
                // page-number overload clamps a negative Skip.
                var list = dc.VIewcrsampleapprovalconfig.GetListObjectLimit(this.ConnectionData.Schema, "*", whereStr, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// The count covers the rows of the view that match the keyword.
        /// </summary>
        public async Task<Tuple<List<view_CRSampleApprovalConfig>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count uses the same OR condition as GetPage and no Inactive filter, so the
                // total and the pages agree on which rows exist. With no keyword, the whole view
                // is loaded just to take its length.
                var listCount = string.IsNullOrEmpty(keyword)
                    ? dc.VIewcrsampleapprovalconfig.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewcrsampleapprovalconfig.GetListObject(this.ConnectionData.Schema, "WHERE SaleFullName like @Keyword OR ApproverFullName like @Keyword", "@Keyword", "%" + keyword + "%");
                int count = listCount.Count;
                // GetPage opens and closes a second context while this one is still open, so two
                // connections are in use during this call.
                List<view_CRSampleApprovalConfig> list = await GetPage(keyword, Take, Skip);
                Tuple<List<view_CRSampleApprovalConfig>, int> tupleList = new Tuple<List<view_CRSampleApprovalConfig>, int>(list, count);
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
        /// At most 10 configs other than the given one, in no stated order.
        /// </summary>
        public async Task<List<view_CRSampleApprovalConfig>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                // Id is a bound parameter. If no row has this id, the query simply returns up to
                // 10 rows of any kind.
                var list = dc.VIewcrsampleapprovalconfig.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE Id<>@Id  ", Take, 0, "@Id", Id);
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
        public async Task<view_CRSampleApprovalConfig> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no Inactive condition here, so an inactive config is still returned. A
                // missing id gives whatever GetObject yields when nothing matches.
                var item = dc.VIewcrsampleapprovalconfig.GetObject(this.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// The id is generated here, so callers never supply it. New rows always start active, with
        /// CreatedAt from the database clock.
        /// </summary>
        public async Task<CRSampleApprovalConfig> Create(CRSampleApprovalConfigLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                CRSampleApprovalConfig item = new CRSampleApprovalConfig();
                item.Id = Guid.NewGuid();
                item.FK_User = input.FK_User;
                item.FK_Approver = input.FK_Approver;
                item.ApprovalLevel = input.ApprovalLevel;
                // IsActive is set to true whatever the input holds, so a new config cannot start
                // inactive.
                item.IsActive = true;
                item.CreatedAt = now;
                item.CreatedBy = input.CreatedBy;

                dc.CRsampleapprovalconfig.InsertOnSubmit(this.ConnectionData.Schema, item);
                dc.SubmitChanges();
                // The returned object is the one built here, carrying the generated Id and the
                // database time. It is not a reread of the stored row.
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
        /// Only the user, approver and level change. IsActive, CreatedAt and CreatedBy stay as
        /// stored. Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Update(Guid Id, CRSampleApprovalConfigLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                // The row is fetched by primary key from the table, not the view, so an inactive
                // config can still be updated.
                var item = dc.CRsampleapprovalconfig.GetObject(this.ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.FK_User = input.FK_User;
                    item.FK_Approver = input.FK_Approver;
                    item.ApprovalLevel = input.ApprovalLevel;

                    dc.CRsampleapprovalconfig.Update(this.ConnectionData.Schema, item);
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
        /// Removes the row itself rather than flagging it. Returns false when the id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.CRsampleapprovalconfig.GetObject(this.ConnectionData.Schema, Id);

                if (item != null)
                {
                    // The delete is given the loaded object itself, while the sales team Delete
                    // passes the id.
                    dc.CRsampleapprovalconfig.DeleteOnSubmit(this.ConnectionData.Schema, item);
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
        /// Upsert keyed on Id. An existing row gets a new user, approver and level. A missing one
        /// is inserted with creation fields filled in. The result is read back from the view rather
        /// than returned as the entity.
        /// </summary>
        public async Task<view_CRSampleApprovalConfig> CreateOrUpdateMasterOnly(Guid Id, CRSampleApprovalConfigLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                bool blnIsNew = false;
                CRSampleApprovalConfig item = dc.CRsampleapprovalconfig.GetObject(this.ConnectionData.Schema, Id);
                // A missing id creates a row under a fresh Guid, not the Id passed in. Callers
                // must use the Id of the returned view row.
                if (item == null)
                {
                    blnIsNew = true;
                    item = new CRSampleApprovalConfig();
                    item.Id = Guid.NewGuid();
                    item.CreatedAt = now;
                    item.CreatedBy = input.CreatedBy;
                    item.IsActive = true;
                }
                item.FK_User = input.FK_User;
                item.FK_Approver = input.FK_Approver;
                item.ApprovalLevel = input.ApprovalLevel;
                // CreatedBy, CreatedAt and IsActive are set only for new rows.

                if (blnIsNew)
                {
                    // The insert branch runs only when the lookup above found no row. An existing
                    // row goes to Update instead, so no id gets two rows.
                    dc.CRsampleapprovalconfig.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRsampleapprovalconfig.Update(this.ConnectionData.Schema, item);
                }
                // The view is queried with item.Id, which for a new row is the Guid generated
                // above rather than the Id argument.
                var item_result = dc.VIewcrsampleapprovalconfig.GetObject(this.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
        /// Returns every account, with no filter or order. GetMasterFK_ApproverList returns the
        /// same set.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_UserList()
        {
            var oList = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // GetListObject with only the schema applies no WHERE text, so the picker lists
                // every account.
                oList = dc.ACcountobject.GetListObject(ConnectionData.Schema);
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
        /// This runs the same query as GetMasterFK_UserList, so the approver picker is not narrowed
        /// to any role or department.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_ApproverList()
        {
            var oList = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                oList = dc.ACcountobject.GetListObject(ConnectionData.Schema);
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
        /// Looks up the single config matching sale user, approver and level together.
        /// </summary>
        public async Task<CRSampleApprovalConfig> GetApproverConfig(string saleId, string approverId, int level)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // All three columns must match, so a config with the same user and approver at
                // another level is not returned. The result is the table type, not the view row.
                var item = dc.CRsampleapprovalconfig.GetObject(this.ConnectionData.Schema, "where FK_User = @FK_User and FK_Approver = @FK_Approver and ApprovalLevel = @ApprovalLevel", "@FK_User", saleId, "@FK_Approver", approverId, "@ApprovalLevel", level);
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
    }
}
