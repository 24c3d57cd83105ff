/*
 * Reads and writes wiki documents, the list of active wiki types and document file attachments,
 * and lists HR organizations, departments and sub-departments as id/name pairs. Every public
 * method builds its own data context from ConnectionData, opens it, works against
 * ConnectionData.Schema and closes it in finally, so no context outlives a call. Changes are
 * staged with InsertOnSubmit, Update or DeleteOnSubmit and written by SubmitChanges on the same
 * context. Most async methods contain no await, so their work runs synchronously before the
 * returned task completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Encodings.Web;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Xử lý cho đối tượng WKWikiDocument
    /// </summary>
    public class WKWikiDocumentLogic : BaseLogic
    {
        /// <summary>
        /// The base class keeps the connection data; every method reads ConnectionString and Schema
        /// from it.
        /// </summary>
        public WKWikiDocumentLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the document view, inactive ones included, with no condition or
        /// ordering.
        /// </summary>
        public async Task<List<view_WKWikiDocument>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewwkwikidocument.GetListObject(this.ConnectionData.Schema);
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

        public async Task<List<view_WKWikiDocument>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                string condition = "WHERE Inactive = 0 & ";
                object[] parameters = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Title like @Keyword | ";
                    // Parameters go as a flat array of a name followed by its value. The % on both
                    // sides makes LIKE match the keyword anywhere in the title; a % or _ typed by
                    // the user also acts as a wildcard.
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // TrimEnd('&') only removes an & that is the last character, which happens just
                // when no keyword clause followed it.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY Title asc";


                return dc.VIewwkwikidocument.GetListObject(this.ConnectionData.Schema, condition, parameters);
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
        /// Turns a 1-based page number into a skip of 10 rows per page. Page 3 gives skip 20; page
        /// 1, page 0, a negative page and null all give skip 0.
        /// </summary>
        public async Task<List<view_WKWikiDocument>> GetPage(string keyword, int? page)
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

                var result = await GetPage(keyword, take, skip);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Unlike GetList(keyword), no Inactive filter is applied here, so inactive documents
        /// appear in pages. With no keyword the condition is just " ORDER BY Title asc". Take and
        /// Skip are handed to GetListObjectLimit with the column list "*".
        /// </summary>
        public async Task<List<view_WKWikiDocument>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] parameters = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE Title like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY Title asc";

                return dc.VIewwkwikidocument.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// The count is taken from the rows matching the keyword, with no Inactive filter
        /// applied, as in the page. The page
        /// itself is fetched by GetPage on its own connection.
        /// </summary>
        public async Task<Tuple<List<view_WKWikiDocument>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is found by loading every matching row and taking the list's Count.
                // This context stays open while GetPage runs.
                var all = string.IsNullOrEmpty(keyword)
                    ? dc.VIewwkwikidocument.GetListObject(this.ConnectionData.Schema)
                    : dc.VIewwkwikidocument.GetListObject(this.ConnectionData.Schema, "WHERE Title like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                var data = await GetPage(keyword, Take, Skip);
                // Item1 holds at most Take rows, while Item2 is the full match count; for example,
                // 23 matches with Take 10 and Skip 20 give three rows and a count of 23.
                return new Tuple<List<view_WKWikiDocument>, int>(data, all.Count);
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
        /// Returns up to 10 documents other than the given one. The condition has no ORDER BY, so
        /// which ten come back is left to the database.
        /// </summary>
        public async Task<List<view_WKWikiDocument>> GetSameList(Guid WikiDocumentId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewwkwikidocument.GetListObjectLimit(this.ConnectionData.Schema, "*", "WHERE WikiDocumentId<>@WikiDocumentId  ", take, 0, "@WikiDocumentId", WikiDocumentId);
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
        /// Reads one view row by id, passing the id as a named parameter.
        /// </summary>
        public async Task<view_WKWikiDocument> GetDetails(Guid WikiDocumentId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewwkwikidocument.GetObject(this.ConnectionData.Schema, " WHERE WikiDocumentId=@WikiDocumentId ", "@WikiDocumentId", WikiDocumentId);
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
        /// Inserts a new document under a new Guid. RefId also gets a fresh Guid instead of
        /// input.RefId, and Description is not copied. CreateDate and ModifyDate come from one
        /// CurrentTime reading, so they are equal. The object returned is the one that was
        /// inserted.
        /// </summary>
        public async Task<WKWikiDocument> Create(WKWikiDocumentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new WKWikiDocument();
                item.WikiDocumentId = Guid.NewGuid();
                item.Title = input.Title;
                item.ScopeType = input.ScopeType;
                item.RefId = Guid.NewGuid();
                item.Content = input.Content;
                item.FK_WikiType = input.FK_WikiType;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyDate = currentTime;
                item.Inactive = input.Inactive;
                item.ModifyUser = input.ModifyUser;
                
                dc.WKwikidocument.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Same insert as above, except that the caller chooses WikiDocumentId, and Description and
        /// RefId are taken from the input.
        /// </summary>
        public async Task<WKWikiDocument> Create(WKWikiDocumentLogicInputDto input, Guid wikiId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new WKWikiDocument();
                item.WikiDocumentId = wikiId;
                item.Title = input.Title;
                item.Description = input.Description;
                item.ScopeType = input.ScopeType;
                item.RefId = input.RefId;
                item.Content = input.Content;
                item.FK_WikiType = input.FK_WikiType;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyDate = currentTime;
                item.Inactive = input.Inactive;
                item.ModifyUser = input.ModifyUser;
                
                dc.WKwikidocument.InsertOnSubmit(ConnectionData.Schema, item);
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
         /// Overwrites Title, Description, ScopeType, RefId, Content, Inactive and ModifyUser on an
         /// existing row; FK_WikiType, CreateUser and both dates keep their stored values. When the
         /// id has no row, nothing is written and false is returned.
         /// </summary>
         public async Task<bool> Update(Guid WikiDocumentId, WKWikiDocumentLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = dc.WKwikidocument.GetObject(this.ConnectionData.Schema, WikiDocumentId);

                if (item != null)
                {
                    
                    item.Title = input.Title;
                    item.Description = input.Description;
                    item.ScopeType = input.ScopeType;
                    item.RefId = input.RefId;
                    item.Content = input.Content;
                    item.Inactive = input.Inactive;
                    item.ModifyUser = input.ModifyUser;
                    
                    dc.WKwikidocument.Update(ConnectionData.Schema, item);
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
        /// The row is looked up first so that a missing id returns false without issuing a delete;
        /// the delete itself is done by id.
        /// </summary>
        public async Task<bool> Delete(Guid WikiDocumentId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                var item = dc.WKwikidocument.GetObject(this.ConnectionData.Schema, WikiDocumentId);

                if (item != null)
                {
                    dc.WKwikidocument.DeleteOnSubmit(ConnectionData.Schema, WikiDocumentId);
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
        /// Cập nhật bảng chính, bỏ qua bảng con
        /// </summary>
        public async Task<view_WKWikiDocument> CreateOrUpdateMasterOnly(Guid WikiDocumentId, WKWikiDocumentLogicInputDto input)
        {
            // An id with no row creates a new document under a freshly generated id rather than
            // the one passed in, with a new random RefId and the FK_WikiType from the input. On update,
            // CreateUser and the dates are left as they were.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                var item = dc.WKwikidocument.GetObject(this.ConnectionData.Schema, WikiDocumentId);

                if (item == null)
                {
                    insert = true;
                    item = new WKWikiDocument();
                    item.WikiDocumentId = Guid.NewGuid();
                    item.RefId = Guid.NewGuid();
                    item.FK_WikiType = input.FK_WikiType;
                    item.CreateDate = currentTime;
                    item.ModifyDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                
                // These five fields are written on both the insert and the update path;
                // Description is not written by this method.
                item.Title = input.Title;
                item.ScopeType = input.ScopeType;
                item.Content = input.Content;
                item.Inactive = input.Inactive;
                item.ModifyUser = input.ModifyUser;
                
                if (insert)
                {
                    dc.WKwikidocument.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.WKwikidocument.Update(ConnectionData.Schema, item);
                }

                var returnItem = dc.VIewwkwikidocument.GetObject(this.ConnectionData.Schema, " WHERE WikiDocumentId=@WikiDocumentId ", "@WikiDocumentId", item.WikiDocumentId);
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
        /// Only types whose Inactive is 0, with no ORDER BY added.
        /// </summary>
        public async Task<List<view_WKWikiType>> GetTypeList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            
            try
            {
                dc.Open();
                return dc.VIewwkwikitype.GetListObject(this.ConnectionData.Schema, "WHERE Inactive = 0");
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
        /// Synchronous, unlike most methods here. It records one attachment row for a document,
        /// with CreateDate taken from the local clock through DateTime.Now rather than CurrentTime.
        /// The result is whatever InsertOnSubmit returned, and a failure propagates through the
        /// bare throw with its original stack trace.
        /// </summary>
        public bool InsertAttachFile(Guid wikiId, string filePath, string fileNameWithExt, string createUserId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            bool ok = false;
            try
            {
                dc.Open();
                WKWikiFileAttach fileAttach = new WKWikiFileAttach();
                fileAttach.WikiFileAttachId = Guid.NewGuid();
                fileAttach.FK_WikiDocument = wikiId;
                fileAttach.FilePath = filePath;
                fileAttach.FileNameWithExt = fileNameWithExt;
                fileAttach.CreateUser = createUserId;
                fileAttach.CreateDate = System.DateTime.Now;

                ok = dc.WKwikifileattach.InsertOnSubmit(ConnectionData.Schema, fileAttach);
                dc.SubmitChanges();
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return ok;
        }
        /// <summary>
        /// Lists the attachment view rows whose FK_WikiDocument equals the given document id.
        /// </summary>
        public List<view_WKWikiFileAttach> GetAttachFileList(Guid wikiId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<view_WKWikiFileAttach> rs = new List<view_WKWikiFileAttach>();
            try
            {
                dc.Open();
                rs = dc.VIewwkwikifileattach.GetListObject(this.ConnectionData.Schema, " where FK_WikiDocument = @FK_WikiDocument", "@FK_WikiDocument", wikiId);
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return rs;
        }
        /// <summary>
        /// Unlike Delete, it does no lookup first; it returns true whenever DeleteOnSubmit and
        /// SubmitChanges finish without an exception.
        /// </summary>
        public bool DeleteWikiFile(Guid wikiFileId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();
                dc.WKwikifileattach.DeleteOnSubmit(ConnectionData.Schema, wikiFileId);
                dc.SubmitChanges();
                rs = true;
            }
            catch
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return rs;
        }

        /// <summary>
        /// Lists every organization except those whose ShortCode is '0000', as
        /// OrganizationID/ShortName pairs.
        /// </summary>
        public async Task<List<KeyValuePair<Guid, string>>> GetOrganizationList(int scope)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<KeyValuePair<Guid, string>> rs = new List<KeyValuePair<Guid, string>>();
            try
            {
                dc.Open();
                DataTable dt = new DataTable();
                dt = dc.GetData("select OrganizationID as Id, ShortName as Name from HROrganization where ShortCode <> '0000'");
                foreach (DataRow dr in dt.Rows)
                {
                    // Id is read back as text and parsed, so Guid.Parse throws a FormatException
                    // for a value that is not Guid text. A database null in Name becomes an empty
                    // string through DBNull's ToString.
                    rs.Add(new KeyValuePair<Guid, string>(Guid.Parse(dr["Id"].ToString()), dr["Name"].ToString()));
                }
                return rs;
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
        /// Lists the departments of one organization, skipping FK_DepartmentType '00'. The
        /// organization id is passed as a parameter rather than spliced into the SQL.
        /// </summary>
        public async Task<List<KeyValuePair<Guid, string>>> GetDepartmentList(Guid organizationId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<KeyValuePair<Guid, string>> rs = new List<KeyValuePair<Guid, string>>();
            try
            {
                dc.Open();
                DataTable dt = new DataTable();
                dt = dc.GetData("select DepartmentID as Id, DepartmentName as Name from HRDepartment where FK_OrganizationID = @FK_OrganizationID and FK_DepartmentType <> '00'", "@FK_OrganizationID", organizationId);
                foreach (DataRow dr in dt.Rows)
                {
                    rs.Add(new KeyValuePair<Guid, string>(Guid.Parse(dr["Id"].ToString()), dr["Name"].ToString()));
                }
                return rs;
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
        /// Lists the sub-departments of one department, with no type filter.
        /// </summary>
        public async Task<List<KeyValuePair<Guid, string>>> GetSubDepartmentList(Guid departmentId)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<KeyValuePair<Guid, string>> rs = new List<KeyValuePair<Guid, string>>();
            try
            {
                dc.Open();
                DataTable dt = new DataTable();
                dt = dc.GetData("select SubDepartmentID as Id, SubDepartmentName as Name from HRSubDepartment where FK_DepartmentID = @FK_DepartmentID", "@FK_DepartmentID", departmentId);
                foreach (DataRow dr in dt.Rows)
                {
                    rs.Add(new KeyValuePair<Guid, string>(Guid.Parse(dr["Id"].ToString()), dr["Name"].ToString()));
                }
                return rs;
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
        /// Scope 1 lists organizations, 2 lists departments across all organizations, and 3 lists
        /// all sub-departments, with the same exclusions as the three methods above. Any other
        /// value leaves dt as the empty table created before the switch, so an empty list is
        /// returned.
        /// </summary>
        public async Task<List<KeyValuePair<Guid, string>>> GetRefScopeList(int scope)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            List<KeyValuePair<Guid, string>> rs = new List<KeyValuePair<Guid, string>>();
            try
            {
                dc.Open();
                DataTable dt = new DataTable();
                switch(scope)
                {
                    case 1:
                        dt = dc.GetData("select OrganizationID as Id, ShortName as Name from HROrganization where ShortCode <> '0000'");
                        break;
                    case 2:
                        dt = dc.GetData("select DepartmentID as Id, DepartmentName as Name from HRDepartment where FK_DepartmentType <> '00'");
                        break;
                    case 3:
                        dt = dc.GetData("select SubDepartmentID as Id, SubDepartmentName as Name from HRSubDepartment");
                        break;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    rs.Add(new KeyValuePair<Guid, string>(Guid.Parse(dr["Id"].ToString()), dr["Name"].ToString()));
                }
                return rs;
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
