/*
 * Reads and writes file records and the data around them through the ElleDor data context: file
 * rows, file-user grants, history entries, secure types, departments, mode-access rows and
 * settings. Each method that queries the database builds its own data context from
 * ConnectionData.ConnectionString, opens it, runs against ConnectionData.Schema and closes it in a
 * finally block. The exception is GetPage(string, int?), which delegates to the other GetPage. So
 * calls share no connection and no state beyond the ConnectionData given to the constructor. Write
 * methods end with one SubmitChanges call. Filter methods assemble WHERE text with '&' and '|'
 * markers that are trimmed and turned into AND and OR, binding keywords and list values as
 * name/value parameter pairs.
 */
using MongoDB.Driver;
using ElleDor;
using ElleDor.Enum;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    public class OFFileLogic : BaseLogic
    {
        /// <summary>
        /// All queries read ConnectionData.ConnectionString and ConnectionData.Schema from the base
        /// class, which this constructor passes the data to.
        /// </summary>
        public OFFileLogic(BaseLogicConnectionData data) : base(data)
        {
        }
        /// <summary>
        /// Returns every row of the file view with no condition or ordering; the finally block
        /// closes the connection whether the query returns or throws.
        /// </summary>
        public async Task<List<view_OFFile>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var list = dc.VIewoffile.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Kiểm trả file có được cấu hình trong nhóm hay không
        /// </summary>
        public AccessLevel CheckConfigFile(string userId, string fileId)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // LimitTime must be strictly later than this time, cut to whole seconds by the
                // format below; a grant whose LimitTime is at or before that second counts as
                // expired.
                var now = dc.CurrentTime();
                // Guid.Parse throws FormatException for a fileId that is not a Guid, and the catch
                // rethrows it, so callers get an exception rather than NoAccess; only a
                // well-formed id with no file row gives NoAccess.
                var file = dc.OFfile.GetObject(ConnectionData.Schema, Guid.Parse(fileId));
                if (file == null)
                    return ElleDor.Enum.AccessLevel.NoAccess;
                // The owner gets FullAccess before any grant lookup, whatever the file-user rows
                // say.
                if (file.Owner == userId)
                    return ElleDor.Enum.AccessLevel.FullAccess;


                //Kiểm tra xem file có cấu hình hay ko
                string condition = "WHERE FK_FileId='" + fileId + "' AND FK_Account=@FK_Account AND LimitTime>'" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", now) + "'";
                // Looks up one unexpired grant for this user on this file; grants past their
                // LimitTime are treated as absent.
                var fileUser = dc.VIewoffileuser.GetObject(ConnectionData.Schema, condition, "@FK_Account", userId);

                if (fileUser != null)
                {
                    // Only a grant with RoleFile 1 carries a level: its LevelPermission number is
                    // cast straight to AccessLevel, so stored numbers must match the enum's
                    // values. Any other RoleFile, or no grant at all, yields NoAccess.
                    if (fileUser.RoleFile == 1)
                        return (AccessLevel)fileUser.LevelPermission;
                    else
                        return ElleDor.Enum.AccessLevel.NoAccess;

                }

                return ElleDor.Enum.AccessLevel.NoAccess;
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
        /// Returns file-view rows whose Description contains keyword, oldest CreateDate first; a
        /// null or empty keyword returns all rows in that order.
        /// </summary>
        public async Task<List<view_OFFile>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // '&' and '|' stand in for AND and OR while clauses are appended, each clause
                // carrying a trailing marker. With keyword "abc" the text ends as "WHERE 1=1 AND
                // Description like N'%' + @Keyword + N'%' ORDER BY CreateDate asc"; without one it
                // is "WHERE 1=1 ORDER BY CreateDate asc".
                string condition = "WHERE 1=1 & ";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += "Description like N'%' + @Keyword + N'%' | ";
                    // parameters is a flat list of name, value pairs, name first, the same shape
                    // as the literal "@Id", Id arguments used elsewhere in this class.
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                // Trim runs first so the trailing marker becomes the last character; TrimEnd
                // removes only marker characters, not the space before them, and '|' is trimmed
                // before it is replaced so the last clause leaves no dangling OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";
                var list = dc.VIewoffile.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());

                return list;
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
        /// Turns a 1-based page number into Take 10 and a Skip. Page 3 gives Skip 20, and page 1 or
        /// null gives 0. Page 0 or a negative page gives a negative product that is clamped to 0.
        /// </summary>
        public async Task<List<view_OFFile>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;
                if (page != null)
                {
                    // (page - 1) * take is nullable int arithmetic; page is known to be non-null
                    // here, so the cast yields its value.
                    skip = (int)((page - 1) * take);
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
        /// Unlike GetList(keyword), the condition is empty when there is no keyword, so only "
        /// ORDER BY CreateDate asc" is passed. No '&amp;' marker is used here, so only '|' is
        /// trimmed. The method passes "*", Take and Skip on to GetListObjectLimit as given.
        /// </summary>
        public async Task<List<view_OFFile>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = string.Empty;
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE Description like N'%' + @Keyword + N'%' | ";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";
                var list = dc.VIewoffile.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
                return list;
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
        /// Item1 holds the page rows and Item2 the total, so 23 matches with Take 10 and Skip 20
        /// give 3 rows in Item1 and 23 in Item2.
        /// </summary>
        public async Task<Tuple<List<view_OFFile>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = await GetList(keyword);
                // The total comes from GetList, which applies the page's keyword filter, so when a
                // keyword is set it counts just the matches. The page itself runs on its own
                // connection inside GetPage.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_OFFile>, int>(data, list.Count);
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
        /// Returns up to 10 file-view rows other than Id, from offset 0; the condition has no ORDER
        /// BY, so which ten come back is not fixed by this query.
        /// </summary>
        public async Task<List<view_OFFile>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                var list = dc.VIewoffile.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ", take, 0, "@Id", Id);
                return list;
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
        /// Reads one file-view row by Id; it returns the view type rather than the OFFile entity
        /// that Create and Update work on.
        /// </summary>
        public async Task<view_OFFile> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.VIewoffile.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", Id);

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
        /// Inserts a new file with the caller's Id. It sets no FileCode or FK_OFFileType;
        /// CreateSync sets both.
        /// </summary>
        public async Task<OFFile> Create(OFFileLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var item = new OFFile();

                item.Id = input.Id;
                item.Description = input.Description;
                item.Owner = input.Owner;
                // CreateDate comes from dc.CurrentTime(), not from input, so callers cannot choose
                // it.
                item.CreateDate = now;
                item.FK_SecureType = input.FK_SecureType;
                item.FileStatus = input.FileStatus;
                item.FK_SubDepartment = input.FK_SubDepartment;

                dc.OFfile.InsertOnSubmit(ConnectionData.Schema, item);

                // If SubmitChanges throws, the exception reaches the caller and item is not
                // returned.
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
        /// Copies only Description, FK_SecureType, FileStatus and FK_SubDepartment onto the stored
        /// file; Owner, CreateDate, FileCode and FK_OFFileType keep their stored values. Returns
        /// false without writing when no file has Id.
        /// </summary>
        public async Task<bool> Update(Guid Id, OFFileLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var item = dc.OFfile.GetObject(ConnectionData.Schema, Id);

                if (item != null)
                {


                    item.Description = input.Description;
                    item.FK_SecureType = input.FK_SecureType;
                    item.FileStatus = input.FileStatus;
                    item.FK_SubDepartment = input.FK_SubDepartment;

                    dc.OFfile.Update(ConnectionData.Schema, item);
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
        /// The lookup lets the method return false for an unknown Id instead of submitting a delete
        /// for a row that is not there.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.OFfile.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {

                    dc.OFfile.DeleteOnSubmit(ConnectionData.Schema, Id);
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
        /// Sets FileStatus to the literal "lock", the value UnLockFile replaces with "normal"; only
        /// FileStatus changes. Returns false when the file does not exist.
        /// </summary>
        public async Task<bool> LockFile(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.OFfile.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {

                    item.FileStatus = "lock";
                    dc.OFfile.Update(ConnectionData.Schema, item);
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
        /// Writes "normal" without checking the current status, so it sets that status on any
        /// existing file, locked or not.
        /// </summary>
        public async Task<bool> UnLockFile(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var item = dc.OFfile.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {

                    item.FileStatus = "normal";
                    dc.OFfile.Update(ConnectionData.Schema, item);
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
        /// Updates the file with Id when it exists. Otherwise it inserts a new one whose Id is a
        /// fresh Guid, not the Id passed in, so later updates must use the Id of the returned row.
        /// Unlike Update, Owner is copied from input on both paths.
        /// </summary>
        public async Task<view_OFFile> CreateOrUpdateMasterOnly(Guid Id, OFFileLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                bool insert = false;
                var item = dc.OFfile.GetObject(ConnectionData.Schema, Id);
                if (item == null)
                {
                    //new
                    insert = true;
                    item = new OFFile();
                    item.Id = Guid.NewGuid();
                    // CreateDate is set only on insert, so an update keeps the original creation
                    // time.
                    item.CreateDate = now;
                }
                item.Description = input.Description;
                item.Owner = input.Owner;
                item.FK_SecureType = input.FK_SecureType;
                item.FileStatus = input.FileStatus;
                item.FK_SubDepartment = input.FK_SubDepartment;
                if (insert)
                {
                    dc.OFfile.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.OFfile.Update(ConnectionData.Schema, item);
                }
                //for return
                var returnItem = dc.VIewoffile.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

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
        /// Returns secure types in SortIndex order, minus any denied to the subdepartment or to the
        /// account. For types A, B and C, with one deny row for B on subDepId and one for C on
        /// userId, only A is returned. With no deny rows, all types come back.
        /// </summary>
        public async Task<List<OFSecureType>> GetSecureTypeListDenySubAcc(string userId, string subDepId)
        {
            var ls = new List<OFSecureType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var temp = dc.OFsecuretype.GetListObject(ConnectionData.Schema, "order by SortIndex");

                var deny = dc.OFfiletypedenysubdepaccount.GetListObject(ConnectionData.Schema, "WHERE FK_SubDepartment=@FK_SubDepartment OR FK_Account=@FK_Account",
                    "@FK_SubDepartment", subDepId, "@FK_Account", userId);
                foreach (var item in temp)
                {
                    // A deny row matching either the subdepartment or the account blocks the type;
                    // Exists scans the whole deny list once per type.
                    if (!deny.Exists(u => u.FK_SecureType == item.Id))
                    {
                        ls.Add(item);
                    }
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
            return ls;
        }
        /// <summary>
        /// Returns every secure type with no deny filter and no ordering condition, unlike
        /// GetSecureTypeListDenySubAcc.
        /// </summary>
        public async Task<List<OFSecureType>> GetMasterFK_SecureTypeList(string userId, string subDepId)
        {
            var ls = new List<OFSecureType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.OFsecuretype.GetListObject(ConnectionData.Schema);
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
        /// Returns all mode-access entity rows; GetListModeAccess reads the view of the same name
        /// instead.
        /// </summary>
        public async Task<List<OFFileModeAccess>> GetMasterFileStatusList()
        {
            var ls = new List<OFFileModeAccess>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.OFfilemodeaccess.GetListObject(ConnectionData.Schema);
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
        /// Returns every subdepartment, active or not; GetSubDepartmentByDepartment filters on
        /// Inactive=0 and a department.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetMasterFK_SubDepartmentList()
        {
            var ls = new List<HRSubDepartment>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.HRsubdepartment.GetListObject(ConnectionData.Schema);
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
        /// Returns only active departments (Inactive=0) of the given branch.
        /// </summary>
        public async Task<List<view_HRDepartment>> GetDepartmentByBranh(int branchId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var lst = new List<view_HRDepartment>();
            try
            {
                dc.Open();
                lst.AddRange(dc.VIewhrdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_Branch=@FK_Branch", "@FK_Branch", branchId));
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
        /// The same filter for subdepartments: active ones (Inactive=0) that belong to
        /// departmentId.
        /// </summary>
        public async Task<List<view_HRSubDepartment>> GetSubDepartmentByDepartment(Guid departmentId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var lst = new List<view_HRSubDepartment>();
            try
            {
                dc.Open();
                lst.AddRange(dc.VIewhrsubdepartment.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND FK_DepartmentID=@FK_DepartmentID", "@FK_DepartmentID", departmentId));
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
        /// Filters the file view by keyword, organization, branch, department and subdepartment,
        /// ANDing every clause. An empty organizationId or a zero branchId falls back to the comma
        /// lists companyWorking and headDepartment. An empty departmentId or subdepartmentId adds
        /// no clause. Rows sort by StatusName ascending, then TypeName descending.
        /// </summary>
        public async Task<List<view_OFFile>> GetListFilter(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subdepartmentId, string companyWorking, string headDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // With no keyword, an empty organizationId, two ids in companyWorking and branchId
                // 5, the text becomes "WHERE 1=1 AND OrganizationID
                // IN(@OrganizationID0,@OrganizationID1) AND BranchId ='5'" followed by the ORDER
                // BY.
                string condition = "WHERE 1=1 &";
                var parameters = new List<object>();
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " Description like N'%' + @Keyword + N'%' & ";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                if (organizationId != Guid.Empty)
                {
                    // Inside a condition that is only ANDed, the keyword clause ends in '&', so
                    // the next clause is ANDed with it. With a keyword, rows matching the
                    // description still have to pass the organization filter that follows it.
                    condition += " OrganizationID ='" + organizationId.ToString() + "' &";
                }
                else
                {
                    // When companyWorking is null, empty or only commas, AddListParameters returns
                    // "NULL" and the clause becomes OrganizationID IN(NULL), which matches no row
                    // in SQL, so the result is empty; each listed id must parse as a Guid or
                    // Guid.Parse throws.
                    condition += " OrganizationID IN(" + AddListParameters<Guid>(parameters, "@OrganizationID", companyWorking, s => Guid.Parse(s)) + ") &";
                }
                if (branchId != 0)
                {
                    condition += " BranchId ='" + branchId.ToString() + "' &";
                }
                else
                {
                    // The same fallback for branches: headDepartment is a comma list of integers.
                    // An empty list yields BranchId IN(NULL) and no rows. A non-numeric entry
                    // throws FormatException from int.Parse.
                    condition += " BranchId IN(" + AddListParameters<int>(parameters, "@BranchId", headDepartment, s => int.Parse(s)) + ") &";
                }
                if (departmentId != Guid.Empty)
                {
                    condition += " DepartmentID ='" + departmentId.ToString() + "' &";
                }
                if (subdepartmentId != Guid.Empty)
                {
                    condition += " FK_SubDepartment ='" + subdepartmentId.ToString() + "' &";
                }
                // '|' is never appended in this method, so the '|' steps change nothing; only the
                // trailing '&' is trimmed and the remaining ones become AND.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY StatusName, TypeName Desc ";
                var list = dc.VIewoffile.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
                return list;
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

        private static string AddListParameters<T>(List<object> parameters, string prefix, string values, Func<string, T> parse)
        {
            var names = new List<string>();
            foreach (var part in (values ?? string.Empty).Split(','))
            {
                // Spaces are trimmed on both sides of the quotes, so "'2'", " '2' " and "2" all
                // give the value 2.
                var value = part.Trim().Trim('\'').Trim();
                if (value.Length == 0)
                    continue;
                // Names are numbered by names.Count, so skipped empty entries leave no gaps; the
                // distinct prefixes keep organization and branch names apart in one shared
                // parameter list.
                var name = prefix + names.Count;
                parameters.Add(name);
                // parse runs before the name is recorded, so an entry it rejects throws out of the
                // whole query with a pair half added.
                parameters.Add(parse(value));
                names.Add(name);
            }
            return names.Count > 0 ? string.Join(",", names) : "NULL";
        }

        /// <summary>
        /// Returns the files owned by UserId, oldest first, optionally narrowed to those whose
        /// Description or FileCode contains keyword; a null UserId is bound as an empty string.
        /// </summary>
        public async Task<List<view_OFFile>> GetListFilterOwner(string keyword, string UserId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                string condition = "WHERE Owner=@Owner &";
                var parameters = new List<object> { "@Owner", UserId ?? string.Empty };
                if (!string.IsNullOrEmpty(keyword))
                {
                    // With a keyword this becomes "Owner=@Owner AND (Description ... OR FileCode
                    // ...)". The brackets keep a FileCode match from being returned when the file
                    // belongs to another owner.
                    condition += " (Description like N'%' + @Keyword + N'%' | FileCode like N'%' + @Keyword + N'%')";
                    parameters.Add("@Keyword");
                    parameters.Add(keyword);
                }
                // Without a keyword, the trailing '&' is trimmed, leaving "WHERE Owner=@Owner
                // ORDER BY CreateDate". With one, the '|' inside the brackets becomes OR and the
                // '&' becomes AND, and nothing is trimmed because the text ends with the closing
                // bracket.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate";
                var list = dc.VIewoffile.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
                return list;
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
        /// Returns every file-user row for the file, expired grants included, since unlike
        /// CheckConfigFile there is no LimitTime condition.
        /// </summary>
        public async Task<List<view_OFFileUser>> GetOFFileUser(Guid fk_FileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var lst = new List<view_OFFileUser>();
            try
            {
                dc.Open();

                lst = dc.VIewoffileuser.GetListObject(ConnectionData.Schema, " WHERE FK_FileId=@FK_FileId ", "@FK_FileId", fk_FileId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }


        /// <summary>
        /// Changes only Description and FK_SecureType and writes one history row with LogType 0
        /// describing the change; both go out in a single SubmitChanges. Returns false with no
        /// history written when the file does not exist.
        /// </summary>
        public async Task<bool> UpdateAndAddHis(Guid Id, string des, string secureType, string userId, string computerName, string ipAddress)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();

                var item = dc.OFfile.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {

                    var hisItem = new OFFileHistory();
                    hisItem.Id = Guid.NewGuid();
                    // LogTime comes from the same data-context clock as CreateDate and the grant
                    // expiry checks.
                    hisItem.FK_File = item.Id;
                    hisItem.LogTime = now;
                    hisItem.LogUser = userId;
                    // Three "old => new" pairs (secure type, status, description) are separated by
                    // '|' and captured before the fields are overwritten below. This call leaves
                    // FileStatus as it is.
                    hisItem.Description = item.FK_SecureType + " => " + secureType + "|" + item.FileStatus + " => " + item.FileStatus + "|" + item.Description + " => " + des;
                    hisItem.LogType = 0;
                    hisItem.ComputerName = computerName;
                    hisItem.IpAddress = ipAddress;
                    item.Description = des;
                    item.FK_SecureType = secureType;
                    dc.OFfile.Update(ConnectionData.Schema, item);
                    dc.OFfilehistory.InsertOnSubmit(ConnectionData.Schema, hisItem);
                    //transaction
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
        /// Synchronous insert that, unlike Create, assigns a FileCode and copies FK_OFFileType from
        /// input.
        /// </summary>
        public OFFile CreateSync(OFFileLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var item = new OFFile();
                // The code is "FS" plus the queue number padded to eight digits: 42 gives
                // "FS00000042", while a nine-digit number is kept whole because PadLeft never
                // truncates. The number is fetched through ConnectionData, not through dc.
                item.FileCode = "FS" + Utils.GetQueueNumber(ConnectionData, "OFFile").ToString().PadLeft(8, '0');
                item.Id = input.Id;
                item.Description = input.Description;
                item.Owner = input.Owner;
                item.CreateDate = now;
                item.FK_SecureType = input.FK_SecureType;
                item.FileStatus = input.FileStatus;
                item.FK_SubDepartment = input.FK_SubDepartment;
                item.FK_OFFileType = input.FK_OFFileType;

                dc.OFfile.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Returns one history row for the file. With no ORDER BY, which row comes back when there
        /// are several is not fixed by this query. GetFileHistories returns them all, newest
        /// LogTime first.
        /// </summary>
        public async Task<view_OFFileHistory> GetHistory(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var view = dc.VIewoffilehistory.GetObject(ConnectionData.Schema, "where FK_File = @FK_File", "@FK_File", fileId);
                return view;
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
        public async Task<List<view_OFFileHistory>> GetFileHistories(Guid fileId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var view = dc.VIewoffilehistory.GetListObject(ConnectionData.Schema, "where FK_File = @FK_File order by LogTime desc", "@FK_File", fileId);
                return view;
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
        /// Writes a history entry with free-text description and LogType 0; it reads no file row
        /// and changes none, unlike UpdateAndAddHis.
        /// </summary>
        public OFFileHistory CreateHistory(Guid fileId, string logUser, string description, string computerName, string ip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var now = dc.CurrentTime();
                var hisItem = new OFFileHistory();
                hisItem.Id = Guid.NewGuid();
                hisItem.FK_File = fileId;
                hisItem.LogTime = now;
                hisItem.LogUser = logUser;
                hisItem.Description = description;
                hisItem.LogType = 0;
                hisItem.ComputerName = computerName;
                hisItem.IpAddress = ip;
                dc.OFfilehistory.InsertOnSubmit(ConnectionData.Schema, hisItem);
                dc.SubmitChanges();
                return hisItem;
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
        /// Reads the mode-access view, where GetMasterFileStatusList reads the underlying entity
        /// rows.
        /// </summary>
        public async Task<List<view_OFFileModeAccess>> GetListModeAccess()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = dc.VIewoffilemodeaccess.GetListObject(ConnectionData.Schema);
                return list;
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
        /// Looks up the setting whose key is "SECURE_OFF_" plus the enum member's name plus
        /// ".SAVE", so renaming a member changes the key. int.Parse throws unless Value is an
        /// integer, and a null setting throws when Value is read. Both errors reach the caller
        /// through the rethrow.
        /// </summary>
        public int GetSecureSaveStatus(SecureOffSaveType type)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var setting = dc.SEtting.GetObject(ConnectionData.Schema, "SECURE_OFF_" + type.ToString() + ".SAVE");
                return int.Parse(setting.Value);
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
        /// Kiểm trả file có được cấu hình trong nhóm với mode AddUser hay không
        /// </summary>
        public bool CheckCanAddUser(string userId, string fileId)
        {
            // Runs the same owner-then-grant checks as CheckConfigFile, but the answer comes from
            // IsAllowAddUser and RoleFile is not consulted, so a grant with any RoleFile can allow
            // adding users.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                var now = dc.CurrentTime();
                var file = dc.OFfile.GetObject(ConnectionData.Schema, Guid.Parse(fileId));
                if (file == null)
                    return false;
                if (file.Owner == userId)
                    return true;

                //Kiểm tra xem file có cấu hình hay ko
                string condition = "WHERE FK_FileId='" + fileId + "' AND FK_Account=@FK_Account AND LimitTime>'" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", now) + "'";
                var fileUser = dc.VIewoffileuser.GetObject(ConnectionData.Schema, condition, "@FK_Account", userId);

                if (fileUser != null)
                {
                    // True only for the owner or for an unexpired grant with IsAllowAddUser set; a
                    // missing file or a missing or expired grant gives false, and an unparsable
                    // fileId throws.
                    if (fileUser.IsAllowAddUser)
                        return true;
                    else
                        return false;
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
    }
}
