/*
 * Reads and maintains employee email-account records, opening a new data context at the start of
 * each method and closing it in that method's finally block. Reads go through the
 * view_EMEmailEmployee view, using WHERE clauses built as strings and values passed as
 * name-then-value parameter pairs. Writes go to the EMEmailEmployee table and are committed with
 * SubmitChanges. Deleting only sets Inactive, so the queries that filter on Inactive = 0 leave
 * those rows out. ProcessEmailCRM matches a sent message's recipients to customers, adds
 * contact-history rows and stamps LastCheck, the column GetListCheckCRM sorts on.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Besides its arguments, each method reads only ConnectionData from the base class, so callers
    /// can use the methods in any order and no context is shared between them.
    /// </summary>
    public class EMEmailEmployeeLogic : BaseLogic
    {
        public EMEmailEmployeeLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the view, with no filter or ordering, so inactive accounts are
        /// included.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema);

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
        /// Each filter is added only when its argument holds a real value: a non-empty keyword, a
        /// non-empty Guid or a branch id above zero. With no filters set, only the Inactive = 0
        /// test remains.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetListFilterRequest(string keyword , Guid organizationId , int branchId , Guid departmentId , Guid subDepartmentId , string companyWorking , string HeadDepartment)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The trailing '&' marks a pending AND, so later fragments can be appended without
                // checking whether one came before; the marks are turned into SQL after all
                // fragments are added.
                string condition = "WHERE Inactive = 0 &";
                object[] parameters = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    // The keyword reaches the query only as the @Keyword parameter, wrapped in '%'
                    // so it matches anywhere in the three columns. Any '&' or '|' the user types
                    // is therefore never rewritten by the replacements below.
                    condition = condition + " (Email like @Keyword | EmployeeCode like @Keyword | FullName like @Keyword ) &";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                if (organizationId != Guid.Empty)
                {
                    // The Guid is written into the clause as a quoted literal. Its text has no '&'
                    // or '|', so the replacements below leave it unchanged.
                    condition = condition + " OrganizationID ='" + organizationId.ToString() + "' &";
                }
                if (branchId > 0)
                {
                    condition = condition + " BranchId ='" + branchId.ToString() + "' &";
                }
                if (departmentId != Guid.Empty)
                {
                    condition = condition + " DepartmentID ='" + departmentId.ToString() + "' &";
                }
                if (subDepartmentId != Guid.Empty)
                {
                    condition = condition + " SubDepartmentID ='" + subDepartmentId.ToString() + "' &";
                }

                // Worked example: a keyword plus an organization id gives "WHERE Inactive = 0 &
                // (Email like @Keyword | EmployeeCode like @Keyword | FullName like @Keyword ) &
                // OrganizationID ='…' &". Trim, then TrimEnd('&') drop the last marker, and the
                // replacements give "... Inactive = 0 AND (Email ... OR ... OR ...) AND
                // OrganizationID ='…'". TrimEnd('&') works only because Trim has already removed
                // the trailing space.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // The sort is appended after the markers are replaced, so the ORDER BY text is
                // never touched by them.
                condition += " ORDER BY ShortName,BranchName,DepartmentName,SubDepartmentName";

                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema , condition, parameters);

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
        /// This is a simpler form of GetListFilterRequest that searches only by keyword and sorts
        /// by email. It keeps the same rule of returning active rows only.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetList(string keyword)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];

                if (!string.IsNullOrEmpty(keyword))
                {
                    // Unlike the filter method, no trailing '&' is added here. An empty keyword
                    // leaves "WHERE Inactive=0 &", and the TrimEnd below reduces it to "WHERE
                    // Inactive=0".
                    condition = condition + " (Email like @Keyword | EmployeeCode like @Keyword | FullName like @Keyword )";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY Email asc";

                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema, condition, parameters);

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
        /// Converts a 1-based page number into take/skip with a fixed page size of 10. For example,
        /// page 3 gives skip (3 - 1) * 10 = 20. A null page, page 0 or a negative page all give
        /// skip 0, so they return the first page.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = ((int)page - 1) * take;
                    // Without this clamp, page 0 would give skip -10.
                    skip = skip < 0 ? 0 : skip;
                }
                return await GetPage(keyword, take, skip);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Unlike GetList, this query does not filter on Inactive, so pages can include
        /// soft-deleted rows.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetPage(string keyword, int Take, int Skip)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing '|' is removed by the TrimEnd below. The keyword condition
                    // becomes "WHERE Email like @Keyword", and without a keyword the clause is
                    // empty, so only the ORDER BY is sent.
                    condition = condition + " WHERE Email like @Keyword | ";
                    parameters = new object[] { "@Keyword", "%" + keyword + "%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY Email asc";

                // The "*" argument is passed as the column list, and Take and Skip are passed
                // through unchanged to the limited query.
                return dc.VIewememailemployee.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);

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
        /// Returns one page together with the total number of matching rows, for callers that show
        /// page counts.
        /// </summary>
        public async Task<Tuple<List<view_EMEmailEmployee>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The total is counted by loading every matching row and taking Count. It uses the
                // same "Email like" filter as GetPage, so the total and the page agree. Neither
                // one filters on Inactive.
                var listAll = string.IsNullOrEmpty(keyword)
                    ? dc.VIewememailemployee.GetListObject(ConnectionData.Schema)
                    : dc.VIewememailemployee.GetListObject(ConnectionData.Schema, "WHERE Email like @Keyword", "@Keyword", "%" + keyword + "%");
                // GetPage opens and closes its own data context, separate from the one used for
                // the count.
                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_EMEmailEmployee>, int>(data, listAll.Count);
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
        /// Returns up to 10 rows (take 10, skip 0) whose Id differs from the given one. No ordering
        /// is given, so which ten rows come back is left to the query.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetSameList(Guid Id)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;
                return dc.VIewememailemployee.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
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
        /// Returns the single view row with this Id, or whatever GetObject yields when no row
        /// matches.
        /// </summary>
        public async Task<view_EMEmailEmployee> GetDetails(Guid Id)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewememailemployee.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);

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
        /// input.Email must be non-null, because ToLower is called on it before any other check.
        /// </summary>
        public async Task<EMEmailEmployee> Create(EMEmailEmployeeLogicInputDto input)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // One timestamp is read from the data context and used for both CreateDate and
                // ModifyDate, so a new row starts with the two values equal.
                var currentTime = dc.CurrentTime();

                var check = dc.VIewememailemployee.GetObject(ConnectionData.Schema, "WHERE Email=@Email", "@Email", input.Email.ToLower().Trim());
                if (check != null)
                {
                    // The message names the conflicting email, the owning employee code and full
                    // name, and the sub-department, and the caller receives it unchanged.
                    throw new Exception("Email [" + check.Email + "] đã được sử dụng cho tài khoản [" + check.EmployeeCode + check.FullName + "] (" + check.SubDepartmentName + ")");
                }

                EMEmailEmployee item = new EMEmailEmployee();
                item.Id = Guid.NewGuid();
                item.FK_AccountObject = input.FK_AccountObject;
                item.FK_ServerMail = input.FK_ServerMail;
                item.Email = input.Email.ToLower().Trim();
                item.Password = input.Password;
                // New accounts always start active. The Id is generated here, so any Id on the
                // input is ignored.
                item.Inactive = false;
                item.CreateUser = input.CreateUser;
                item.CreateDate = currentTime;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                item.AutoCheckType = input.AutoCheckType;

                dc.EMemailemployee.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Returns false when no table row has this Id, and true after a successful save.
        /// CreateUser, CreateDate and Inactive are left as they were.
        /// </summary>
        public async Task<bool> Update(Guid Id, EMEmailEmployeeLogicInputDto input)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                // A conflict is reported only when another row, other than this Id, holds the
                // normalized email and belongs to a different FK_AccountObject. A second row with
                // the same email under the same account does not block the update.
                var check = dc.VIewememailemployee.GetObject(ConnectionData.Schema, "WHERE Email=@Email AND FK_AccountObject<>@FK_AccountObject AND Id<>@Id", "@Email", input.Email.ToLower().Trim(), "@FK_AccountObject", input.FK_AccountObject, "@Id", Id);
                if (check != null)
                {
                    throw new Exception("Email [" + check.Email + "] đã được sử dụng cho tài khoản [" + check.EmployeeCode + check.FullName + "] (" + check.SubDepartmentName + ")");
                }

                EMEmailEmployee item = dc.EMemailemployee.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.FK_AccountObject = input.FK_AccountObject;
                    item.FK_ServerMail = input.FK_ServerMail;
                    item.Email = input.Email.ToLower().Trim();
                    item.Password = input.Password;
                    item.ModifyUser = input.ModifyUser;
                    item.ModifyDate = currentTime;
                    item.AutoCheckType = input.AutoCheckType;

                    dc.EMemailemployee.Update(ConnectionData.Schema, item);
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
        /// Moves the email account to the account given in nguoinhanemail and records nguoibangiao
        /// as the modifier. It returns true even when no row has this Id, so the result does not
        /// show whether anything changed.
        /// </summary>
        public async Task<bool> BanGiaoEmail(Guid Id , string nguoinhanemail , string nguoibangiao)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                EMEmailEmployee emailem = dc.EMemailemployee.GetObject(ConnectionData.Schema, Id);
                if (emailem != null)
                {
                    // Only the owner and the modify fields change. The email, password and
                    // Inactive flag stay as they are.
                    emailem.FK_AccountObject = nguoinhanemail;
                    emailem.ModifyUser = nguoibangiao;
                    emailem.ModifyDate = dc.CurrentTime();

                    dc.EMemailemployee.Update(ConnectionData.Schema, emailem);
                    dc.SubmitChanges();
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

        /// <summary>
        /// Clears the owner by setting FK_AccountObject to an empty string and records nguoithuhoi
        /// as the modifier. Any exception is rethrown before the return, so a returned value is
        /// always true, whether or not the Id matched a row.
        /// </summary>
        public async Task<bool> ThuHoiEmail(Guid Id , string nguoithuhoi)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            bool rs = false;
            try
            {
                dc.Open();

                EMEmailEmployee emailem = dc.EMemailemployee.GetObject(ConnectionData.Schema, Id);
                if (emailem != null)
                {
                    emailem.FK_AccountObject = string.Empty;
                    emailem.ModifyUser = nguoithuhoi;
                    emailem.ModifyDate = dc.CurrentTime();

                    dc.EMemailemployee.Update(ConnectionData.Schema, emailem);
                    dc.SubmitChanges();
                }
                rs = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }

            return rs;
        }

        /// <summary>
        /// Soft delete: the row stays in the table with Inactive set, which removes it from
        /// GetList, GetListFilterRequest and GetEmailForEmployee. It returns false when no row has
        /// this Id.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                EMEmailEmployee item = dc.EMemailemployee.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;

                    dc.EMemailemployee.Update(ConnectionData.Schema, item);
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
        /// Inserts when no table row has this Id and updates otherwise. Unlike Create, the email is
        /// stored exactly as given, with no duplicate check and no lowercasing.
        /// </summary>
        public async Task<view_EMEmailEmployee> CreateOrUpdateMasterOnly(Guid Id, EMEmailEmployeeLogicInputDto input)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                bool insert = false;
                EMEmailEmployee item = dc.EMemailemployee.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    // CreateDate and CreateUser are set only on insert, so an existing row keeps
                    // its original creation stamp.
                    insert = true; item = new EMEmailEmployee();
                    item.CreateDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.Id = input.Id;
                item.FK_AccountObject = input.FK_AccountObject;
                item.FK_ServerMail = input.FK_ServerMail;
                item.Email = input.Email;
                item.Password = input.Password;
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;
                if (insert)
                {
                    dc.EMemailemployee.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.EMemailemployee.Update(ConnectionData.Schema, item);
                }
                // The view row is read after Insert or Update is queued but before SubmitChanges,
                // and that object is what the caller receives.
                var returnItem = dc.VIewememailemployee.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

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
        /// Supplies the active account objects, as choices for FK_AccountObject. Unlike most
        /// methods here, it rethrows with a bare throw.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetMasterFK_AccountObjectList()
        {
            var ls = new List<view_AccountObjectListAll>();
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Supplies every EMServerMail row, with no filter, as choices for FK_ServerMail.
        /// </summary>
        public async Task<List<EMServerMail>> GetMasterFK_ServerMailList()
        {
            var ls = new List<EMServerMail>();
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.EMservermail.GetListObject(ConnectionData.Schema);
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
        /// Looks up the active email account owned by this account id. Soft-deleted rows are
        /// excluded, so a deleted account does not resolve.
        /// </summary>
        public async Task<view_EMEmailEmployee> GetEmailForEmployee(string userId)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewememailemployee.GetObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_AccountObject=@FK_AccountObject", "@FK_AccountObject", userId);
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
        /// Lists accounts whose AutoCheckType is 1, sorted by LastCheck. ProcessEmailCRM stamps
        /// LastCheck when it matches a customer, so accounts checked longest ago come first.
        /// </summary>
        public async Task<List<view_EMEmailEmployee>> GetListCheckCRM()
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema, "WHERE AutoCheckType=@AutoCheckType ORDER BY LastCheck", "@AutoCheckType", 1);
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
        /// Records a sent email as contact history for matching customers. It returns quietly when
        /// employeeEmailId matches no account. The data context is still closed in finally, but
        /// SubmitChanges is not reached on that path.
        /// </summary>
        public void ProcessEmailCRM (string userId , string toEmail , string refId , string subject , string body , DateTime sentDate , Guid employeeEmailId)
        {
            dcDataContextM dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var emailem = dc.EMemailemployee.GetObject(ConnectionData.Schema, employeeEmailId);
                if (emailem == null)
                    return;

                string[] toEmails = Regex.Matches(toEmail, @"<(.*?)>")
                    .Cast<Match>()
                    .Select(m => m.Groups[1].Value)
                    .ToArray();
                foreach (string checkMail in toEmails)
                {
                    // A customer is matched first by its own Email. Only when that fails is a
                    // contact's ContactEmail tried, and an address matching neither is skipped.
                    var customer = dc.CRcustomerdata.GetObject(ConnectionData.Schema, "WHERE Email = @Email", "@Email", checkMail);
                    Guid customerId = Guid.Empty;
                    if (customer == null)
                    {
                        var checkContact = dc.CRcontactcustomer.GetObject(ConnectionData.Schema, "WHERE ContactEmail = @ContactEmail", "@ContactEmail", checkMail);
                        if (checkContact == null)
                            continue;

                        // FK_CustomerId is nullable, and .Value throws when a matched contact has
                        // no customer.
                        customerId = checkContact.FK_CustomerId.Value;
                    }
                    else
                    {
                        customerId = customer.CustomerId;
                    }

                    // LastCheck is stamped once for each matched recipient, so an account whose
                    // message matched no customer or contact keeps its old LastCheck.
                    emailem.LastCheck = currentTime;
                    dc.EMemailemployee.Update(ConnectionData.Schema, emailem);

                    // Keys are customer ids and values are compared with userId below. A new
                    // dictionary is made for each recipient, so nothing carries over between
                    // addresses.
                    Dictionary<Guid, string> dic = new Dictionary<Guid, string>();
                    var datas = dc.CRcustomerdata.GetListObject(ConnectionData.Schema, "WHERE Email=@Email", "@Email", checkMail);
                    if (datas.Count > 0)
                    {
                    }
                    else
                    {
                        var datasContact = dc.VIewcrcontactcustomer.GetListObject(ConnectionData.Schema, "WHERE ContactEmail=@ContactEmail AND Inactive=0", "@ContactEmail", toEmail.Trim().ToLower());
                        if (datasContact.Count > 0)
                        {
                            foreach (var item in datasContact)
                            {
                                if (!dic.ContainsKey(item.FK_CustomerId.GetValueOrDefault()))
                                {
                                }
                            }
                        }
                    }

                    // Customers whose value equals the sending user get history rows directly.
                    // Otherwise the customer ids are checked against CRcustomersale for this user.
                    var keysWithValueA = dic.Where(x => x.Value == userId).Select(x => x.Key).ToList();
                    if (keysWithValueA.Count > 0)
                    {
                        foreach (var addToKey in keysWithValueA)
                        {
                            // An existing history row with the same RefId suppresses a new one, so
                            // processing the same message again adds nothing once it has been
                            // saved.
                            var history = dc.CRhistorycontact.GetObject(ConnectionData.Schema, "WHERE RefId=@RefId", "@RefId", refId);
                            if (history == null)
                            {
                                Guid newGuid = Guid.NewGuid();
                                // userId must name an existing account object and addToKey an
                                // existing customer, because FullName and CustomerName are read
                                // from the lookup results without a null check.
                                string fullnameSale = dc.ACcountobject.GetObject(ConnectionData.Schema, userId).FullName;
                                string customerName = dc.CRcustomerdata.GetObject(ConnectionData.Schema, addToKey).CustomerName;
                                // The note embeds the new history id, the sale's name, the
                                // customer's name, the sending and receiving addresses, the
                                // subject and the sent date.
                                string notes = $"[CRM AutoBot - {newGuid.ToString()}] Nhân viên Sale [{fullnameSale}] đã gửi email cho khách hàng [{customerName}] từ email: [{emailem.Email}] đến [{checkMail}]. Tiêu đề email: [{subject}]. Ngày: {sentDate}";

                                history = new CRHistoryContact();
                                history.HistoryContactId = newGuid;
                                history.HistoryContactName = subject;
                                history.CreateUser = userId;
                                // CreateDate keeps the email's sent time, while ModifyDate records
                                // when processing ran.
                                history.CreateDate = sentDate;
                                history.ModifyUser = userId;
                                history.ModifyDate = currentTime;
                                history.Notes = notes;
                                history.FK_CustomerId = addToKey;
                                history.FK_ContactMethod = 1;
                                history.ContactCount = 0;
                                history.RefId = refId;
                                dc.CRhistorycontact.InsertOnSubmit(ConnectionData.Schema, history);
                            }
                        }
                    }
                    else
                    {
                        // With no candidate customers there is nothing to check against
                        // CRcustomersale, so the recipient is skipped.
                        if (dic.Keys.Count == 0)
                            continue;

                        var keys = dic.Keys.ToList();
                        // Worked example: keys g1 and g2 become "'g1','g2'", then "FK_CustomerId
                        // IN ('g1','g2') AND". Together with the text below, this gives "WHERE
                        // FK_CustomerId IN ('g1','g2') AND FK_Sale=@FK_Sale".
                        string kWhere = string.Join(",", keys.Select(k => $"'{k}'"));
                        kWhere = string.IsNullOrEmpty(kWhere) ? "" : $"FK_CustomerId IN ({kWhere}) AND";

                        // Each returned link row names a customer assigned to this sale, and a
                        // history row is added for that customer.
                        var cusSales = dc.CRcustomersale.GetListObject(ConnectionData.Schema, $"WHERE {kWhere} FK_Sale=@FK_Sale", "@FK_Sale", userId);
                        if (cusSales.Count > 0)
                        {
                            foreach (var addCusNotExistData in cusSales)
                            {
                                // This repeats the direct branch with the customer taken from the
                                // link row. The same RefId check and the same null-free lookups
                                // apply.
                                var history = dc.CRhistorycontact.GetObject(ConnectionData.Schema, "WHERE RefId=@RefId", "@RefId", refId);
                                if (history == null)
                                {
                                    Guid newGuid = Guid.NewGuid();
                                    string fullnameSale = dc.ACcountobject.GetObject(ConnectionData.Schema, userId).FullName;
                                    string customerName = dc.CRcustomerdata.GetObject(ConnectionData.Schema, addCusNotExistData.FK_CustomerId).CustomerName;
                                    string notes = $"[CRM AutoBot - {newGuid.ToString()}] Nhân viên Sale [{fullnameSale}] đã gửi email cho khách hàng [{customerName}] từ email: [{emailem.Email}] đến [{checkMail}]. Tiêu đề email: [{subject}]. Ngày: {sentDate}";

                                    history = new CRHistoryContact();
                                    history.HistoryContactId = newGuid;
                                    history.HistoryContactName = subject;
                                    history.CreateUser = userId;
                                    history.CreateDate = sentDate;
                                    history.ModifyUser = userId;
                                    history.ModifyDate = currentTime;
                                    history.Notes = notes;
                                    history.FK_CustomerId = addCusNotExistData.FK_CustomerId;
                                    history.FK_ContactMethod = 1;
                                    history.ContactCount = 0;
                                    history.RefId = refId;
                                    dc.CRhistorycontact.InsertOnSubmit(ConnectionData.Schema, history);
                                }
                            }
                        }
                    }
                }

                // Changes are submitted once, after every recipient has been handled. The
                // LastCheck updates and all queued history inserts therefore go in a single call,
                // and none of them are reached if an earlier step throws.
                dc.SubmitChanges();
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
