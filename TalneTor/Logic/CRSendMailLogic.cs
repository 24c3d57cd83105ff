/*
 * Reads and writes mail-sending records. Each method creates its own data context, opens it and
 * closes it in a finally block, so no connection is shared between calls. Reads go through the
 * view collection with an optional keyword filter, built as SQL text plus a name/value parameter
 * array and ordered by SendDate. Writes go through the table collection: they queue an insert,
 * update or delete and commit it with SubmitChanges. The page-number GetPage turns a page into
 * Take/Skip and calls the Take/Skip overload, and GetTuplePage pairs that page with the count of
 * the unpaged GetList.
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
    //CRSendMail 
    public class CRSendMailLogic : BaseLogic
    {
        #region Ctor
        public CRSendMailLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        #endregion


        /// <summary>
        /// Returns every row of the view for the configured schema, with no filter or ordering
        /// passed.
        /// </summary>
        public async Task<List<view_CRSendMail>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrsendmail.GetListObject(ConnectionData.Schema);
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

        #region GetList (List<view_CRSendMail>) 
        public async Task<List<view_CRSendMail>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string WhereFilter = string.Empty;
                // Stays empty when there is no keyword, so the query then runs without parameters;
                // otherwise it holds the parameter name followed by its value.
                object[] param = new object[0];

                //Keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The filter uses | as a placeholder for OR and ends with a trailing
                    // separator, which the steps below strip and rewrite.
                    WhereFilter += " WHERE SendToEmail like @Keyword | Subject like @Keyword | BodyMail like @Keyword | ";
                    // The keyword is wrapped in % so each column matches it anywhere in the text:
                    // "abc" becomes "%abc%". A % or _ inside the keyword itself also acts as a
                    // LIKE wildcard.
                    param = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // Traced for a keyword: Trim drops the outer spaces, TrimEnd removes the final |,
                // and Replace turns the two remaining | into OR, giving WHERE SendToEmail like
                // @Keyword OR Subject like @Keyword OR BodyMail like @Keyword. With no keyword the
                // string stays empty and only the ORDER BY clause is appended.
                WhereFilter = WhereFilter.Trim();
                WhereFilter = WhereFilter.TrimEnd(new char[] { '|' });
                WhereFilter = WhereFilter.Replace("|", "OR");
                // The filter built here contains no &, so these two steps leave it unchanged.
                WhereFilter = WhereFilter.TrimEnd(new char[] { '&' });
                WhereFilter = WhereFilter.Replace("&", "AND");

                //Sorting
                WhereFilter += " ORDER BY SendDate asc";

                return dc.VIewcrsendmail.GetListObject(ConnectionData.Schema, WhereFilter, param);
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

        #region GetPage(List<view_CRSendMail>)

        public async Task<List<view_CRSendMail>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10 rows. Page 3 gives Skip (3-1)*10 = 20. A null page
                // keeps Skip at 0, and page 0 or a negative page would give a negative Skip, which
                // is clamped to 0, so all of these return the first page.
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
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

        public async Task<List<view_CRSendMail>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string WhereFilter = string.Empty;
                object[] param = new object[0];

                //Keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Same filter text and parameter as GetList(keyword), so the page and the
                    // count in GetTuplePage are taken over the same matching rows.
                    WhereFilter += " WHERE SendToEmail like @Keyword | Subject like @Keyword | BodyMail like @Keyword | ";
                    param = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                WhereFilter = WhereFilter.Trim();
                WhereFilter = WhereFilter.TrimEnd(new char[] { '|' });
                WhereFilter = WhereFilter.Replace("|", "OR");

                //Sorting
                WhereFilter += " ORDER BY SendDate asc";

                // Take and Skip are passed through unchanged together with the filter and its
                // ORDER BY clause; GetPage(keyword, page) supplies them as 10 and (page-1)*10.
                return dc.VIewcrsendmail.GetListObjectLimit(ConnectionData.Schema, "*", WhereFilter, Take, Skip, param);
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

        #region GetTuplePage (Tuple<List<view_CRSendMail>, int>)

        /// <summary>
        /// The count is taken with the same keyword filter as GetList, and the list is the
        /// filtered page. The page itself is read through the separate data context that GetPage
        /// opens.
        /// </summary>
        public async Task<Tuple<List<view_CRSendMail>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The full filtered list is loaded only to count it, so the count ignores Take and
                // Skip: with 37 matching rows and Take 10, the tuple holds at most 10 rows and the
                // number 37.
                var list = await GetList(keyword);

                return new Tuple<List<view_CRSendMail>, int>(await GetPage(keyword, Take, Skip), list.Count);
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

        #region GetSameList (List<view_CRSendMail>)及び、データがと同じ場合
        public async Task<List<view_CRSendMail>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // At most 10 rows are returned, starting from the first (skip 0), taken from the
                // rows whose Id differs from the given one; the filter sets no ordering.
                int RecordCount = 10;

                return dc.VIewcrsendmail.GetListObjectLimit(ConnectionData.Schema, "*"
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

        #region GetDetails (view_CRSendMail)
        public async Task<view_CRSendMail> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up the single view row whose Id equals the parameter.
                return dc.VIewcrsendmail.GetObject(ConnectionData.Schema, " WHERE Id=@Id "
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

        #region Create (CRSendMail)
        public async Task<CRSendMail> Create(CRSendMailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();             
                dc.CurrentTime();                

                // The Id is always a fresh Guid; only the four fields below are copied from the
                // input.
                CRSendMail newRecord = new CRSendMail();
                //Gen Id
                newRecord.Id = Guid.NewGuid();

                newRecord.SendToEmail = input.SendToEmail;
                newRecord.SendDate = input.SendDate;
                newRecord.Subject = input.Subject;
                newRecord.BodyMail = input.BodyMail;

                // InsertOnSubmit only queues the row; it is written when SubmitChanges runs on the
                // same context before the finally block closes it.
                dc.CRsendmail.InsertOnSubmit(ConnectionData.Schema, newRecord);

                dc.SubmitChanges();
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

        #region Update (CRSendMail)
        public async Task<bool> Update(Guid Id, CRSendMailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dc.CurrentTime();
                
            
                // Reads the table row by Id. Only if it exists are the four fields overwritten and
                // the update committed; otherwise false is returned and nothing is written.
                CRSendMail updateRecord = dc.CRsendmail.GetObject(ConnectionData.Schema, Id);

                if (updateRecord != null)
                {
                    updateRecord.SendToEmail = input.SendToEmail;
                    updateRecord.SendDate = input.SendDate;
                    updateRecord.Subject = input.Subject;
                    updateRecord.BodyMail = input.BodyMail;

                    dc.CRsendmail.Update(ConnectionData.Schema, updateRecord);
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

        #region Delete (CRSendMail)        
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Checks that the row exists first, so a missing Id returns false instead of
                // queuing a delete.
                if (dc.CRsendmail.GetObject(ConnectionData.Schema, Id) != null)
                {
                    dc.CRsendmail.DeleteOnSubmit(ConnectionData.Schema, Id);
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

        #region CreateOrUpdateMasterOnly (view_CRSendMail)
        /// <summary>
        /// Upserts by Id: an existing row is updated in place, otherwise a new one is inserted, and
        /// the matching view row is returned.
        /// </summary>
        public async Task<view_CRSendMail> CreateOrUpdateMasterOnly(Guid Id, CRSendMailLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                dc.CurrentTime();
                
                bool isCreateNew = false;

                #region INSERT new detail
                CRSendMail upsertRecord = dc.CRsendmail.GetObject(ConnectionData.Schema, Id);
                if (upsertRecord == null)
                {
                    isCreateNew = true;

                    upsertRecord = new CRSendMail();       
                    // A new record gets a fresh Guid, not the Id passed in, so calling with an
                    // unknown or empty Id creates a row under a different Id, which the returned
                    // view row carries.
                    upsertRecord.Id = Guid.NewGuid();
                }
                #endregion

                #region Fill data

                upsertRecord.SendToEmail = input.SendToEmail;
                upsertRecord.SendDate = input.SendDate;
                upsertRecord.Subject = input.Subject;
                upsertRecord.BodyMail = input.BodyMail;
                #endregion

                #region Save
                if (isCreateNew)
                {
                    dc.CRsendmail.InsertOnSubmit(ConnectionData.Schema, upsertRecord);
                }
                else
                {
                    dc.CRsendmail.Update(ConnectionData.Schema, upsertRecord);
                }

                // The view row is looked up by the record's own Id, which for a new record is the
                // generated one; this lookup runs on the same context before SubmitChanges is
                // called.
                view_CRSendMail outputDto = dc.VIewcrsendmail.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", new object[] { "@Id", upsertRecord.Id });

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


    }
}
