/*
 * Reads and writes interview records for one database schema. Every method creates its own data
 * context from ConnectionData, opens it, runs one query or one change, and closes it in a finally
 * block, so no connection is shared between calls. Reads go through the view_RCInterview view, and
 * writes go through the RCInterview table and are committed with SubmitChanges. Deletion only sets
 * Inactive. Some reads filter on Inactive = 0 and others return inactive rows too. Create adds one
 * to the round it is given, so callers usually pass the result of GetInterviewRound.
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
	/// Has no fields of its own. The connection string and schema name come from the ConnectionData
	/// that the base class keeps from the constructor argument.
	/// </summary>
	public class RCInterviewLogic : BaseLogic
	{
        public RCInterviewLogic(BaseLogicConnectionData data) : base(data)
        {

        }
        /// <summary>
        /// Returns the active interviews of one branch. The where clause is the same one
        /// GetListByBranch uses.
        /// </summary>
        public async Task<List<view_RCInterview>> GetList(int branchId)
        {
            // The context is a local created for this call. The finally block closes it on both
            // the return path and the exception path.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewrcinterview.GetListObject(
                    ConnectionData.Schema,
                    @"where Inactive = 0 and FK_Branch = @FK_Branch",
                    "@FK_Branch", branchId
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
        /// Returns active interviews in ascending CreateDate order, narrowed to candidates whose
        /// name contains the keyword when one is given.
        /// </summary>
        public async Task<List<view_RCInterview>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
               
                dc.Open();
                // The where clause is built from placeholder joiners: '&' becomes AND and '|'
                // becomes OR once the trailing separators are trimmed.
                string query =
              @"WHERE Inactive=0 &";
             

                if (!string.IsNullOrEmpty(keyword))
                {
                    query += @" CandidateName like @Keyword | ";
                }

                // Trace with keyword "ann": the text ends "& CandidateName like @Keyword |".
                // Trimming drops the trailing '|', and the '&' turns into AND. With no keyword,
                // "WHERE Inactive=0 &" loses its trailing '&' and stays a single condition.
                query = query.Trim();
                query = query.TrimEnd('|');
                query = query.Replace("|", "OR");
                query = query.TrimEnd('&');
                query = query.Replace("&", "AND");
                // Ordering is appended after all trimming, so the TrimEnd calls never reach it.
                query += " ORDER BY CreateDate asc";
                // @Keyword is always bound, as "%%" when the keyword is empty, even though the
                // query then has no placeholder for it.
                return dc.VIewrcinterview.GetListObject(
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
        /// Turns a 1-based page number into a fixed page size of 10 rows and delegates to the
        /// Take/Skip overload.
        /// </summary>
        public async Task<List<view_RCInterview>> GetPage(string keyword, int? page)
		{
			try
			{
                int Take = 10;
                int Skip = 0;
                if (page != null)
                {
                    // Page 3 gives Skip 20. Page 0 or a negative page gives a negative value,
                    // which the next line clamps to 0. A null page leaves Skip at 0, the first
                    // page.
                    Skip = ((int)(page - 1)) * Take;
                    Skip = Skip < 0 ? 0 : Skip;
                }
                return await GetPage(keyword,Take,Skip);
			}
			catch (Exception ex)
			{
                throw ex;	
			}
		}

        /// <summary>
        /// Returns Take rows after skipping Skip, ordered by CreateDate. Inactive rows are not
        /// filtered out here, unlike GetList.
        /// </summary>
        public async Task<List<view_RCInterview>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                 dc.Open();
                string  query = string.Empty;

                // With no keyword the query stays empty, so the final text is only " ORDER BY
                // CreateDate asc" and the page covers every row.
                if (!string.IsNullOrEmpty(keyword))
                {
                    query += @" WHERE CandidateName like @Keyword | ";
                }

                query = query.Trim();
                query = query.TrimEnd('|');
                query = query.Replace("|", "OR");

                // The leading space keeps ORDER BY apart from the where clause, or forms the whole
                // clause when there is no where clause.
                query +=
              @" ORDER BY CreateDate asc";
                  // The "*" argument is the column list. The keyword parameter is bound as
                  // "%keyword%", a contains match on CandidateName.
                  return dc.VIewrcinterview.GetListObjectLimit(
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
		/// Returns the requested page together with a total. The total counts the rows matching
		/// the keyword, with no Inactive filter, as the page does.
		/// </summary>
		public async Task<Tuple<List<view_RCInterview>, int>> GetTuplePage(string keyword, int Take,int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total is found by loading every matching row and counting the list in
                // memory, not by a count query. An empty keyword loads the whole view.
                List<view_RCInterview> setAll = string.IsNullOrEmpty(keyword)
                    ? dc.VIewrcinterview.GetListObject(ConnectionData.Schema)
                    : dc.VIewrcinterview.GetListObject(ConnectionData.Schema, "WHERE CandidateName like @Keyword", "@Keyword", "%" + keyword + "%");
                // The awaited GetPage opens a second context of its own while this one is still
                // open. Both share the keyword, so the count and the page match the same rows.
                return new Tuple<List<view_RCInterview>, int>(await GetPage(keyword, Take, Skip), setAll.Count);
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
        /// Returns up to 10 view rows whose InterviewId differs from the given one. No other
        /// condition applies, so inactive rows and other candidates' rows can appear.
        /// </summary>
        public async Task<List<view_RCInterview>> GetSameList(Guid InterviewId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int Take = 10;
                // The skip is fixed at 0, so this always reads the first batch the limit call
                // yields.
                return dc.VIewrcinterview.GetListObjectLimit(
                    ConnectionData.Schema,
                    @"*",
                    @"WHERE InterviewId<>@InterviewId  ",
                    Take,
                    0,
                    "@InterviewId", InterviewId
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
        /// Looks up a single view row by its InterviewId.
        /// </summary>
        public async Task<view_RCInterview> GetDetails(Guid InterviewId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcinterview.GetObject(
                    ConnectionData.Schema,
                    @" WHERE InterviewId=@InterviewId ",
                    "@InterviewId", InterviewId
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
        public async Task<RCInterview> Create(RCInterviewLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp from the context is used for both CreateDate and ModifyDate, so a
                // new row starts with the two equal.
                var date = dc.CurrentTime();
                RCInterview rCInterview = new RCInterview();

                rCInterview.InterviewId = Guid.NewGuid();
                rCInterview.FK_Candidate = input.FK_Candidate;
                // Round is stored one above the input. Passing the value from GetInterviewRound,
                // which is 0 for a candidate with no active interviews, gives round 1, and passing
                // 2 gives round 3.
                rCInterview.Round = input.Round +1;
                rCInterview.InterviewUser = input.InterviewUser;
                rCInterview.InterviewDate = input.InterviewDate;
                rCInterview.Location = input.Location;
                // Every new interview starts with result status 1. input.FK_ResultStatus is not
                // read here, unlike in CreateOrUpdateMasterOnly.
                rCInterview.FK_ResultStatus =1;
                rCInterview.Notes = input.Notes;
                rCInterview.CreateUser = input.CreateUser;
                rCInterview.CreateDate = date;
                rCInterview.ModifyUser = input.ModifyUser;
                rCInterview.ModifyDate = date;
                rCInterview.Inactive = false;

                dc.RCinterview.InsertOnSubmit(
                    ConnectionData.Schema,
                    rCInterview
                );
                dc.SubmitChanges();

                // Returns the entity built here, with its generated InterviewId, rather than a
                // reread view row.
                return rCInterview;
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
        public async Task<bool> Update(Guid InterviewId, RCInterviewLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var date = dc.CurrentTime();
                // Returns false without writing when no row has this id.
                RCInterview rCInterview = dc.RCinterview.GetObject(
                    ConnectionData.Schema,
                    InterviewId);
                if (rCInterview != null)
                {
                    // Only the fields below change. CreateUser, CreateDate, FK_ResultStatus and
                    // Inactive keep their stored values.
                    rCInterview.FK_Candidate = input.FK_Candidate;
                    // Unlike Create, the round is stored exactly as given, with no increment.
                    rCInterview.Round = input.Round;
                    rCInterview.InterviewUser = input.InterviewUser;
                    rCInterview.InterviewDate = input.InterviewDate;
                    rCInterview.Location = input.Location;
                    rCInterview.Notes = input.Notes;
                    rCInterview.ModifyUser = input.ModifyUser;
                    rCInterview.ModifyDate = date;

                    dc.RCinterview.Update(
                        ConnectionData.Schema,
                        rCInterview);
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
        public async Task<bool> Delete(Guid InterviewId)
        {
            // Marks the interview as inactive instead of removing the row. Reads with Inactive = 0
            // then skip it, while GetPage, GetTuplePage, GetSameList and InterviewPassCheck still
            // see it.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                RCInterview rCInterview = dc.RCinterview.GetObject(
                    ConnectionData.Schema,
                    InterviewId);
                if (rCInterview != null)
                {
                    // Only Inactive changes here. ModifyUser and ModifyDate keep their previous
                    // values.
                    rCInterview.Inactive = true;
                    dc.RCinterview.Update(
                    ConnectionData.Schema,
                    rCInterview);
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

        //Data Source - CreateOrUpdateMasterOnly
        public async Task<view_RCInterview> CreateOrUpdateMasterOnly(Guid InterviewId, RCInterviewLogicInputDto input)
        {
            // Inserts when no row has InterviewId and updates otherwise. It returns the matching
            // view row instead of a success flag.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var date = dc.CurrentTime();
                bool isNew = false;
                //Data Source - Update
                RCInterview rCInterview = dc.RCinterview.GetObject(
                    ConnectionData.Schema,
                    InterviewId);

                // A missing row is inserted under a new Guid, not under the InterviewId argument.
                // Callers must use the id on the returned view row to find it later.
                if (rCInterview == null)
                {
                    isNew = true;
                    rCInterview = new RCInterview();

                    rCInterview.InterviewId = Guid.NewGuid();
                    rCInterview.CreateDate = date;
                    rCInterview.CreateUser = input.CreateUser;
                }

                // These assignments run for both new and existing rows. CreateUser and CreateDate
                // are only set on the insert path, so an update keeps the stored ones.
                rCInterview.FK_Candidate = input.FK_Candidate;
                rCInterview.Round = input.Round;
                rCInterview.InterviewUser = input.InterviewUser;
                rCInterview.InterviewDate = input.InterviewDate;
                rCInterview.Location = input.Location;
                // Unlike Create, the status and the round are taken from the input as they are.
                rCInterview.FK_ResultStatus = input.FK_ResultStatus;
                rCInterview.Notes = input.Notes;
                rCInterview.ModifyUser = input.ModifyUser;
                rCInterview.ModifyDate = date;

                if (isNew)
                {
                    dc.RCinterview.InsertOnSubmit(
                        ConnectionData.Schema,
                        rCInterview);

                }
                else
                {
                    dc.RCinterview.Update(
                        ConnectionData.Schema,
                        rCInterview);
                }

                // The view row is read before SubmitChanges is called on the next step.
                view_RCInterview ret = dc.VIewrcinterview.GetObject(
                      ConnectionData.Schema,
                      @" WHERE InterviewId=@InterviewId ",
                      "@InterviewId", rCInterview.InterviewId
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
        /// Returns every candidate row in the schema, with no Inactive or branch filter, as lookup
        /// data for the interview's candidate field.
        /// </summary>
        public async Task<List<RCCandidate>> GetMasterFK_CandidateList()
        {
            // ret starts as an empty list and is replaced by the query result. The bare throw
            // passes failures on with their original stack.
            var ret = new List<RCCandidate>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ret = dc.RCcandidate.GetListObject(ConnectionData.Schema);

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
        /// Returns every account object in the schema, used as the list of people who can be set as
        /// InterviewUser.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterInterviewUserList()
        {
            var ret = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ret = dc.ACcountobject.GetListObject(ConnectionData.Schema);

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
        /// Returns every interview status row, as GetStatusList does.
        /// </summary>
        public async Task<List<RCInterviewStatus>> GetMasterFK_ResultStatusList()
        {
            var ret = new List<RCInterviewStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ret = dc.RCinterviewstatus.GetListObject(ConnectionData.Schema);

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
        /// Returns active interviews for one branch, with the same query as GetList(int).
        /// </summary>
        public async Task<List<view_RCInterview>> GetListByBranch(int branchId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcinterview.GetListObject(ConnectionData.Schema,
                    @"where Inactive = 0 and FK_Branch = @FK_Branch",
                    "@FK_Branch", branchId);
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
        /// Returns the highest round among the candidate's active interviews, or 0 when there is
        /// none.
        /// </summary>
        public async Task<int> GetInterviewRound(Guid candidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The raw SQL names the RCInterview table without ConnectionData.Schema, unlike
                // the other queries in this class.
                object result = dc.ExecuteScalar(
                    @"select max(Round) from RCInterview where FK_Candidate = @FK_Candidate and Inactive = 0",
                    "@FK_Candidate", candidateId
                );
                // MAX over no rows yields NULL, which comes back as DBNull or null and maps to 0.
                // Any other result is parsed from its string form.
                return result == null || result == DBNull.Value ? 0 : int.Parse(result.ToString());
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
        /// Returns the candidate's active interviews from the view, in no order set here.
        /// </summary>
        public async Task<List<view_RCInterview>> GetListByCandidate(Guid candidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewrcinterview.GetListObject(ConnectionData.Schema,
                    @"where Inactive = 0 and FK_Candidate = @FK_Candidate",
                    "@FK_Candidate", candidateId);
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
        /// Changes only the result status and the modify stamp. It returns false when no interview
        /// has this id.
        /// </summary>
        public async Task<bool> UpdateReviewStatus(Guid interviewId, int statusId, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var date = dc.CurrentTime();
                RCInterview rCInterview = dc.RCinterview.GetObject(ConnectionData.Schema, interviewId);
                if (rCInterview != null)
                {
                    // statusId is stored without being checked against the status table here.
                    rCInterview.FK_ResultStatus = statusId;
                    rCInterview.ModifyUser = userId;
                    rCInterview.ModifyDate = date;
                    dc.RCinterview.Update(ConnectionData.Schema, rCInterview);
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
        /// Returns all interview status rows. On failure the exception is rethrown, and Close runs
        /// either way.
        /// </summary>
        public async Task<List<RCInterviewStatus>> GetStatusList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.RCinterviewstatus.GetListObject(ConnectionData.Schema);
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
        /// Returns false as soon as any interview of the candidate has a result status above 2, and
        /// true otherwise.
        /// </summary>
        public async Task<bool> InterviewPassCheck(Guid candidateId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Reads from the table, not the view, and has no Inactive filter, so soft-deleted
                // interviews also count.
                var allInterviews = dc.RCinterview.GetListObject(ConnectionData.Schema,
                    @"where FK_Candidate = @FK_Candidate",
                    "@FK_Candidate", candidateId);
                foreach (var interview in allInterviews)
                {
                    // Statuses 1 and 2 pass. A candidate with no interviews at all also gets true,
                    // because the loop never runs.
                    if (interview.FK_ResultStatus > 2)
                    {
                        return false;
                    }
                }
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
