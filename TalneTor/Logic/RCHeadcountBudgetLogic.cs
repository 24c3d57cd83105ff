/*
 * Reads and writes department headcount budgets, where each row ties a department to a
 * MaxHeadcount limit and a note. Queries go through the view_RCHeadcountBudget view and writes go
 * to the RCHeadcountBudget table. Every method opens its own data context from ConnectionData,
 * passes ConnectionData.Schema to each call and closes the context in finally. Search conditions
 * are built as SQL text with | and & markers that are trimmed and then replaced by OR and AND, and
 * the keyword is bound as a parameter. Delete only marks a row Inactive, and CreateOrUpdateList
 * upserts department and sub-department budgets by their foreign keys in one submit.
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
using Newtonsoft.Json.Linq;

namespace TalneTor.Logic
{
    public class RCHeadcountBudgetLogic : BaseLogic
    {
        public RCHeadcountBudgetLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Passes no condition to the view, unlike the keyword overload, which adds Inactive=0.
        /// </summary>
        public async Task<List<view_RCHeadcountBudget>> GetList()
        {
            // Each call builds a fresh context, and the finally block closes it whether the query
            // returns or throws.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcheadcountbudget.GetListObject(this.ConnectionData.Schema);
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
        /// Lists active rows whose department name or note contains the keyword. A null or empty
        /// keyword lists every active row.
        /// </summary>
        public async Task<List<view_RCHeadcountBudget>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = "WHERE Inactive=0 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " (DepartmentName like @keyword | Note like @keyword) ";
                    // Args hold a parameter name followed by its value. The % on both sides lets
                    // LIKE match the keyword anywhere, so "sales" is sent as "%sales%".
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }
                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");

                where = where.TrimEnd('&');
                where = where.Replace("&", "AND");
                where += " ORDER BY DepartmentName asc";
                // With a keyword the text ends as "WHERE Inactive=0 AND (DepartmentName like
                // @keyword OR Note like @keyword) ORDER BY DepartmentName asc". Without one it ends
                // as "WHERE Inactive=0 ORDER BY DepartmentName asc". Trim has to run before
                // TrimEnd so a trailing space does not hide the last marker. TrimEnd has to run
                // before Replace, because a trailing OR or AND could no longer be cut off by
                // TrimEnd.
                return dc.VIewrcheadcountbudget.GetListObject(this.ConnectionData.Schema, where, args);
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
        /// Turns a one-based page number into Take and Skip with a fixed page size of 10. Page 3
        /// gives Skip 20, and page 1, 0 or a negative number gives Skip 0. A null page also starts
        /// at the first row.
        /// </summary>
        public async Task<List<view_RCHeadcountBudget>> GetPage(string keyword, int? page)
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
        /// Returns Take rows after skipping Skip, ordered by department name. No Inactive=0
        /// condition is added here.
        /// </summary>
        public async Task<List<view_RCHeadcountBudget>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " WHERE DepartmentName like @keyword | Note like @keyword | ";
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }

                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");
                where += " ORDER BY DepartmentName asc";
                // The select list is "*" and the limit values go in the order Take, then Skip.
                // Args are passed as built above and are empty when there is no keyword.
                return dc.VIewrcheadcountbudget.GetListObjectLimit(this.ConnectionData.Schema, "*", where, Take, Skip, args);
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
        /// Pairs one page with a row count. The count comes from the view filtered like the page,
        /// so it covers only keyword matches. GetPage opens its own second context for the page.
        /// </summary>
        public async Task<Tuple<List<view_RCHeadcountBudget>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The count query repeats the page's keyword condition without ORDER BY or limits,
                // and it loads every matching row just to take its Count.
                var lst = string.IsNullOrEmpty(keyword) ? dc.VIewrcheadcountbudget.GetListObject(this.ConnectionData.Schema) : dc.VIewrcheadcountbudget.GetListObject(this.ConnectionData.Schema, " WHERE DepartmentName like @keyword OR Note like @keyword ", new object[] { "@keyword", "%" + keyword + "%" });
                return new Tuple<List<view_RCHeadcountBudget>, int>(await GetPage(keyword, Take, Skip), lst.Count());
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
        /// Returns at most 10 view rows whose BudgetId differs from the given one. Skip is fixed at
        /// 0 and no ORDER BY is sent.
        /// </summary>
        public async Task<List<view_RCHeadcountBudget>> GetSameList(Guid BudgetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                return dc.VIewrcheadcountbudget.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE BudgetId<>@BudgetId  ", Take, 0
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
        /// Reads the view row with that BudgetId, with the key bound as a parameter.
        /// </summary>
        public async Task<view_RCHeadcountBudget> GetDetails(Guid BudgetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcheadcountbudget.GetObject(this.ConnectionData.Schema, " WHERE BudgetId=@BudgetId "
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
        /// Inserts an active budget under a new GUID. CreatedDate and ModifyDate come from one
        /// dc.CurrentTime() call, so a new row shows equal dates. Returns the table entity, not the
        /// view row.
        /// </summary>
        public async Task<RCHeadcountBudget> Create(RCHeadcountBudgetLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                RCHeadcountBudget obj = new RCHeadcountBudget();
                obj.BudgetId = Guid.NewGuid();
                obj.FK_DepartmentId = input.FK_DepartmentId;
                obj.MaxHeadcount = input.MaxHeadcount;
                obj.Note = input.Note;
                obj.CreateUser = input.CreateUser;
                obj.CreatedDate = dtNow;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = dtNow;
                obj.Inactive = false;
                dc.RCheadcountbudget.InsertOnSubmit(this.ConnectionData.Schema, obj);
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
        /// Overwrites department, limit, note, modifying user and date of an existing row.
        /// Returns false without writing when no row has that BudgetId.
        /// </summary>
        public async Task<bool> Update(Guid BudgetId, RCHeadcountBudgetLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                RCHeadcountBudget obj = dc.RCheadcountbudget.GetObject(this.ConnectionData.Schema, BudgetId);
                if (obj != null)
                {
                    // Inactive, CreateUser and CreatedDate are left as stored, so updating a
                    // deleted row does not reactivate it.
                    obj.FK_DepartmentId = input.FK_DepartmentId;
                    obj.MaxHeadcount = input.MaxHeadcount;
                    obj.Note = input.Note;
                    obj.ModifyUser = input.ModifyUser;
                    obj.ModifyDate = dtNow;
                    dc.RCheadcountbudget.Update(this.ConnectionData.Schema, obj);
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
        /// Soft delete: the row stays and only Inactive is set to true, which the keyword GetList
        /// overload then filters out with Inactive=0. ModifyUser and ModifyDate are not touched.
        /// Returns false only when no row has that BudgetId, so calling it twice returns true both
        /// times.
        /// </summary>
        public async Task<bool> Delete(Guid BudgetId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                RCHeadcountBudget obj = dc.RCheadcountbudget.GetObject(this.ConnectionData.Schema, BudgetId);
                if (obj != null)
                {
                    obj.Inactive = true;
                    dc.RCheadcountbudget.Update(this.ConnectionData.Schema, obj);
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
        /// Upserts one budget by BudgetId. When no row matches, a new row is built under a freshly
        /// generated GUID, not the BudgetId passed in, and only that new row gets CreatedDate and
        /// CreateUser. The remaining fields are set the same way in both cases.
        /// </summary>
        public async Task<view_RCHeadcountBudget> CreateOrUpdateMasterOnly(Guid BudgetId, RCHeadcountBudgetLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime dtNow = dc.CurrentTime();
                bool isNew = false;
                RCHeadcountBudget obj = dc.RCheadcountbudget.GetObject(this.ConnectionData.Schema, BudgetId);
                if (obj == null)
                {
                    isNew = true;
                    obj = new RCHeadcountBudget();
                    obj.BudgetId = Guid.NewGuid();
                    obj.CreatedDate = dtNow;
                    obj.CreateUser = input.CreateUser;
                }
                obj.FK_DepartmentId = input.FK_DepartmentId;
                obj.MaxHeadcount = input.MaxHeadcount;
                obj.Note = input.Note;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = dtNow;
                if (isNew)
                {
                    dc.RCheadcountbudget.InsertOnSubmit(this.ConnectionData.Schema, obj);
                }
                else
                {
                    dc.RCheadcountbudget.Update(this.ConnectionData.Schema, obj);
                }

                // The view row is read on this context by obj.BudgetId, which is the generated key
                // for a new row. This read happens before SubmitChanges writes the queued insert
                // or update.
                view_RCHeadcountBudget result = dc.VIewrcheadcountbudget.GetObject(this.ConnectionData.Schema,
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
        /// Returns all HRDepartment rows for the schema with no condition. An error is rethrown
        /// unchanged after finally closes the context.
        /// </summary>
        public async Task<List<HRDepartment>> GetMasterFK_DepartmentIdList()
        {
            List<HRDepartment> lst = new List<HRDepartment>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                lst = dc.HRdepartment.GetListObject(this.ConnectionData.Schema);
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

        // RCHeadcountBudget
        public async Task<List<view_RCHeadcountBudget>> GetListRC(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = "WHERE 1 = 1 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " DepartmentName like @keyword | Note like @keyword | ";
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }
                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");

                where = where.TrimEnd('&');
                where = where.Replace("&", "AND");
                where += " ORDER BY DepartmentName asc";
                return dc.VIewrcheadcountbudget.GetListObject(this.ConnectionData.Schema, where, args);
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
        /// Builds the filter the same way as GetListRC, but over the sub-department view. It
        /// matches SubDepartmentName or Note, keeps inactive rows and orders by SubDepartmentName.
        /// </summary>
        public async Task<List<view_RCHeadcountBudgetSubDept>> GetListRCSubDept(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string where = "WHERE 1 = 1 &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    where += " SubDepartmentName like @keyword | Note like @keyword | ";
                    args = new object[] { "@keyword", "%" + keyword + "%" };
                }
                where = where.Trim();
                where = where.TrimEnd('|');
                where = where.Replace("|", "OR");

                where = where.TrimEnd('&');
                where = where.Replace("&", "AND");
                where += " ORDER BY SubDepartmentName asc";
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
        /// Saves department and sub-department budgets in one context, matching rows by
        /// FK_DepartmentId or FK_SubDepartmentId rather than BudgetId. A matched row gets a new
        /// MaxHeadcount, Note and modify fields, and its Inactive flag is left as stored. An
        /// unmatched input inserts a new active row. Everything is queued and written by the single
        /// SubmitChanges at the end, so an exception in either loop submits nothing. Empty lists
        /// still return true, and a null list throws at its foreach.
        /// </summary>
        public async Task<bool> CreateOrUpdateList(List<RCHeadcountBudgetLogicInputDto> inputs,
            List<RCHeadcountBudgetSubDeptLogicInputDto> subDeptInputs)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp is taken for the whole batch, so every row written here shares the
                // same ModifyDate.
                DateTime dtNow = dc.CurrentTime();
                foreach (var input in inputs)
                {
                    // Matching uses the department key alone. The matched row keeps its own
                    // BudgetId and FK_DepartmentId.
                    RCHeadcountBudget obj = dc.RCheadcountbudget.GetObject(this.ConnectionData.Schema, "where FK_DepartmentId = @FK_DepartmentId"
                    , "@FK_DepartmentId", input.FK_DepartmentId);
                    if (obj != null)
                    {
                        obj.MaxHeadcount = input.MaxHeadcount;
                        obj.Note = input.Note;
                        obj.ModifyUser = input.ModifyUser;
                        obj.ModifyDate = dtNow;
                        dc.RCheadcountbudget.Update(this.ConnectionData.Schema, obj);
                    }
                    else
                    {
                        RCHeadcountBudget rcheadcountbudget = new RCHeadcountBudget
                        {
                            BudgetId = Guid.NewGuid(),
                            FK_DepartmentId = input.FK_DepartmentId,
                            MaxHeadcount = input.MaxHeadcount,
                            Note = input.Note,
                            CreateUser = input.CreateUser,
                            CreatedDate = dtNow,
                            ModifyUser = input.ModifyUser,
                            ModifyDate = dtNow,
                            Inactive = false
                        };
                        dc.RCheadcountbudget.InsertOnSubmit(this.ConnectionData.Schema, rcheadcountbudget);
                    }
                }

                // Sub-department inputs go through the same find-or-insert steps against
                // RCHeadcountBudgetSubDept, keyed by FK_SubDepartmentId.
                foreach (var input in subDeptInputs)
                {
                    RCHeadcountBudgetSubDept obj = dc.RCheadcountbudgetsubdept.GetObject(this.ConnectionData.Schema, "where FK_SubDepartmentId = @FK_SubDepartmentId"
                    , "@FK_SubDepartmentId", input.FK_SubDepartmentId);
                    if (obj != null)
                    {
                        obj.MaxHeadcount = input.MaxHeadcount;
                        obj.Note = input.Note;
                        obj.ModifyUser = input.ModifyUser;
                        obj.ModifyDate = dtNow;
                        dc.RCheadcountbudgetsubdept.Update(this.ConnectionData.Schema, obj);
                    }
                    else
                    {
                        RCHeadcountBudgetSubDept rcheadcountbudgetsubdept = new RCHeadcountBudgetSubDept
                        {
                            BudgetId = Guid.NewGuid(),
                            FK_SubDepartmentId = input.FK_SubDepartmentId,
                            MaxHeadcount = input.MaxHeadcount,
                            Note = input.Note,
                            CreateUser = input.CreateUser,
                            CreatedDate = dtNow,
                            ModifyUser = input.ModifyUser,
                            ModifyDate = dtNow,
                            Inactive = false
                        };
                        dc.RCheadcountbudgetsubdept.InsertOnSubmit(this.ConnectionData.Schema, rcheadcountbudgetsubdept);
                    }
                }
                dc.SubmitChanges();
                return true;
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
