/*
 * Reads contact-history rows through a view and writes them through their table, and builds the
 * option lists and filters for an interactive log of those contacts. Each method creates its own
 * dcDataContextM from ConnectionData.ConnectionString, opens it, and closes it in finally, so no
 * context or connection is shared between calls, and every query passes ConnectionData.Schema.
 * Conditions are built as WHERE fragments in which '|' and '&' stand between clauses and are then
 * trimmed from the end and replaced with OR or AND, while parameter values travel as alternating
 * name/value pairs. Inserts, updates and deletes are queued on the context and completed by
 * SubmitChanges. The lookup lists put an "ALL" entry first whose id equals the value
 * GetListInteractiveLog treats as "no filter".
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;



namespace TalneTor.Logic
{
    /// <summary>
    /// Every public method follows the same open, query, close pattern on a fresh context, so
    /// methods can call each other, as GetTuplePage does, without sharing state.
    /// </summary>
    public class CRHistoryContactLogic : BaseLogic
    {
        public CRHistoryContactLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        // Get All
        public async Task<List<view_CRHistoryContact>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Passes no condition, so the whole view is returned in the order the data source
                // gives.
                return dc.VIewcrhistorycontact.GetListObject(ConnectionData.Schema);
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
        //get theo customerId
        public async Task<List<view_CRHistoryContact>> GetList(Guid customerId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The customer id is passed as the value of the @FK_CustomerId pair rather than
                // written into the text.
                return dc.VIewcrhistorycontact.GetListObject(ConnectionData.Schema, "where FK_CustomerId = @FK_CustomerId", "@FK_CustomerId", customerId);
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
        // Search By HistoryContactName
        public async Task<List<view_CRHistoryContact>> GetList(string keyword)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                // A null or empty keyword leaves condition empty and args empty, so the query is
                // only the ORDER BY clause and returns every row.
                if (!string.IsNullOrEmpty(keyword))
                {

                    // The trailing " | " is a separator that the trimming steps below remove. The
                    // keyword itself goes into args, not into this text, so any '|' or '&' it
                    // contains is left alone by the Replace calls.
                    condition += " WHERE HistoryContactName like N'%' + @Keyword + '%' | ";
                    args = new object[] { "@Keyword", keyword };

                }

                // Trace with a keyword: Trim leaves the text ending in "|", TrimEnd('|') removes
                // it and leaves a trailing space, the Replace and TrimEnd('&') calls then find
                // nothing to change, and " ORDER BY ..." is appended.
                condition = condition.Trim();

                condition = condition.TrimEnd('|');

                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');

                condition = condition.Replace("&", "AND");
                condition += " ORDER BY HistoryContactName asc";
                return dc.VIewcrhistorycontact.GetListObject(ConnectionData.Schema, condition, args);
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
        // Get Page
        public async Task<List<view_CRHistoryContact>> GetPage(string keyword, int? page)
        {
            try
            {
                // Pages are 1-based with 10 rows each: page 3 gives skip (3-1)*10 = 20, page 0
                // gives -10 which is clamped to 0, and a null page keeps skip 0, the first page.
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0) ? 0 : skip;
                }
                // Delegates to the Take/Skip overload, which opens its own context.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<view_CRHistoryContact>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = string.Empty;
                object[] args = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {

                    // Builds the same keyword condition as GetList(string), so a page and the
                    // count in GetTuplePage are taken from the same set of matching rows.
                    condition += " WHERE HistoryContactName like N'%' + @Keyword + '%' | ";
                    args = new object[] { "@Keyword", keyword };

                }

                condition = condition.Trim();

                condition = condition.TrimEnd('|');

                condition = condition.Replace("|", "OR");
                condition += " ORDER BY HistoryContactName asc";

                // "*" is passed as the column list, and Take and Skip are handed to
                // GetListObjectLimit together with the keyword pair.
                return dc.VIewcrhistorycontact.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, args);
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
        /// Returns the requested page together with a count. The count is the number of rows
        /// matching the keyword, read through GetList, while the page itself is read through
        /// GetPage on its own context.
        /// </summary>
        public async Task<Tuple<List<view_CRHistoryContact>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The full list of matches is loaded only to read its Count. For example, 23
                // matches with Take 10 and Skip 20 return a tuple of 3 rows and 23.
                List<view_CRHistoryContact> list = await GetList(keyword);
                var data = await GetPage(keyword, Take, Skip);
                return Tuple.Create<List<view_CRHistoryContact>, int>(data, list.Count);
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


        public async Task<List<view_CRHistoryContact>> GetSameList(Guid HistoryContactId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;
                // Returns up to 10 rows whose id differs from the given one. No ORDER BY is added,
                // so which 10 depends on the data source.
                return dc.VIewcrhistorycontact.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE HistoryContactId<>@HistoryContactId  ", take, 0, "@HistoryContactId", HistoryContactId);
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

        public async Task<view_CRHistoryContact> GetDetails(Guid HistoryContactId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks the row up through the view by id, so the result carries the view's joined
                // columns rather than the bare table entity.
                return dc.VIewcrhistorycontact.GetObject(ConnectionData.Schema, " WHERE HistoryContactId=@HistoryContactId ", "@HistoryContactId", HistoryContactId);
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
        /// Same query as GetDetails, run synchronously for callers that are not async.
        /// </summary>
        public view_CRHistoryContact GetHistoryContact(Guid HistoryContactId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewcrhistorycontact.GetObject(ConnectionData.Schema, " WHERE HistoryContactId=@HistoryContactId ", "@HistoryContactId", HistoryContactId);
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

        // Insert
        public async Task<CRHistoryContact> Create(CRHistoryContactLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp taken from the context is used for both CreateDate and ModifyDate,
                // so the two are equal on a new row, and also for the customer sale record's
                // LastUpdate.
                DateTime currentTime = dc.CurrentTime();
                // create
                CRHistoryContact item = new CRHistoryContact()
                {

                    HistoryContactId = Guid.NewGuid(),
                    HistoryContactName = input.HistoryContactName,
                    CreateUser = input.CreateUser,
                    CreateDate = currentTime,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = currentTime,
                    Notes = input.Notes,
                    FK_CustomerId = input.FK_CustomerId,
                    FK_ContactMethod = input.FK_ContactMethod,
                    ContactCount = input.ContactCount,
                    RefId = input.RefId,
                };
                //customer
                CRCustomerSale salCustomer = dc.CRcustomersale.GetObject(ConnectionData.Schema, input.FK_CustomerId, input.CreateUser);
                // When a sale record exists for this customer and create user, its LastUpdate is
                // moved to the same time as the new contact; when none exists the contact is still
                // inserted.
                if (salCustomer != null)
                {
                    salCustomer.LastUpdate = currentTime;
                    dc.CRcustomersale.Update(ConnectionData.Schema, salCustomer);
                }

                dc.CRhistorycontact.InsertOnSubmit(ConnectionData.Schema, item);
                // The new row is queued first and written here; if this throws, the exception is
                // rethrown and the context is closed in finally.
                dc.SubmitChanges();
                // Returns the entity built above, which carries the Guid generated in this method.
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
        public async Task<bool> Update(Guid HistoryContactId, CRHistoryContactLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                // Only an existing row is changed. CreateUser and CreateDate are not touched, and
                // a missing id returns false without writing anything.
                CRHistoryContact item = dc.CRhistorycontact.GetObject(ConnectionData.Schema, HistoryContactId);
                if (item != null)
                {
                    item.HistoryContactName = input.HistoryContactName;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.Notes = input.Notes;
                    item.FK_CustomerId = input.FK_CustomerId;
                    item.FK_ContactMethod = input.FK_ContactMethod;
                    item.ContactCount = input.ContactCount;
                    item.RefId = input.RefId;

                    dc.CRhistorycontact.Update(ConnectionData.Schema, item);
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
        public async Task<bool> Delete(Guid HistoryContactId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The row is loaded only to check that it exists; the delete itself is queued by
                // id and is a hard delete.
                CRHistoryContact item = dc.CRhistorycontact.GetObject(ConnectionData.Schema, HistoryContactId);
                if (item != null)
                {
                    dc.CRhistorycontact.DeleteOnSubmit(ConnectionData.Schema, HistoryContactId);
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
        // Insert Or Update
        public async Task<view_CRHistoryContact> CreateOrUpdateMasterOnly(Guid HistoryContactId, CRHistoryContactLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                bool insert = false;
                // The argument is used only for this lookup: when no row is found, the new row
                // gets a freshly generated Guid, not HistoryContactId.
                CRHistoryContact item = dc.CRhistorycontact.GetObject(ConnectionData.Schema, HistoryContactId);
                if (item == null)
                {
                    insert = true;

                    // CreateDate is set only here, for new rows; an existing row keeps it.
                    item = new CRHistoryContact()
                    {
                        HistoryContactId = Guid.NewGuid(),
                        CreateDate = currentTime,
                    };
                    // CreateUser is written only on insert, so updating a row never changes who
                    // created it.
                    item.CreateUser = input.CreateUser;
                }
                item.HistoryContactName = input.HistoryContactName;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.Notes = input.Notes;
                item.FK_CustomerId = input.FK_CustomerId;
                item.FK_ContactMethod = input.FK_ContactMethod;
                item.ContactCount = input.ContactCount;
                item.RefId = input.RefId;

                if (insert)
                {
                    dc.CRhistorycontact.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {

                    dc.CRhistorycontact.Update(ConnectionData.Schema, item);
                }
                // The view row is looked up by the item's id, which for a new row is the generated
                // Guid.
                view_CRHistoryContact returnItem = dc.VIewcrhistorycontact.GetObject(ConnectionData.Schema, " WHERE HistoryContactId=@HistoryContactId ", "@HistoryContactId", item.HistoryContactId);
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

        public async Task<List<view_CRHistoryContact>> GetListByCustomer(Guid customerId, string companyGroup = "")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string strWhere = string.Empty;
                // args starts with the customer pair, and ToParameterList appends one pair per
                // company group to the same list.
                List<object> args = new List<object> { "@CustomerId", customerId };
                if (!string.IsNullOrEmpty(companyGroup))
                {
                    // Trace for companyGroup "'A', 'B'": the text becomes "AND CompanyGroup IN
                    // (@CompanyGroup0, @CompanyGroup1) AND FK_ContactMethod != '0'". The
                    // FK_ContactMethod condition is added only when a company group is given.
                    strWhere += " AND CompanyGroup IN (" + ToParameterList(companyGroup, "@CompanyGroup", args) + ") AND FK_ContactMethod != '0'";
                }
                // The condition names column FK_CustomerId through the alias A, and results are
                // returned newest first by CreateDate.
                return dc.VIewcrhistorycontact.GetListObject(ConnectionData.Schema, "WHERE A.FK_CustomerId = @CustomerId " + strWhere + " ORDER BY CreateDate desc", args.ToArray());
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
        //get CRHistoryContactType

        public async Task<List<CRHistoryContactType>> GetHistoryContactTypeId()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetCRHistoryContactTypeList, this list has no "ALL" entry and leaves out
                // the type whose ContactTypeId is 100.
                return dc.CRhistorycontacttype.GetListObject(ConnectionData.Schema, "WHERE ContactTypeId<>100");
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

        //======================Interactive Log============================//
        public async Task<List<view_CRHistoryContact>> GetListInteractiveLog(string searchKey, int ContactTypeId, DateTime fromStartDate, DateTime toStartDate, int Status, Guid SubDepartmentID, Guid DepartmentID, Guid OrganizationID, string CompanyWorking, int SocialID, int EvaluteID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Starting with "1=1 |" lets every later clause be appended as "clause | "
                // whatever filters are present; each '|' becomes AND at the end.
                string param = " WHERE 1=1 | ";
                List<object> args = new List<object>();
                if (!string.IsNullOrEmpty(searchKey))
                {
                    // The OR between the three search columns is written out directly because
                    // every '|' in this method becomes AND, and the parentheses keep the three
                    // matches as one condition.
                    param += "(CustomerCode like '%' + @SearchKey + '%' OR ";
                    param += "CustomerName like '%' + @SearchKey + '%' OR ";

                    param += "HistoryContactName like '%' + @SearchKey + '%') | ";
                    args.Add("@SearchKey");
                    args.Add(searchKey);
                }

                // -1 is the ContactTypeId of the "ALL" entry from GetCRHistoryContactTypeList and
                // means no contact-method filter. The number is written into the text rather than
                // passed as a parameter.
                if (ContactTypeId != -1)
                {
                    param += "FK_ContactMethod='" + ContactTypeId.ToString() + "' | ";
                }
                // The date range is always applied and uses only the date part of each argument,
                // from the start of fromStartDate's day up to 23:59:59 of toStartDate's day, in
                // yyyy-MM-dd form.
                param += "(CreateDate BETWEEN '" + string.Format("{0:yyyy-MM-dd}  00:00:00", fromStartDate) + "' AND '" + string.Format("{0:yyyy-MM-dd} 23:59:59", toStartDate) + "') | ";

                // 99 is the StatusId of the "ALL" entry from GetCustomerStatusList.
                if (Status != 99)
                {
                    param += "StatusType=" + Status.ToString() + " | ";
                }

                // Guid.Empty is the id of the "ALL" entries from GetListHRSubDepartment and
                // GetListHRDepartment, so an empty id skips that filter.
                if (SubDepartmentID != Guid.Empty)
                {
                    param += "SubDepartmentID='" + SubDepartmentID.ToString() + "' | ";
                }

                if (DepartmentID != Guid.Empty)
                {
                    param += "DepartmentID='" + DepartmentID.ToString() + "' | ";
                }

                if (OrganizationID != System.Guid.Empty)
                {
                    param += "OrganizationID='" + OrganizationID.ToString() + "' | ";
                }
                else
                {
                    // With no single organization chosen, rows are limited to the comma-separated
                    // CompanyWorking ids, which are passed as parameters @CompanyWorking0,
                    // @CompanyWorking1 and so on.
                    param += "OrganizationID IN (" + ToParameterList(CompanyWorking, "@CompanyWorking", args) + ") | ";
                }

                // SocialID and EvaluteID use -1 for "ALL", matching GetCRCustomerSocialTypeList
                // and GetCRCustomerEvaluateList.
                if (SocialID != -1)
                {
                    param += "SocialId='" + SocialID.ToString() + "' | ";
                }

                if (EvaluteID != -1)
                {
                    param += "EvaluteId='" + EvaluteID.ToString() + "' | ";
                }

                // Trace with only the date filter and one company: " WHERE 1=1 | (CreateDate ...)
                // | OrganizationID IN (@CompanyWorking0) | " is trimmed, loses its last '|', and
                // reads "WHERE 1=1 AND (CreateDate ...) AND OrganizationID IN (@CompanyWorking0)".
                param = param.Trim();
                param = param.TrimEnd('|');
                param = param.Replace("|", "AND");
                return dc.VIewcrhistorycontact.GetListObject(ConnectionData.Schema, param, args.ToArray());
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
        /// Splits values on commas, trims spaces and then single quotes from each part, skips parts
        /// that end up empty, and adds a name/value pair to the caller's args for each remaining
        /// part. Names are numbered by kept parts, so "x,,y" yields prefix0 and prefix1 with no
        /// gap. A null values string is treated as empty, and the return is the names joined with
        /// ", ".
        /// </summary>
        private static string ToParameterList(string values, string prefix, List<object> args)
        {
            List<string> names = new List<string>();
            foreach (string part in (values ?? string.Empty).Split(','))
            {
                string value = part.Trim().Trim('\'');
                if (value.Length == 0)
                {
                    continue;
                }
                string name = prefix + names.Count;
                names.Add(name);
                args.Add(name);
                args.Add(value);
            }
            return string.Join(", ", names);
        }

        public async Task<List<HRDepartment>> GetListHRDepartment(Guid companyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Only departments with FK_DepartmentType '11' that belong to the given
                // organization are listed.
                var items = dc.HRdepartment.GetListObject(ConnectionData.Schema, "WHERE FK_DepartmentType = '11' AND FK_OrganizationID = @FK_OrganizationID", "@FK_OrganizationID", companyId);
                // The "ALL" entry uses Guid.Empty, the value GetListInteractiveLog reads as no
                // department filter; it is inserted first so it appears at the top of the list.
                HRDepartment selectAll = new HRDepartment()
                {
                    DepartmentID = Guid.Empty,
                    DepartmentName = "ALL"
                };
                List<HRDepartment> result = new List<HRDepartment>();
                result.Add(selectAll);
                result.AddRange(items);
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

        public async Task<List<HRSubDepartment>> GetListHRSubDepartment(Guid departmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "where FK_DepartmentID = @FK_DepartmentID", "@FK_DepartmentID", departmentId);

                // The "ALL" entry uses Guid.Empty, which GetListInteractiveLog reads as no
                // sub-department filter.
                HRSubDepartment selectAll = new HRSubDepartment()
                {
                    SubDepartmentID = Guid.Empty,
                    SubDepartmentName = "ALL"
                };
                List<HRSubDepartment> result = new List<HRSubDepartment>();
                result.Add(selectAll);
                result.AddRange(items);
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

        public async Task<List<CRCustomerStatus>> GetCustomerStatusList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.CRcustomerstatus.GetListObject(ConnectionData.Schema);
                // StatusId 99 is the value GetListInteractiveLog reads as no status filter.
                CRCustomerStatus selectAll = new CRCustomerStatus()
                {
                    StatusId = 99,
                    StatusName = "ALL"
                };
                List<CRCustomerStatus> result = new List<CRCustomerStatus>();
                result.Add(selectAll);
                result.AddRange(items);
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

        public async Task<List<CRHistoryContactType>> GetCRHistoryContactTypeList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.CRhistorycontacttype.GetListObject(ConnectionData.Schema);
                // ContactTypeId -1 is the value GetListInteractiveLog reads as no contact-method
                // filter; this list, unlike GetHistoryContactTypeId, includes every type.
                CRHistoryContactType selectAll = new CRHistoryContactType()
                {
                    ContactTypeId = -1,
                    ContactName = "ALL"
                };
                List<CRHistoryContactType> result = new List<CRHistoryContactType>();
                result.Add(selectAll);
                result.AddRange(items);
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

        public async Task<List<CRCustomerEvaluate>> GetCRCustomerEvaluateList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.CRcustomerevaluate.GetListObject(ConnectionData.Schema);
                // EvaluteId -1 is the value GetListInteractiveLog reads as no evaluation filter.
                CRCustomerEvaluate selectAll = new CRCustomerEvaluate()
                {
                    EvaluteId = -1,
                    EvaluteName = "ALL"
                };
                List<CRCustomerEvaluate> result = new List<CRCustomerEvaluate>();
                result.Add(selectAll);
                result.AddRange(items);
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


        public async Task<List<CRCustomerSocialType>> GetCRCustomerSocialTypeList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.CRcustomersocialtype.GetListObject(ConnectionData.Schema);
                // SocialId -1 is the value GetListInteractiveLog reads as no social-type filter.
                CRCustomerSocialType selectAll = new CRCustomerSocialType()
                {
                    SocialId = -1,
                    SocialName = "ALL"
                };
                List<CRCustomerSocialType> result = new List<CRCustomerSocialType>();
                result.Add(selectAll);
                result.AddRange(items);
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
    }

}
