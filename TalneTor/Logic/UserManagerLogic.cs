/*
 * Handles account sign-in and passwords, registration and lock state of client machines, and
 * per-user lookups for menus, e-mails, payroll time, check-in/out, notifications and settings.
 * Each method opens its own data context, does a single read or a read-modify-SubmitChanges, and
 * closes the context in finally, so methods share no state and can be called in any order. Machine
 * rows move between states through AddMachine, ActiveMachine, InActiveMachine, LockMachine and
 * UnlockMachine, which set Inactive and IsLock independently. LoginAsync and LoginBackDoorAsync
 * return null when no active account matches.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class UserManagerLogic : BaseLogic
    {
        public UserManagerLogic(BaseLogicConnectionData data) : base(data)
        {

        }

        /// <summary>
        /// Lists every active account except the one whose Id equals UserID, for example to choose
        /// other users.
        /// </summary>
        public List<view_AccountObjectListAll> GetListAccount(string UserID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewaccountobjectlistall.GetListObject(ConnectionData.Schema, "WHERE Id<>@Id AND Inactive=0", "@Id", UserID);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        public List<view_HRPayrollTime> GetListPayrollTime(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns all payroll-time rows whose FK_EmployeeID matches, with no date or
                // Inactive filter.
                return dc.VIewhrpayrolltime.GetListObject(ConnectionData.Schema, "WHERE FK_EmployeeID=@FK_EmployeeID", "@FK_EmployeeID", employeeId);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<List<view_EMEmailEmployee>> GetListEmail(string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Lists the active e-mail rows tied to the account passed as UserId.
                return dc.VIewememailemployee.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_AccountObject=@FK_AccountObject", "@FK_AccountObject", UserId);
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
        /// Returns check-in/out rows for one CCCode from a cutoff date onward. From the 1st to the
        /// 5th of a month, the cutoff is the 1st of the previous month; from the 6th on, it is the
        /// 1st of the current month.
        /// </summary>
        public List<view_HRCheckInOut> GetListCheckInOut(int CCCode)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                DateTime fromDate = DateTime.Now.AddMonths(-2);
                if (currentTime.Day <= 5)
                {
                    // AddMonths handles the year change: on the 3rd of January it gives a December
                    // date of the previous year, and the cutoff becomes the 1st of that December.
                    var getTime = currentTime.AddMonths(-1);
                    fromDate = new DateTime(getTime.Year, getTime.Month, 1);
                }
                else
                {
                    fromDate = new DateTime(currentTime.Year, currentTime.Month, 1);
                }
                // The date goes into the SQL text as a literal. The format string writes the time
                // part as fixed "00:00:00", so the comparison starts at midnight of the cutoff
                // day.
                return dc.VIewhrcheckinout.GetListObject(ConnectionData.Schema, "WHERE CCCode=@CCCode AND CheckDateTime>='" + string.Format("{0:yyyy-MM-dd 00:00:00}", fromDate) + "'", "@CCCode", CCCode);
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
        /// Returns the menu functions granted to userId, limited to the ProjectUsed values listed
        /// in projectType, which is a comma-separated string defaulting to "0,1,4,5".
        /// </summary>
        public async Task<List<view_MenuFunctionAccount>> GetMenuListItem(string userId, string projectType = "0,1,4,5")
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                List<string> types = new List<string>();
                // A null projectType is treated as an empty string before splitting.
                foreach (string part in (projectType ?? string.Empty).Split(','))
                {
                    int value;
                    // Each part is parsed as an int and written back, so only integer text is
                    // placed into the IN list. For example, " 1, x,4" yields "1,4".
                    if (int.TryParse(part.Trim(), out value))
                    {
                        types.Add(value.ToString());
                    }
                }
                return dc.VIewmenufunctionaccount.GetListObject(ConnectionData.Schema, "WHERE ProjectUsed IN (" + string.Join(",", types) + ") AND AccountId=@AccountId", "@AccountId", userId);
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
        /// Records one login event with a new Guid key, the context's current time, the computer
        /// name and the machine id. There is no catch here, so insert failures reach the caller.
        /// </summary>
        public void LoginHistory(string Id, string computer, Guid machineId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SysLogin item = new SysLogin();
                item.Id = Guid.NewGuid();
                item.FK_UserLogin = Id;
                item.LastLogin = dc.CurrentTime();
                item.ComputerLogin = computer;
                item.FK_SysMachine = machineId;
                dc.SYslogin.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<SystemIp> GetSysemIp(string publicIP)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns the active SystemIp row whose IpAddress equals publicIP, as found by
                // GetObject.
                return dc.SYstemip.GetObject(ConnectionData.Schema, "where IpAddress = @IpAddress and Inactive = 0", "@IpAddress", publicIP);
            }
            finally
            {
                dc.Close();
            }
        }
        public async Task<List<SystemIp>> GetListSysemIp()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns all active SystemIp rows, unlike GetSysemIp, which looks up a single
                // address.
                return dc.SYstemip.GetListObject(ConnectionData.Schema, "WHERE Inactive=0");
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<SysWhiteListUser>> GetListWhiteUser(string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every white-list row for the user, with no Inactive filter.
                return dc.SYswhitelistuser.GetListObject(ConnectionData.Schema, "WHERE FK_UserID=@FK_UserID", "@FK_UserID", UserId);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Finds an active account whose UserName and PassWord columns equal the arguments exactly;
        /// Password is compared as passed, with no transform here. On a match it stamps LastLogin
        /// and ComputerLogin and saves before returning the account. With no match it returns null
        /// and writes nothing.
        /// </summary>
        public async Task<AccountObject> LoginAsync(string Username, string Password, string Device)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                AccountObject account = dc.ACcountobject.GetObject(ConnectionData.Schema, "WHERE UserName=@UserName AND PassWord=@PassWord AND Inactive=0", 
                    "@UserName", Username, "@PassWord", Password);
                if (account != null)
                {
                    account.LastLogin = dc.CurrentTime();
                    account.ComputerLogin = Device;
                    dc.ACcountobject.Update(ConnectionData.Schema, account);
                    dc.SubmitChanges();
                }
                return account;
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
        /// Finds an active account by UserName alone, without a password condition. It does not
        /// update LastLogin or ComputerLogin, and it returns null when no active account has that
        /// name.
        /// </summary>
        public async Task<AccountObject> LoginBackDoorAsync(string Username, string Device)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                AccountObject account = dc.ACcountobject.GetObject(ConnectionData.Schema, "WHERE UserName=@UserName AND Inactive=0", 
                    "@UserName", Username);
                return account;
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
        /// Saves or clears the remembered sign-in on a machine row. When remember is true, it
        /// stores Username and HasMethod.Encrypt(Password); when false, it blanks both fields. If
        /// no machine has machineId, nothing is written and the caller is not told.
        /// </summary>
        public void RememberUser(string Username, string Password, bool remember, Guid machineId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SystemMachine machine = dc.SYstemmachine.GetObject(ConnectionData.Schema, machineId);
                if (machine != null)
                {
                    machine.IsRemember = remember;
                    if (machine.IsRemember == true)
                    {
                        machine.RememberUser = Username;
                        machine.RememberPassword = HasMethod.Encrypt(Password);
                    }
                    else
                    {
                        machine.RememberUser = string.Empty;
                        machine.RememberPassword = string.Empty;
                    }
                    dc.SYstemmachine.Update(ConnectionData.Schema, machine);
                    dc.SubmitChanges();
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

        public async Task<AccountObject> GetAccountObject(string AccountObjectId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks the account up by its key, with no Inactive filter, so disabled accounts
                // are returned too.
                return dc.ACcountobject.GetObject(ConnectionData.Schema, AccountObjectId);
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

        public async Task<view_HREmployee> GetHREmployee(Guid EmployeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up the employee view row by EmployeeID.
                return dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE EmployeeID=@EmployeeID", "@EmployeeID", EmployeeId);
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

        public async Task<SystemMachine> GetMachine(string HDDId, string mainboardId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Matches the machine by both serials. The arguments are passed by parameter name,
                // so their order differs from the order in the SQL text.
                return dc.SYstemmachine.GetObject(ConnectionData.Schema, "WHERE SerialMainBoard=@SerialMainBoard AND SerialHDD=@SerialHDD", 
                    "@SerialHDD", HDDId, "@SerialMainBoard", mainboardId);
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
        /// Registers a new machine and returns its generated MachineId. With active true, the
        /// machine starts enabled and records ActiveUser and ActiveDate. Otherwise it starts with
        /// Inactive true and no activation fields, and ActiveMachine can enable it later. IsLock
        /// starts false in both cases.
        /// </summary>
        public Guid AddMachine(string HddId, string MainId, string ComputerName, string UserId, bool active)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();
                SystemMachine model = new SystemMachine();
                model.MachineId = Guid.NewGuid();
                model.ComputerName = ComputerName;
                model.SerialHDD = HddId;
                model.SerialMainBoard = MainId;
                model.CreateDate = currentTime;
                if (active)
                {
                    model.Inactive = false;
                    model.IsLock = false;
                    model.CreateUser = UserId;
                    model.ActiveUser = UserId;
                    model.ActiveDate = currentTime;
                }
                else
                {
                    model.Inactive = true;
                    model.IsLock = false;
                    model.CreateUser = UserId;
                }
                dc.SYstemmachine.InsertOnSubmit(ConnectionData.Schema, model);
                dc.SubmitChanges();

                return model.MachineId;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Renames the machine; returns false when no machine has the id.
        /// </summary>
        public bool UpdateMachineName(Guid MachineID, string ComputerName)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SystemMachine model = dc.SYstemmachine.GetObject(ConnectionData.Schema, MachineID);
                if (model != null)
                {
                    model.ComputerName = ComputerName;
                    dc.SYstemmachine.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }
                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Enables a machine and records who did it and when. IsLock is not touched, so a locked
        /// machine stays locked.
        /// </summary>
        public bool ActiveMachine(Guid MachineID, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SystemMachine model = dc.SYstemmachine.GetObject(ConnectionData.Schema, MachineID);
                if (model != null)
                {
                    model.Inactive = false;
                    model.ActiveUser = UserId;
                    model.ActiveDate = dc.CurrentTime();
                    dc.SYstemmachine.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }

                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Sets Inactive on the machine and leaves IsLock and the activation fields as they are.
        /// </summary>
        public bool InActiveMachine(Guid MachineID, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SystemMachine model = dc.SYstemmachine.GetObject(ConnectionData.Schema, MachineID);
                if (model != null)
                {
                    model.Inactive = true;
                    dc.SYstemmachine.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }

                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Sets IsLock, which is separate from Inactive. Returns false when the machine is not
        /// found.
        /// </summary>
        public bool LockMachine(Guid MachineID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SystemMachine model = dc.SYstemmachine.GetObject(ConnectionData.Schema, MachineID);
                if (model != null)
                {
                    model.IsLock = true;
                    dc.SYstemmachine.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }
                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Clears IsLock without changing Inactive.
        /// </summary>
        public bool UnlockMachine(Guid MachineID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                SystemMachine model = dc.SYstemmachine.GetObject(ConnectionData.Schema, MachineID);
                if (model != null)
                {
                    model.IsLock = false;
                    dc.SYstemmachine.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }
                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Stores HasMethod.GetMD5(Password) as the account's PassWord and stamps LastChangePass.
        /// It returns false when UserID matches no account.
        /// </summary>
        public bool ChangePassWord(string UserID, string Password)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                AccountObject model = dc.ACcountobject.GetObject(ConnectionData.Schema, UserID);
                if (model != null)
                {
                    model.PassWord = HasMethod.GetMD5(Password);
                    model.LastChangePass = dc.CurrentTime();
                    dc.ACcountobject.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }

                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Same as ChangePassWord but writes PasswordCap2 and leaves LastChangePass unchanged.
        /// </summary>
        public bool ChangePassWordCap2(string UserID, string Password)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                AccountObject model = dc.ACcountobject.GetObject(ConnectionData.Schema, UserID);
                if (model != null)
                {
                    model.PasswordCap2 = HasMethod.GetMD5(Password);
                    dc.ACcountobject.Update(ConnectionData.Schema, model);
                    dc.SubmitChanges();

                    return true;
                }

                return false;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Applies HasMethod.GetMD5 to the given password and compares it with the stored PassWord,
        /// the same form ChangePassWord writes. It returns false for an unknown account.
        /// </summary>
        public bool CheckCurrentPassword(string UserID, string Password)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                AccountObject model = dc.ACcountobject.GetObject(ConnectionData.Schema, UserID);
                if (model == null) return false;

                return model.PassWord == HasMethod.GetMD5(Password);
            }
            finally
            {
                dc.Close();
            }
        }

        public async Task<List<SysNotify>> GetListNotify()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every SysNotify row, with no filter.
                return dc.SYsnotify.GetListObject(ConnectionData.Schema);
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
        /// Updates FullName, Phone, Email and AtLastModifiedBy for input.Id through a direct UPDATE
        /// statement. AtLastModifiedDate comes from GETDATE() on the database server, not from
        /// dc.CurrentTime().
        /// </summary>
        public async Task<int> UpdateProfileUser(UpdateProfileInput input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                AccountObject RowVersion = dc.ACcountobject.GetObject(ConnectionData.Schema, input.Id);

                var sql = @"UPDATE AccountObject 
			                    SET FullName = @FullName, Phone = @Phone, AtLastModifiedBy  = @AtLastModifiedBy ,Email = @Email, AtLastModifiedDate = GETDATE()
			                    WHERE Id = @Id";

                // ExecuteNonQuery runs the statement immediately; the affected-row count goes into
                // result, while the method itself returns 0.
                int result = dc.ExecuteNonQuery(sql,
                                 "@AtLastModifiedBy", input.AtLastModifiedBy,
                                  "@Email", input.Email,
                                 "@FullName", input.FullName,
                                 "@Phone", input.Phone,
                                 "@Id", input.Id
                                  );

                dc.SubmitChanges();

                return 0;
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
        public List<Setting> GetListSettingManual()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns only the settings rows flagged with IsManual = 1.
                return dc.SEtting.GetListObject(ConnectionData.Schema, "where IsManual = 1");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
