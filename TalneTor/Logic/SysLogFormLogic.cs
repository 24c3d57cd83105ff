/*
 * Reads and writes system log form records, opening a new data context from the connection string
 * in each method and closing it in finally, even when an exception is rethrown. Reads go through
 * the view accessor VIewsyslogform. Inserts, updates and deletes go through the table accessor
 * SYslogform and are committed with SubmitChanges. Keyword searches build WHERE text with '|' and
 * '&' placeholders that become OR and AND, and pass the keyword as a parameter. GetPage(keyword,
 * page) converts a one-based page number into take and skip, and GetTuplePage pairs one page with
 * the count of all matching rows.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace TalneTor.Logic
{
    public class SysLogFormLogic : BaseLogic
    {
        public SysLogFormLogic(BaseLogicConnectionData data)
            : base(data)
        {

        }
        /// <summary>
        /// Returns every row of the view for the configured schema, with no filter and no ORDER BY.
        /// </summary>
        public async Task<List<view_SysLogForm>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewsyslogform.GetListObject(base.ConnectionData.Schema);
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
        /// With no keyword, the text is cut from "WHERE 1=1 &amp; " to "WHERE 1=1  ORDER BY LogTime
        /// desc", and args stays empty.
        /// </summary>
        public async Task<List<view_SysLogForm>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string whereKeyword = "WHERE 1=1 & ";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {

                    // The '|' separators are placeholders for OR, so the last term's trailing one
                    // can be trimmed off. The keyword itself goes in args, so a '|' or '&' typed
                    // by the user is never touched by the replacements below.
                    whereKeyword = whereKeyword + " MachineName like @keyword | UserName like @keyword | FullName like @keyword | ControllerName like @keyword | ";
                    // Wraps the keyword in '%' so that each column matches on a substring. For
                    // example, "srv" becomes "%srv%".
                    args = new object[] { "@keyword", "%" + keyword + "%" };

                }

               
                // Trim comes first so the trailing '|' or '&' is the last character for TrimEnd.
                // With a keyword, the text ends in "@keyword", so TrimEnd('&') removes nothing and
                // the '&' becomes AND. The result is "WHERE 1=1 AND MachineName like @keyword OR
                // ...". Because 1=1 is always true, the AND binding tighter than OR does not
                // change which rows match.
                whereKeyword = whereKeyword.Trim();
                whereKeyword = whereKeyword.TrimEnd('|');
                whereKeyword = whereKeyword.Replace("|", "OR");
                whereKeyword = whereKeyword.TrimEnd('&');
                whereKeyword = whereKeyword.Replace("&", "AND");
                whereKeyword = whereKeyword + " ORDER BY LogTime desc";

                return dc.VIewsyslogform.GetListObject(base.ConnectionData.Schema, whereKeyword, args);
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
        /// Pages are one-based and always 10 rows. Page 3 gives skip 20, while page 0, a negative
        /// page or null all give skip 0, which is the first page.
        /// </summary>
        public async Task<List<view_SysLogForm>> GetPage(string keyword, int? page)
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
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_SysLogForm>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string whereKeyword = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {

                    // There is no "1=1" prefix here, so with no keyword the text is only " ORDER
                    // BY LogTime desc" and no WHERE is sent. No '&' is used, so only the '|'
                    // placeholders are trimmed and replaced.
                    whereKeyword = whereKeyword + " WHERE MachineName like @keyword | UserName like @keyword | FullName like @keyword | ControllerName like @keyword | ";
                    args = new object[] { "@keyword", "%" + keyword + "%" };

                }

                whereKeyword = whereKeyword.Trim();
                whereKeyword = whereKeyword.TrimEnd('|');
                whereKeyword = whereKeyword.Replace("|", "OR");
                whereKeyword = whereKeyword + " ORDER BY LogTime desc";
                // The "*" argument is the column list. Take and Skip are passed through unchanged,
                // so range checking is left to GetListObjectLimit.
                return dc.VIewsyslogform.GetListObjectLimit(base.ConnectionData.Schema,"*",whereKeyword, Take, Skip, args);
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
        /// Returns one page plus a count. The count is taken from GetList with the page's keyword
        /// filter. GetPage opens its own context, so two connections are open while this runs.
        /// </summary>
        public async Task<Tuple<List<view_SysLogForm>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = await GetList(keyword);
                var items = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_SysLogForm>, int>(items, list.Count);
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
        /// Returns at most 10 rows whose Id differs from the given one. The filter has no ORDER BY,
        /// so it does not set which 10 rows are chosen.
        /// </summary>
        public async Task<List<view_SysLogForm>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                return dc.VIewsyslogform.GetListObjectLimit(base.ConnectionData.Schema,"*","WHERE Id<>@Id  ",Take,0, "@Id", Id);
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
        public async Task<view_SysLogForm> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The lookup uses the view with a parameterised Id filter and returns whatever
                // GetObject yields for that Id.
                return dc.VIewsyslogform.GetObject(base.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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
        /// The Id is taken from input rather than generated here, so the caller sets the new row's
        /// key. Only Id, FK_Account, FK_Form, LogTime and MachineName are copied.
        /// </summary>
        public async Task<SysLogForm> Create(SysLogFormLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The returned time is stored in now, but none of the assignments below read it.
                var now = dc.CurrentTime();

                SysLogForm item = new SysLogForm();
                item.Id = input.Id;
				item.FK_Account = input.FK_Account;
				item.FK_Form = input.FK_Form;
				item.LogTime = input.LogTime;
				item.MachineName = input.MachineName;

                dc.SYslogform.InsertOnSubmit(base.ConnectionData.Schema, item);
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

        public async Task<bool> Update(Guid Id, SysLogFormLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                // The row is looked up by the Id argument, but the Id written back is input.Id.
                // The two values are not checked against each other.
                var item = dc.SYslogform.GetObject(base.ConnectionData.Schema, Id);
                if (item != null)
                {
                    
                    item.Id = input.Id;
					item.FK_Account = input.FK_Account;
					item.FK_Form = input.FK_Form;
					item.LogTime = input.LogTime;
					item.MachineName = input.MachineName;

                    dc.SYslogform.Update(base.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                // Returns false, without writing anything, when no row has the given Id.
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
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Deletion is queued only after the row has been found, so a missing Id gives
                // false rather than a call to DeleteOnSubmit.
                var item = dc.SYslogform.GetObject(base.ConnectionData.Schema, Id);
                if (item != null)
                {
                    dc.SYslogform.DeleteOnSubmit(base.ConnectionData.Schema, Id);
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
        /// Inserts when no row has the given Id and updates otherwise. In both cases the fields
        /// come from input, Id included.
        /// </summary>
        public async Task<view_SysLogForm> CreateOrUpdateMasterOnly(Guid Id, SysLogFormLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                bool NewRecord = false;
                SysLogForm item = dc.SYslogform.GetObject(base.ConnectionData.Schema, Id);
                if (item == null)
                {
                    NewRecord = true;
                    item = new SysLogForm();
                }
				item.Id = input.Id;
				item.FK_Account = input.FK_Account;
				item.FK_Form = input.FK_Form;
				item.LogTime = input.LogTime;
				item.MachineName = input.MachineName;

                if (NewRecord)
                {
                    dc.SYslogform.InsertOnSubmit(base.ConnectionData.Schema, item);
                }
                else
                {
                    dc.SYslogform.Update(base.ConnectionData.Schema, item);
                }
                // The view is queried with item.Id, which is input.Id after the copy above, not
                // the Id argument. This query runs before SubmitChanges is called.
                var ret = dc.VIewsyslogform.GetObject(base.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
                dc.SubmitChanges();
                return ret;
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
