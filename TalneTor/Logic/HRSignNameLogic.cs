/*
 * Provides list, page, detail, create, update and soft-delete operations for sign-name records.
 * Reads go through the view_HRSignName view and writes through the HRSignName table, and each call
 * opens and closes its own data context. Search conditions are built as SQL text with the
 * placeholders "|" and "&", which are turned into OR and AND once any trailing marker has been
 * trimmed off. GetPage(keyword, page) turns a page number into take and skip for GetPage(keyword,
 * Take, Skip), and GetTuplePage pairs that page with a total row count. Delete only sets Inactive,
 * so the row stays in the table.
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
    /// closes it in finally, so no context is shared between calls; ConnectionData.Schema is passed
    /// to every table and view call.
    /// </summary>
    public class HRSignNameLogic : BaseLogic
    {
        public HRSignNameLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Returns every row of the view with no condition, so rows marked Inactive by Delete are
        /// included.
        /// </summary>
        public async Task<List<view_HRSignName>> GetList()
        {
            
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsignname.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                // The catch rethrows without handling anything; the finally block still closes the
                // context as the exception leaves the method.
                throw ex;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns active rows only, optionally narrowed to names containing the keyword, sorted by
        /// SigName.
        /// </summary>
        public async Task<List<view_HRSignName>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // "&" marks a join that becomes AND; it is left trailing here so it can be trimmed
                // off when no keyword clause follows.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword is passed as the @keyword parameter and concatenated with %
                    // wildcards inside SQL, so it is matched as a substring.
                    condition += " SigName like N'%' + @keyword + N'%' | ";
                    parameters = new object[] { "@keyword", keyword };
                }
                // Trim first so the trailing "|" or "&" is the last character and TrimEnd can
                // strip it. With keyword "An" the text ends up as "WHERE Inactive=0 AND SigName
                // like N'%' + @keyword + N'%'"; with no keyword it becomes "WHERE Inactive=0".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // Trailing markers must be trimmed before Replace, or a dangling "OR" or "AND"
                // would be left before ORDER BY.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY SigName asc";
                return dc.VIewhrsignname.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Uses a fixed page size of 10. Page 1 gives skip 0 and page 3 gives skip 20; a null page
        /// also gives skip 0.
        /// </summary>
        public async Task<List<view_HRSignName>> GetPage(string keyword, int? page)
        {
            try
            {
                var take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    // Page 0 or a negative page would give a negative skip (page 0 gives -10), so
                    // it is clamped to 0, which returns the first page.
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
        /// No Inactive condition is applied here, so soft-deleted rows can appear in pages. With no
        /// keyword the condition is just the ORDER BY clause.
        /// </summary>
        public async Task<List<view_HRSignName>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing "|" is removed by the TrimEnd below, which leaves a single LIKE
                    // clause after WHERE.
                    condition += " WHERE SigName like N'%' + @keyword + N'%' | ";
                    parameters = new object[] { "@keyword", keyword };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY SigName asc";
                // "*" selects all view columns; Take and Skip are handed to GetListObjectLimit to
                // limit the result to one page.
                return dc.VIewhrsignname.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Returns one page of rows plus the total number of rows matching the keyword, for
        /// building pagers.
        /// </summary>
        public async Task<Tuple<List<view_HRSignName>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count query uses the same filter as GetPage but no ORDER BY. It loads every
                // matching row and uses list.Count as the total.
                var list = string.IsNullOrEmpty(keyword) ? dc.VIewhrsignname.GetListObject(ConnectionData.Schema) : dc.VIewhrsignname.GetListObject(ConnectionData.Schema, " WHERE SigName like N'%' + @keyword + N'%' ", "@keyword", keyword);
                // GetPage opens its own second context while this one is still open.
                var data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRSignName>, int>(data, list.Count);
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
        /// Returns up to 10 rows whose SignId differs from the given one. There is no ORDER BY, so
        /// which 10 rows come back depends on the database.
        /// </summary>
        public async Task<List<view_HRSignName>> GetSameList(Guid SignId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewhrsignname.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE SignId<>@SignId  ", take, 0, "@SignId", @SignId);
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
        /// Looks up the view row for one SignId through a parameterised WHERE clause.
        /// </summary>
        public async Task<view_HRSignName> GetDetails(Guid SignId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrsignname.GetObject(ConnectionData.Schema, " WHERE SignId=@SignId ", "@SignId", @SignId);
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
        /// Inserts a new active record with a freshly generated SignId and returns the in-memory
        /// entity rather than re-reading it.
        /// </summary>
        public async Task<HRSignName> Create(ElleDor.Models.HRSignNameLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                // The creation timestamp comes from the data context rather than the local clock.
                var currentTime = dc.CurrentTime();
                HRSignName item = new HRSignName();
                // Primary key
                item.SignId = Guid.NewGuid();
                item.SigName = input.SigName;
                item.BirthDate = input.BirthDate;
                item.CCCD = input.CCCD;
                item.CCCDDate = input.CCCDDate;
                item.CCCDAuthority = input.CCCDAuthority;
                item.Contry = input.Contry;
                item.Address = input.Address;
                item.CreatDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.Inactive = false;
                dc.HRsignname.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Copies the editable fields onto the stored row. It returns false when no row has that
        /// SignId, and returns true after a save.
        /// </summary>
        public async Task<bool> Update(Guid SignId, ElleDor.Models.HRSignNameLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRsignname.GetObject(ConnectionData.Schema, SignId);
                if (item != null)
                {
                    item.SigName = input.SigName;
                    item.BirthDate = input.BirthDate;
                    item.CCCD = input.CCCD;
                    item.CCCDDate = input.CCCDDate;
                    item.CCCDAuthority = input.CCCDAuthority;
                    item.Contry = input.Contry;
                    item.Address = input.Address;
                    // SignId, CreatDate and Inactive are not touched here, so an update does not
                    // reactivate a soft-deleted record.
                    item.CreateUser = input.CreateUser;
                    dc.HRsignname.Update(ConnectionData.Schema, item); // không nên update all fields PK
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
        /// Soft delete: the row stays in the table with Inactive set to true, which hides it from
        /// GetList(keyword). It returns false when the SignId is not found.
        /// </summary>
        public async Task<bool> Delete(Guid SignId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.HRsignname.GetObject(ConnectionData.Schema, SignId);
                
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRsignname.Update(ConnectionData.Schema, item);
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
        /// Updates the record for SignId if it exists, otherwise inserts a new one. It returns the
        /// matching view row.
        /// </summary>
        public async Task<view_HRSignName> CreateOrUpdateMasterOnly(Guid SignId, ElleDor.Models.HRSignNameLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                HRSignName item = dc.HRsignname.GetObject(ConnectionData.Schema, SignId);
                if(item==null)
                {
                    insert = true;
                    // create
                    item = new HRSignName();
                    // A new row gets a freshly generated key, so the SignId passed in is not used
                    // for it.
                    item.SignId = Guid.NewGuid();
                    item.CreatDate = currentTime;
                }
                // update
                item.SigName = input.SigName;
                item.BirthDate = input.BirthDate;
                item.CCCD = input.CCCD;
                item.CCCDDate = input.CCCDDate;
                item.CCCDAuthority = input.CCCDAuthority;
                item.Contry = input.Contry;
                item.Address = input.Address;
                item.CreateUser = input.CreateUser;
                if (insert)
                {
                    dc.HRsignname.InsertOnSubmit(ConnectionData.Schema, item); // không nên insert all fields PK
                }
                else
                {
                    dc.HRsignname.Update(ConnectionData.Schema, item); // không nên update all fields PK
                }
                // The view row is looked up by item.SignId, which for an insert is the newly
                // generated key rather than the parameter.
                view_HRSignName returnItem = dc.VIewhrsignname.GetObject(ConnectionData.Schema, " WHERE SignId=@SignId ", "@SignId", item.SignId);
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
    }
}
