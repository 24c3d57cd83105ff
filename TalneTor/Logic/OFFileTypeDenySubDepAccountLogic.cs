/*
 * Reads and writes deny records that tie a secure type, a sub-department and an account together.
 * Each method opens its own data context on ConnectionData.ConnectionString and closes it in its
 * finally block, so no connection is shared between calls. Filtered reads build a SQL WHERE text
 * with '&' and '|' placeholders, trim any that are left at the end, and then swap the rest for AND
 * and OR. Values are passed as a flat array that alternates parameter names and values. GetPage
 * with a page number turns it into Take and Skip, and GetTuplePage pairs a page with the keyword
 * match count from GetList. Methods that contain no await do their database work synchronously and
 * return an already finished task, which holds any exception they raise.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;

namespace TalneTor.Logic
{
    public class OFFileTypeDenySubDepAccountLogic : BaseLogic
    {
        /// <summary>
        /// The data passed here goes to BaseLogic; every method reads ConnectionString and Schema
        /// from ConnectionData.
        /// </summary>
        public OFFileTypeDenySubDepAccountLogic(BaseLogicConnectionData data) : base(data) { }

        /// <summary>
        /// Get list.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccount>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every row of the view, with no filter and no ordering text.
                return dc.VIewoffiletypedenysubdepaccount.GetListObject(ConnectionData.Schema);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the query returns or throws, so the context is closed on both
                // paths; the result list has already been produced when this runs.
                dc.Close();
            }
        }

        /// <summary>
        /// Get list by keyword.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccount>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // '1=1' gives later clauses something to join to, so each clause can start with
                // the '&' joiner without checking whether it comes first.
                string condition = "WHERE 1=1 &";

                if (!string.IsNullOrEmpty(keyword)) { condition += " SubDepartmentName like @Keyword |"; }


                // With a keyword the text is 'WHERE 1=1 & SubDepartmentName like @Keyword |';
                // stripping the trailing '|' and turning '&' into AND gives 'WHERE 1=1 AND
                // SubDepartmentName like @Keyword '. Without a keyword, 'WHERE 1=1 &' loses its
                // '&' at the TrimEnd below and becomes 'WHERE 1=1 '.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // TrimEnd removes a '&' only when it is the last character, which happens only
                // when no clause followed the starting one; an inner '&' survives and becomes AND.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY FK_Account asc";

                // @Keyword is always supplied; for a null or empty keyword its value is '%%',
                // because concatenating null yields an empty string.
                return dc.VIewoffiletypedenysubdepaccount.GetListObject(ConnectionData.Schema, condition, new object[] {
                    "@Keyword", "%" + keyword + "%"
                });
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
        /// Get page with paginator.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccount>> GetPage(string keyword, int? page)
        {
            try
            {
                // Page numbers are 1-based with ten rows each: page 3 gives skip (3-1)*10 = 20,
                // and page 1 gives 0.
                int take = 10;
                int skip = 0;

                if (page != null)
                {
                    skip = ((int)page - 1) * take;
                    // Page 0 or a negative page would give a negative skip (page 0 gives -10), so
                    // it is clamped to 0 and returns the first page; a null page also keeps skip
                    // at 0.
                    skip = skip < 0 ? 0 : skip;
                }

                // The call is awaited inside try, so a failure from the inner GetPage reaches this
                // catch.
                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get page by keyword.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccount>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // There is no 'WHERE 1=1' here, so WHERE is added only together with the clause;
                // with no keyword the text is just ' ORDER BY FK_Account asc' and every row
                // qualifies.
                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword)) { condition += " WHERE SubDepartmentName like @Keyword |"; }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY FK_Account asc";

                // Selects all columns ('*') and hands Take and Skip to GetListObjectLimit for the
                // row window; the FK_Account ordering matches the one in GetList.
                return dc.VIewoffiletypedenysubdepaccount.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, new object[] {
                    "@Keyword", "%" + keyword + "%"
                });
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
        /// Get list with total items.
        /// </summary>
        public async Task<Tuple<List<view_OFFileTypeDenySubDepAccount>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // The item count comes from GetList with the page's keyword filter. The page itself
            // comes from GetPage with its own connection.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var list = await GetList(keyword);
                var data = await GetPage(keyword, Take, Skip);
                // Item1 is the page and Item2 the count of all keyword matches, so a caller can
                // work out the number of pages from Item2 and Take; for example, 37 matches with
                // Take 10 means four pages.
                return new Tuple<List<view_OFFileTypeDenySubDepAccount>, int>(data, list.Count);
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
        /// Get same items list.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccount>> GetSameList(Guid DenyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var take = 10;

                // Returns up to ten rows whose DenyId differs from the one given, starting at
                // offset 0; no ORDER BY is sent, so the database decides which ten come back.
                return dc.VIewoffiletypedenysubdepaccount.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE DenyId<>@DenyId  ", take, 0, new object[] {
                    "@DenyId",DenyId
                });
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
        /// Get single item details.
        /// </summary>
        public async Task<view_OFFileTypeDenySubDepAccount> GetDetails(Guid DenyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks the row up in the view by its DenyId key.
                return dc.VIewoffiletypedenysubdepaccount.GetObject(ConnectionData.Schema, " WHERE DenyId=@DenyId ", new object[] { "@DenyId", DenyId });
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
        /// Create new item.
        /// </summary>
        public async Task<OFFileTypeDenySubDepAccount> Create(ElleDor.Models.OFFileTypeDenySubDepAccountLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                var item = new OFFileTypeDenySubDepAccount();
                // The key is generated here rather than taken from input, so each call builds a
                // row with a fresh DenyId even when the foreign keys are identical; the returned
                // item carries that new key.
                item.DenyId = Guid.NewGuid();
                item.FK_SecureType = input.FK_SecureType;
                item.FK_SubDepartment = input.FK_SubDepartment;
                item.FK_Account = input.FK_Account;

                dc.OFfiletypedenysubdepaccount.InsertOnSubmit(ConnectionData.Schema, item);

                // Nothing is written until SubmitChanges; if it throws, the return is skipped, the
                // exception reaches the catch, and the finally still closes the context.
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
        /// Update exist item.
        /// Return true if success.
        /// </summary>
        public async Task<bool> Update(Guid DenyId, ElleDor.Models.OFFileTypeDenySubDepAccountLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                // Fetches the row from the table, not the view, by its DenyId key; null means
                // there is no such row, and the method then returns false without writing.
                var item = dc.OFfiletypedenysubdepaccount.GetObject(ConnectionData.Schema, DenyId);
                if (item != null)
                {
                    // All three foreign keys are replaced from input; DenyId stays as stored.
                    item.FK_SecureType = input.FK_SecureType;
                    item.FK_SubDepartment = input.FK_SubDepartment;
                    item.FK_Account = input.FK_Account;

                    dc.OFfiletypedenysubdepaccount.Update(ConnectionData.Schema, item);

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
        /// Detete items.
        /// Return true if success.
        /// </summary>
        public async Task<bool> Delete(Guid DenyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // This read decides the return value: false when the DenyId is unknown, true after
                // the delete has been submitted.
                var item = dc.OFfiletypedenysubdepaccount.GetObject(ConnectionData.Schema, DenyId);
                if (item != null)
                {
                    dc.OFfiletypedenysubdepaccount.DeleteOnSubmit(ConnectionData.Schema, DenyId);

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

        #region CreateOrUpdateMasterOnly, GetMasterFK_Objects

        /// <summary>
        /// Create new item or update exist item.
        /// Return item details if success.
        /// </summary>
        public async Task<view_OFFileTypeDenySubDepAccount> CreateOrUpdateMasterOnly(Guid DenyId, ElleDor.Models.OFFileTypeDenySubDepAccountLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var currentTime = dc.CurrentTime();
                bool insert = false;
                // DenyId serves only as the lookup key: when no row matches, the new row gets a
                // freshly generated DenyId, not the one passed in.
                var item = dc.OFfiletypedenysubdepaccount.GetObject(ConnectionData.Schema, DenyId);
                if (item == null)
                {
                    insert = true;
                    item = new OFFileTypeDenySubDepAccount();
                    item.DenyId = Guid.NewGuid();
                }
                // The foreign keys are set on both paths, and then the insert flag decides whether
                // an insert or an update is queued.
                item.FK_SecureType = input.FK_SecureType;
                item.FK_SubDepartment = input.FK_SubDepartment;
                item.FK_Account = input.FK_Account;
                if (insert) { dc.OFfiletypedenysubdepaccount.InsertOnSubmit(ConnectionData.Schema, item); }
                else { dc.OFfiletypedenysubdepaccount.Update(ConnectionData.Schema, item); }

                var returnItem = dc.VIewoffiletypedenysubdepaccount.GetObject(ConnectionData.Schema, " WHERE DenyId=@DenyId ", new object[] { "@DenyId", item.DenyId });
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
        /// Get master FK_SecureType items.
        /// </summary>
        public async Task<List<OFSecureType>> GetMasterFK_SecureTypeList() 
        { 
            // Full list of secure types for choosing FK_SecureType; 'throw;' rethrows the original
            // exception unchanged, and the finally closes the context before the list is returned.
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
        /// Get master FK_SubDepartment items.
        /// </summary>
        public async Task<List<HRSubDepartment>> GetMasterFK_SubDepartmentList() 
        { 
            // Full list of sub-departments for choosing FK_SubDepartment, read the same way as the
            // secure type list.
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
        /// Get master FK_Account items.
        /// </summary>
        public async Task<List<view_AccountObject>> GetMasterFK_AccountList()
        {
            // Full list of accounts from the account view for choosing FK_Account.
            var ls = new List<view_AccountObject>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                ls = dc.VIewaccountobject.GetListObject(ConnectionData.Schema);
                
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
        /// Lists deny rows together with their organization, branch, department and sub-department.
        /// An empty organizationId limits results to the ids in companyWorking, and a zero branchId
        /// to the ids in headDepartment; the department and sub-department filters apply only when
        /// their Guid is not empty.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccountSubDepart>> GetAccountSubDepart(string keyword, Guid organizationId, int branchId, Guid departmentId, Guid subdepartmentId, string companyWorking, string headDepartment)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var lst = new List<view_OFFileTypeDenySubDepAccountSubDepart>();
            try
            {
                dc.Open();

                string condition = "WHERE 1=1 &";
                // The @Keyword pair is added even when no keyword clause is written; BuildInList
                // appends its own name/value pairs after it.
                var parameters = new List<object> { "@Keyword", "%" + keyword + "%" };

                if (!string.IsNullOrEmpty(keyword)) { condition += " TypeName LIKE @Keyword &"; }
                
                // Guid and int text contains no quote, '&' or '|' characters, so these inline
                // literals pass through the later replace steps unchanged.
                if (organizationId != Guid.Empty) { condition += $" OrganizationID ='{organizationId.ToString()}' &"; } else { condition += $" OrganizationID IN({BuildInList(companyWorking, "@CompanyWorking", parameters)}) &"; }

                if (branchId != 0) { condition += $" BranchId ='{branchId.ToString()}' &";} else { condition += $" BranchId IN({BuildInList(headDepartment, "@HeadDepartment", parameters)}) &"; }

                if (departmentId != Guid.Empty) { condition += $" DepartmentID ='{departmentId.ToString()}' &"; }

                if (subdepartmentId != Guid.Empty) { condition += $" FK_SubDepartment ='{subdepartmentId.ToString()}' &"; }


                // Every clause above ends with '&', so after Trim the '|' steps change nothing and
                // TrimEnd drops the last '&'. For example, a keyword, an empty organizationId and
                // branchId 3 give 'WHERE 1=1 AND TypeName LIKE @Keyword AND OrganizationID
                // IN(@CompanyWorking0) AND BranchId ='3' '.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortName, BranchName, DepartmentName, SubDepartmentName, FK_SecureType asc";

                lst = dc.VIewoffiletypedenysubdepaccountsubdepart.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }

        private static string BuildInList(string values, string prefix, List<object> parameters)
        {
            var names = new List<string>();
            foreach (var part in (values ?? string.Empty).Split(','))
            {
                var value = part.Trim().Trim('\'').Trim();
                if (value.Length == 0) { continue; }
                // names.Count is read before the Add, so the suffixes run 0, 1, 2 and follow the
                // order of the added pairs.
                var name = prefix + names.Count;
                names.Add(name);
                parameters.Add(name);
                parameters.Add(value);
            }
            // A null or empty input yields 'NULL', which produces IN(NULL) rather than an empty
            // IN() list; in SQL a comparison with NULL matches no row.
            return names.Count == 0 ? "NULL" : string.Join(",", names);
        }

        /// <summary>
        /// Lists deny rows that have a non-blank FK_Account, optionally filtered by keyword across
        /// type name, full name and employee code.
        /// </summary>
        public async Task<List<view_OFFileTypeDenySubDepAccount>> GetAccount(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            var lst = new List<view_OFFileTypeDenySubDepAccount>();
            try
            {
                dc.Open();

                string condition = "WHERE 1=1 AND FK_Account IS NOT NULL AND TRIM(FK_Account) <> '' &";

                // The OR group sits in parentheses so it acts as a single AND term; the '|' marks
                // become OR and the trailing '&' is trimmed, giving '... AND (TypeName LIKE
                // @Keyword OR FullName LIKE @Keyword OR EmployeeCode LIKE @Keyword)'.
                if (!string.IsNullOrEmpty(keyword)) { condition += " (TypeName LIKE @Keyword |" + " FullName LIKE @Keyword |" + " EmployeeCode LIKE @Keyword) &"; }


                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY ShortName, BranchName, DepartmentName, SubDepartmentName, EmployeeCode, FK_SecureType asc";

                lst = dc.VIewoffiletypedenysubdepaccount.GetListObject(ConnectionData.Schema, condition, new object[] {
                    "@Keyword", "%" + keyword + "%"
                });

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dc.Close();
            }
            return lst;
        }
        #endregion
    }
}
