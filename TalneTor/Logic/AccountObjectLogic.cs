/*
 * Reads and writes account records for the schema in ConnectionData. List, search and paging
 * queries go through the account view, while create, update and soft delete go through the account
 * table. Every method builds its own data context from the connection string, opens it, and closes
 * it in finally, so no context is shared between calls; GetTuplePage holds two at once because the
 * GetPage it calls opens a second one. Search filters are built with '&' and '|' placeholders,
 * then trimmed and rewritten to AND and OR, with the keyword always sent as the @Keyword parameter
 * rather than spliced into the SQL. CreateWithEmployee derives an account from an HR employee row
 * and reuses an account already linked to that employee.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class AccountObjectLogic : BaseLogic
    {
        
        
        
        public AccountObjectLogic(BaseLogicConnectionData data) : base(data)
        { }

        /// <summary>
        /// Returns every row of the account view for the schema, with no filter or ordering;
        /// inactive rows are included. Like the other async methods here it contains no await, so
        /// it runs synchronously and hands back a completed task.
        /// </summary>
        public async Task<List<view_AccountObject>> GetList()
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var list = dc.VIewaccountobject.GetListObject(ConnectionData.Schema);
                return list;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<view_AccountObject>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = $"WHERE Inactive=0 &";
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += $" (FullName like @Keyword | UserName like @Keyword) ";
                    parameters = new object[] { "@Keyword", $"%{keyword}%" };
                }

                // Trimming first matters: TrimEnd only removes a placeholder that is the very last
                // character. With no keyword the string ends in '&', so TrimEnd('&') leaves "WHERE
                // Inactive=0 " and no dangling AND reaches the SQL.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                // The '|' replacement must run before the '&' one only in the sense that both are
                // independent single-character swaps; a literal '|' or '&' anywhere else in the
                // condition would be rewritten too.
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += $" ORDER BY Code asc";

                return dc.VIewaccountobject.GetListObject(this.ConnectionData.Schema, condition, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Converts a one-based page number into Skip with a fixed page size of 10. Page 3 gives
        /// Skip = (3 - 1) * 10 = 20. A null page gives the first page, and page 0 or any negative
        /// page gives -10 or less, which is clamped to 0.
        /// </summary>
        public async Task<List<view_AccountObject>> GetPage(string keyword, int? page)
        {
            try
            {
                int Take = 10;
                int Skip = 0;

                if (page != null)
                {
                    Skip = ((page.Value - 1) * Take);
                    Skip = Skip < 0 ? 0 : Skip;
                }

                return await GetPage(keyword, Take, Skip);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Unlike GetList(keyword), no Inactive filter is added here, so deactivated accounts
        /// appear in the pages.
        /// </summary>
        public async Task<List<view_AccountObject>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                object[] parameters = Array.Empty<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    // After Trim this ends in '|', which TrimEnd removes. Keyword "an" yields
                    // "WHERE FullName like @Keyword OR UserName like @Keyword  ORDER BY Code asc".
                    // With no keyword the condition is just " ORDER BY Code asc".
                    condition += $" WHERE FullName like @Keyword | UserName like @Keyword | ";
                    parameters = new object[] { "@Keyword", $"%{keyword}%" };
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += $" ORDER BY Code asc";

                return dc.VIewaccountobject.GetListObjectLimit(this.ConnectionData.Schema, "*", condition, Take, Skip, parameters);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns one page plus the total number of matching rows. The total is taken by loading
        /// the full filtered list and using its Count, so its cost grows with the table size.
        /// </summary>
        public async Task<Tuple<List<view_AccountObject>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This filter must stay equal to the one GetPage builds, or the total will not
                // match the paged rows. It has no ORDER BY because only the count is used.
                string condition = string.IsNullOrEmpty(keyword) ? string.Empty : "WHERE FullName like @Keyword OR UserName like @Keyword";
                object[] parameters = string.IsNullOrEmpty(keyword) ? Array.Empty<object>() : new object[] { "@Keyword", $"%{keyword}%" };
                var list = dc.VIewaccountobject.GetListObject(this.ConnectionData.Schema, condition, parameters);

                var data = await GetPage(keyword, Take, Skip);

                return new Tuple<List<view_AccountObject>, int>(data, list.Count);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

       /// <summary>
       /// Returns at most 10 accounts whose Id differs from the given one, starting at offset 0. No
       /// ORDER BY is passed, so which 10 rows come back is not fixed by this code.
       /// </summary>
       public async Task<List<view_AccountObject>> GetSameList(string Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                int take = 10;
                
                return dc.VIewaccountobject.GetListObjectLimit(this.ConnectionData.Schema, "*", $"WHERE Id<>@Id  ", take, 0, "@Id", Id);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Fetches a single view row by Id; the Id is bound as a parameter.
        /// </summary>
        public async Task<view_AccountObject> GetDetails(string Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewaccountobject.GetObject(this.ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);                  
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }
        
        /// <summary>
        /// This method is synchronous, unlike the rest. It returns null when the employee lookup
        /// yields null. If an account already carries this employee's ID, only Code, FullName,
        /// Phone and Email are refreshed from the employee; the username and password are kept.
        /// Otherwise a new account is inserted with the parsed username and the hashed default
        /// password.
        /// </summary>
        public AccountObject CreateWithEmployee(Guid employeeId, string createByUser, string defaultPass)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var employee = dc.HRemployee.GetObject(this.ConnectionData.Schema, employeeId);
                if (employee != null)
                {
                    var userName = UsernameParser.ParseUsername(employee.EmployeeName);
                    //Kiểm tra đã tạo account
                    var existedAccount = dc.ACcountobject.GetObject(this.ConnectionData.Schema, "WHERE EmloyeeID=@EmloyeeID", "@EmloyeeID", employeeId);
                    if (existedAccount != null)
                    {
                        existedAccount.Code = employee.EmployeeCode;
                        existedAccount.FullName = employee.EmployeeName;
                        existedAccount.Phone = employee.Phone;
                        existedAccount.Email = employee.Email;
                        
                        dc.ACcountobject.Update(this.ConnectionData.Schema, existedAccount);
                        dc.SubmitChanges();
                        return existedAccount;
                    }
                    //Kiểm tra trùng username
                    var existedAccount_2 = dc.ACcountobject.GetObject(this.ConnectionData.Schema, "WHERE UserName=@UserName", "@UserName", userName);
                    if (existedAccount_2 != null)
                    {
                        // Probes suffixes 1 to 20 in order and takes the first free one. If "an"
                        // and "an1" are taken but "an2" is free, the result is "an2". If all
                        // twenty suffixes are taken, the loop ends without a break and userName
                        // keeps its base value.
                        for (int i = 1; i <= 20; ++i)
                        {
                            existedAccount_2 = dc.ACcountobject.GetObject(this.ConnectionData.Schema, "WHERE UserName=@UserName", "@UserName", $"{userName}{i}");
                            if (existedAccount_2 == null)
                            {
                                userName = $"{userName}{i}";
                                break;
                            }
                        }
                    }

                    //Tạo mới
                    var item = new AccountObject();

                    item.Id = Guid.NewGuid().ToString();
                    item.EmloyeeID = employee.EmployeeID;
                    item.AccountType = 0;
                    item.Code = employee.EmployeeCode;
                    item.FullName = employee.EmployeeName;
                    item.UserName = userName;
                    // The password is stored as the HasMethod.GetMD5 result of defaultPass. Create
                    // and Update, by contrast, store input.PassWord exactly as supplied.
                    item.PassWord = HasMethod.GetMD5(defaultPass);
                    item.Phone = employee.Phone;
                    item.Email = employee.Email;

                    item.AtCreatedDate = currentTime;
                    item.AtCreatedBy = createByUser;
                    item.AtLastModifiedDate = currentTime;
                    item.AtLastModifiedBy = createByUser;
                    // Note is set to "EMPLOYEE" and AccountType to 0 on accounts made this way.
                    item.Note = "EMPLOYEE";
                    item.Inactive = false;

                    dc.ACcountobject.InsertOnSubmit(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return item;
                }
                return null;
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
        /// A username that already exists makes this throw before anything is inserted; the check
        /// covers inactive accounts too. Code is not taken from input. It comes from the sequence
        /// number that Utils.GetQueueNumber returns for the AccountObject type name.
        /// </summary>
        public async Task<AccountObject> Create(AccountObjectLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();


                var check = dc.ACcountobject.GetObject(this.ConnectionData.Schema, "WHERE UserName=@UserName", "@UserName", input.UserName);
                if (check != null)
                {
                    throw new Exception("Đã tồn tại user name trong hệ thống!");
                }
                    
                var item = new AccountObject();

                item.Id = Guid.NewGuid().ToString();
                item.EmloyeeID = input.EmloyeeID;
                item.AccountType = input.AccountType;

                var number = Utils.GetQueueNumber(this.ConnectionData, typeof(AccountObject).Name, Guid.Empty, 1);
                // The number is left-padded to five digits: 42 becomes "NV00042". A number with
                // more than five digits is not truncated, so 123456 becomes "NV123456".
                item.Code = $"NV{number.ToString().PadLeft(5, '0')}";

                item.FullName = input.FullName;
                item.UserName = input.UserName;
                item.PassWord = input.PassWord;
                item.Phone = input.Phone;
                item.Email = input.Email;

                item.AtCreatedDate = currentTime;
                item.AtCreatedBy = input.AtCreatedBy;
                item.AtLastModifiedDate = currentTime;
                item.AtLastModifiedBy = input.AtLastModifiedBy;
                item.Note = input.Note;
                item.Inactive = false;

                dc.ACcountobject.InsertOnSubmit(this.ConnectionData.Schema, item);
                dc.SubmitChanges();
                return item;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Returns false when the lookup by Id yields null, and true after saving. Every input
        /// field is copied, including UserName and PassWord, with no uniqueness check and no
        /// hashing. Code, AtCreatedDate and Inactive are left unchanged, and AtCreatedBy is
        /// overwritten from input.
        /// </summary>
        public async Task<bool> Update(string Id, AccountObjectLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();

                var item = dc.ACcountobject.GetObject(this.ConnectionData.Schema, Id);
                if (item != null)
                {

                    item.EmloyeeID = input.EmloyeeID;
                    item.AccountType = input.AccountType;
                    item.FullName = input.FullName;
                    item.UserName = input.UserName;
                    item.PassWord = input.PassWord;
                    item.Phone = input.Phone;
                    item.Email = input.Email;

                    item.AtCreatedBy = input.AtCreatedBy;
                    item.AtLastModifiedDate = currentTime;
                    item.AtLastModifiedBy = input.AtLastModifiedBy;
                    item.Note = input.Note;

                    dc.ACcountobject.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Performs a soft delete: the row stays in the table with Inactive set to true.
        /// GetList(keyword) then hides it, but GetList(), GetPage and GetTuplePage still return it.
        /// </summary>
        public async Task<bool> Delete(string Id)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var item = dc.ACcountobject.GetObject(this.ConnectionData.Schema, Id);
                if (item != null)
                {
                    item.Inactive = true;
                    
                    dc.ACcountobject.Update(this.ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Returns every HR employee row for the schema, unfiltered. Here the bare throw rethrows
        /// the exception with its original stack trace.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterEmloyeeIDList()
        {

            List<HREmployee> ls = new List<HREmployee>();

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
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
    }
}
