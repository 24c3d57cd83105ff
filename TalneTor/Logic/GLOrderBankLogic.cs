/*
 * Stores and reads bank account records for orders, and supplies the organisation and currency
 * pick lists used when editing one. Methods that touch the database each create, open and close
 * their own data context, so nothing is shared between calls except ConnectionData. Reads go
 * through the view accessor, while Create, Update, Delete and the upsert go through the table
 * accessor and are written only when SubmitChanges runs. Deleting sets a flag instead of removing
 * the row. Among the readers, only GetList(keyword) checks that flag; the unfiltered list, the
 * pages, the counts, GetSameList and GetDetails all return flagged rows too.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using ElleDor.Models;
using System.Threading.Tasks;
using Dapper;
using System.Linq;
using MongoDB.Driver;

namespace TalneTor.Logic
{
    //GLOrderBank 
    public class GLOrderBankLogic : BaseLogic
    {
        #region Ctor
        /// <summary>
        /// Hands the connection data to the base class; every method below reads ConnectionString
        /// and Schema from it.
        /// </summary>
        public GLOrderBankLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        #endregion


        /// <summary>
        /// Returns every account, including those marked Inactive by Delete.
        /// </summary>
        public async Task<List<view_GLOrderBank>> GetList()
        {
            // A new context per call, closed in finally, so the connection is released even when
            // the query throws.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no filter and no ORDER BY, so rows come back in whatever order the view
                // yields them.
                return dc.VIewglorderbank.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            finally
            {
                dc.Close();
            }
        }

        #region GetList (List<view_GLOrderBank>) 
        /// <summary>
        /// Active accounts only, optionally matched on name or number, ordered by SortOrder.
        /// </summary>
        public async Task<List<view_GLOrderBank>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing '&' lets a keyword condition be joined with AND. With no keyword
                // the '&' is trimmed below, leaving "WHERE Inactive=0".
                string WhereFilter = "WHERE Inactive=0 &";
                // Stays empty when there is no keyword, so the data layer receives no parameter
                // pairs and the filter has no placeholder.
                object[] param = new object[0];

                //Keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The parentheses keep both OR terms under the Inactive condition. Result:
                    // "WHERE Inactive=0 AND (AccountName like @Keyword OR AccountNo like
                    // @Keyword)".
                    WhereFilter += " (AccountName like @Keyword | AccountNo like @Keyword) | ";
                    // The value is sent as a name, value pair. Wrapping it in % gives a contains
                    // match, so "12" matches an AccountNo of "0012345" as well as an AccountName
                    // holding "12".
                    param = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // Order matters. Trim exposes the trailing '|', TrimEnd removes it before Replace
                // turns the rest into OR, and the '&' trim must likewise come before its Replace.
                WhereFilter = WhereFilter.Trim();
                WhereFilter = WhereFilter.TrimEnd(new char[] { '|' });
                // After the trailing '|' is gone, the only '|' left is the one between the two
                // LIKE terms inside the parentheses, and it becomes OR.
                WhereFilter = WhereFilter.Replace("|", "OR");
                WhereFilter = WhereFilter.TrimEnd(new char[] { '&' });
                // With a keyword, the '&' is no longer at the end, so it survives the trim and
                // becomes AND here. With no keyword it was already trimmed, and this Replace finds
                // nothing.
                WhereFilter = WhereFilter.Replace("&", "AND");

                //Sorting
                WhereFilter += " ORDER BY SortOrder asc";

                return dc.VIewglorderbank.GetListObject(ConnectionData.Schema, WhereFilter, param);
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

        #region GetPage(List<view_GLOrderBank>)

        /// <summary>
        /// One-based page of 10. A null or non-positive page gives the first page; page 2 gives
        /// Skip 10.
        /// </summary>
        public async Task<List<view_GLOrderBank>> GetPage(string keyword, int? page)
        {
            try
            {
                // The page size is fixed here; callers who need another size call the Take, Skip
                // overload directly.
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    // Worked example: page 1 gives (1 - 1) * 10 = 0, and page 0 gives -10, which
                    // the next line clamps to 0.
                    Skip = (((int)page) - 1) * Take;
                    if (Skip < 0) Skip = 0;
                }

                var rs = await GetPage(keyword, Take, Skip);
                return rs;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This filter has no Inactive condition, so soft-deleted accounts also appear in pages.
        /// The keyword matches name or number, ordered by SortOrder.
        /// </summary>
        public async Task<List<view_GLOrderBank>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starts empty, so with no keyword the query carries only the ORDER BY and pages
                // over every row.
                string WhereFilter = string.Empty;
                object[] param = new object[0];

                //Keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Uses the same '|' marker scheme as GetList(keyword). After the trims it
                    // reads "WHERE AccountName like @Keyword OR AccountNo like @Keyword", with no
                    // parentheses, because there is no other condition to group against.
                    WhereFilter += " WHERE AccountName like @Keyword | AccountNo like @Keyword | ";
                    param = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                WhereFilter = WhereFilter.Trim();
                WhereFilter = WhereFilter.TrimEnd(new char[] { '|' });
                // No '&' handling follows, because this filter never adds one.
                WhereFilter = WhereFilter.Replace("|", "OR");

                //Sorting
                WhereFilter += " ORDER BY SortOrder asc";

                // Selects every column ("*"). Take and Skip go to the data layer unchanged, and
                // the ORDER BY gives the pages a defined order.
                return dc.VIewglorderbank.GetListObjectLimit(ConnectionData.Schema, "*", WhereFilter, Take, Skip, param);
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
        #endregion

        #region GetTuplePage (Tuple<List<view_GLOrderBank>, int>)

        /// <summary>
        /// The total counts the view rows matching the keyword, ignoring Inactive, while the list is
        /// the filtered page.
        /// </summary>
        public async Task<Tuple<List<view_GLOrderBank>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // This context serves only the count query. GetPage opens a second context of its
                // own, so two connections are open while the page is read.
                dc.Open();

                // The total is list.Count, so every matching row is read in full to get it. With a
                // keyword, the parameter goes in as separate name and value arguments rather than
                // as an array.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglorderbank.GetListObject(ConnectionData.Schema)
                    : dc.VIewglorderbank.GetListObject(ConnectionData.Schema, "WHERE AccountName like @Keyword OR AccountNo like @Keyword", "@Keyword", "%" + keyword + "%");

                // The arguments are evaluated left to right, so the page is fetched first and the
                // count is taken from the list already read. Example: 23 matches with Take 10 and
                // Skip 20 give the last page as Item1 and 23 as Item2.
                return new Tuple<List<view_GLOrderBank>, int>(await GetPage(keyword, Take, Skip), list.Count);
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
        #endregion

        #region GetSameList (List<view_GLOrderBank>)及び、データがと同じ場合
        /// <summary>
        /// Up to 10 accounts other than the given Id, in no set order.
        /// </summary>
        public async Task<List<view_GLOrderBank>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int RecordCount = 10;

                // Id is bound as a parameter. If it matches no row, the filter excludes nothing
                // and up to 10 of all accounts come back.
                return dc.VIewglorderbank.GetListObjectLimit(ConnectionData.Schema, "*"
                , "WHERE Id<>@Id  "
                , RecordCount, 0, new object[] { "@Id", Id });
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
        #endregion

        #region GetDetails (view_GLOrderBank)
        public async Task<view_GLOrderBank> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no null check here; for an unknown Id the caller gets whatever
                // GetObject returns.
                return dc.VIewglorderbank.GetObject(ConnectionData.Schema, " WHERE Id=@Id "
                    , new object[] { "@Id", Id });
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
        #endregion

        #region Create (GLOrderBank)
        /// <summary>
        /// New accounts always start active with a fresh Guid. CreateDate and LastUpdate share one
        /// time read from the data context.
        /// </summary>
        public async Task<GLOrderBank> Create(GLOrderBankLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();             
                DateTime dtNow = dc.CurrentTime();                

                GLOrderBank newRecord = new GLOrderBank();
                //Gen Id
                newRecord.Id = Guid.NewGuid();

                // Every business field, FK_HROrganization and IsDefault included, is copied from
                // input without validation.
                newRecord.FK_HROrganization = input.FK_HROrganization;
                newRecord.AccountName = input.AccountName;
                newRecord.AccountNo = input.AccountNo;
                newRecord.BankName = input.BankName;
                newRecord.BankAddress = input.BankAddress;
                newRecord.BranchName = input.BranchName;
                newRecord.SwiftCode = input.SwiftCode;
                newRecord.CurrencyCode = input.CurrencyCode;
                newRecord.Note = input.Note;
                newRecord.IsDefault = input.IsDefault;
                newRecord.Inactive = false;
                newRecord.SortOrder = input.SortOrder;
                newRecord.CreateDate = dtNow;
                newRecord.CreateUser = input.CreateUser;
                newRecord.LastUpdate = dtNow;
                newRecord.UserUpdate = input.UserUpdate;

                dc.GLorderbank.InsertOnSubmit(ConnectionData.Schema, newRecord);

                // Nothing is written before SubmitChanges. If it throws, finally still closes the
                // context and newRecord is never returned.
                dc.SubmitChanges();
                // Returns the table entity carrying the generated Id, not the view row that
                // GetDetails would give.
                return newRecord;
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

        #region Update (GLOrderBank)
        /// <summary>
        /// CreateDate, CreateUser and Inactive keep their stored values, and LastUpdate is
        /// refreshed. Returns false when the Id is not found.
        /// </summary>
        public async Task<bool> Update(Guid Id, GLOrderBankLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                
            
                // Loaded through the table accessor by primary key, not through the view.
                GLOrderBank updateRecord = dc.GLorderbank.GetObject(ConnectionData.Schema, Id);

                if (updateRecord != null)
                {
                    // Writes back the same Id the row was loaded by, so the key does not change.
                    updateRecord.Id = Id;
                    updateRecord.FK_HROrganization = input.FK_HROrganization;
                    updateRecord.AccountName = input.AccountName;
                    updateRecord.AccountNo = input.AccountNo;
                    updateRecord.BankName = input.BankName;
                    updateRecord.BankAddress = input.BankAddress;
                    updateRecord.BranchName = input.BranchName;
                    updateRecord.SwiftCode = input.SwiftCode;
                    updateRecord.Note = input.Note;
                    updateRecord.CurrencyCode = input.CurrencyCode;
                    updateRecord.IsDefault = input.IsDefault;
                    updateRecord.SortOrder = input.SortOrder;
                    // LastUpdate comes from the context time while UserUpdate comes from input, so
                    // the caller cannot set the timestamp.
                    updateRecord.LastUpdate = dtNow;
                    updateRecord.UserUpdate = input.UserUpdate;
                    

                    // Update only queues the change; SubmitChanges on the next line writes it.
                    dc.GLorderbank.Update(ConnectionData.Schema, updateRecord);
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
        #endregion

        #region Delete (GLOrderBank)        
        /// <summary>
        /// Soft delete: the row stays but is flagged Inactive, which GetList(keyword) then filters
        /// out. Returns false when the Id is not found.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                GLOrderBank deleteRecord = dc.GLorderbank.GetObject(ConnectionData.Schema, Id);

                if (deleteRecord != null)
                {
                    // Only Inactive changes; LastUpdate and UserUpdate keep their stored values,
                    // so the deletion leaves no user or time stamp on the row.
                    deleteRecord.Inactive = true;
                    dc.GLorderbank.Update(ConnectionData.Schema, deleteRecord);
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
        #endregion

        #region Grid

        #region CreateOrUpdateMasterOnly (view_GLOrderBank)
        /// <summary>
        /// The row is found by the Id argument, but its key is then set from input.Id.
        /// </summary>
        public async Task<view_GLOrderBank> CreateOrUpdateMasterOnly(Guid Id, GLOrderBankLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                bool isCreateNew = false;

                #region INSERT new detail
                // Looked up by the Id argument; a null result selects the insert path.
                GLOrderBank upsertRecord = dc.GLorderbank.GetObject(ConnectionData.Schema, Id);
                if (upsertRecord == null)
                {
                    isCreateNew = true;

                    // A new entity gets no Guid here; its key is filled from input.Id in the next
                    // step.
                    upsertRecord = new GLOrderBank();
                    // CreateDate is set only on insert, so an existing row keeps its stored one.
                    upsertRecord.CreateDate = dtNow;
                    upsertRecord.CreateUser = input.CreateUser;
                }
                #endregion

                #region Fill data
                // Runs on the insert path as well, so a new row is stored under input.Id.
                upsertRecord.Id = input.Id;
                upsertRecord.FK_HROrganization = input.FK_HROrganization;
                upsertRecord.AccountName = input.AccountName;
                upsertRecord.AccountNo = input.AccountNo;
                upsertRecord.BankName = input.BankName;
                upsertRecord.BankAddress = input.BankAddress;
                upsertRecord.BranchName = input.BranchName;
                upsertRecord.SwiftCode = input.SwiftCode;
                upsertRecord.CurrencyCode = input.CurrencyCode;
                upsertRecord.Note = input.Note;
                upsertRecord.IsDefault = input.IsDefault;
                upsertRecord.SortOrder = input.SortOrder;
                
                upsertRecord.UserUpdate = input.UserUpdate;
                // Set on both paths. Inactive is not assigned anywhere here, so an updated row
                // keeps its stored flag.
                upsertRecord.LastUpdate = dtNow;
                #endregion

                #region Save
                if (isCreateNew)
                {
                    dc.GLorderbank.InsertOnSubmit(ConnectionData.Schema, upsertRecord);
                }
                else
                {
                    dc.GLorderbank.Update(ConnectionData.Schema, upsertRecord);
                }

                // Read through the view by upsertRecord.Id, which is the key just copied from
                // input.Id.
                view_GLOrderBank outputDto = dc.VIewglorderbank.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", upsertRecord.Id });

                dc.SubmitChanges();

                return outputDto;
                #endregion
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
        #endregion

        #region Get Master "FK_HROrganization" List
        /// <summary>
        /// Organisation pick list that leaves out two fixed OrganizationIDs, sorted by ShortName
        /// descending.
        /// </summary>
        public async Task<List<HROrganization>> GetMasterFK_HROrganizationList()
        {
            // On success the empty list is replaced by the query result. On failure the exception
            // propagates and this list is never returned.
            List<HROrganization> res = new List<HROrganization>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The filter is a fixed literal with no parameters, so these two OrganizationIDs
                // are left out of every result.
                res = dc.HRorganization.GetListObject(ConnectionData.Schema,  "WHERE OrganizationID NOT IN ('ADDF9B63-C3B4-4316-A9D0-C3C63FDEA093', '00000000-0000-0000-0000-000000000001') Order By ShortName DESC");
                return res;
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
        #endregion


        #region Get Master "CurrencyCode" List
        /// <summary>
        /// All currencies, unfiltered and in database order.
        /// </summary>
        public async Task<List<IVCurrency>> GetMasterCurrencyCodeList()
        {
            List<IVCurrency> res = new List<IVCurrency>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The currency table is read without any Inactive or other condition.
                res = dc.IVcurrency.GetListObject(ConnectionData.Schema);
                return res;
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
        #endregion

    }
}
