/*
 * Reads and writes factory visit records, each public method opening its own data context and
 * closing it in a finally block, so no connection or transaction is shared between calls. Reads go
 * through the view_CRFactoryVisit view and writes through the CRFactoryVisit table, and deletion
 * only marks a row Inactive. Filtered queries build a WHERE clause with '&' and '|' placeholders,
 * trim a trailing placeholder off, then replace the rest with SQL AND/OR, passing values as a flat
 * array of alternating parameter names and values. The paging overloads chain: a page number
 * becomes a take/skip pair, and GetTuplePage adds a total row count read on a second context.
 * CheckVisitExist tests for time clashes in the meeting appointment table, not in the visit table.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class CRFactoryVisitLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to the base class; every method below reads ConnectionString
        /// and Schema from it to build a fresh data context.
        /// </summary>
        public CRFactoryVisitLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Applies no condition and no ordering, so at this level it does not drop Inactive rows
        /// the way the keyword overload does.
        /// </summary>
        public async Task<List<view_CRFactoryVisit>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrfactoryvisit.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_CRFactoryVisit>> GetList(String keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing '&' is a separator placeholder; it is either followed by another
                // clause or trimmed off before being turned into AND.
                String condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();
                if (!String.IsNullOrEmpty(keyword))
                {
                    // Wrapping the keyword in '%' makes LIKE match it anywhere in CustomerName;
                    // the value travels as the @Keyword parameter, not inside the SQL text.
                    condition += " CustomerName like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Trailing separators are trimmed before the replacements so none survives as a
                // dangling OR or AND. With a keyword: "WHERE Inactive=0 & CustomerName like
                // @Keyword |" becomes "WHERE Inactive=0 AND CustomerName like @Keyword"; with no
                // keyword the lone '&' is trimmed, leaving "WHERE Inactive=0".
                condition = condition.Trim()
                            .TrimEnd('|')
                            .Replace("|", "OR")
                            .TrimEnd('&')
                            .Replace("&", "AND");
                condition += " ORDER BY CustomerName asc";
                return dc.VIewcrfactoryvisit.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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

        public async Task<List<view_CRFactoryVisit>> GetPage(String keyword, int? page)
        {
            try
            {
                // Page size is fixed at 10 rows here; the other overload accepts any take.
                int take = 10; // số dòng trong 1 page
                int skip = 0; // số dòng bỏ qua
                if (page.HasValue)
                {
                    // Page numbers start at 1: page 1 gives skip 0 and page 3 gives skip 20, while
                    // page 0 or below would go negative and is clamped to 0, as is a null page.
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                // Delegates to the take/skip overload, which opens its own data context.
                return (await GetPage(keyword, take, skip));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_CRFactoryVisit>> GetPage(String keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Unlike GetList(keyword), this condition has no Inactive filter; with an empty
                // keyword only the ORDER BY clause is sent.
                String condition = String.Empty;
                List<object> parameters = new List<object>();
                if (!String.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE CustomerName like @Keyword | ";
                    parameters.Add("@Keyword");
                    parameters.Add("%" + keyword + "%");
                }
                // Only '|' can appear here, so no '&' step is needed; " WHERE CustomerName like
                // @Keyword | " ends up as "WHERE CustomerName like @Keyword".
                condition = condition.Trim()
                            .TrimEnd('|')
                            .Replace("|", "OR");
                condition += " ORDER BY CustomerName asc";
                // Selects all columns ("*") and returns up to Take rows after skipping Skip rows
                // in CustomerName order.
                return dc.VIewcrfactoryvisit.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Returns the requested page together with the total number of rows matching the same
        /// keyword, so a caller can work out the page count, e.g. 23 matches at 10 per page gives 3
        /// pages.
        /// </summary>
        public async Task<Tuple<List<view_CRFactoryVisit>, int>> GetTuplePage(String keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The total count uses the same keyword filter as the page. It does not depend on
                // Take or Skip.
                List<view_CRFactoryVisit> list = String.IsNullOrEmpty(keyword)
                    ? dc.VIewcrfactoryvisit.GetListObject(ConnectionData.Schema)
                    : dc.VIewcrfactoryvisit.GetListObject(ConnectionData.Schema, "WHERE CustomerName like @Keyword", "@Keyword", "%" + keyword + "%");

                // GetPage opens a second data context while this one is still open, so two
                // connections are in use for the duration of this call.
                List<view_CRFactoryVisit> data = await GetPage(keyword, Take, Skip);

                // The count is taken by loading every matching row and counting the list in
                // memory.
                return new Tuple<List<view_CRFactoryVisit>, int>(data, list.Count);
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

        public async Task<List<view_CRFactoryVisit>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;

                // Returns at most 10 rows whose Id differs from the given one, always from the
                // first row, with no ordering or Inactive condition.
                return dc.VIewcrfactoryvisit.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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

        public async Task<view_CRFactoryVisit> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks the row up in the view, so the result carries the view's joined columns
                // rather than the bare table entity.
                return dc.VIewcrfactoryvisit.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);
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

        public async Task<CRFactoryVisit> Create(CRFactoryVisitLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp from the data context is reused for both CreateDate and
                // ModifyDate, so a new record starts with the two equal.
                DateTime currentTime = dc.CurrentTime();

                CRFactoryVisit item = new CRFactoryVisit();
                // The Id is generated here; the input has no say in it.
                item.Id = Guid.NewGuid();
                item.FK_Customer = input.FK_Customer;
                item.FK_CustomerContact = input.FK_CustomerContact;
                item.FK_Sale = input.FK_Sale;
                item.RelatedSubDepartments = input.RelatedSubDepartments;
                item.FK_Factory = input.FK_Factory;
                item.Reason = input.Reason;
                item.Note = input.Note;
                item.VisitDate = input.VisitDate;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDay = input.IsAllDay;
                // Every new visit starts in status 0; any FK_FactoryVisitStatus on the input is
                // ignored here, unlike in Update and CreateOrUpdateMasterOnly.
                item.FK_FactoryVisitStatus = 0;
                item.MeetingContent = input.MeetingContent;
                item.IsOrdered = input.IsOrdered;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                // New records are always active; Delete later flips this flag instead of removing
                // the row.
                item.Inactive = false;
                dc.CRfactoryvisit.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();

                // Returns the table entity as built in memory, not a freshly read view row.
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

        public async Task<bool> Update(Guid Id, CRFactoryVisitLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // A missing Id yields false below instead of an exception, so callers must check
                // the result.
                CRFactoryVisit item = dc.CRfactoryvisit.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // CreateUser, CreateDate and Inactive are left untouched, so an update neither
                    // changes authorship nor revives a deleted record.
                    item.FK_Customer = input.FK_Customer;
                    item.FK_CustomerContact = input.FK_CustomerContact;
                    item.FK_Sale = input.FK_Sale;
                    item.RelatedSubDepartments = input.RelatedSubDepartments;
                    item.FK_Factory = input.FK_Factory;
                    item.Reason = input.Reason;
                    item.Note = input.Note;
                    item.VisitDate = input.VisitDate;
                    item.StartTime = input.StartTime;
                    item.EndTime = input.EndTime;
                    item.IsAllDay = input.IsAllDay;
                    item.FK_FactoryVisitStatus = input.FK_FactoryVisitStatus;
                    item.MeetingContent = input.MeetingContent;
                    item.IsOrdered = input.IsOrdered;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    dc.CRfactoryvisit.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                // No row with this Id exists; nothing has been written.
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

        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                CRFactoryVisit item = dc.CRfactoryvisit.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Soft delete: the row stays in the table and only the Inactive flag changes,
                    // which is what the Inactive = 0 conditions elsewhere filter on.
                    item.Inactive = true;

                    dc.CRfactoryvisit.Update(ConnectionData.Schema, item);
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
        /// Inserts when no record has the given Id and updates it otherwise, taking every editable
        /// field, including the status, from the input.
        /// </summary>
        public async Task<view_CRFactoryVisit> CreateOrUpdateMasterOnly(Guid Id, CRFactoryVisitLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // When the lookup finds nothing, the new row gets a freshly generated Id, not the
                // Id passed in, so callers must use the returned item's Id afterwards.
                CRFactoryVisit item = dc.CRfactoryvisit.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    insert = true;
                    item = new CRFactoryVisit();
                    item.Id = Guid.NewGuid();

                    // Creation fields are set only on the insert path, so an update keeps the
                    // original creator and creation time.
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }
                item.FK_Customer = input.FK_Customer;
                item.FK_CustomerContact = input.FK_CustomerContact;
                item.FK_Sale = input.FK_Sale;
                item.RelatedSubDepartments = input.RelatedSubDepartments;
                item.FK_Factory = input.FK_Factory;
                item.Reason = input.Reason;
                item.Note = input.Note;
                item.VisitDate = input.VisitDate;
                item.StartTime = input.StartTime;
                item.EndTime = input.EndTime;
                item.IsAllDay = input.IsAllDay;
                item.FK_FactoryVisitStatus = input.FK_FactoryVisitStatus;
                item.MeetingContent = input.MeetingContent;
                item.IsOrdered = input.IsOrdered;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                // The insert flag chosen above decides which write is queued; both are persisted
                // by the single SubmitChanges call further down.
                if (insert)
                {
                    dc.CRfactoryvisit.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.CRfactoryvisit.Update(ConnectionData.Schema, item);
                }

                view_CRFactoryVisit returnItem = dc.VIewcrfactoryvisit.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);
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
        /// Loads every customer row as a lookup list for the FK_Customer field; unlike the other
        /// methods, failures are rethrown with a bare throw.
        /// </summary>
        public async Task<List<CRCustomerData>> GetMasterFK_CustomerList()
        {
            List<CRCustomerData> ls = new List<CRCustomerData>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.CRcustomerdata.GetListObject(ConnectionData.Schema);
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
        /// Loads every customer contact row as a lookup list for FK_CustomerContact.
        /// </summary>
        public async Task<List<CRContactCustomer>> GetMasterFK_CustomerContactList()
        {
            List<CRContactCustomer> ls = new List<CRContactCustomer>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.CRcontactcustomer.GetListObject(ConnectionData.Schema);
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
        /// Loads every account row as the lookup list for FK_Sale.
        /// </summary>
        public async Task<List<AccountObject>> GetMasterFK_SaleList()
        {
            List<AccountObject> ls = new List<AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.ACcountobject.GetListObject(ConnectionData.Schema);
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
        /// Loads every status row as the lookup list for FK_FactoryVisitStatus.
        /// </summary>
        public async Task<List<CRFactoryVisitStatus>> GetMasterFK_FactoryVisitStatusList()
        {
            List<CRFactoryVisitStatus> ls = new List<CRFactoryVisitStatus>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.CRfactoryvisitstatus.GetListObject(ConnectionData.Schema);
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
        /// Synchronous, unlike the rest of the class; returns an active meeting appointment that
        /// clashes with the given period, or null when none does.
        /// </summary>
        public HRMeetingAppointment CheckVisitExist(DateTime startTime, DateTime endTime, bool isAllDay)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                if (isAllDay)
                {
                    // For an all-day request only the calendar date of startTime matters: any
                    // active appointment starting on that date counts as a clash, and endTime is
                    // not used.
                    HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, "where Inactive = 0 and cast(StartTime as date) = '" + String.Format("{0:yyyy-MM-dd}", startTime) + "'");
                    if (item != null)
                    {
                        return item;
                    }
                    return null;
                }
                else
                {
                    // Times are cut to minute precision before comparison. Two periods overlap
                    // unless one ends before or when the other starts: an existing 09:00–10:00
                    // appointment clashes with 09:30–10:30 but not with 10:00–11:00, because
                    // EndTime <= '10:00' holds.
                    String s = String.Format("{0:yyyy-MM-dd HH:mm}", startTime);
                    String e = String.Format("{0:yyyy-MM-dd HH:mm}", endTime);
                    HRMeetingAppointment item = dc.HRmeetingappointment.GetObject(ConnectionData.Schema, "where Inactive = 0 and not (EndTime <= '" + s + "' or StartTime >= '" + e + "')");
                    if (item != null)
                    {
                        return item;
                    }
                    return null;
                }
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
        /// Sets only the status and modification fields; returns false when no record has this Id.
        /// </summary>
        public async Task<bool> UpdateStatus(Guid Id, int status, String userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                CRFactoryVisit item = dc.CRfactoryvisit.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // The status value is stored as given, without checking it against the status
                    // table.
                    item.FK_FactoryVisitStatus = status;
                    item.ModifyUser = userId;
                    item.ModifyDate = currentTime;
                    dc.CRfactoryvisit.Update(ConnectionData.Schema, item);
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
        /// Returns every status row from the status table.
        /// </summary>
        public async Task<List<CRFactoryVisitStatus>> GetStatusList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.CRfactoryvisitstatus.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_CRFactoryVisit>> GetFactoryVisits(DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The range covers whole days: from starts at 00:00:00 on its date and to ends at
                // 23:59:59 on its date, so any time-of-day in the arguments is dropped.
                String condition = "where Inactive = 0 and (VisitDate between '" + String.Format("{0:yyyy-MM-dd} 00:00:00", from) + "' and '" + String.Format("{0:yyyy-MM-dd} 23:59:59", to) + "')";

                return dc.VIewcrfactoryvisit.GetListObject(ConnectionData.Schema, condition);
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
        /// A negative factoryId or an empty saleId switches that filter off, while the active and
        /// date-range conditions always apply.
        /// </summary>
        public async Task<List<view_CRFactoryVisit>> GetListReportFilter(int factoryId, String saleId, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                String condition = "where Inactive = 0 &";
                List<object> parameters = new List<object>();
                if (factoryId >= 0)
                {
                    // The factory id is an int, so it is written straight into the SQL text; the
                    // sale id below goes through a parameter.
                    condition += " FK_Factory = " + factoryId + " & ";
                }
                if (!String.IsNullOrEmpty(saleId))
                {
                    condition += " FK_Sale = @Sale & ";
                    parameters.Add("@Sale");
                    parameters.Add(saleId);
                }

                // The date clause also ends with '&' so that every clause ends the same way and
                // the final trim handles them all.
                condition += "(VisitDate between '" + String.Format("{0:yyyy-MM-dd} 00:00:00", from) + "' and '" + String.Format("{0:yyyy-MM-dd} 23:59:59", to) + "') & ";

                // No '|' is ever added here, so the OR steps change nothing. With factoryId 2 and
                // no sale id, "where Inactive = 0 & FK_Factory = 2 & (VisitDate between ...) &"
                // becomes "where Inactive = 0 and FK_Factory = 2 and (VisitDate between ...)".
                condition = condition.Trim()
                            .TrimEnd('|')
                            .Replace("|", "or")
                            .TrimEnd('&')
                            .Replace("&", "and");
                // Newest records come first, by creation time rather than visit date.
                condition += " order by CreateDate desc";
                return dc.VIewcrfactoryvisit.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Builds the same condition as GetListReportFilter, but returns the rows as a DataTable.
        /// </summary>
        public async Task<DataTable> GetTableReportFilter(int factoryId, String saleId, DateTime from, DateTime to)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                String condition = "where Inactive = 0 &";
                List<object> parameters = new List<object>();
                if (factoryId >= 0)
                {
                    condition += " FK_Factory = " + factoryId + " & ";
                }
                if (!String.IsNullOrEmpty(saleId))
                {
                    condition += " FK_Sale = @Sale & ";
                    parameters.Add("@Sale");
                    parameters.Add(saleId);
                }

                condition += "(VisitDate between '" + String.Format("{0:yyyy-MM-dd} 00:00:00", from) + "' and '" + String.Format("{0:yyyy-MM-dd} 23:59:59", to) + "') & ";

                condition = condition.Trim()
                            .TrimEnd('|')
                            .Replace("|", "or")
                            .TrimEnd('&')
                            .Replace("&", "and");
                condition += " order by CreateDate desc";
                // The same condition and parameters as the list version, returned as raw rows
                // instead of typed objects.
                return dc.VIewcrfactoryvisit.GetDataTable(ConnectionData.Schema, condition, parameters.ToArray());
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
