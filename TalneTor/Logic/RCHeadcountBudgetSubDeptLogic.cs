/*
 * Manages sub-department headcount budgets with the same steps as the department logic. Reads go
 * to view_RCHeadcountBudgetSubDept and writes go to the RCHeadcountBudgetSubDept table. Each
 * method opens and closes its own data context and passes ConnectionData.Schema to every call.
 * Keyword searches match SubDepartmentName or DepartmentName, and results are ordered by
 * CreatedDate, oldest first. Delete only sets Inactive, which the keyword list then filters out,
 * and CreateOrUpdateMasterOnly inserts under a new key when the given BudgetId is not found.
 */
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Driver;
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using Newtonsoft.Json;

namespace TalneTor.Logic
{
    public class RCHeadcountBudgetSubDeptLogic : BaseLogic
    {
        public RCHeadcountBudgetSubDeptLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns the whole view for the schema with no condition. The keyword overload is the one
        /// that adds Inactive=0.
        /// </summary>
        public async Task<List<view_RCHeadcountBudgetSubDept>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcheadcountbudgetsubdept.GetListObject(this.ConnectionData.Schema);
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
        public async Task<List<view_RCHeadcountBudgetSubDept>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " (SubDepartmentName like @keyword | DepartmentName like @keyword) ";
                    // Parameters are passed as a name followed by its value. The % on both sides
                    // lets LIKE match the keyword anywhere, so "ops" is sent as "%ops%".
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }
                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");

