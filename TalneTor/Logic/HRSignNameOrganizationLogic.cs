/*
 * Provides list, page, detail, create, update and soft-delete operations for links between an
 * organization and a sign name. Each link is identified by the pair FK_OrganizationId and
 * FK_SignNameId. Reads go through the view_HRSignNameOrganization view and writes through the
 * HRSignNameOrganization table, and each call opens and closes its own data context. Keyword
 * searches match either ShortName or PositionName and build SQL text with "|" and "&" placeholders
 * that become OR and AND. Two helper methods return organization and sign-name lists for choosing
 * the two keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using System.Text.Json;
using Syncfusion.XlsIO;
using RestSharp;
using MongoDB.Driver;
using Newtonsoft.Json;
using ElleDor;

namespace TalneTor.Logic
{
    /// <summary>
    /// Each method creates a new dcDataContextM from ConnectionData.ConnectionString, opens it, and
    /// closes it in finally, and ConnectionData.Schema is passed to every table and view call.
    /// </summary>
    public class HRSignNameOrganizationLogic : BaseLogic
    {
        public HRSignNameOrganizationLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Returns every view row with no condition, including links marked Inactive by Delete.
        /// </summary>
        public async Task<List<view_HRSignNameOrganization>> GetList()
        {
            
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsignnameorganization.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                // The catch only rethrows; the finally block closes the context as the exception
                // propagates.
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active links, optionally narrowed to rows whose ShortName or PositionName
        /// contains the keyword, sorted by PositionName.
        /// </summary>
        public async Task<List<view_HRSignNameOrganization>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE Inactive=0 &";
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The parentheses keep the Inactive test applied to both alternatives. After
                    // the replacements the text reads "WHERE Inactive=0 AND (ShortName like ... OR
                    // PositionName like ...)".
                    condition += " (ShortName like N'%' + @keyword + N'%' | PositionName like N'%' + @keyword + N'%') ";
                    parameters = new object[] { "@keyword", keyword };
                }
                // This text ends with ")", so TrimEnd('|') has no effect here; with no keyword,
                // TrimEnd('&') strips the lone marker and leaves "WHERE Inactive=0".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY PositionName asc";
                return dc.VIewhrsignnameorganization.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Uses a fixed page size of 10: page 2 gives skip 10, a null page gives skip 0, and page 0
        /// or below is clamped to skip 0.
        /// </summary>
        public async Task<List<view_HRSignNameOrganization>> GetPage(string keyword, int? page)
        {
            try
            {
                var take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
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
        /// No Inactive condition is applied here, so soft-deleted links can appear in pages; with
        /// no keyword only the ORDER BY clause is sent.
        /// </summary>
        public async Task<List<view_HRSignNameOrganization>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Trim and TrimEnd('|') remove the final marker, and the remaining "|" between
                    // the two LIKE clauses becomes OR.
                    condition += " WHERE ShortName like N'%' + @keyword + N'%' | PositionName like N'%' + @keyword + N'%' | ";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY PositionName asc";
                // "*" selects all columns; Take and Skip limit the result to one page.
                return dc.VIewhrsignnameorganization.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Returns one page together with the total count of rows matching the keyword.
        /// </summary>
        public async Task<Tuple<List<view_HRSignNameOrganization>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count query repeats the OR filter of GetPage with the keyword parameter,
                // loads every match and counts them; with no keyword it loads the whole view.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrsignnameorganization.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrsignnameorganization.GetListObject(ConnectionData.Schema, "WHERE ShortName like N'%' + @keyword + N'%' OR PositionName like N'%' + @keyword + N'%'", new object[] { "@keyword", keyword });
                // GetPage opens a second context while this one is still open.
                var data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRSignNameOrganization>, int>(data, list.Count);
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
        /// Returns up to 10 links whose organization and sign name both differ from the given pair.
        /// Because of AND, a row that shares either key is excluded; no ORDER BY is given.
        /// </summary>
        public async Task<List<view_HRSignNameOrganization>> GetSameList(Guid FK_OrganizationId, Guid FK_SignNameId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewhrsignnameorganization.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE FK_OrganizationId<>@FK_OrganizationId AND FK_SignNameId<>@FK_SignNameId  ", take, 0, "@FK_OrganizationId", @FK_OrganizationId, "@FK_SignNameId", @FK_SignNameId);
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
        /// Looks up the view row for one organization and sign-name pair.
        /// </summary>
        public async Task<view_HRSignNameOrganization> GetDetails(Guid FK_OrganizationId, Guid FK_SignNameId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsignnameorganization.GetObject(ConnectionData.Schema, " WHERE FK_OrganizationId=@FK_OrganizationId AND FK_SignNameId=@FK_SignNameId ", "@FK_OrganizationId", @FK_OrganizationId, "@FK_SignNameId", @FK_SignNameId);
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
        /// Inserts a new active link whose composite key comes from the input, and returns the
        /// in-memory entity.
        /// </summary>
        public async Task<HRSignNameOrganization> Create(ElleDor.Models.HRSignNameOrganizationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                HRSignNameOrganization item = new HRSignNameOrganization();
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FK_SignNameId = input.FK_SignNameId;
                item.PositionName = input.PositionName;
                item.Inactive = false;
                dc.HRsignnameorganization.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Finds the link by the two key parameters and then writes key values taken from input
        /// onto it, so the stored keys can change if input differs from the parameters. It returns
        /// false when no link matches.
        /// </summary>
        public async Task<bool> Update(Guid FK_OrganizationId, Guid FK_SignNameId, ElleDor.Models.HRSignNameOrganizationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.HRsignnameorganization.GetObject(ConnectionData.Schema, FK_OrganizationId, FK_SignNameId);
                if (item != null)
                {
                    item.FK_OrganizationId = input.FK_OrganizationId;
                    item.FK_SignNameId = input.FK_SignNameId;
                    item.PositionName = input.PositionName;
                    // Inactive is not changed, so updating does not reactivate a soft-deleted
                    // link.
                    dc.HRsignnameorganization.Update(ConnectionData.Schema, item); // không nên update all fields PK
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
        /// Soft delete: the link stays in the table with Inactive set to true. It returns false
        /// when the pair is not found.
        /// </summary>
        public async Task<bool> Delete(Guid FK_OrganizationId, Guid FK_SignNameId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRsignnameorganization.GetObject(ConnectionData.Schema, FK_OrganizationId, FK_SignNameId);
                
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRsignnameorganization.Update(ConnectionData.Schema, item);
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
        /// Updates the link found by the key parameters or inserts a new one. Either way the key
        /// values written come from input, not from the parameters.
        /// </summary>
        public async Task<view_HRSignNameOrganization> CreateOrUpdateMasterOnly(Guid FK_OrganizationId, Guid FK_SignNameId, ElleDor.Models.HRSignNameOrganizationLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                HRSignNameOrganization item = dc.HRsignnameorganization.GetObject(ConnectionData.Schema, FK_OrganizationId, FK_SignNameId);
                if(item==null)
                {
                    insert = true;
                    // create
                    item = new HRSignNameOrganization();
                }
                // update
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FK_SignNameId = input.FK_SignNameId;
                item.PositionName = input.PositionName;
                if (insert)
                {
                    dc.HRsignnameorganization.InsertOnSubmit(ConnectionData.Schema, item); // không nên insert all fields PK
                }
                else
                {
                    dc.HRsignnameorganization.Update(ConnectionData.Schema, item); // không nên update all fields PK
                }
                // The view row is looked up with the item's keys, which are the input values, so
                // it can name a different pair than the parameters.
                view_HRSignNameOrganization returnItem = dc.VIewhrsignnameorganization.GetObject(ConnectionData.Schema, " WHERE FK_OrganizationId=@FK_OrganizationId AND FK_SignNameId=@FK_SignNameId ", "@FK_OrganizationId", item.FK_OrganizationId, "@FK_SignNameId", item.FK_SignNameId);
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
        /// Returns organizations that have a parent and whose ShortCode is not '00', used as
        /// choices for FK_OrganizationId.
        /// </summary>
        public async Task<List<HROrganization>> GetMasterFK_OrganizationIdList()
        {
            List<HROrganization> ls = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema, "where FK_ParentOrganizationID is not null and ShortCode <> '00'");
            }
            catch (Exception)
            {
                // The bare throw rethrows unchanged, and finally closes the context before the
                // exception propagates.
                throw;
            }
            finally
            {
                dc.Close();
            }
            // ls stays the empty list created above unless the query succeeds, and a failed query
            // throws before this return is reached.
            return ls;
        }

        /// <summary>
        /// Returns all HRSignName rows with no condition, including ones marked Inactive, as
        /// choices for FK_SignNameId.
        /// </summary>
        public async Task<List<HRSignName>> GetMasterFK_SignNameIdList()
        {
            List<HRSignName> ls = new List<HRSignName>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRsignname.GetListObject(ConnectionData.Schema);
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
    }
}
