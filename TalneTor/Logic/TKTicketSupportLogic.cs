/*
 * Reads and writes support tickets, their messages and file attachments, plus the lookup lists a
 * ticket form needs, through the ElleDor data context. Most methods create their own
 * dcDataContextM from ConnectionData, open it, and run one query or a batch of queued inserts and
 * updates. They commit that batch with a single SubmitChanges and close the context in finally, so
 * no connection is shared between calls. List filters are built as WHERE-clause text with & and |
 * markers that are later turned into AND and OR, and values are passed as alternating name/value
 * pairs. Ticket removal only sets the Inactive flag, which the Inactive=0 lists leave out, while
 * attachment removal deletes the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    /// <summary>
    /// Ticket logic layer; ConnectionData and GetAccountObjectByManager, used in the requester
    /// filters, are not declared here and come from BaseLogic.
    /// </summary>
    public class TKTicketSupportLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to BaseLogic; the connection string and schema that the
        /// methods below read come from it.
        /// </summary>
        public TKTicketSupportLogic(BaseLogicConnectionData data) : base(data)
        {

        }
        /// <summary>
        /// Returns every row of the ticket view with no condition at all, so inactive tickets are
        /// included.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetList()
        {
            // Each call builds its own context, and the finally block closes it whether the query
            // returns or throws, so callers never manage the connection.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema);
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
        /// Runs the same unfiltered view read as GetList() but returns the rows as a DataTable.
        /// </summary>
        public DataTable GetListDetail()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtkticketsupport.GetDataTable(ConnectionData.Schema);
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
        /// Lists active tickets requested by UserId or by any requester id that
        /// GetAccountObjectByManager gives for managerDepart, optionally narrowed by a subject
        /// substring, oldest first.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetListByCreateUser(string keyword, string UserId, string managerDepart)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Parameters are a flat list of alternating names and values; each later filter
                // appends another name/value pair to it.
                List<object> parameters = new List<object> { "@FK_RequestUserId", UserId };
                // The manager list is spliced into IN(...) as text rather than bound as a
                // parameter; the trailing & marks where a following clause will be joined with
                // AND.
                string condition = "WHERE Inactive=0 AND (FK_RequestUserId=@FK_RequestUserId OR FK_RequestUserId IN("+ GetAccountObjectByManager(managerDepart) + ")) &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The | after the keyword clause is a separator marker; since this is the last
                    // clause, it is trimmed off below.
                    condition += " Subject like @Keyword | ";
                    parameters.Add("@Keyword");
                    // Wrapping the keyword in % makes LIKE match it anywhere in Subject; for
                    // example, keyword printer is bound as %printer%.
                    parameters.Add("%" + keyword + "%");
                }
                // With a keyword the text ends in ')) & Subject like @Keyword |': Trim and
                // TrimEnd('|') drop the last |, and the inner & becomes AND. Without a keyword it
                // ends in ')) &', which TrimEnd('&') removes. The | steps run first, so a trailing
                // marker of either kind is gone before the replacements.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // ORDER BY is appended only after the marker cleanup, so it is never joined by AND
                // or OR.
                condition += " ORDER BY CreateDate asc";
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Works like GetListByCreateUser, and adds an optional creation-date range and an optional
        /// status filter.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetListByCreateUserDate(string keyword, string UserId, string managerDepart, Guid StatusId, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // UserId is always bound as @FK_RequestUserId; only the keyword adds a second
                // pair.
                List<object> parameters = new List<object> { "@FK_RequestUserId", UserId };
                string condition = string.Empty;
                // If either bound is left at DateTime.MinValue, the date filter is dropped
                // entirely rather than applied as a one-sided range.
                if (from == DateTime.MinValue || to == DateTime.MinValue)
                {
                    condition = "WHERE Inactive=0 AND (FK_RequestUserId=@FK_RequestUserId OR FK_RequestUserId IN(" + GetAccountObjectByManager(managerDepart) + ")) &";
                }
                else
                {
                    // Dates are inlined as yyyy-MM-dd text, so the time part of from is discarded.
                    // The upper bound is the day after to.Date, used with <, so the whole of the
                    // to day is included whatever its time. When from and to fall on the same day,
                    // exactly that one day is covered.
                    condition = "WHERE Inactive=0 AND CreateDate>= '" + string.Format("{0:yyyy-MM-dd}", from) + "' AND CreateDate<'" + string.Format("{0:yyyy-MM-dd}", to.Date.AddDays(1)) + "' AND (FK_RequestUserId=@FK_RequestUserId OR FK_RequestUserId IN(" + GetAccountObjectByManager(managerDepart) + ")) &";
                }
                
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Unlike GetListByCreateUser, this keyword clause ends with &, so a status
                    // clause added after it is joined with AND.
                    condition += " Subject like @Keyword & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Guid.Empty means no status filter; any other value is written into the condition
                // as a quoted literal.
                if (StatusId != Guid.Empty)
                {
                    condition += " FK_StatusId='" + StatusId + "' &";
                }
                // With a keyword and a status, the text ends in '& Subject like @Keyword &
                // FK_StatusId='...' &'. TrimEnd('&') removes the final marker and the rest become
                // AND. The | steps find nothing to act on, because this method never adds a |.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Builds the same condition as GetListByCreateUserDate but returns a DataTable; change the
        /// two builders together so both keep returning the same rows.
        /// </summary>
        public async Task<DataTable> GetTableByCreateUserDate(string keyword, string UserId, string managerDepart, Guid StatusId, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object> { "@FK_RequestUserId", UserId };
                string condition = string.Empty;
                if (from == DateTime.MinValue || to == DateTime.MinValue)
                {
                    condition = "WHERE Inactive=0 AND (FK_RequestUserId=@FK_RequestUserId OR FK_RequestUserId IN(" + GetAccountObjectByManager(managerDepart) + ")) &";
                }
                else
                {
                    condition = "WHERE Inactive=0 AND CreateDate>= '" + string.Format("{0:yyyy-MM-dd}", from) + "' AND CreateDate<'" + string.Format("{0:yyyy-MM-dd}", to.Date.AddDays(1)) + "' AND (FK_RequestUserId=@FK_RequestUserId OR FK_RequestUserId IN(" + GetAccountObjectByManager(managerDepart) + ")) &";
                }

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Subject like @Keyword & ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                if (StatusId != Guid.Empty)
                {
                    condition += " FK_StatusId='" + StatusId + "' &";
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                // GetDataTable receives the same schema, condition and name/value array that
                // GetListObject takes elsewhere.
                return dc.VIewtkticketsupport.GetDataTable(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Lists all active tickets, optionally filtered by a subject substring, oldest first, with
        /// no requester or assignee restriction.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object>();
                // Without a keyword this reduces to WHERE Inactive=0; with one, the & becomes AND
                // in front of the LIKE clause.
                string condition = "WHERE Inactive=0 &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Subject like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// from and to are bound as parameters with the text the caller supplies, and both ends are
        /// inclusive (&gt;= and &lt;=). This differs from the day-after upper bound used in
        /// GetListByCreateUserDate.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetList(string keyword, string from, string to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object> { "@From", from, "@To", to };
                string condition = "WHERE Inactive=0 and CreateDate >= @From and CreateDate <= @To &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Subject like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Lists active tickets whose FK_AssignUserId equals userId, optionally filtered by a
        /// subject substring, oldest first.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetListProcess(string keyword, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object> { "@FK_AssignUserId", userId };
                // The space after & is removed by Trim below, so TrimEnd('&') still finds the
                // marker when no keyword is added.
                string condition = "WHERE Inactive=0 AND FK_AssignUserId=@FK_AssignUserId & ";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Subject like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Turns a 1-based page number into Take and Skip with a fixed page size of 10, then hands
        /// off to the Take/Skip overload.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // Page 3 gives skip (3-1)*10 = 20. Page 0 or a negative page would go below
                    // zero and is clamped to 0, the same as a null page.
                    skip = ((int)page - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one slice of the ticket view with all columns. The only filter is the optional
        /// subject match, so no Inactive condition applies to these pages.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object>();
                // Starts empty, so with no keyword there is no WHERE and the condition is only the
                // ORDER BY.
                string condition = string.Empty;
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE Subject like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // With a keyword this leaves 'WHERE Subject like @Keyword ' once the | is trimmed;
                // no & step is needed because no clauses are joined.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                // Take and Skip reach the data layer unchanged. The ORDER BY on CreateDate is what
                // lines up consecutive pages, and rows with equal CreateDate have no further
                // ordering.
                return dc.VIewtkticketsupport.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Pairs one page of results with the total number of rows matching the same keyword, so a
        /// pager can work out how many pages exist.
        /// </summary>
        public async Task<Tuple<List<view_TKTicketSupport>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total comes from loading the full matching list and taking its Count. The
                // filter is the same subject-only match that GetPage uses, so the total and the
                // pages count the same rows.
                var all = string.IsNullOrEmpty(keyword)
                    ? dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema)
                    : dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, "WHERE Subject like @Keyword", new object[] { "@Keyword", "%" + keyword + "%" });
                // GetPage opens its own context, so a second connection is in use while this
                // method's context is still open.
                List<view_TKTicketSupport> data = await this.GetPage(keyword, Take, Skip);
                // For example, 23 matching rows with Take 10 give a tuple of at most 10 rows and
                // 23, from which the caller can derive 3 pages.
                return new Tuple<List<view_TKTicketSupport>, int>(data, all.Count);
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
        /// Returns up to 10 view rows whose TicketId differs from the given one. The query has no
        /// ORDER BY and no Inactive filter, so the database decides which rows come back.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetSameList(Guid TicketId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Skip is fixed at 0, and the single name/value pair is passed as trailing
                // arguments instead of a built array.
                return dc.VIewtkticketsupport.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE TicketId<>@TicketId  ", take, 0,
                    "@TicketId", TicketId);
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
        /// Fetches the single view row for TicketId, whether or not the ticket is inactive.
        /// </summary>
        public async Task<view_TKTicketSupport> GetDetails(Guid TicketId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtkticketsupport.GetObject(ConnectionData.Schema, " WHERE TicketId=@TicketId ",
                    "@TicketId", TicketId);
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
        /// Lists every message of one ticket from the message view; the condition has no ORDER BY.
        /// </summary>
        public async Task<List<view_TKTicketMessage>> GetListMessage(Guid TicketId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtkticketmessage.GetListObject(ConnectionData.Schema, " WHERE TicketId=@TicketId ",
                    "@TicketId", TicketId);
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
        /// Inserts a new ticket built from input and returns the inserted entity, carrying a
        /// freshly generated TicketId and a CreateDate taken from the context.
        /// </summary>
        public async Task<TKTicketSupport> Create(TKTicketSupportLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The timestamp comes from dc.CurrentTime() rather than DateTime.Now, and it is
                // reused for CreateDate below.
                var currentTime = dc.CurrentTime();
                TKTicketSupport item = new TKTicketSupport();
                item.FK_HROrganization = input.FK_HROrganization;
                // The id is generated here rather than read from input, so the returned item is
                // how the caller learns it.
                item.TicketId = Guid.NewGuid();
                item.Subject = input.Subject;
                item.Description = input.Description;
                item.FK_RequestUserId = input.FK_RequestUserId;
                // Every new ticket starts in this fixed status id; PhanCongHoTro and
                // CapNhatTinhTrang later move it to other statuses.
                item.FK_StatusId = Guid.Parse("0EF559F9-21F8-47E8-87BF-F392D2D35C6C");
                item.FK_PriorityId = input.FK_PriorityId;
                item.IPAddress = input.IPAddress;
                item.MachineName = input.MachineName;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.DueDate = input.DueDate;
                // PercentComplete starts at 0 and Inactive at false, so the ticket appears in the
                // Inactive=0 lists; no assignee is set here.
                item.PercentComplete = 0;
                item.Inactive = false;

                dc.TKticketsupport.InsertOnSubmit(ConnectionData.Schema, item);
                // A single SubmitChanges commits the queued insert; if it throws, the exception
                // propagates and the finally block still closes the context.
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
        /// Edits the descriptive fields of an existing ticket and returns false when no ticket has
        /// that id. Requester, status, assignee and progress are left as they were.
        /// </summary>
        public async Task<bool> Update(Guid TicketId, TKTicketSupportLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                TKTicketSupport item = dc.TKticketsupport.GetObject(ConnectionData.Schema, TicketId);
                if (item != null)
                {
                    item.FK_HROrganization = input.FK_HROrganization;
                    item.Subject = input.Subject;
                    item.Description = input.Description;
                    item.FK_PriorityId = input.FK_PriorityId;
                    item.ModifyUser = input.ModifyUser;
                    // ModifyDate always comes from the context's current time, not from input.
                    item.ModifyDate = currentTime;
                    item.DueDate = input.DueDate;

                    dc.TKticketsupport.Update(ConnectionData.Schema, item);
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
        /// Flags the ticket Inactive instead of deleting the row, so it leaves the Inactive=0
        /// lists, while GetList(), GetPage and GetDetails still return it. The return value is
        /// false when no ticket matches the id.
        /// </summary>
        public async Task<bool> Delete(Guid TicketId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TKTicketSupport item = dc.TKticketsupport.GetObject(ConnectionData.Schema, TicketId);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.TKticketsupport.Update(ConnectionData.Schema, item);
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
        /// Inserts or updates a ticket by id: a missing row is built new, an existing one is
        /// overwritten from input. Afterwards the view row for the resulting id is read and
        /// returned.
        /// </summary>
        public async Task<view_TKTicketSupport> CreateOrUpdateMasterOnly(Guid TicketId, TKTicketSupportLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                bool insert = false;
                var currentTime = dc.CurrentTime();
                // A null result from this lookup selects the insert path.
                TKTicketSupport item = dc.TKticketsupport.GetObject(ConnectionData.Schema, TicketId);
                // A new row gets a freshly generated id rather than the TicketId argument, so a
                // caller that passes an unknown id gets back a row with a different id.
                if (item == null)
                {
                    insert = true;
                    item = new TKTicketSupport();
                    item.TicketId = Guid.NewGuid();
                    // New rows get Guid.Empty as status and empty IP and machine name, unlike
                    // Create, which sets a fixed status and copies those from input. CompleteDate
                    // is set to the creation time.
                    item.FK_StatusId = Guid.Empty;
                    item.IPAddress = string.Empty;
                    item.MachineName = string.Empty;
                    item.CreateUser = input.CreateUser;
                    item.CreateDate = currentTime;
                    item.CompleteDate = currentTime;
                }
                // These fields are written on both paths, so an update here also replaces
                // requester, assignee and PercentComplete from input. FK_HROrganization and
                // Inactive are not set by this method.
                item.Subject = input.Subject;
                item.Description = input.Description;
                item.FK_RequestUserId = input.FK_RequestUserId;
                item.FK_AssignUserId = input.FK_AssignUserId;
                item.FK_PriorityId = input.FK_PriorityId;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.DueDate = input.DueDate;
                item.PercentComplete = input.PercentComplete;


                // The insert flag records which path was taken, so the matching InsertOnSubmit or
                // Update is queued before the single SubmitChanges.
                if (insert)
                {
                    dc.TKticketsupport.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.TKticketsupport.Update(ConnectionData.Schema, item);
                }
                var returnItem = dc.VIewtkticketsupport.GetObject(ConnectionData.Schema, " WHERE TicketId=@TicketId ", "@TicketId", item.TicketId);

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
        /// Returns every AccountObject row with no filter applied.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_AssignUserIdList()
        {
            List<AccountObject> ls = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema);
                return ls;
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
        /// <summary>
        /// Returns only priorities with Inactive=0, in whatever order the data layer yields.
        /// </summary>
        public async Task<List<TKTicketPriority>> GetMasterFK_PriorityIdList()
        {
            List<TKTicketPriority> ls = new List<TKTicketPriority>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.TKticketpriority.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
                return ls;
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
        /// <summary>
        /// Returns the group/account view rows whose FK_group is the literal TICKET_SUPPORT; the
        /// group name is fixed in the query text.
        /// </summary>
        public async Task<List<view_SysFunctionGroupAccount>> LayDanhSachNhanVienHoTro()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_SysFunctionGroupAccount> list = dc.VIewsysfunctiongroupaccount.GetListObject(ConnectionData.Schema, "WHERE FK_group='TICKET_SUPPORT'");
                return list;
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
        /// <summary>
        /// Returns active statuses flagged CanChange=1, ordered by SortIndex; the ORDER BY travels
        /// inside the condition string.
        /// </summary>
        public async Task<List<view_TKTicketStatus>> TinhTrangHienTai()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<view_TKTicketStatus> list = dc.VIewtkticketstatus.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND CanChange=1 ORDER BY SortIndex");
                return list;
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

        /// <summary>
        /// Sets the ticket's assignee to nhanvienhotro, records nguoithaotac as manager and
        /// modifier, and returns the ticket's view row.
        /// </summary>
        public view_TKTicketSupport PhanCongHoTro(Guid ticketID, string nhanvienhotro, string nguoithaotac)
        {
            // If no ticket matches, this new empty view object is what gets returned, not null.
            view_TKTicketSupport view = new view_TKTicketSupport();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TKTicketSupport item = dc.TKticketsupport.GetObject(ConnectionData.Schema, ticketID);
                if (item != null)
                {
                    // Only a change of assignee resets AssignDate, sets progress to 0 and moves
                    // the status to a fixed id. Assigning the same user again keeps progress and
                    // status and updates only the manager and modify fields. The != test is an
                    // ordinal string comparison, so a null current assignee counts as a change for
                    // any non-null id.
                    if (item.FK_AssignUserId != nhanvienhotro)
                    {
                        item.AssignDate = dc.CurrentTime();
                        item.PercentComplete = 0;
                        item.FK_StatusId = Guid.Parse("067FAE3B-A454-44C5-AA8E-C2FD47DEFC1D");
                    }
                    item.FK_AssignUserId = nhanvienhotro;
                    item.FK_UserManager = nguoithaotac;
                    item.ModifyUser = nguoithaotac;
                    // CurrentTime is read again here, so ModifyDate and AssignDate come from
                    // separate reads and need not be equal.
                    item.ModifyDate = dc.CurrentTime();
                    dc.TKticketsupport.Update(ConnectionData.Schema, item);
                    view = dc.VIewtkticketsupport.GetObject(ConnectionData.Schema, "WHERE TicketId=@TicketId", "@TicketId", item.TicketId);
                    dc.SubmitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return view;
        }

        /// <summary>
        /// Sets a ticket's status and progress and, when Decription is non-empty, adds it as a
        /// message in the same SubmitChanges. It returns the new message id, or Guid.Empty when no
        /// message was added or no ticket was found.
        /// </summary>
        public Guid CapNhatTinhTrang(Guid ticketID, Guid tinhtrang, int ProcessPercent, string Decription, string nguoithaotac, string machineName, string IPAddress)
        {
            var returnGuid = Guid.Empty;
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                TKTicketSupport item = dc.TKticketsupport.GetObject(ConnectionData.Schema, ticketID);
                if (item != null)
                {
                    // Status and percent are written before the check below, so that check can
                    // override the caller's percent.
                    item.FK_StatusId = tinhtrang;
                    item.PercentComplete = ProcessPercent;
                    item.ModifyUser = nguoithaotac;
                    item.ModifyDate = currentTime;
                    // For this one fixed status id, ProcessPercent is replaced by 100 and
                    // CompleteDate is stamped. Any other status keeps the caller's percent and
                    // leaves CompleteDate as it was.
                    if (tinhtrang == Guid.Parse("1B1787C9-5E00-4EF4-BFE7-F051D242C877"))
                    {
                        item.PercentComplete = 100;
                        item.CompleteDate = currentTime;
                    }
                    dc.TKticketsupport.Update(ConnectionData.Schema, item);
                    // The message uses ticketID from the argument and the same timestamp as the
                    // ticket's ModifyDate.
                    if (!string.IsNullOrEmpty(Decription))
                    {
                        TKTicketMessage add = new TKTicketMessage();
                        add.TicketId = ticketID;
                        add.MessageId = Guid.NewGuid();
                        add.MessageContent = Decription;
                        add.UserId = nguoithaotac;
                        add.CreateDate = currentTime;
                        add.IPAddress = IPAddress;
                        add.MachineName = machineName;
                        dc.TKticketmessage.InsertOnSubmit(ConnectionData.Schema, add);
                        // The returned id lets the caller attach files to this message through
                        // InsertMessageFile.
                        returnGuid = add.MessageId;
                    }
                    // The ticket update and the optional message insert are committed together by
                    // this one call. When the ticket is missing, neither is queued and nothing is
                    // submitted.
                    dc.SubmitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return returnGuid;
        }
        /// <summary>
        /// Adds a message to a ticket, storing ticketID as given, and returns the new message's row
        /// from the message view.
        /// </summary>
        public view_TKTicketMessage InsertMessage(Guid ticketID, string message, string ip, string machineName, string userID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TKTicketMessage item = new TKTicketMessage();
                // The id is generated here and then used to look the new message up in the view.
                item.MessageId = Guid.NewGuid();
                item.MessageContent = message;
                item.UserId = userID;
                item.IPAddress = ip;
                item.MachineName = machineName;
                item.CreateDate = dc.CurrentTime();
                item.TicketId = ticketID;
                dc.TKticketmessage.InsertOnSubmit(ConnectionData.Schema, item);
                var newData = dc.VIewtkticketmessage.GetObject(ConnectionData.Schema, "WHERE MessageId=@MessageId",
                    "@MessageId", item.MessageId);
                dc.SubmitChanges();
                return newData;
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
        /// <summary>
        /// Records one attachment row for a message; only FilePath and FileNameWithExt are stored,
        /// and no file is read or written.
        /// </summary>
        public void InsertMessageFile(Guid messageID, string FilePath, string FileNameWithExt, string userID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TKTicketFileAttach item = new TKTicketFileAttach();
                item.FileId = Guid.NewGuid();
                // Links the attachment to a message; the MessageId values from InsertMessage and
                // the id returned by CapNhatTinhTrang fit here.
                item.MessageId = messageID;
                item.CreateUser = userID;
                item.Inactive = false;
                item.FilePath = FilePath;
                item.FileNameWithExt = FileNameWithExt;
                // This method always stores FileType as 0.
                item.FileType = 0;
                item.CreateDate = dc.CurrentTime();
                dc.TKticketfileattach.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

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
        /// <summary>
        /// Lists the attachment view rows that belong to one message.
        /// </summary>
        public List<view_TKTicketFileAttach> GetListTicketFileAttachMessage(Guid messageId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewtkticketfileattach.GetListObject(ConnectionData.Schema, "WHERE MessageId=@MessageId", "@MessageId", messageId);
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
        /// Deletes an attachment row outright by FileId, unlike the ticket Delete, which only flags
        /// Inactive. It returns false when no row matches.
        /// </summary>
        public bool DeleteTicketFileAttachMessage(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                TKTicketFileAttach item = dc.TKticketfileattach.GetObject(ConnectionData.Schema, fileId);
                if (item != null)
                {
                    dc.TKticketfileattach.DeleteOnSubmit(ConnectionData.Schema, item);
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
        /// Returns every status row with no Inactive filter, unlike TinhTrangHienTai, which returns
        /// only active, changeable statuses sorted by SortIndex.
        /// </summary>
        public async Task<List<TKTicketStatus>> GetMasterFK_StatusIdList()
        {
            List<TKTicketStatus> ls = new List<TKTicketStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.TKticketstatus.GetListObject(ConnectionData.Schema);
                return ls;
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
        /// <summary>
        /// Builds the same condition as GetListByCreateUser, with the arguments in a different
        /// order and keyword last; keep the two in step when editing either.
        /// </summary>
        public async Task<List<view_TKTicketSupport>> GetListDetailByCreateUser(string UserId, string managerDepart, string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<object> parameters = new List<object> { "@FK_RequestUserId", UserId };
                string condition = "WHERE Inactive=0 AND (FK_RequestUserId=@FK_RequestUserId OR FK_RequestUserId IN(" + GetAccountObjectByManager(managerDepart) + ")) &";
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Subject like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                return dc.VIewtkticketsupport.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
