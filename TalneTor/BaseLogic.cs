/*
 * Base for logic classes: it holds connection settings and offers helpers that read company,
 * branch, department, sub-department, team, employee, account and email rows through a SQL data
 * context, write and read audit and email logs in MongoDB, encrypt and decrypt strings, and count
 * leave days. Each SQL helper opens its own dcDataContextM from ConnectionData.ConnectionString,
 * queries against ConnectionData.Schema and closes the context in a finally block, so no
 * connection is shared between calls. Comma-separated ID lists from callers pass through
 * GuidInList or IntInList before being spliced into IN clauses. Several list helpers can prepend
 * an "ALL" entry keyed by Guid.Empty or 0. Many of the async methods contain no await, so they run
 * synchronously and return an already completed task.
 */
using System;
using System.Data;
using ElleDor;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor.MongoDb;
using System.Security.Cryptography;
using System.Text;
using System.Globalization;
using TalneTor.Mongo;
using MongoDB.Driver;


namespace TalneTor
{
    /// <summary>
    /// Lớp cha cho tất cả các lớp con
    /// </summary>
    public class BaseLogic
    {
        /// <summary>
        /// Only the MD5 hash of this value is used as key material, in both Encrypt and Decrypt;
        /// changing it means strings encrypted earlier can no longer be decrypted with the new
        /// value.
        /// </summary>
        private const string KEY_DE_EN_CRYPT = "<ENCRYPTION_KEY>";                  //Key mã hóa 

        public const bool LogAllSQL = true;

        /// <summary>
        /// Supplies ConnectionString and Schema to every SQL helper and MongoConnection and
        /// MongoDataBaseName to the Mongo log helpers; it is read on each call, so replacing it
        /// takes effect on the next call.
        /// </summary>
        public BaseLogicConnectionData ConnectionData { get; set; }

        /// <summary>
        /// Stores the settings as given without validation; a null data object fails only when a
        /// helper first reads ConnectionData.
        /// </summary>
        public BaseLogic(BaseLogicConnectionData data)
        {
            ConnectionData = data;
        }

        /// <summary>
        /// Mã hóa dữ liệu
        /// </summary>
        /// <param name="toEncrypt"></param>
        /// <returns></returns>
        public static string Encrypt(string toEncrypt)
        {
            // Turns a UTF-8 string into Base64 Triple DES ciphertext; Decrypt reverses it with the
            // same derived key, mode and padding, so any change to those here must be mirrored
            // there.
            byte[] key;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            MD5CryptoServiceProvider hashMd5 = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which TripleDES takes as its key. With ECB and no IV the output
            // is deterministic: the same input always encrypts to the same Base64 string.
            key = hashMd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(KEY_DE_EN_CRYPT));

            TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
            tDes.Key = key;
            tDes.Mode = CipherMode.ECB;
            // PKCS7 pads to a whole 8-byte block: a 5-byte input gives 8 bytes of ciphertext and
            // 12 Base64 characters, while an 8-byte input gives 16 bytes and 24 characters.
            tDes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tDes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Giải mã dữ liệu
        /// </summary>
        /// <param name="toDecrypt"></param>
        /// <returns></returns>
        public string Decrypt(string toDecrypt)
        {
            // Inverse of Encrypt. The input must be Base64, or FromBase64String throws
            // FormatException; a different key or altered data usually fails the PKCS7 padding
            // check with a CryptographicException.
            byte[] key;
            byte[] toEncryptArray = Convert.FromBase64String(toDecrypt);

            MD5CryptoServiceProvider hashMd5 = new MD5CryptoServiceProvider();
            key = hashMd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(KEY_DE_EN_CRYPT));

            TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
            tDes.Key = key;
            tDes.Mode = CipherMode.ECB;
            tDes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tDes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            // Decoding as UTF-8 matches the encoding Encrypt used on the plaintext, so non-ASCII
            // text round-trips.
            string kq = UTF8Encoding.UTF8.GetString(resultArray);
            return kq;
        }

