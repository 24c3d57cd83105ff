/*
 * Reads job requests through the view_RCJobRequest projection and writes them through the
 * RCJobRequest entity, committing each write with SubmitChanges. The keyword searches build their
 * WHERE text with two placeholders, & for AND and | for OR, and rewrite them into SQL before
 * binding @Keyword. GetPage(keyword, page) turns a page number into Take and Skip and hands off to
 * GetPage(keyword, Take, Skip), which GetTuplePage also calls next to its own total count. Create
 * numbers each request per calendar year, while Delete only flags rows Inactive. The methods share
 * no state beyond the ConnectionData that the base class holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using TalneTor;
using ElleDor.Models;

namespace TalneTor.Logic
{
	/// <summary>
	/// Each public method opens its own data context and closes it in finally.
	/// </summary>
	public class RCJobRequestLogic : BaseLogic
	{
        /// <summary>
        /// The base class keeps this data as ConnectionData, whose connection string and schema
        /// every method below reads.
        /// </summary>
        public RCJobRequestLogic(BaseLogicConnectionData data) : base(data)
        {

        }
        /// <summary>
        /// Returns every row of the view, across all branches and including inactive ones.
        /// </summary>
        public async Task<List<view_RCJobRequest>> GetList()
        {
            // A new context is built on every call, so nothing is cached or reused between calls.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewrcjobrequest.GetListObject(
                    ConnectionData.Schema
                );
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close runs on success and on failure alike, so a failed query still releases its
                // context.
                dc.Close();
            }
        }

        /// <summary>
        /// This is the only search in this class that keeps the Inactive and branch filters. It
        /// returns every match in CreateDate order, with no paging.
        /// </summary>
        public async Task<List<view_RCJobRequest>> GetList(int branchId, string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
               
                dc.Open();
                // branchId is written into the clause text as a number. The trailing & marks where
                // a keyword group would join. It becomes AND only when a group follows, and is
                // otherwise removed at the TrimEnd('&') step.
                string query =
              @"WHERE Inactive=0 and FK_Branch = " + branchId + " &";
             

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The parentheses keep the three ORs together. Without them AND binds tighter,
                    // and the Inactive and branch filters would guard only the RequestCode test
                    // while the other two alternatives matched any row.
                    query += @" (RequestCode like @Keyword | JobDescription like @Keyword | RequestFullName like @Keyword) ";
                }

                // Branch 5 with keyword "dev" gives "WHERE Inactive=0 and FK_Branch = 5 AND
                // (RequestCode like @Keyword OR JobDescription like @Keyword OR RequestFullName
                // like @Keyword)". No keyword leaves "WHERE Inactive=0 and FK_Branch = 5".
                query = query.Trim();
                // Order matters here. The trailing & must be trimmed before & is replaced, or a
                // query with no keyword would end in a bare AND. For this input nothing ends in |,
                // so the TrimEnd('|') changes nothing.
                query = query.TrimEnd('|');
                query = query.Replace("|", "OR");
                query = query.TrimEnd('&');
                query = query.Replace("&", "AND");
                // The ORDER BY is appended after the rewrite, so its text never passes through the
                // placeholder replacement.
                query += " ORDER BY CreateDate asc";
                // The keyword is wrapped in % so LIKE matches it anywhere in the field. For
                // example, "dev" matches a JobDescription of "Backend developer".
                return dc.VIewrcjobrequest.GetListObject(
                    ConnectionData.Schema,
                    query,
                    "@Keyword", "%" + keyword + "%"
                );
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
        /// The page size is fixed at 10. A null page or page 1 gives Skip 0, and page 4 gives Skip
        /// 30. Page 0 or below is clamped to Skip 0.
        /// </summary>
        public async Task<List<view_RCJobRequest>> GetPage(string keyword, int? page)
		{
			try
			{
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    Skip = ((int)(page - 1)) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                // This overload only works out the window. The three-argument overload opens the
                // context and runs the query.
                return await GetPage(keyword,Take,Skip);
			}
			catch (Exception ex)
			{
                throw ex;	
			}
		}

        /// <summary>
        /// No Inactive or branch filter is applied here, so all branches and soft-deleted rows can
        /// appear.
        /// </summary>
        public async Task<List<view_RCJobRequest>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                 dc.Open();
                string  query = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing " | " is trimmed to "|" and then removed, and the inner bars
                    // become OR. With "dev" the clause reads "WHERE RequestCode like @Keyword OR
                    // JobDescription like @Keyword OR RequestFullName like @Keyword". No
                    // parentheses are needed because there is no other condition.
                    query += @" WHERE RequestCode like @Keyword | JobDescription like @Keyword | RequestFullName like @Keyword | ";
                }

                query = query.Trim();
                query = query.TrimEnd('|');
                query = query.Replace("|", "OR");

                // Skip and Take are applied over this CreateDate order, so successive pages follow
                // creation order.
                query +=
              @" ORDER BY CreateDate asc";
                  // The arguments are the column list "*", then the clause, then Take and Skip,
                  // then the single parameter name and value.
                  return dc.VIewrcjobrequest.GetListObjectLimit(
                              ConnectionData.Schema
                              , @"*"
                              , query
                              , Take,
                              Skip,
                              "@Keyword", "%" + keyword + "%");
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
		/// The total counts the rows matching the keyword, with no branch or Inactive filter.
		/// </summary>
		public async Task<Tuple<List<view_RCJobRequest>, int>> GetTuplePage(string keyword, int Take,int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Full rows are loaded here only to be counted. The clause tests the same three
                // fields as GetPage, so the total matches the rows that GetPage pages through.
                List<view_RCJobRequest> setAll = string.IsNullOrEmpty(keyword)
                    ? dc.VIewrcjobrequest.GetListObject(ConnectionData.Schema)
                    : dc.VIewrcjobrequest.GetListObject(ConnectionData.Schema, "WHERE RequestCode like @Keyword OR JobDescription like @Keyword OR RequestFullName like @Keyword", "@Keyword", "%" + keyword + "%");
                // Item1 is the requested page from a second context opened while this one is still
                // open. Item2 is the total from setAll.
                return new Tuple<List<view_RCJobRequest>, int>(await GetPage(keyword, Take, Skip), setAll.Count);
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
        /// Returns up to 10 rows other than the given request, with no ordering and no Inactive
        /// filter.
        /// </summary>
        public async Task<List<view_RCJobRequest>> GetSameList(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                // Skip is fixed at 0, so this is always the first window of at most 10 rows. An id
                // that matches nothing excludes no row, and the call still returns up to 10.
                return dc.VIewrcjobrequest.GetListObjectLimit(
                    ConnectionData.Schema,
                    @"*",
                    @"WHERE RequestId<>@RequestId  ",
                    Take,
                    0,
                    "@RequestId", RequestId
                );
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
        /// Reads the view_RCJobRequest projection, the same type the list methods return, rather
        /// than the RCJobRequest entity that Update edits. No Inactive filter is applied, so
        /// soft-deleted requests are still returned.
        /// </summary>
        public async Task<view_RCJobRequest> GetDetails(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcjobrequest.GetObject(
                    ConnectionData.Schema,
                    @" WHERE RequestId=@RequestId ",
                    "@RequestId", RequestId
                );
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

        //Data Source - Create
        public async Task<RCJobRequest> Create(RCJobRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This one timestamp supplies the year that is counted, the year in the code, and
                // the CreateDate, ModifyDate and RequestDate values. A request created at the turn
                // of the year is therefore numbered in the same year it is dated.
                var date = dc.CurrentTime();
                
                // Generating RequestCode RC-yyyy-xxxx
                var count = int.Parse(dc.ExecuteScalar(string.Format("select count(*) from RCJobRequest where year(CreateDate) = '{0}'", date.Year)).ToString());
                // The count covers every row created in the current year, inactive ones included,
                // so soft-deleted requests keep their numbers. Example: 41 earlier rows this year
                // give newCount 42.
                var newCount = count + 1;
                RCJobRequest rCJobRequest = new RCJobRequest();

                // The Guid is the key that GetDetails, Update and Delete look up. RequestCode is a
                // separate readable label.
                rCJobRequest.RequestId = Guid.NewGuid();
                // {1:0000} pads to four digits, so 42 becomes RC-<year>-0042. Past 9999 the number
                // grows to five digits.
                rCJobRequest.RequestCode = string.Format("RC-{0}-{1:0000}", date.Year, newCount);
                rCJobRequest.FK_Department = input.FK_Department;
                rCJobRequest.FK_Position = input.FK_Position;
                rCJobRequest.Quantity = input.Quantity;
                rCJobRequest.JobDescription = input.JobDescription;
                rCJobRequest.Requirements = input.Requirements;
                rCJobRequest.Reason = input.Reason;
                rCJobRequest.Salary = input.Salary;
                rCJobRequest.SalaryRangeMin = input.SalaryRangeMin;
                rCJobRequest.SalaryRangeMax = input.SalaryRangeMax;
                rCJobRequest.RequestUser = input.RequestUser;
                // RequestDate is set to the creation time; input.RequestDate is not used here.
                rCJobRequest.RequestDate = date;
                // Approval fields are copied from input as given, even though the status starts at
                // 1.
                rCJobRequest.ApproveUser = input.ApproveUser;
                rCJobRequest.ApproveDate = input.ApproveDate;
                rCJobRequest.ApproveNote = input.ApproveNote;
                // New requests always start at status 1.
                rCJobRequest.FK_Status = 1;
                rCJobRequest.CreateUser = input.CreateUser;
                rCJobRequest.CreateDate = date;
                rCJobRequest.ModifyUser = input.ModifyUser;
                rCJobRequest.ModifyDate = date;
                rCJobRequest.Inactive = false;

                dc.RCjobrequest.InsertOnSubmit(
                    ConnectionData.Schema,
                    rCJobRequest
                );
                dc.SubmitChanges();

                // input.RequestCode is ignored on this path. The caller learns the generated code
                // and RequestId only from this returned entity.
                return rCJobRequest;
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

        //Data Source - Update
        public async Task<bool> Update(Guid RequestId, RCJobRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var date = dc.CurrentTime();
                RCJobRequest rCJobRequest = dc.RCjobrequest.GetObject(
                    ConnectionData.Schema,
                    RequestId);
                // When no row has this id, the method returns false and writes nothing.
                if (rCJobRequest != null)
                {
                    // RequestCode is overwritten from input. Callers must send the existing code
                    // back, or the stored code changes.
                    rCJobRequest.RequestCode = input.RequestCode;
                    rCJobRequest.FK_Department = input.FK_Department;
                    rCJobRequest.FK_Position = input.FK_Position;
                    rCJobRequest.Quantity = input.Quantity;
                    rCJobRequest.JobDescription = input.JobDescription;
                    rCJobRequest.Requirements = input.Requirements;
                    rCJobRequest.Reason = input.Reason;
                    rCJobRequest.Salary = input.Salary;
                    rCJobRequest.SalaryRangeMin = input.SalaryRangeMin;
                    rCJobRequest.SalaryRangeMax = input.SalaryRangeMax;
                    rCJobRequest.RequestUser = input.RequestUser;
                    // Unlike Create, which stamps the creation time, this takes RequestDate from
                    // input.
                    rCJobRequest.RequestDate = input.RequestDate;
                    rCJobRequest.ApproveUser = input.ApproveUser;
                    rCJobRequest.ApproveDate = input.ApproveDate;
                    rCJobRequest.ApproveNote = input.ApproveNote;
                    // Status comes straight from input, so Update can move a request to any
                    // FK_Status value the caller sends.
                    rCJobRequest.FK_Status = input.FK_Status;
                    // CreateUser, CreateDate and Inactive keep their stored values.
                    rCJobRequest.ModifyUser = input.ModifyUser;
                    // ModifyDate always comes from the context clock and ignores any date in
                    // input.
                    rCJobRequest.ModifyDate = date;

                    dc.RCjobrequest.Update(
                        ConnectionData.Schema,
                        rCJobRequest);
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

        //Data Source - Delete
        public async Task<bool> Delete(Guid RequestId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                RCJobRequest rCJobRequest = dc.RCjobrequest.GetObject(
                    ConnectionData.Schema,
                    RequestId);
                if (rCJobRequest != null)
                {
                    // Soft delete: the row stays in the table and still counts toward the yearly
                    // code numbering in Create.
                    rCJobRequest.Inactive = true;
                    dc.RCjobrequest.Update(
                    ConnectionData.Schema,
                    rCJobRequest);
                    dc.SubmitChanges();

                    // The flagged row stays out of GetList(branchId, keyword). It is still
                    // returned by GetPage, GetTuplePage, GetSameList and GetDetails, none of which
                    // filter on Inactive.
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

        //Data Source - CreateOrUpdateMasterOnly
        public async Task<view_RCJobRequest> CreateOrUpdateMasterOnly(Guid RequestId, RCJobRequestLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var date = dc.CurrentTime();
                // isNew records which branch was taken, so the same field assignments below can
                // end in either an insert or an update.
                bool isNew = false;
                //Data Source - Update
                RCJobRequest rCJobRequest = dc.RCjobrequest.GetObject(
                    ConnectionData.Schema,
                    RequestId);

                // When the id is not found, a row is created under a fresh Guid, not the id passed
                // in.
                if (rCJobRequest == null)
                {
                    isNew = true;
                    rCJobRequest = new RCJobRequest();

                    rCJobRequest.RequestId = Guid.NewGuid();
                    // CreateDate and CreateUser are set only for a new row, so updating an
                    // existing row keeps its original creator and creation time.
                    rCJobRequest.CreateDate = date;
                    rCJobRequest.CreateUser = input.CreateUser;
                }

                // No code is generated on this path, so a new row gets whatever RequestCode the
                // caller supplies.
                rCJobRequest.RequestCode = input.RequestCode;
                rCJobRequest.FK_Department = input.FK_Department;
                rCJobRequest.FK_Position = input.FK_Position;
                rCJobRequest.Quantity = input.Quantity;
                rCJobRequest.JobDescription = input.JobDescription;
                rCJobRequest.Requirements = input.Requirements;
                rCJobRequest.Reason = input.Reason;
                rCJobRequest.Salary = input.Salary;
                rCJobRequest.SalaryRangeMin = input.SalaryRangeMin;
                rCJobRequest.SalaryRangeMax = input.SalaryRangeMax;
                rCJobRequest.RequestUser = input.RequestUser;
                rCJobRequest.RequestDate = input.RequestDate;
                rCJobRequest.ApproveUser = input.ApproveUser;
                rCJobRequest.ApproveDate = input.ApproveDate;
                rCJobRequest.ApproveNote = input.ApproveNote;
                // Status is taken from input on both branches. A new row made here does not start
                // at status 1 as it would in Create.
                rCJobRequest.FK_Status = input.FK_Status;
                rCJobRequest.ModifyUser = input.ModifyUser;
                rCJobRequest.ModifyDate = date;

                if (isNew)
                {
                    dc.RCjobrequest.InsertOnSubmit(
                        ConnectionData.Schema,
                        rCJobRequest);

                }
                else
                {
                    dc.RCjobrequest.Update(
                        ConnectionData.Schema,
                        rCJobRequest);
                }

                // The lookup uses the entity's RequestId. For a new row that is the fresh Guid,
                // not the RequestId argument.
                view_RCJobRequest ret = dc.VIewrcjobrequest.GetObject(
                      ConnectionData.Schema,
                      @" WHERE RequestId=@RequestId ",
                      "@RequestId", rCJobRequest.RequestId
                  );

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

        /// <summary>
        /// Returns the full lookup table with no filter; the empty list is replaced by the query
        /// result.
        /// </summary>
        public async Task<List<HRDepartment>> GetMasterFK_DepartmentList()
        {
            // If GetListObject throws, the exception leaves the method and this empty list is
            // never returned.
            var ret = new List<HRDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ret = dc.HRdepartment.GetListObject(ConnectionData.Schema);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();

            }
            return ret;
           
        }
        /// <summary>
        /// Loads every HRPosition row with no filter, in the same open, read and close pattern as
        /// the department list.
        /// </summary>
        public async Task<List<HRPosition>> GetMasterFK_PositionList()
        {
            var ret = new List<HRPosition>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ret = dc.HRposition.GetListObject(ConnectionData.Schema);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();

            }
            return ret;
           
        }
        /// <summary>
        /// Loads every RCJobRequestStatus row. Create always assigns status 1, while Update and
        /// CreateOrUpdateMasterOnly store whatever FK_Status the input carries.
        /// </summary>
        public async Task<List<RCJobRequestStatus>> GetMasterFK_StatusList()
        {
            var ret = new List<RCJobRequestStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ret = dc.RCjobrequeststatus.GetListObject(ConnectionData.Schema);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();

            }
            return ret;
        }
    }
}