                where = where.TrimEnd('&');
                where = where.Replace("&", "AND");
                where += " ORDER BY CreatedDate asc";
                // With a keyword the condition becomes "WHERE Inactive=0 AND (SubDepartmentName
                // like @keyword OR DepartmentName like @keyword)". Without one only "WHERE
                // Inactive=0" remains. Markers are trimmed before being replaced, because a
                // trailing OR or AND could no longer be removed by TrimEnd.
                return dc.VIewrcheadcountbudgetsubdept.GetListObject(this.ConnectionData.Schema, where, args);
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
        /// Page size is fixed at 10 and pages count from 1. Page 2 skips 10 rows, page 0 or below
        /// is clamped to Skip 0, and null returns the first 10.
        /// </summary>
        public async Task<List<view_RCHeadcountBudgetSubDept>> GetPage(string keyword, int? page)
        {
            try
            {
                int Tam = 10;
                int Take = Tam;
                int Skip = 0;
                if (page.HasValue)
                {
                    Skip = ((page.Value - 1) * Tam);
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike GetList(keyword), this adds no Inactive=0 condition, so paging also covers
        /// soft-deleted rows.
        /// </summary>
        public async Task<List<view_RCHeadcountBudgetSubDept>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " WHERE SubDepartmentName like @keyword | DepartmentName like @keyword | ";
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }

                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");
                where += " ORDER BY CreatedDate asc";
                return dc.VIewrcheadcountbudgetsubdept.GetListObjectLimit(this.ConnectionData.Schema, "*", where, Take, Skip, args);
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
        /// The count covers the rows of the view that match the keyword, as the page does. The page
        /// itself comes from a second context opened by GetPage.
        /// </summary>
        public async Task<Tuple<List<view_RCHeadcountBudgetSubDept>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count reuses the page's keyword condition without order or limit, and it
                // loads every matching row to take its Count.
                var lst = string.IsNullOrEmpty(keyword) ? dc.VIewrcheadcountbudgetsubdept.GetListObject(this.ConnectionData.Schema) : dc.VIewrcheadcountbudgetsubdept.GetListObject(this.ConnectionData.Schema, " WHERE SubDepartmentName like @keyword OR DepartmentName like @keyword ", new object[] { "@keyword", "%" + keyword + "%" });
                return new Tuple<List<view_RCHeadcountBudgetSubDept>, int>(await GetPage(keyword, Take, Skip), lst.Count());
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
        /// Returns at most 10 rows whose BudgetId differs from the given one. It always starts from
        /// skip 0 and sends no ORDER BY.
        /// </summary>
        public async Task<List<view_RCHeadcountBudgetSubDept>> GetSameList(Guid BudgetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                return dc.VIewrcheadcountbudgetsubdept.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE BudgetId<>@BudgetId  ", Take, 0
                    , "@BudgetId", BudgetId);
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
        /// Reads the single view row for that BudgetId, with the key bound as a parameter.
        /// </summary>
        public async Task<view_RCHeadcountBudgetSubDept> GetDetails(Guid BudgetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcheadcountbudgetsubdept.GetObject(this.ConnectionData.Schema, " WHERE BudgetId=@BudgetId "
                , "@BudgetId", BudgetId);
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
        /// Inserts an active row under a new GUID. The created and modified dates come from one
        /// dc.CurrentTime() call, so they are equal. Returns the table entity, not the view row.
        /// </summary>
        public async Task<RCHeadcountBudgetSubDept> Create(RCHeadcountBudgetSubDeptLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                RCHeadcountBudgetSubDept obj = new RCHeadcountBudgetSubDept();
                obj.BudgetId = Guid.NewGuid();
                obj.FK_SubDepartmentId = input.FK_SubDepartmentId;
                obj.MaxHeadcount = input.MaxHeadcount;
                obj.Note = input.Note;
                obj.CreateUser = input.CreateUser;
                obj.CreatedDate = dtNow;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = dtNow;
                obj.Inactive = false;
                dc.RCheadcountbudgetsubdept.InsertOnSubmit(this.ConnectionData.Schema, obj);
                dc.SubmitChanges();
                return obj;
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
        /// Overwrites the sub-department, limit, note and modify fields of the row with that key.
        /// CreateUser, CreatedDate and Inactive stay as stored, so an inactive row stays inactive.
        /// Returns false with no write when the key is not found.
        /// </summary>
        public async Task<bool> Update(Guid BudgetId, RCHeadcountBudgetSubDeptLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                RCHeadcountBudgetSubDept obj = dc.RCheadcountbudgetsubdept.GetObject(this.ConnectionData.Schema, BudgetId);
                if (obj != null)
                {
                    obj.FK_SubDepartmentId = input.FK_SubDepartmentId;
                    obj.MaxHeadcount = input.MaxHeadcount;
                    obj.Note = input.Note;
                    obj.ModifyUser = input.ModifyUser;
                    obj.ModifyDate = dtNow;
                    dc.RCheadcountbudgetsubdept.Update(this.ConnectionData.Schema, obj);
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
        /// Soft delete: Inactive is set to true and the row remains. GetList(keyword) stops listing
        /// it, while GetList() and GetPage pass no Inactive filter. Returns false only when no row
        /// has the key.
        /// </summary>
        public async Task<bool> Delete(Guid BudgetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                RCHeadcountBudgetSubDept obj = dc.RCheadcountbudgetsubdept.GetObject(this.ConnectionData.Schema, BudgetId);
                if (obj != null)
                {
                    obj.Inactive = true;
                    dc.RCheadcountbudgetsubdept.Update(this.ConnectionData.Schema, obj);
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
        /// Updates the row for BudgetId, or inserts one under a newly generated GUID if none
        /// exists, not under the given BudgetId. CreateUser and CreatedDate are set only on that
        /// insert path.
        /// </summary>
        public async Task<view_RCHeadcountBudgetSubDept> CreateOrUpdateMasterOnly(Guid BudgetId, RCHeadcountBudgetSubDeptLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                bool isNew = false;
                RCHeadcountBudgetSubDept obj = dc.RCheadcountbudgetsubdept.GetObject(this.ConnectionData.Schema, BudgetId);
                if (obj == null)
                {
                    isNew = true;
                    obj = new RCHeadcountBudgetSubDept();
                    obj.BudgetId = Guid.NewGuid();
                    obj.CreatedDate = dtNow;
                    obj.CreateUser = input.CreateUser;
                }
                obj.FK_SubDepartmentId = input.FK_SubDepartmentId;
                obj.MaxHeadcount = input.MaxHeadcount;
                obj.Note = input.Note;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = dtNow;
                if (isNew)
                {
                    dc.RCheadcountbudgetsubdept.InsertOnSubmit(this.ConnectionData.Schema, obj);
                }
                else
                {
                    dc.RCheadcountbudgetsubdept.Update(this.ConnectionData.Schema, obj);
                }

                // The view is queried by obj.BudgetId on the same context before SubmitChanges
                // writes the queued insert or update. The result of that read is returned as is.
                view_RCHeadcountBudgetSubDept result = dc.VIewrcheadcountbudgetsubdept.GetObject(this.ConnectionData.Schema,
                    " WHERE BudgetId=@BudgetId ", "@BudgetId", obj.BudgetId);
                dc.SubmitChanges();
                return result;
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
        /// Loads every HRSubDepartment row for the schema with no condition. An error is rethrown
        /// unchanged after finally closes the context.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetMasterFK_SubDepartmentIdList()
        {
            List<HRSubDepartment> lst = new List<HRSubDepartment>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                lst = dc.HRsubdepartment.GetListObject(this.ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }
    }
}