        /// <summary>
        /// Lấy danh sách tham số
        /// </summary>
        /// <param name="arrParam"></param>
        public static object[] getParams(params object[] arrParam)
        {
            // Returns a new array holding the same elements in the same order, so the caller's
            // array and the result can be changed independently; the element objects themselves
            // are shared, not copied.
            object[] arrParamReturn = new object[arrParam.Length];
            for (int i = 0; i <= arrParam.Length - 1; i++)
            {
                arrParamReturn[i] = arrParam[i];
            }
            return arrParamReturn;
        }

        /// <summary>
        /// Normalizes a comma-separated GUID list into quoted SQL literals for an IN clause. Each
        /// item is trimmed of spaces and single quotes and must parse as a Guid, or Guid.Parse
        /// throws FormatException before any SQL runs. Example: "
        /// 11111111-1111-1111-1111-111111111111,'22222222-2222-2222-2222-222222222222'" becomes
        /// "'11111111-1111-1111-1111-111111111111','22222222-2222-2222-2222-222222222222'".
        /// </summary>
        private static string GuidInList(string values)
        {
            // Null or empty input is returned unchanged; the permission lookups avoid this case by
            // substituting a quoted Guid.Empty first.
            if (String.IsNullOrEmpty(values))
                return values;
            return String.Join(",", values.Split(',').Select(v => "'" + Guid.Parse(v.Trim().Trim('\'')).ToString() + "'"));
        }

