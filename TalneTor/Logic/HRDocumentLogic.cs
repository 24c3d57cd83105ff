/*
 * Reads and writes employee document records and loads the employee and document-type lookup
 * lists. Each method creates its own data context from ConnectionData, opens it, works against the
 * configured Schema and closes it in finally, so calls share no state. Keyword searches build
 * condition text with '|' placeholders that are trimmed and turned into OR, and pass values as
 * name/value pairs. Delete removes the row itself rather than flagging it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class HRDocumentLogic : BaseLogic
    {
        public HRDocumentLogic(BaseLogicConnectionData data)
             : base(data)
        {
        }

        public async System.Threading.Tasks.Task<List<view_HRDocument>> GetListByEmployee(Guid employeeId)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                // Returns one employee's document view rows, ordered by CreateDate ascending.
                var r = dc.VIewhrdocument.GetListObject(this.ConnectionData.Schema, "WHERE FK_EmployeeId=@FK_EmployeeId ORDER BY CreateDate", "@FK_EmployeeId", employeeId);
                return r;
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
        /// Returns every document view row with no filter or ordering.
        /// </summary>
        public async System.Threading.Tasks.Task<List<view_HRDocument>> GetList()
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var r = dc.VIewhrdocument.GetListObject(this.ConnectionData.Schema);
                return r;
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

        public async Task<List<view_HRDocument>> GetList(string keyword)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                string condition = string.Empty;
                var args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " WHERE Note like @Keyword | DocumentTypeName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortName asc, DepartmentName asc, SubDepartmentName asc, EmployeeCode asc";
                var r = dc.VIewhrdocument.GetListObject(this.ConnectionData.Schema, condition, args);
                return r;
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
        /// Page size is fixed at 10 and pages are 1-based: page 2 gives skip 10. Null gives skip 0,
        /// and page 1, 0 or a negative number is clamped to 0, so each of these returns the first
        /// page.
        /// </summary>
        public async Task<List<view_HRDocument>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;

                int skip = 0;
                if (page != null) {
                    skip = (int)((page - 1) * take);
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, Take: take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same condition and ordering as GetList(string), so the count GetTuplePage
        /// takes from GetList covers the same rows as this page. The '&amp;' steps are left out
        /// here because the text never contains '&amp;'.
        /// </summary>
        public async Task<List<view_HRDocument>> GetPage(string keyword, int Take, int Skip)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
        
            try
            {
                dc.Open();

                string condition = string.Empty;
                var args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = condition + " WHERE Note like @Keyword | DocumentTypeName like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY ShortName asc, DepartmentName asc, SubDepartmentName asc, EmployeeCode asc";

                var r = dc.VIewhrdocument.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, args);

                return r;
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
        /// Returns the page together with the row count of the document view rows matching the
        /// keyword, read through GetList, while the page is read through GetPage on its own context.
        /// </summary>
        public async Task<Tuple<List<view_HRDocument>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();

                // GetList and GetPage each open and close their own context. The count comes from
                // loading every matching row and taking its Count.
                var list = await GetList(keyword);
                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_HRDocument>, int>(data, list.Count);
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

        public async Task<List<view_HRDocument>> GetSameList(Guid DocumentId)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();

                int take = 10;

                // Takes up to 10 documents other than DocumentId, starting at the first row. No
                // ORDER BY is sent, so which rows come back is up to the database.
                var r = dc.VIewhrdocument.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE DocumentId<>@DocumentId  ", take, 0, "@DocumentId", DocumentId);

                return r;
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

        public async Task<view_HRDocument> GetDetails(System.Guid DocumentId)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var r = dc.VIewhrdocument.GetObject(this.ConnectionData.Schema, " WHERE DocumentId=@DocumentId ", "@DocumentId", DocumentId);
                return r;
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
        /// Inserts a document with a fresh Guid and a CreateDate read from the data context. The
        /// employee, type, file, note and CreateUser fields come from input. The returned item is
        /// the in-memory object that was submitted.
        /// </summary>
        public async Task<ElleDor.HRDocument> Create(HRDocumentLogicInputDto input)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new ElleDor.HRDocument();
                item.DocumentId = Guid.NewGuid();
                item.FK_EmployeeId = input.FK_EmployeeId;
                item.FK_DocumentTypeId = input.FK_DocumentTypeId;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.FilePath = input.FilePath;
                item.FileNameWithExt = input.FileNameWithExt;
                item.Note = input.Note;
                dc.HRdocument.InsertOnSubmit(this.ConnectionData.Schema, item);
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
        /// Rewrites the employee, type, file, note and CreateUser fields from input; CreateDate
        /// keeps its stored value. Returns false and writes nothing when no row has the ID.
        /// </summary>
        public async Task<bool> Update(Guid DocumentId, HRDocumentLogicInputDto input)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var item = dc.HRdocument.GetObject(this.ConnectionData.Schema, DocumentId);
                if (item != null)
                {
                    item.FK_EmployeeId = input.FK_EmployeeId;
                    item.FK_DocumentTypeId = input.FK_DocumentTypeId;
                    item.CreateUser = input.CreateUser;
                    item.FilePath = input.FilePath;
                    item.FileNameWithExt = input.FileNameWithExt;
                    item.Note = input.Note;
                    dc.HRdocument.Update(this.ConnectionData.Schema, item);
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
        /// Hard delete: the lookup only checks that the row exists, then DeleteOnSubmit removes it
        /// by ID. A missing ID returns false with no write.
        /// </summary>
        public async Task<bool> Delete(System.Guid DocumentId)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var item = dc.HRdocument.GetObject(this.ConnectionData.Schema, DocumentId);
                if (item != null)
                {
                    dc.HRdocument.DeleteOnSubmit(this.ConnectionData.Schema, DocumentId);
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
        /// Updates the document for DocumentId if one exists. Otherwise it inserts a new one whose
        /// ID is a fresh Guid rather than DocumentId, with CreateDate set only on that path. The
        /// same six input fields are assigned on both paths, and the single SubmitChanges writes
        /// either the insert or the update.
        /// </summary>
        public async Task<view_HRDocument> CreateOrUpdateMasterOnly(System.Guid DocumentId, HRDocumentLogicInputDto input)
        {
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.HRdocument.GetObject(this.ConnectionData.Schema, DocumentId);
                if (item == null)
                {
                    insert = true;
                    item = new ElleDor.HRDocument();
                    item.DocumentId = Guid.NewGuid();
                    item.CreateDate = currentTime;
                }
                item.FK_EmployeeId = input.FK_EmployeeId;
                item.FK_DocumentTypeId = input.FK_DocumentTypeId;
                item.CreateUser = input.CreateUser;
                item.FilePath = input.FilePath;
                item.FileNameWithExt = input.FileNameWithExt;
                item.Note = input.Note;
                if (insert)
                {
                    dc.HRdocument.InsertOnSubmit(this.ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRdocument.Update(this.ConnectionData.Schema, item);
                }

                var returnItem = dc.VIewhrdocument.GetObject(this.ConnectionData.Schema,
                    " WHERE DocumentId=@DocumentId ", "@DocumentId", item.DocumentId);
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
        /// Loads the whole employee table for the schema as a lookup list. The empty list created
        /// first is always replaced, because a failing query rethrows before the return.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeIdList()
        {
            var ls = new List<HREmployee>();
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                ls = dc.HRemployee.GetListObject(this.ConnectionData.Schema);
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

        /// <summary>
        /// Loads the whole document-type table the same way, for the type lookup.
        /// </summary>
        public async Task<List<HRDocumentType>> GetMasterFK_DocumentTypeIdList()
        {
            var ls = new List<HRDocumentType>();
            var dc = (IDataContext)(new dcDataContextM(this.ConnectionData.ConnectionString));
            try
            {
                dc.Open();
                ls = dc.HRdocumenttype.GetListObject(this.ConnectionData.Schema);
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
