/*
 * Reads and writes SysReportFormula records: queries go through the view_SysReportFormula view,
 * while inserts and updates go through the SysReportFormula table. Every method builds its own
 * data context from ConnectionData.ConnectionString, opens it, passes ConnectionData.Schema to
 * each query and closes the context in a finally block, so no connection is shared between calls.
 * Keyword searches match CommonField with a LIKE pattern of the form %keyword% and sort by
 * CommonField. Delete only marks a row Inactive, and the keyword overload of GetList is the one
 * query here that leaves such rows out.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class SysReportFormulaLogic : BaseLogic
    {
        public SysReportFormulaLogic(BaseLogicConnectionData data) : base(data) { }

		/// <summary>
		/// Returns the view rows with no condition passed, so rows marked Inactive are included.
		/// </summary>
		public async Task<List<view_SysReportFormula>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysreportformula.GetListObject(ConnectionData.Schema);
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
		
		public async Task<List<view_SysReportFormula>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With keyword "abc" the text becomes "WHERE Inactive=0 & CommonField like
                // @Keyword | ", which the steps below turn into "WHERE Inactive=0 AND CommonField
                // like @Keyword" plus the ORDER BY. With no keyword, TrimEnd('&') removes the
                // dangling marker and leaves "WHERE Inactive=0".
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " CommonField like @Keyword | ";
                    // The keyword goes only into the parameter array, never into the condition
                    // text, so any '&' or '|' it contains is untouched by the marker replacements.
                    // The surrounding % signs let the LIKE match the keyword anywhere in
                    // CommonField.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
				condition = condition.Trim();
                // Trim has to run first: after it the string ends in '|' with no trailing space,
                // so TrimEnd('|') can strip the unused OR marker.
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This only changes anything when no keyword was added, because otherwise the text
                // now ends in a space rather than '&'.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CommonField asc";
                return dc.VIewsysreportformula.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Turns a 1-based page number into a skip count with a fixed page size of 10. Page 3 gives
        /// skip (3-1)*10 = 20, and null, 0 or a negative page all give skip 0, which is the first
        /// page.
        /// </summary>
        public async Task<List<view_SysReportFormula>> GetPage(string? keyword, int ? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0 ? 0 : skip);
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Returns at most Take rows after skipping Skip, ordered by CommonField. No Inactive
        /// condition is added here, so the rows can differ from those of GetList(keyword). With no
        /// keyword the whole condition is " ORDER BY CommonField asc".
        /// </summary>
        public async Task<List<view_SysReportFormula>> GetPage(string? keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // This method strips only the '|' marker and has no '&' handling, so the
                    // keyword clause is the sole condition it can build.
                    condition += " WHERE CommonField like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }
				condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CommonField asc";
                return dc.VIewsysreportformula.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Returns one page together with the total number of rows matching the keyword. For
        /// example, 23 matches with Take 10 and Skip 20 give a 3-row page and a count of 23. The
        /// total is found by loading every matching row and counting the list. The page comes from
        /// GetPage, which opens its own data context.
        /// </summary>
        public async Task<Tuple<List<view_SysReportFormula>, int>> GetTuplePage(string? keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count query uses the same LIKE filter as GetPage and no Inactive filter, so
                // the total and the page are drawn from the same set of rows.
                List<view_SysReportFormula> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewsysreportformula.GetListObject(ConnectionData.Schema)
                    : dc.VIewsysreportformula.GetListObject(ConnectionData.Schema, "WHERE CommonField like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                List<view_SysReportFormula> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_SysReportFormula>, int>(data, list.Count);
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
        /// Returns up to 10 rows whose Id differs from the given one, starting at skip 0. No ORDER
        /// BY is passed.
        /// </summary>
        public async Task<List<view_SysReportFormula>> GetSameList(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewsysreportformula.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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

        public async Task<view_SysReportFormula> GetDetails(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsysreportformula.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// Inserts a row whose Id is taken from input rather than generated here. CreateDate comes
        /// from the data context's CurrentTime, and the row starts with Inactive false.
        /// </summary>
        public async Task<SysReportFormula> Create(SysReportFormulaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                SysReportFormula item = new SysReportFormula();

                item.Id = input.Id;
                item.CommonField = input.CommonField;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.Inactive = false;
                
                dc.SYsreportformula.InsertOnSubmit(ConnectionData.Schema, item);
                // Nothing is written until SubmitChanges. The returned item is the object built
                // above, not a row read back from the view.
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
        /// Finds the row by its current Id and overwrites Id and CommonField from input, so the Id
        /// itself can be changed. CreateUser, CreateDate and Inactive are left as they were, and
        /// the method returns false when no row has that Id.
        /// </summary>
        public async Task<bool> Update(string Id, SysReportFormulaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                var item = dc.SYsreportformula.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Id = input.Id;
                    item.CommonField = input.CommonField;

                    dc.SYsreportformula.Update(ConnectionData.Schema, item);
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
        /// Soft delete: the row stays in the table with Inactive set to true. GetList(keyword)
        /// stops returning it, while GetList(), GetPage and GetDetails apply no such filter.
        /// </summary>
        public async Task<bool> Delete(string Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SysReportFormula? item = dc.SYsreportformula.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.SYsreportformula.Update(ConnectionData.Schema, item);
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
        /// Updates the row found by Id, or inserts a new one when none is found, and only a new row
        /// receives CreateDate and CreateUser. On both paths Id and CommonField come from input,
        /// and the result is the view row looked up by the item's final Id.
        /// </summary>
        public async Task<view_SysReportFormula> CreateOrUpdateMasterOnly(string? Id, SysReportFormulaLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
				DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // The lookup uses the Id argument, but the saved row takes input.Id, so the row
                // written can carry a different Id from the one searched for.
                SysReportFormula? item = dc.SYsreportformula.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new SysReportFormula();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.Id = input.Id;
                item.CommonField = input.CommonField;

                if (insert)
                {
                    dc.SYsreportformula.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.SYsreportformula.Update(ConnectionData.Schema, item);
                }
                view_SysReportFormula returnItem = dc.VIewsysreportformula.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
