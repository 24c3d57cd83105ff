/*
 * Maintains production-order case types, which are keyed by an integer CaseId that the caller
 * supplies instead of one being generated. Methods that touch the database each create, open and
 * close their own data context. Reads use the view, and writes use the table and are committed by
 * SubmitChanges. Delete only flags Inactive, and of the readers only GetList(keyword) leaves
 * flagged rows out. Create inserts without first looking for an existing CaseId, whereas the
 * upsert looks one up and picks between insert and update.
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
    //GLProductionOrderCases 
    public class GLProductionOrderCasesLogic : BaseLogic
    {
        #region Ctor
        /// <summary>
        /// Passes the connection data to the base class, which supplies ConnectionString and Schema
        /// to the methods below.
        /// </summary>
        public GLProductionOrderCasesLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        #endregion


        /// <summary>
        /// Every case type, including those marked Inactive.
        /// </summary>
        public async Task<List<view_GLProductionOrderCases>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no filter or ORDER BY, so rows come back in view order.
                return dc.VIewglproductionordercases.GetListObject(ConnectionData.Schema);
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

        #region GetList (List<view_GLProductionOrderCases>) 
        /// <summary>
        /// Active case types only, with CaseName matched as a contains search and results ordered
        /// by CaseId.
        /// </summary>
        public async Task<List<view_GLProductionOrderCases>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing '&' joins the keyword condition with AND. With no keyword it is
                // trimmed, leaving "WHERE Inactive=0"; with one the result is "WHERE Inactive=0
                // AND CaseName like @Keyword".
                string WhereFilter = "WHERE Inactive=0 &";
                object[] param = new object[0];

                //Keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    WhereFilter += " CaseName like @Keyword | ";
                    // A contains match: the keyword "Re" matches the CaseNames "Repair" and
                    // "Pre-check".
                    param = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // Trim exposes the trailing '|' and '&' for TrimEnd, and each TrimEnd must run
                // before its Replace.
                WhereFilter = WhereFilter.Trim();
                // The only '|' is the trailing one after the CaseName term, so it is removed here
                // and the Replace that follows has nothing to change.
                WhereFilter = WhereFilter.TrimEnd(new char[] { '|' });
                WhereFilter = WhereFilter.Replace("|", "OR");
                // This removes the '&' only when no keyword followed it. Otherwise the string no
                // longer ends in '&', so the '&' stays and becomes AND.
                WhereFilter = WhereFilter.TrimEnd(new char[] { '&' });
                WhereFilter = WhereFilter.Replace("&", "AND");

                //Sorting
                WhereFilter += " ORDER BY CaseId asc";

                return dc.VIewglproductionordercases.GetListObject(ConnectionData.Schema, WhereFilter, param);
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

        #region GetPage(List<view_GLProductionOrderCases>)

        /// <summary>
        /// One-based page of 10. A null or non-positive page gives Skip 0; page 4 gives Skip 30.
        /// </summary>
        public async Task<List<view_GLProductionOrderCases>> GetPage(string keyword, int? page)
        {
            try
            {
                // The size is fixed at 10 here; the Take, Skip overload accepts any size.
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

        /// <summary>
        /// Unlike GetList(keyword), this filter has no Inactive condition, so soft-deleted cases
        /// are paged too.
        /// </summary>
        public async Task<List<view_GLProductionOrderCases>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Stays empty when there is no keyword, so only the ORDER BY is sent and every
                // case, inactive ones included, is paged.
                string WhereFilter = string.Empty;
                object[] param = new object[0];

                //Keyword
                if (!string.IsNullOrEmpty(keyword))
                {
                    WhereFilter += " WHERE CaseName like @Keyword | ";
                    param = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                WhereFilter = WhereFilter.Trim();
                WhereFilter = WhereFilter.TrimEnd(new char[] { '|' });
                // After the trim no '|' remains, so "WHERE CaseName like @Keyword" passes through
                // unchanged.
                WhereFilter = WhereFilter.Replace("|", "OR");

                //Sorting
                WhereFilter += " ORDER BY CaseId asc";

                // Selects all columns and passes Take and Skip through untouched; ordering by
                // CaseId gives the pages a defined order.
                return dc.VIewglproductionordercases.GetListObjectLimit(ConnectionData.Schema, "*", WhereFilter, Take, Skip, param);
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

        #region GetTuplePage (Tuple<List<view_GLProductionOrderCases>, int>)

        /// <summary>
        /// The count covers the keyword matches in the view, as the page does.
        /// </summary>
        public async Task<Tuple<List<view_GLProductionOrderCases>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                // Opened for the count query only. GetPage opens a second context for the page, so
                // two connections are open at once.
                dc.Open();

                // The total is list.Count, so every matching row is read to count it; with no
                // keyword that means the whole view.
                var list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewglproductionordercases.GetListObject(ConnectionData.Schema)
                    : dc.VIewglproductionordercases.GetListObject(ConnectionData.Schema, "WHERE CaseName like @Keyword", "@Keyword", "%" + keyword + "%");

                // Example: 15 matches with Take 10 and Skip 10 give GetPage's second page as Item1
                // and 15 as Item2.
                return new Tuple<List<view_GLProductionOrderCases>, int>(await GetPage(keyword, Take, Skip), list.Count);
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

        #region GetSameList (List<view_GLProductionOrderCases>)及び、データがと同じ場合
        /// <summary>
        /// Up to 10 cases other than CaseId, in no set order.
        /// </summary>
        public async Task<List<view_GLProductionOrderCases>> GetSameList(int CaseId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int RecordCount = 10;

                // CaseId is bound as a parameter. A CaseId that matches no row excludes nothing,
                // so up to 10 of all cases come back.
                return dc.VIewglproductionordercases.GetListObjectLimit(ConnectionData.Schema, "*"
                , "WHERE CaseId<>@CaseId  "
                , RecordCount, 0, new object[] { "@CaseId", CaseId });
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

        #region GetDetails (view_GLProductionOrderCases)
        public async Task<view_GLProductionOrderCases> GetDetails(int CaseId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no null check; for an unknown CaseId the caller gets whatever GetObject
                // returns.
                return dc.VIewglproductionordercases.GetObject(ConnectionData.Schema, " WHERE CaseId=@CaseId "
                    , new object[] { "@CaseId", CaseId });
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

        #region Create (GLProductionOrderCases)
        /// <summary>
        /// CaseId comes from input rather than being generated, so the caller supplies the key. New
        /// cases always start active.
        /// </summary>
        public async Task<GLProductionOrderCases> Create(GLProductionOrderCasesLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();             
                // dtNow is used only for CreateDate on the new record.
                DateTime dtNow = dc.CurrentTime();                

                GLProductionOrderCases newRecord = new GLProductionOrderCases();
               

                // No lookup comes before the insert, so a CaseId already in the table is passed to
                // the data layer unchanged.
                newRecord.CaseId = input.CaseId;
                newRecord.CaseName = input.CaseName;
                newRecord.CaseNameEN = input.CaseNameEN;
                newRecord.Inactive = false;
                newRecord.CreateUser = input.CreateUser;
                newRecord.CreateDate = dtNow;

                dc.GLproductionordercases.InsertOnSubmit(ConnectionData.Schema, newRecord);

                // The insert is written here, and newRecord is returned as built rather than
                // re-read from the view.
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

        #region Update (GLProductionOrderCases)
        /// <summary>
        /// The row is found by the CaseId argument, then its CaseId is overwritten with
        /// input.CaseId, so this call can change the key. CreateDate, CreateUser and Inactive are
        /// kept. Returns false when not found.
        /// </summary>
        public async Task<bool> Update(int CaseId, GLProductionOrderCasesLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                
            
                GLProductionOrderCases updateRecord = dc.GLproductionordercases.GetObject(ConnectionData.Schema, CaseId);

                if (updateRecord != null)
                {
                    updateRecord.CaseId = input.CaseId;
                    updateRecord.CaseName = input.CaseName;
                    updateRecord.CaseNameEN = input.CaseNameEN;
                    

                    // Update only queues the change. SubmitChanges writes it, and if that throws,
                    // finally still closes the context.
                    dc.GLproductionordercases.Update(ConnectionData.Schema, updateRecord);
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

        #region Delete (GLProductionOrderCases)        
        /// <summary>
        /// Soft delete through Inactive, which GetList(keyword) then hides. Returns false when not
        /// found.
        /// </summary>
        public async Task<bool> Delete(int CaseId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                GLProductionOrderCases deleteRecord = dc.GLproductionordercases.GetObject(ConnectionData.Schema, CaseId);

                if (deleteRecord != null)
                {
                    // Only the flag changes; no user or timestamp records the deletion.
                    deleteRecord.Inactive = true;
                    dc.GLproductionordercases.Update(ConnectionData.Schema, deleteRecord);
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

        #region CreateOrUpdateMasterOnly (view_GLProductionOrderCases)
        /// <summary>
        /// The row is found by the CaseId argument, but the stored and returned CaseId come from
        /// input. CaseNameEN is set only by Create and Update, not here.
        /// </summary>
        public async Task<view_GLProductionOrderCases> CreateOrUpdateMasterOnly(int CaseId, GLProductionOrderCasesLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                bool isCreateNew = false;

                #region INSERT new detail
                // Looked up by the CaseId argument; null selects the insert path.
                GLProductionOrderCases upsertRecord = dc.GLproductionordercases.GetObject(ConnectionData.Schema, CaseId);
                if (upsertRecord == null)
                {
                    isCreateNew = true;

                    // The new entity has no CaseId until the fill step copies in input.CaseId.
                    upsertRecord = new GLProductionOrderCases();
                    // CreateDate is set only when inserting.
                    upsertRecord.CreateDate = dtNow;
                    upsertRecord.CreateUser = input.CreateUser;
                }
                #endregion

                #region Fill data
                upsertRecord.CaseId = input.CaseId;
                // Only CaseName is filled. Inactive is not assigned here, so an updated row keeps
                // its stored flag.
                upsertRecord.CaseName = input.CaseName;
                
                #endregion

                #region Save
                if (isCreateNew)
                {
                    dc.GLproductionordercases.InsertOnSubmit(ConnectionData.Schema, upsertRecord);
                }
                else
                {
                    // For an existing row, the update carries input.CaseId as the key, which may
                    // differ from the argument the row was found by.
                    dc.GLproductionordercases.Update(ConnectionData.Schema, upsertRecord);
                }

                // Looked up by the CaseId copied from input, not by the argument.
                view_GLProductionOrderCases outputDto = dc.VIewglproductionordercases.GetObject(ConnectionData.Schema, " WHERE CaseId=@CaseId ", new object[] { "@CaseId", upsertRecord.CaseId });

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
