/*
 * Manages absence records for one schema. Queries read a view that exposes EmployeeCode, and
 * writes go to the absence table keyed by an employee foreign key. GetMasterFK_EmployeeIdList
 * supplies the full employee list for choosing that key. Each method that touches the database
 * opens a fresh data context and closes it in finally. Keyword searches match EmployeeCode only.
 * GetList(keyword) also hides rows that Delete flagged Inactive, whereas the paging methods,
 * GetSameList and GetDetails do not. GetTuplePage pairs one page of rows with the total match
 * count.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class HRAbsenceListLogic : BaseLogic
    {
        public HRAbsenceListLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        #region Select

        public async Task<List<view_HRAbsenceList>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrabsencelist.GetListObject(ConnectionData.Schema);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRAbsenceList>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // With the keyword "jo", the condition ends up as "WHERE Inactive=0 AND
                // EmployeeCode like @keyword", with the parameter value "%jo%". With no keyword,
                // the dangling & is trimmed, leaving "WHERE Inactive=0". The keyword stays in the
                // parameter array, so its characters are never rewritten.
                string condition = "WHERE Inactive=0 &";
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " EmployeeCode like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY EmployeeCode asc";
                return dc.VIewhrabsencelist.GetListObject(ConnectionData.Schema, condition, parameters);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRAbsenceList>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // Page numbers start at 1 with 10 rows per page. Page 2 skips 10 rows; page 0,
                    // a negative page or null all start at the first row.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        public async Task<List<view_HRAbsenceList>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = System.Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Unlike GetList(keyword), no Inactive filter is applied here, so soft-deleted
                    // rows appear in pages. Trimming the single | leaves "WHERE EmployeeCode like
                    // @keyword".
                    condition += " WHERE EmployeeCode like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY EmployeeCode asc";
                return dc.VIewhrabsencelist.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<Tuple<List<view_HRAbsenceList>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is counted by loading every matching row. When the keyword is null or
                // empty, that is the whole view; otherwise it uses the same EmployeeCode filter as
                // GetPage, so the count agrees with the pages.
                List<view_HRAbsenceList> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrabsencelist.GetListObject(ConnectionData.Schema)
                    : dc.VIewhrabsencelist.GetListObject(ConnectionData.Schema, "WHERE EmployeeCode like @keyword", "@keyword", "%" + keyword + "%");
                // GetPage uses its own data context; dc here serves only the count query.
                List<view_HRAbsenceList> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRAbsenceList>, int>(data, list.Count);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_HRAbsenceList>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 rows whose Id differs from the one given, in no stated order.
                return dc.VIewhrabsencelist.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<view_HRAbsenceList> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrabsencelist.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        #endregion Select

        #region Database & CRUD

        public async Task<HRAbsenceList> Create(HRAbsenceListLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only CreateDate is stamped; this method sets no last-update fields. New rows
                // start active.
                DateTime currentTime = dc.CurrentTime();
                HRAbsenceList item = new HRAbsenceList
                {
                    Id = Guid.NewGuid(),
                    FK_EmployeeId = input.FK_EmployeeId,
                    Note = input.Note,
                    CreateUser = input.CreateUser,
                    CreateDate = currentTime,
                    Inactive = false,
                };
                dc.HRabsencelist.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<bool> Update(Guid Id, HRAbsenceListLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Only FK_EmployeeId and Note change; CreateUser, CreateDate and Inactive keep
                // their stored values. Returns false, writing nothing, when no row has this Id.
                HRAbsenceList item = dc.HRabsencelist.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.FK_EmployeeId = input.FK_EmployeeId;
                    item.Note = input.Note;
                    dc.HRabsencelist.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }
        //soft delete
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This is a soft delete: Inactive is set and the row is updated, so only
                // GetList(keyword) stops returning it. A missing Id returns false.
                HRAbsenceList item = dc.HRabsencelist.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRabsencelist.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// A missing Id causes an insert under a new Guid, not the Id given. On update, CreateUser
        /// and CreateDate are kept.
        /// </summary>
        public async Task<view_HRAbsenceList> CreateOrUpdateMasterOnly(Guid Id, HRAbsenceListLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // On a match, the loaded row is updated in place. With no match, a new row is
                // built, and the same FK_EmployeeId and Note assignments then apply to it.
                HRAbsenceList item = dc.HRabsencelist.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new HRAbsenceList()
                    {
                        Id = Guid.NewGuid(),
                        CreateDate = currentTime,
                    };
                    item.CreateUser = input.CreateUser;
                }
                item.FK_EmployeeId = input.FK_EmployeeId;
                item.Note = input.Note;
                if (insert)
                {
                    dc.HRabsencelist.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRabsencelist.Update(ConnectionData.Schema, item);
                }
                view_HRAbsenceList returnItem = dc.VIewhrabsencelist.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
                dc.SubmitChanges();
                return returnItem;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dc.Close();
            }
        }

        #endregion Database & CRUD

        #region Selections

        public async Task<List<HREmployee>> GetMasterFK_EmployeeIdList()
        {
            // ls starts as an empty list but is replaced by the query result before it is
            // returned. If the query throws, the exception propagates and nothing is returned.
            List<HREmployee> ls = new List<HREmployee>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every employee row, with no filter and no ordering.
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                // Rethrows the caught exception unchanged, after which the finally block closes
                // dc.
                throw;
            }
            finally
            {
                dc.Close();
            }

            return ls;
        }

        #endregion Selections
    }
}
