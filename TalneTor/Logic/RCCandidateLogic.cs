/*
 * Reads and writes recruitment candidates, their attached files, and the job request, source and
 * review-status lists they point to. Each public method opens its own dcDataContextM from
 * ConnectionData, does one unit of work and closes it in finally, so calls share no connection or
 * state. Filtered reads build a WHERE text using '|' and '&' as placeholders, which are trimmed
 * and then replaced by OR and AND. Values go in as flat name/value pairs such as "@Keyword",
 * "%x%". Writes stamp times from dc.CurrentTime(), queue changes with InsertOnSubmit, Update or
 * DeleteOnSubmit, and then call SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;
using TalneTor;

namespace TalneTor.Logic
{
    /// <summary>
    /// Apart from GetPage(keyword, page) and GetTuplePage, the async methods await nothing, so
    /// their work runs synchronously on the caller's thread. An exception is carried in the
    /// returned Task rather than thrown at the call. The four file methods are plain synchronous
    /// methods.
    /// </summary>
    public class RCCandidateLogic : BaseLogic
    {
        public RCCandidateLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        
        /// <summary>
        /// Returns every row of the view, inactive ones included, with no WHERE and no ORDER BY.
        /// </summary>
        public async Task<List<view_RCCandidate>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrccandidate.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close runs after the returned List has been built, so the caller gets rows that
                // are already loaded.
                dc.Close();
            }
        }
        /// <summary>
        /// Returns only active candidates of one branch, oldest first, and the keyword matches
        /// anywhere inside the name, phone or email.
        /// </summary>
        public async Task<List<view_RCCandidate>> GetList(int branchId, string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // branchId is an int, so concatenating it adds only digits and a sign. The
                // trailing '&' stands for AND and is either followed by the keyword group or
                // trimmed away below.
                string strWhere = "WHERE Inactive=0 and FK_Branch = " + branchId + " &";
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    strWhere += " (FullName like @Keyword | Phone like @Keyword | Email like @Keyword) | ";
                    // Parameters are passed as alternating name and value. The '%' on both sides
                    // turns LIKE into a substring match, so keyword "09" matches "0912..." and
                    // "..0901".
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                // Trace with branchId 5. With no keyword the text becomes "WHERE Inactive=0 and
                // FK_Branch = 5 &", and the '&' is trimmed off. With a keyword it becomes "WHERE
                // Inactive=0 and FK_Branch = 5 AND (FullName like @Keyword OR Phone like @Keyword
                // OR Email like @Keyword)".
                strWhere = strWhere.Trim();
                // This must come before the Replace on the next line, otherwise the trailing '|'
                // would turn into a dangling OR.
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                // This only strips anything in the no-keyword case. With a keyword the text ends
                // in ") " after the '|' trim, so the '&' stays and becomes AND.
                strWhere = strWhere.TrimEnd('&');
                strWhere = strWhere.Replace("&", "AND");
                strWhere += " ORDER BY CreateDate asc";

                List<view_RCCandidate> lstData = dc.VIewrccandidate.GetListObject(ConnectionData.Schema, strWhere, args);

                return lstData;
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
        /// Pages are numbered from 1 and hold a fixed 10 rows each. A null page reads the first
        /// page.
        /// </summary>
        public async Task<List<view_RCCandidate>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10, Skip = 0;
                if (page != null)
                {
                    // Example: page 3 gives (3-1)*10 = 20 rows skipped. Page 0 gives -10, which
                    // the next line clamps to 0, as it does any page below 1.
                    Skip = (int)(page - 1) * Take;
                    if (Skip < 0) Skip = 0;
                }
                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// There is no Inactive filter here, so soft-deleted candidates are paged too. With an
        /// empty or null keyword the whole view is paged, oldest first.
        /// </summary>
        public async Task<List<view_RCCandidate>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = String.Empty;
                object[] args = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    // WHERE is part of the keyword fragment, so an empty keyword leaves the clause
                    // empty and only ORDER BY is sent.
                    strWhere += " WHERE FullName like @Keyword | Phone like @Keyword | Email like @Keyword | ";
                    args = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                strWhere = strWhere.Trim();
                strWhere = strWhere.TrimEnd('|');
                strWhere = strWhere.Replace("|", "OR");
                // With no keyword strWhere is now just " ORDER BY CreateDate asc", and the leading
                // space keeps it separate from what the data layer puts before it.
                strWhere += " ORDER BY CreateDate asc";

                // "*" selects every column. Take rows are returned after skipping Skip rows in
                // CreateDate order.
                List<view_RCCandidate> lstData = dc.VIewrccandidate.GetListObjectLimit(ConnectionData.Schema, "*", strWhere, Take, Skip, args);

                return lstData;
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
        /// Returns the page and a count. The count is the row total matching the keyword, as in the
        /// page. The page comes from GetPage, which opens its own connection.
        /// </summary>
        public async Task<Tuple<List<view_RCCandidate>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // This context only serves the count. GetPage is awaited while it is still open, so
            // two connections are held at once.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Loads every matching row just to use its Count. Like GetPage, it ignores
                // Inactive, so the total and the page cover the same rows.
                List<view_RCCandidate> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewrccandidate.GetListObject(ConnectionData.Schema)
                    : dc.VIewrccandidate.GetListObject(ConnectionData.Schema, "WHERE FullName like @Keyword OR Phone like @Keyword OR Email like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                // Item1 is the page and Item2 is the total. For example, 25 matches with Take 10
                // gives a total of 25 and three pages for a caller to show.
                return new Tuple<List<view_RCCandidate>, int>(await this.GetPage(keyword, Take, Skip), list.Count);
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
        /// Returns up to 10 candidates other than the given one. There is no ordering and no
        /// similarity test beyond excluding that id, and inactive rows are included.
        /// </summary>
        public async Task<List<view_RCCandidate>> GetSameList(Guid CandidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int top = 10;
                return dc.VIewrccandidate.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE CandidateId<>@CandidateId  ", top, 0, "@CandidateId", CandidateId);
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
        /// Looks up one view row by id without checking Inactive, so a soft-deleted candidate can
        /// still be read.
        /// </summary>
        public async Task<view_RCCandidate> GetDetails(Guid CandidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                view_RCCandidate obj = dc.VIewrccandidate.GetObject(ConnectionData.Schema, " WHERE CandidateId=@CandidateId ",
                 "@CandidateId", CandidateId);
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
        /// The caller supplies the new key. A new candidate always starts active with
        /// FK_ReviewStatus 1, whatever input.FK_ReviewStatus holds.
        /// </summary>
        public async Task<RCCandidate> Create(RCCandidateLogicInputDto input, Guid candidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // A single time read is used, so CreateDate and ModifyDate of the new row are
                // identical.
                DateTime modifyDate = dc.CurrentTime();
                RCCandidate obj = new RCCandidate();
                obj.CandidateId = candidateId;
                obj.FK_Request = input.FK_Request;
                obj.FullName = input.FullName;
                obj.Phone = input.Phone;
                obj.Email = input.Email;
                obj.DateOfBirth = input.DateOfBirth;
                obj.Gender = input.Gender;
                obj.Education = input.Education;
                obj.Experience = input.Experience;
                obj.FK_Source = input.FK_Source;
                obj.ExpectedSalary = input.ExpectedSalary;
                obj.ReviewNote = input.ReviewNote;
                obj.FK_ReviewStatus = 1;
                obj.CreateUser = input.CreateUser;
                obj.CreateDate = modifyDate;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = modifyDate;
                obj.Inactive = false;
                dc.RCcandidate.InsertOnSubmit(ConnectionData.Schema, obj);
                dc.SubmitChanges();
                // Returns the entity as built here, not the view row.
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
        /// Overwrites the editable fields of the row found by CandidateId. FK_ReviewStatus,
        /// CreateUser, CreateDate and Inactive keep their stored values, and the method returns
        /// false when no row has that id.
        /// </summary>
        public async Task<Boolean> Update(Guid CandidateId, RCCandidateLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime modifyDate = dc.CurrentTime();
                RCCandidate obj = dc.RCcandidate.GetObject(ConnectionData.Schema, CandidateId);
                if (obj != null)
                {
                    obj.FK_Request = input.FK_Request;
                    obj.FullName = input.FullName;
                    obj.Phone = input.Phone;
                    obj.Email = input.Email;
                    obj.DateOfBirth = input.DateOfBirth;
                    obj.Gender = input.Gender;
                    obj.Education = input.Education;
                    obj.Experience = input.Experience;
                    obj.FK_Source = input.FK_Source;
                    obj.ExpectedSalary = input.ExpectedSalary;
                    obj.ReviewNote = input.ReviewNote;
                    
                    obj.ModifyUser = input.ModifyUser;
                    obj.ModifyDate = modifyDate;
                    
                    // Update only queues the change. SubmitChanges on the next line is what writes
                    // it.
                    dc.RCcandidate.Update(ConnectionData.Schema, obj);
                    dc.SubmitChanges();
                    return true;
                }
                else return false;
                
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
        /// A soft delete: only Inactive changes, and ModifyUser and ModifyDate keep their old
        /// values. The row still appears in GetList(), GetPage, GetSameList and GetDetails, but not
        /// in the branch list or GetListByRequest.
        /// </summary>
        public async Task<Boolean> Delete(Guid CandidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                RCCandidate obj = dc.RCcandidate.GetObject(ConnectionData.Schema, CandidateId);
                if (obj != null)
                {
                    obj.Inactive = true;
                    dc.RCcandidate.Update(ConnectionData.Schema, obj);
                    dc.SubmitChanges();
                    return true;
                } else return false;
                    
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
        /// Creates or updates in one call. When no row has CandidateId, a fresh Guid is used, so
        /// the caller must take the new id from the result rather than reuse the argument. On both
        /// paths FK_ReviewStatus comes from input; CreateUser is set only on insert.
        /// </summary>
        public async Task<view_RCCandidate> CreateOrUpdateMasterOnly(Guid CandidateId, RCCandidateLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime modifyDate = dc.CurrentTime();
                bool isCreate = false;
                // The argument is used only for this lookup. On the create path the row gets a new
                // Guid instead.
                RCCandidate obj = dc.RCcandidate.GetObject(ConnectionData.Schema, CandidateId);
                if (obj == null)
                {
                    isCreate = true;
                    obj = new RCCandidate();
                    obj.CandidateId = Guid.NewGuid();
                    obj.CreateDate = modifyDate;
                    obj.CreateUser = input.CreateUser;
                }

                obj.FK_Request = input.FK_Request;
                obj.FullName = input.FullName;
                obj.Phone = input.Phone;
                obj.Email = input.Email;
                obj.DateOfBirth = input.DateOfBirth;
                obj.Gender = input.Gender;
                obj.Education = input.Education;
                obj.Experience = input.Experience;
                obj.FK_Source = input.FK_Source;
                obj.ExpectedSalary = input.ExpectedSalary;
                obj.ReviewNote = input.ReviewNote;
                obj.FK_ReviewStatus = input.FK_ReviewStatus;
                obj.ModifyUser = input.ModifyUser;
                obj.ModifyDate = modifyDate;

                if (isCreate)
                {
                    dc.RCcandidate.InsertOnSubmit(ConnectionData.Schema, obj);
                }
                else
                {
                    dc.RCcandidate.Update(ConnectionData.Schema, obj);
                }

                view_RCCandidate res = dc.VIewrccandidate.GetObject(ConnectionData.Schema, " WHERE CandidateId=@CandidateId ",
                 "@CandidateId", obj.CandidateId);
                dc.SubmitChanges();
                return res;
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
        /// Returns every job request row with no filter. The empty list is replaced by the query
        /// result when the query succeeds.
        /// </summary>
        public async Task<List<RCJobRequest>> GetMasterFK_RequestList()
        {
            List<RCJobRequest> lstMasterFK_RequestList = new List<RCJobRequest>();
            IDataContext dc_ = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc_.Open();
                lstMasterFK_RequestList = dc_.RCjobrequest.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc_.Close();
            }
            return lstMasterFK_RequestList;
        }
        /// <summary>
        /// Returns every candidate source row, including inactive ones, with no filter.
        /// </summary>
        public async Task<List<RCCandidateSource>> GetMasterFK_SourceList()
        {
            List<RCCandidateSource> lstMasterFK_SourceList = new List<RCCandidateSource>();
            IDataContext dc_ = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc_.Open();
                lstMasterFK_SourceList = dc_.RCcandidatesource.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc_.Close();
            }
            return lstMasterFK_SourceList;
        }
        /// <summary>
        /// Returns every review status row with no filter.
        /// </summary>
        public async Task<List<RCReviewStatus>> GetMasterFK_ReviewStatusList()
        {
            List<RCReviewStatus> lstMasterFK_ReviewStatusList = new List<RCReviewStatus>();
            IDataContext dc_ = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc_.Open();
                lstMasterFK_ReviewStatusList = dc_.RCreviewstatus.GetListObject(ConnectionData.Schema);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc_.Close();
            }
            return lstMasterFK_ReviewStatusList;
        }
        /// <summary>
        /// Returns only active candidates linked to one job request, in whatever order the data
        /// layer gives.
        /// </summary>
        public async Task<List<view_RCCandidate>> GetListByRequest(Guid requestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrccandidate.GetListObject(ConnectionData.Schema, "where Inactive = 0 and FK_Request = @FK_Request", "@FK_Request", requestId);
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
        /// Removes the file row permanently, unlike the candidate Delete, which only sets Inactive.
        /// Nothing on disk is touched here. Returns true once SubmitChanges completes, and any
        /// failure propagates.
        /// </summary>
        public bool DeleteFile(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool success = false;
            try
            {
                dc.Open();

                dc.RCcandidatefile.DeleteOnSubmit(ConnectionData.Schema, fileId);
                dc.SubmitChanges();
                success = true;
            }
            catch
            {
                throw;

            }
            finally
            {
                dc.Close();
            }

            return success;
        }
        /// <summary>
        /// Returns the file rows whose FK_Candidate equals refId.
        /// </summary>
        public List<view_RCCandidateFile> GetFileList(Guid refId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            List<view_RCCandidateFile> lstData = new List<view_RCCandidateFile>();

            try
            {
                dc.Open();

                lstData = dc.VIewrccandidatefile.GetListObject(ConnectionData.Schema, " where FK_Candidate = @FK_Candidate", "@FK_Candidate", refId);

            }
            catch
            {
                throw;

            }
            finally
            {
                dc.Close();
            }

            return lstData;
        }
        /// <summary>
        /// Looks up one file view row by its CandidateFileId.
        /// </summary>
        public view_RCCandidateFile GetFile(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.VIewrccandidatefile.GetObject(ConnectionData.Schema, "where CandidateFileId = @CandidateFileId", "@CandidateFileId", fileId);

            }
            catch
            {
                throw;

            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Stores only metadata: the path and file name exactly as given, a new Guid key and a
        /// CreateDate from database time. The result is the value InsertOnSubmit returns, and
        /// exceptions propagate.
        /// </summary>
        public bool InsertFile(Guid refId, string filePath, string fileNameWithExt, string createUserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool success = false;
            try
            {
                dc.Open();

                RCCandidateFile file = new RCCandidateFile();

                file.CandidateFileId = Guid.NewGuid();
                file.FK_Candidate = refId;
                file.FilePath = filePath;
                file.FileNameWithExt = fileNameWithExt;
                file.CreateUser = createUserId;
                file.CreateDate = dc.CurrentTime();

                

                success = dc.RCcandidatefile.InsertOnSubmit(ConnectionData.Schema, file);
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

            return success;
        }
        /// <summary>
        /// Acts on an RCJobRequest found by requestId, setting its FK_Status and modify stamp; no
        /// candidate row is changed. Returns false when the request does not exist.
        /// </summary>
        public async Task<Boolean> UpdateReviewStatus(Guid requestId, int statusId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime modifyDate = dc.CurrentTime();
                RCJobRequest obj = dc.RCjobrequest.GetObject(ConnectionData.Schema, requestId);
                if (obj != null)
                {
                    obj.FK_Status = statusId;
                    
                    obj.ModifyUser = userId;
                    
                    obj.ModifyDate = modifyDate;

                    dc.RCjobrequest.Update(ConnectionData.Schema, obj);
                    dc.SubmitChanges();
                    return true;
                }
                else return false;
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