        /// <summary>
        /// Integer counterpart of GuidInList: each item is trimmed of spaces and single quotes,
        /// parsed with the invariant culture and written back, so " 3,'7' ,12" becomes "3,7,12"; a
        /// non-numeric item throws FormatException and an out-of-range one OverflowException.
        /// </summary>
        private static string IntInList(string values)
        {
            if (String.IsNullOrEmpty(values))
                return values;
            return String.Join(",", values.Split(',').Select(v => Int32.Parse(v.Trim().Trim('\''), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// Get thông tin công việc của user lấy từ view_HREmployee
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public async Task<view_HREmployee> GetEmployeeWorking(string UserId)
        {
            // Parameters go to GetObject as alternating name/value pairs, here one pair binding
            // @UserId to the employee view's UserId column.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhremployee.GetObject(ConnectionData.Schema, "WHERE UserId=@UserId", new object[] { "@UserId", UserId });

            }
            catch (Exception)
            {
                // Rethrows unchanged; the finally block closes the context on both the success and
                // the failure path.
                throw;
            }
            finally
            {
                dc.Close();
            }
        }
        /// <summary>
        /// Get DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable GetDataTableBaseLogic(string sql, params object[] parameters)
        {
            // Runs caller-supplied SQL with parameters as alternating name/value pairs. The
            // DataTable is an in-memory copy, so it stays usable after the context is closed.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.GetData(sql, parameters);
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
        /// Lấy Account Detail 
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public async Task<view_AccountObject> GetAccountDetail(string UserId)
        {
            // Matches UserId against the account view's Id column, unlike GetEmployeeWorking,
            // which matches the employee view's UserId column.
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewaccountobject.GetObject(ConnectionData.Schema, "WHERE Id=@Id", new object[] { "@Id", UserId });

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
        /// Get Department PermissUser 
        /// </summary>
        /// <param name="CompanyWorking"></param>
        /// <returns></returns>
        public async Task<List<HROrganization>> GetOrganizationPermissUser(string CompanyWorking, bool includeAll = false)
        {
            // An empty company list is replaced by a quoted Guid.Empty so the IN clause is never
            // empty; it then matches only organizations whose ID is Guid.Empty.
            if (String.IsNullOrEmpty(CompanyWorking))
            {
                CompanyWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                List<HROrganization> lss = new List<HROrganization>();

                // The ALL entry is added before the query results, so it is always at index 0; it
                // carries OrganizationID Guid.Empty and is not a database row.
                if(includeAll)
                {
                    HROrganization selectAll = new HROrganization() { OrganizationID = Guid.Empty, ShortName = "ALL" };
                    lss.Add(selectAll);
                }    

                // Only active rows (Inactive=0) are returned; the IN list comes from GuidInList,
                // which rejects any item that is not a GUID before the query is sent.
                lss.AddRange(dc.HRorganization.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND OrganizationID IN (" + GuidInList(CompanyWorking) + ")",
                new object[] { }));

                return lss;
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
        /// Same flow as GetOrganizationPermissUser, but it reads the department view and matches
        /// CompanyWorking against FK_OrganizationID, returning active departments of any listed
        /// organization.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetDepartmentPermissUser(string CompanyWorking, bool includeAll = false)
        {

            if (String.IsNullOrEmpty(CompanyWorking))
            {
                CompanyWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                List<view_HRDepartment> lst = new List<view_HRDepartment>();

                if(includeAll)
                {
                    view_HRDepartment selectAll = new view_HRDepartment() { DepartmentID = Guid.Empty, DepartmentName = "ALL" };
                    lst.Add(selectAll);
                }    

                lst.AddRange(dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_OrganizationID IN (" + GuidInList(CompanyWorking) + ")",
                new object[] { }));

                return lst;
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
        /// Get SubDepartment PermissUser 
        /// </summary>
        /// <param name="CompanyWorking"></param>
        /// <returns></returns>
        public async Task<List<view_HRSubDepartment>> GetSubDepartmentPermissUser(string CompanyWorking, bool includeAll = false)
        {
            // Same flow again over the sub-department view, matched on its OrganizationID column;
            // the ALL entry uses SubDepartmentID Guid.Empty.
            if (String.IsNullOrEmpty(CompanyWorking))
            {
                CompanyWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                List<view_HRSubDepartment> lst = new List<view_HRSubDepartment>();

                if(includeAll)
                {
                    view_HRSubDepartment selectAll = new view_HRSubDepartment() { SubDepartmentID = Guid.Empty, SubDepartmentName = "ALL" };
                    lst.Add(selectAll);
                }    

                lst.AddRange(dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND OrganizationID IN (" + GuidInList(CompanyWorking) + ")",
                new object[] { }));

                return lst;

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
        /// Get SubDepartment Theo Permission
        /// </summary>
        /// <param name="managerDepart"></param>
        /// <returns></returns>
        public async Task<List<view_HRSubDepartment>> GetSubDepartmentAdoptPermissUser(string managerDepart)
        {
            // Matches the IDs against SubDepartmentID itself rather than an organization column,
            // so managerDepart must list sub-department GUIDs; no ALL entry is offered.
            if (String.IsNullOrEmpty(managerDepart))
            {
                managerDepart = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND SubDepartmentID IN (" + GuidInList(managerDepart) + ")",
                new object[] { });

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
        /// Get Branch PermissUser 
        /// </summary>
        /// <param name="CompanyWorking"></param>
        /// <returns></returns>
        public async Task<List<view_HRBranch>> GetBranchPermissUser(string CompanyWorking, bool includeAll = false)
        {

            // Branch IDs are integers, so the ALL entry uses BranchId 0 instead of Guid.Empty;
            // branches are filtered on FK_HROrgranizaion against the listed organization GUIDs.
            if (String.IsNullOrEmpty(CompanyWorking))
            {
                CompanyWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var lst = new List<view_HRBranch>();

                if (includeAll)
                {
                    view_HRBranch selectAll = new view_HRBranch() { BranchId = 0, BranchName = "ALL" };
                    lst.Add(selectAll);
                }

                lst.AddRange(dc.VIewhrbranch.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_HROrgranizaion IN (" + GuidInList(CompanyWorking) + ")",
                new object[] { }));

                return lst;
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
        /// Get Team PermissUser 
        /// </summary>
        /// <param name="CompanyWorking"></param>
        /// <returns></returns>
        public async Task<List<view_HRTeam>> GetTeamPermissUser(string CompanyWorking)
        {
            // Active teams of the listed organizations from the team view, with no ALL entry;
            // empty input falls back to a quoted Guid.Empty as in the other permission lookups.
            if (String.IsNullOrEmpty(CompanyWorking))
            {
                CompanyWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.VIewhrteam.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND OrganizationID IN (" + GuidInList(CompanyWorking) + ")",
                new object[] { });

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
        /// Get Employee PermissUser 
        /// </summary>
        /// <param name="CompanyWorking"></param>
        /// <returns></returns>
        public async Task<List<view_HREmployee>> GetEmployeePermissUser(string CompanyWorking)
        {
            // Every active employee row in the listed organizations, fetched with one IN query
            // before the context is closed.
            if (String.IsNullOrEmpty(CompanyWorking))
            {
                CompanyWorking = "'" + Guid.Empty.ToString() + "'";
            }

            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewhremployee.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND OrganizationID IN (" + GuidInList(CompanyWorking) + ")",
                new object[] { });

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
        /// Get AccountObject theo Manager
        /// </summary>
        /// <param name="ManagerSubDepart"></param>
        /// <returns></returns>
        public string GetAccountObjectByManager(string ManagerSubDepart)
        {

            // Builds SQL text only and runs nothing: it returns a SELECT of account Ids for
            // employees in the listed sub-departments, for callers to place inside their own
            // query, for example as an IN (...) list. Empty input becomes the quoted Guid.Empty.
            if (String.IsNullOrEmpty(ManagerSubDepart))
            {
                ManagerSubDepart = "'" + Guid.Empty.ToString() + "'";
            }
            // Accounts join employees on EmloyeeID = EmployeeID; the sub-department GUIDs pass
            // through GuidInList before being spliced in.
            return "SELECT ACXX.Id FROM HREmployee EMPXX INNER JOIN AccountObject ACXX ON ACXX.EmloyeeID = EMPXX.EmployeeID WHERE EMPXX.FK_SubDepartmentID IN(" + GuidInList(ManagerSubDepart) + ")";
        }
        /// <summary>
        /// All active rows of the account list view. ls starts empty but is replaced by the query
        /// result; on an exception the rethrow leaves the method, so the empty list is never
        /// returned in that case.
        /// </summary>
        public async Task<List<view_AccountObjectListAll>> GetMasterAccountObjectListAll()
        {
            var ls = new List<view_AccountObjectListAll>();
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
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
        /// Writes to the AuditLogs collection. Being async void, it cannot be awaited, and the
        /// empty catch discards every exception from Mongo or SQL, so the caller never learns
        /// whether the insert happened.
        /// </summary>
        public async void AddMongoLog(MgAuditLog log)
        {
            try
            {
                using (var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName))
                {
                    var auditRepo = context.GetRepository<MgAuditLog>("AuditLogs");

                    // When ChangedBy is set, the account found by ChangedBy supplies UserName and
                    // FullName, and Location becomes this server's machine name; the passed log
                    // object itself is changed, and with no matching account it is inserted as
                    // given.
                    if (!String.IsNullOrEmpty(log.ChangedBy))
                    {
                        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

                        try
                        {
                            dc.Open();
                            var acc = dc.ACcountobject.GetObject(ConnectionData.Schema, log.ChangedBy);
                            if (acc != null)
                            {
                                log.UserName = acc.UserName;
                                log.FullName = acc.FullName;
                                log.Location = System.Environment.MachineName;
                            }
                        }
                        finally
                        {
                            // The SQL context is closed before the Mongo insert, even if the
                            // account lookup throws.
                            dc.Close();
                        }
                    }

                    // Awaited inside the using block, so the Mongo context stays alive until the
                    // insert completes.
                    await auditRepo.InsertAsync(log);

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same enrichment and insert as AddMongoLog, but into EmailLogs, and failures are
        /// rethrown; since the method is async void, a rethrown exception is raised on the
        /// synchronization context captured at the call rather than returned to the caller.
        /// </summary>
        public async void AddMongoEmailLog(MgEmailLog log)
        {
            try
            {
                using (var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName))
                {
                    var emailRepo = context.GetRepository<MgEmailLog>("EmailLogs");

                    if (!String.IsNullOrEmpty(log.ChangedBy))
                    {
                        IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

                        try
                        {
                            dc.Open();
                            var acc = dc.ACcountobject.GetObject(ConnectionData.Schema, log.ChangedBy);
                            if (acc != null)
                            {
                                log.UserName = acc.UserName;
                                log.FullName = acc.FullName;
                                log.Location = System.Environment.MachineName;
                            }
                        }
                        finally
                        {
                            dc.Close();
                        }
                    }


                    await emailRepo.InsertAsync(log);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads audit entries whose TableName and RefId both equal the arguments, as the two Eq
        /// filters are joined with &amp;, a logical AND; any exception yields an empty list, so a
        /// caller cannot tell a failure from a record with no history.
        /// </summary>
        public async Task<List<MgAuditLog>> GetMongoLog(string TableName, string refId)
        {
            try
            {
                using (var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName))
                {
                    var auditRepo = context.GetRepository<MgAuditLog>("AuditLogs");
                    var filter = Builders<MgAuditLog>.Filter.Eq(x => x.TableName, TableName) & Builders<MgAuditLog>.Filter.Eq(x => x.RefId, refId);

                    var logs = await auditRepo.FindAsync(filter);

                    return logs;
                }
            }
            catch
            {
                return new List<MgAuditLog>();
            }
        }

        /// <summary>
        /// Same as GetMongoLog but filtered on ChangedBy, giving one user's changes to one table.
        /// </summary>
        public async Task<List<MgAuditLog>> GetMongoLogUser(string TableName, string userId)
        {
            try
            {
                using (var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName))
                {
                    var auditRepo = context.GetRepository<MgAuditLog>("AuditLogs");
                    var filter = Builders<MgAuditLog>.Filter.Eq(x => x.TableName, TableName) & Builders<MgAuditLog>.Filter.Eq(x => x.ChangedBy, userId);

                    var logs = await auditRepo.FindAsync(filter);

                    return logs;
                }
            }
            catch
            {
                return new List<MgAuditLog>();
            }
        }

        public DataTable GetHeader(string view_tableName)
        {
            IDataContext dc = new dcDataContextM(this.ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // view_tableName is bound as the @view_Table parameter and copied into @tableName,
                // so the name never becomes part of the SQL text.
                var table = dc.GetData(@"DECLARE @tableName NVARCHAR(200) = @view_Table; 
                                            SELECT A.Comment, c.COLUMN_NAME  FROM INFORMATION_SCHEMA.COLUMNS c LEFT JOIN sys.extended_properties ep 
                                            ON ep.major_id = OBJECT_ID(c.TABLE_SCHEMA + '.' + c.TABLE_NAME) 
                                            AND ep.minor_id = COLUMNPROPERTY(OBJECT_ID(c.TABLE_SCHEMA + '.' + c.TABLE_NAME), c.COLUMN_NAME, 'ColumnId') 
                                            AND ep.name = 'MS_Description' 
                                            LEFT JOIN (SELECT ISNULL(ep.value,c.COLUMN_NAME) AS Comment, c.COLUMN_NAME 
                                            FROM INFORMATION_SCHEMA.COLUMNS c LEFT JOIN sys.extended_properties ep 
                                            ON ep.major_id = OBJECT_ID(c.TABLE_SCHEMA + '.' + c.TABLE_NAME) 
                                            AND ep.minor_id = COLUMNPROPERTY(OBJECT_ID(c.TABLE_SCHEMA + '.' + c.TABLE_NAME), c.COLUMN_NAME, 'ColumnId') 
                                            AND ep.name = 'MS_Description' 
                                            WHERE c.TABLE_NAME = SUBSTRING(@tableName, 6, LEN(@tableName))) AS A ON A.COLUMN_NAME = c.COLUMN_NAME
                                            WHERE c.TABLE_NAME = @tableName",
                            new object[] { "@view_Table", view_tableName });

                return table;
            }
            finally
            {
                // There is no catch here, so exceptions propagate directly, and the context is
                // still closed.
                dc.Close();
            }
        }

        /// <summary>
        /// Get Branch By CompanyId
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="headDepartment"></param>
        /// <param name="includeAll"></param>
        /// <returns></returns>
        public async Task<List<HRBranch>> GetListHRBranch(Guid companyId, string headDepartment, bool includeAll = false)
        {
            // An empty branch list becomes "0", so the query asks for BranchId 0 and the result
            // holds only the optional ALL entry plus any branch of this company whose ID is 0.
            if (String.IsNullOrEmpty(headDepartment))
            {
                headDepartment = "0";
            }

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // Both conditions must hold: the branch belongs to companyId, bound as a
                // parameter, and its ID is in the list normalized by IntInList.
                var items = dc.HRbranch.GetListObject(ConnectionData.Schema,
                    "WHERE Inactive=0 AND (FK_HROrgranizaion = @FK_HROrgranizaion AND BranchId IN (" + IntInList(headDepartment) + "))"
                    , new object[] { "@FK_HROrgranizaion", companyId });

                var result = new List<HRBranch>();

                // ALL is inserted before the query results, so it sits at index 0 with BranchId 0.
                if(includeAll)
                {
                    HRBranch selectAll = new HRBranch() { BranchId = 0, BranchName = "ALL" };
                    result.Add(selectAll);
                }    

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

        /// <summary>
        /// Unlike the company overload, no Inactive or company filter is applied. An empty branches
        /// string skips the query, returning only the ALL entry when includeAll is set and an empty
        /// list otherwise.
        /// </summary>
        public async Task<List<HRBranch>> GetListHRBranch(string branches, bool includeAll = false)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                var result = new List<HRBranch>();

                if (includeAll)
                {
                    HRBranch selectAll = new HRBranch() { BranchId = 0, BranchName = "ALL" };
                    result.Add(selectAll);
                }

                if(!String.IsNullOrEmpty(branches))
                {
                    var items = dc.HRbranch.GetListObject(ConnectionData.Schema, "where BranchId in ("+IntInList(branches)+")");
                    result.AddRange(items);
                }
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

        /// <summary>
        /// Get Department
        /// </summary>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public async Task<List<HRDepartment>> GetListHRDepartment(int branchId)
        {
            // Always prepends an ALL entry with DepartmentID Guid.Empty and does not filter on
            // Inactive; GetListDepartmentByBranchId runs the same query without the ALL entry.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var result = new List<HRDepartment>();
            try
            {
                dc.Open();
                var items = dc.HRdepartment.GetListObject(ConnectionData.Schema, "where FK_Branch = @FK_Branch", new object[] { "@FK_Branch", branchId });
                HRDepartment selectAll = new HRDepartment() { DepartmentID = Guid.Empty, DepartmentName = "ALL" };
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

        /// <summary>
        /// Maps a comma-separated list of sub-department IDs to their parent departments, with two
        /// lookups per ID, keeping the first occurrence of each department in input order. Example:
        /// "'s1','s2','s3'", where s1 and s3 belong to department D1 and s2 to D2, gives [D1, D2].
        /// </summary>
        public async Task<List<HRDepartment>> GetListHRDepartment(string managerDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // A null managerDepartment throws NullReferenceException here, and an empty string
                // splits into one empty item that Guid.Parse rejects; there is no Guid.Empty
                // fallback as in the permission lookups.
                var subDepts = managerDepartment.Split(',');

                var result = new List<HRDepartment>();

                foreach(var subId in subDepts)
                {
                    // Quotes are stripped before Guid.Parse, so quoted and bare IDs both work; if
                    // no sub-department row matches, reading FK_DepartmentID from the null result
                    // throws.
                    var deptId = dc.VIewhrsubdepartment.GetObject(ConnectionData.Schema,
                        "where SubDepartmentID = @SubDepartmentID", new object[] { "@SubDepartmentID", Guid.Parse(subId.Replace("'", string.Empty)) }).FK_DepartmentID;

                    // A null FK_DepartmentID becomes Guid.Empty through GetValueOrDefault before
                    // the department is looked up by key.
                    var dept = dc.HRdepartment.GetObject(ConnectionData.Schema, deptId.GetValueOrDefault());
                    // Deduplicates by DepartmentID with null-conditional access, so a null dept
                    // does not throw here and is added at most once.
                    if (!result.Exists(d => d?.DepartmentID == dept?.DepartmentID))
                        result.Add(dept);
                }

                return result;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }    
        }

        /// <summary>
        /// Get Subdepartment
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public async Task<List<HRSubDepartment>> GetListHRSubDepartment(Guid departmentId)
        {
            // Always prepends ALL with SubDepartmentID Guid.Empty ahead of every sub-department of
            // departmentId, active or not; GetListSubDepartmentByDepartmentId returns the same
            // rows without it.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "where FK_DepartmentID = @FK_DepartmentID", new object[] { "@FK_DepartmentID", departmentId });
                HRSubDepartment selectAll = new HRSubDepartment() { SubDepartmentID = Guid.Empty, SubDepartmentName = "ALL" };
                var result = new List<HRSubDepartment>();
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
        /// <summary>
        /// Teams of one sub-department from the team view, led by an ALL entry with TeamId
        /// Guid.Empty; no Inactive filter is applied.
        /// </summary>
        public async Task<List<view_HRTeam>> GetTeamList(Guid subDepartmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var items = dc.VIewhrteam.GetListObject(ConnectionData.Schema, "where FK_SubDepartment = @FK_SubDepartment", new object[] { "@FK_SubDepartment", subDepartmentId });
                view_HRTeam selectAll = new view_HRTeam() { TeamId = Guid.Empty, TeamName = "ALL" };
                var result = new List<view_HRTeam>() { selectAll };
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
        /// <summary>
        /// Get menu function
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public async Task<List<view_SysFunctionGroupAccount>> GetListGroup(string group)
        {
            // Rows of the function-group account view for one group value, bound as the @FK_group
            // parameter.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewsysfunctiongroupaccount.GetListObject(ConnectionData.Schema, "WHERE FK_group=@FK_group", new object[] { "@FK_group", group });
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
        /// Get Department By Branch ID
        /// </summary>
        /// <param name="listBranchId"></param>
        /// <returns></returns>
        public async Task<List<HRDepartment>> GetListHRDepartmentByBranch(string listBranchId)
        {
            // Departments under any of the comma-separated branch IDs, normalized by IntInList;
            // null or empty input skips the query and returns an empty list, and no ALL entry is
            // added.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var result = new List<HRDepartment>();
            try
            {
                dc.Open();
                if (!String.IsNullOrEmpty(listBranchId))
                {
                    var items = dc.HRdepartment.GetListObject(ConnectionData.Schema, "WHERE FK_Branch IN (" + IntInList(listBranchId) + ")");
                    result.AddRange(items);
                }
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

        /// <summary>
        /// Get File Report
        /// </summary>
        /// <param name="reportFile"></param>
        /// <param name="subFolder"></param>
        /// <returns></returns>
        public async Task<SysUpdateReport> GetFileReport(string reportFile, string subFolder)
        {
            // Fetches the report record keyed by the pair ReportFileName and SubFolder;
            // UpdateFileReport uses the same lookup to choose between insert and update.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.SYsupdatereport.GetObject(ConnectionData.Schema, "WHERE ReportFileName=@ReportFileName AND SubFolder=@SubFolder",
                        new object[] { "@ReportFileName", reportFile, "@SubFolder", subFolder });
                return item;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Update File Report
        /// </summary>
        /// <param name="remoteFilePath"></param>
        /// <param name="reportFile"></param>
        /// <param name="subFolder"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<bool> UpdateFileReport(string remoteFilePath, string reportFile, string subFolder, string userId)
        {
            // Inserts or updates the report record for a (ReportFileName, SubFolder) pair and
            // returns true, or throws. The timestamp comes from dc.CurrentTime() and is read once,
            // before the lookup, so either branch stamps that value.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var current = dc.CurrentTime();
                var item = dc.SYsupdatereport.GetObject(ConnectionData.Schema, "WHERE ReportFileName=@ReportFileName AND SubFolder=@SubFolder",
                        new object[] { "@ReportFileName", reportFile, "@SubFolder", subFolder });

                // With no match, a new row is inserted with a fresh Guid Id and every field taken
                // from the arguments.
                if (item == null)
                {
                    item = new SysUpdateReport()
                    {
                        Id = Guid.NewGuid(),
                        FilePath = remoteFilePath,
                        ReportFileName = reportFile,
                        SubFolder = subFolder,
                        CreateUser = userId,
                        CreateDate = current
                    };

                    dc.SYsupdatereport.InsertOnSubmit(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                }
                else
                {
                    // For an existing row only CreateUser and CreateDate change; FilePath keeps
                    // its stored value.
                    item.CreateUser = userId;
                    item.CreateDate = current;
                    dc.SYsupdatereport.Update(ConnectionData.Schema, item);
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
        /// Get Branch By Organization Id
        /// </summary>
        /// <param name="orgId"></param>
        /// <returns></returns>
        public async Task<List<HRBranch>> GetListBranchByCompanyId(Guid orgId)
        {
            // All branches of one organization, active or not, with no ALL entry; GetListHRBranch
            // filters on Inactive and on branch IDs as well.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.HRbranch.GetListObject(ConnectionData.Schema, "where FK_HROrgranizaion = @FK_HROrgranizaion", new object[] { "@FK_HROrgranizaion", orgId });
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
        /// Get Department By Branch Id
        /// </summary>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public async Task<List<HRDepartment>> GetListDepartmentByBranchId(int branchId)
        {
            // Every department whose FK_Branch equals branchId, without the ALL entry that
            // GetListHRDepartment(int) adds.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.HRdepartment.GetListObject(ConnectionData.Schema, "where FK_Branch = @FK_Branch", new object[] { "@FK_Branch", branchId });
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
        /// Get SubDepartment By Department Id
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public async Task<List<HRSubDepartment>> GetListSubDepartmentByDepartmentId(Guid departmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "where FK_DepartmentID = @FK_DepartmentID",
                    new object[] { "@FK_DepartmentID", departmentId });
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
        /// Counts leave days between two dates inclusive, skipping only Sundays, so Saturdays
        /// count. Example: Monday to the following Sunday covers 7 days, 6 of them counted. A
        /// reversed range gives 0, and haftDate gives 0.5 for any non-reversed range, whatever its
        /// length.
        /// </summary>
        public decimal LeaveDay(DateTime startDate, DateTime endDate, bool haftDate)
        {
            decimal result = 0;
            if (startDate > endDate)
            {
                return 0;
            }
            else if (haftDate)
            {
                return 0.5M;
            }
            else
            {
                // (endDate - startDate).Days counts whole 24-hour spans, so the time of day
                // matters: Monday 10:00 to Tuesday 09:00 gives Days 0 and a count of 1, and a
                // single Sunday gives 0.
                result = Enumerable.Range(0, (endDate - startDate).Days + 1).Count(i => startDate.AddDays(i).DayOfWeek != DayOfWeek.Sunday);
                return result;
            }
        }

        /// <summary>
        /// Get Email Info
        /// </summary>
        /// <param name="mail"></param>
        /// <returns></returns>
        public async Task<view_EMEmailEmployee> GetMailInfo(string mail)
        {
            // One email-employee row matched on the exact Email value, bound as a parameter.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.VIewememailemployee.GetObject(ConnectionData.Schema, "where Email = @Email", new object[] { "@Email", mail });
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
        /// Get Employee Email
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<view_EMEmailEmployee> GetEmpMail(string userId)
        {
            // One email-employee row for an account ID; GetEmpMailList returns every address
            // linked to the same account.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.VIewememailemployee.GetObject(ConnectionData.Schema, "where FK_AccountObject = @FK_AccountObject", new object[] { "@FK_AccountObject", userId });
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
        /// Projects the Email value of every row linked to the account, in the order GetListObject
        /// returns them; a null Email stays in the list as null.
        /// </summary>
        public async Task<List<string>> GetEmpMailList(string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var list = dc.VIewememailemployee.GetListObject(ConnectionData.Schema, "where FK_AccountObject = @FK_AccountObject", new object[] { "@FK_AccountObject", userId });
                return (list.Select(x => x.Email).ToList());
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
