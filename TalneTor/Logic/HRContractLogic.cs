/*
 * Manages employment contract records and the lookup lists a contract form needs. Reads go through
 * the view_HRContract view and writes through the HRContract table, and each method opens its own
 * dcDataContextM with ConnectionData and closes it in finally. Keyword search and paging build
 * conditions from '&' and '|' joiners, and GetTuplePage combines GetList(keyword) for the total
 * with GetPage for one page. GetListFilter builds a date range plus department and organization
 * filter as SQL text, where Guid.Empty means no filter on that level and the "ALL" entries from
 * the department lists carry Guid.Empty. Delete removes the row itself.
 */
using Newtonsoft.Json;
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    /// <summary>
    /// Contracts are keyed by a Guid ContractID, which Create and the insert path of
    /// CreateOrUpdateMasterOnly generate with Guid.NewGuid rather than taking from the input.
    /// </summary>
    public class HRContractLogic : BaseLogic
    {
        //Get non-paging List

        public HRContractLogic(BaseLogicConnectionData data)
            : base(data)
        {
        }

        public async Task<List<view_HRContract>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // No condition and no ordering: every contract in the view is returned.
                return dc.VIewhrcontract.GetListObject(ConnectionData.Schema);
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

        public async Task<List<view_HRContract>> GetListByEmployee(Guid employeeId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // Returns one employee's contracts, oldest BeginDate first.
                return dc.VIewhrcontract.GetListObject(ConnectionData.Schema, "WHERE FK_Employee=@FK_Employee ORDER BY BeginDate"
                    , "@FK_Employee", employeeId);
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

        public async Task<List<view_HRContract>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // "1=1" gives the '&' joiner a left side. Without a keyword this ends as "WHERE
                // 1=1 ", meaning all rows. With one, "WHERE 1=1 & ContractCode like @Keyword | "
                // is trimmed of '|', and the '&' becomes AND, giving "WHERE 1=1 AND ContractCode
                // like @Keyword ". Only ContractCode is searched.
                string condition = "WHERE 1=1 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ContractCode like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd(new char[] { '&' });
                condition = condition.Replace("&", "AND");

                condition += " ORDER BY CreateDate asc";

                // @Keyword is always bound; a null or empty keyword gives "%%", which the
                // condition does not reference.
                return dc.VIewhrcontract.GetListObject(ConnectionData.Schema, condition, "@Keyword", "%" + keyword + "%");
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
        /// Same page mapping as the other logic classes: 10 rows per page, page 2 gives skip 10,
        /// and a null, zero or negative page gives skip 0.
        /// </summary>
        public async Task<List<view_HRContract>> GetPage(string keyword, int? page)
        {
            try
            {
                var take = 10;
                var skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public async Task<List<view_HRContract>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    // With a keyword the condition ends as "WHERE ContractCode like @Keyword ORDER
                    // BY CreateDate asc". It filters the same rows as GetList(keyword), whose
                    // "1=1" adds nothing, so the total from GetTuplePage matches the set these
                    // pages walk through.
                    condition += " WHERE " +
                                 "ContractCode like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd(new char[] { '|' });
                condition = condition.Replace("|", "OR");

                condition += " ORDER BY CreateDate asc";

                // Take and Skip pass straight to GetListObjectLimit, with "*" as the column list.
                return dc.VIewhrcontract.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, "@Keyword", "%" + keyword + "%");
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
        /// retreive items and count total
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="Take"></param>
        /// <param name="Skip"></param>
        public async Task<Tuple<List<view_HRContract>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            // GetList and GetPage each open their own context; the one opened here runs no query
            // of its own.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // The total counts the rows matching the keyword, regardless of paging.
                var list = await GetList(keyword);
                // The total and the page come from two separate queries, and the total loads every
                // matching row just for its Count.
                var data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRContract>, int>(data, list.Count);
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

        //Get  Item

        public async Task<List<view_HRContract>> GetSameList(Guid ContractID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var take = 10;

                // Returns up to 10 contracts other than the given one from offset 0, with no
                // ordering condition.
                return dc.VIewhrcontract.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE ContractID<>@ContractID  ", take, 0, "@ContractID", ContractID);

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

        public async Task<view_HRContract> GetDetails(Guid ContractID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // Matches on ContractID through a bound parameter, reading from the view.
                return dc.VIewhrcontract.GetObject(ConnectionData.Schema, " WHERE ContractID=@ContractID ", "@ContractID", ContractID);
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

        //Action

        public async Task<HRContract> Create(HRContractLogicInputDto input)
        {
            // Any id on the input is ignored; a new Guid becomes the key. CreateDate and
            // UploadDate share one dc.CurrentTime() value, and the returned item carries the
            // generated ContractID for later calls.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();

                var item = new HRContract();

                item.ContractID = Guid.NewGuid();
                item.ContractCode = input.ContractCode;
                item.ContractName = input.ContractName;
                item.FK_Employee = input.FK_Employee;
                item.FK_ContractTypeId = input.FK_ContractTypeId;
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FK_SignNameId = input.FK_SignNameId;
                item.BeginDate = input.BeginDate;
                item.EndDate = input.EndDate;
                item.MonthCount = input.MonthCount;
                item.CreateDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.UploadDate = currentTime;
                item.UploadUser = input.UploadUser;
                item.ContractSignFileNameWithExt = input.ContractSignFileNameWithExt;
                item.ContractSignFilePath = input.ContractSignFilePath;

                dc.HRcontract.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Changes only the signed-file name and path, the upload user and the upload time; all
        /// other contract fields stay as stored. Returns false without writing when the id is not
        /// found.
        /// </summary>
        public async Task<Boolean> UpdateSigned(Guid ContractID, HRContractLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var item = dc.HRcontract.GetObject(ConnectionData.Schema, ContractID);

                if (item != null)
                {
                    item.ContractSignFileNameWithExt = input.ContractSignFileNameWithExt;
                    item.ContractSignFilePath = input.ContractSignFilePath;
                    item.UploadUser = input.UploadUser;
                    // The upload time is read from the data context only on this path, after the
                    // row is found.
                    item.UploadDate = dc.CurrentTime();

                    dc.HRcontract.Update(ConnectionData.Schema, item);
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
        /// Overwrites every editable field from the input, including the signed-file fields, and
        /// refreshes UploadDate on every call even if the file did not change. ContractID,
        /// CreateDate and CreateUser are kept.
        /// </summary>
        public async Task<Boolean> Update(Guid ContractID, HRContractLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();

                var item = dc.HRcontract.GetObject(ConnectionData.Schema, ContractID);

                if (item != null)
                {
                    item.ContractCode = input.ContractCode;
                    item.ContractName = input.ContractName;
                    item.FK_Employee = input.FK_Employee;
                    item.FK_ContractTypeId = input.FK_ContractTypeId;
                    item.FK_OrganizationId = input.FK_OrganizationId;
                    item.FK_SignNameId = input.FK_SignNameId;
                    item.BeginDate = input.BeginDate;
                    item.EndDate = input.EndDate;
                    item.MonthCount = input.MonthCount;
                    item.UploadDate = currentTime;
                    item.UploadUser = input.UploadUser;
                    item.ContractSignFileNameWithExt = input.ContractSignFileNameWithExt;
                    item.ContractSignFilePath = input.ContractSignFilePath;

                    dc.HRcontract.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();

                    return true;
                }
                else
                {
                    return false;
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
        /// Hard delete: the row is removed by ContractID. The lookup first means a missing id
        /// returns false without calling DeleteOnSubmit.
        /// </summary>
        public async Task<Boolean> Delete(Guid ContractID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var item = dc.HRcontract.GetObject(ConnectionData.Schema, ContractID);

                if (item != null)
                {
                    dc.HRcontract.DeleteOnSubmit(ConnectionData.Schema, ContractID);

                    dc.SubmitChanges();

                    return true;
                }
                else
                {
                    return false;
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

        public async Task<view_HRContract> CreateOrUpdateMasterOnly(Guid ContractID, HRContractLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var currentTime = dc.CurrentTime();

                var item = dc.HRcontract.GetObject(ConnectionData.Schema, ContractID);

                var insert = false;
                // When nothing matches ContractID, the new row gets a fresh Guid, not the
                // argument, and only this path sets CreateDate, CreateUser and UploadDate. On the
                // update path UploadDate keeps its old value, unlike Update.
                if (item == null)
                {
                    insert = true;

                    item = new HRContract();
                    item.ContractID = Guid.NewGuid();
                    item.CreateDate = currentTime;
                    item.UploadDate = currentTime;
                    item.CreateUser = input.CreateUser;
                }

                item.ContractCode = input.ContractCode;
                item.ContractName = input.ContractName;
                item.FK_Employee = input.FK_Employee;
                item.FK_ContractTypeId = input.FK_ContractTypeId;
                item.FK_OrganizationId = input.FK_OrganizationId;
                item.FK_SignNameId = input.FK_SignNameId;
                item.BeginDate = input.BeginDate;
                item.EndDate = input.EndDate;
                item.MonthCount = input.MonthCount;
                item.UploadUser = input.UploadUser;
                item.ContractSignFileNameWithExt = input.ContractSignFileNameWithExt;
                item.ContractSignFilePath = input.ContractSignFilePath;

                if (insert) dc.HRcontract.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.HRcontract.Update(ConnectionData.Schema, item);

                // The view row is read by item.ContractID, which on insert is the newly generated
                // Guid, and this read runs before SubmitChanges.
                var returnItem = dc.VIewhrcontract.GetObject(ConnectionData.Schema, " WHERE ContractID=@ContractID ", "@ContractID", item.ContractID);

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
        /// Active employees only (Inactive = 0). The bare throw rethrows the exception without
        /// replacing its stack trace.
        /// </summary>
        public async Task<List<HREmployee>> GetMasterFK_EmployeeList()
        {
            var ls = new List<HREmployee>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                ls = dc.HRemployee.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Active contract types only.
        /// </summary>
        public async Task<List<HRContractType>> GetMasterFK_ContractTypeIdList()
        {
            var ls = new List<HRContractType>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                ls = dc.HRcontracttype.GetListObject(ConnectionData.Schema, "WHERE Inactive = 0");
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

        public async Task<List<HROrganization>> GetMasterFK_OrganizationIdList()
        {
            var ls = new List<HROrganization>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // Leaves out organizations with no parent and the one whose ShortCode is '00'.
                ls = dc.HRorganization.GetListObject(ConnectionData.Schema, "where FK_ParentOrganizationID is not null and ShortCode <> '00'");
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

        public async Task<List<HRSignName>> GetMasterFK_SignNameIdList()
        {
            var ls = new List<HRSignName>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // Active sign-name entries only, across all organizations;
                // GeSignNameByOrganization narrows this to one organization.
                ls = dc.HRsignname.GetListObject(ConnectionData.Schema, "where Inactive = 0");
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
        /// Synchronous, and returns the contract's view row as an untyped DataTable instead of
        /// view_HRContract objects.
        /// </summary>
        public DataTable GetListDetail(Guid contractID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                return dc.VIewhrcontract.GetDataTable(ConnectionData.Schema, "WHERE ContractID=@ContractID", "@ContractID", contractID);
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

        public async Task<List<HRDepartment>> GetListHRDepartment(Guid companyId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                // Departments of the given organization, with no Inactive filter and no ordering.
                var items = dc.HRdepartment.GetListObject(ConnectionData.Schema, "where FK_OrganizationID = @FK_OrganizationID", "@FK_OrganizationID", companyId);

                // A leading "ALL" entry with Guid.Empty is added; GetListFilter treats Guid.Empty
                // as "no department filter", so choosing it widens the search.
                var selectAll = new HRDepartment();
                selectAll.DepartmentID = Guid.Empty;
                selectAll.DepartmentName = "ALL";
                var result = new List<HRDepartment>();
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

                // Subdepartments of one department, with the same leading "ALL"/Guid.Empty entry
                // as GetListHRDepartment.
                var items = dc.HRsubdepartment.GetListObject(ConnectionData.Schema, "where FK_DepartmentID = @FK_DepartmentID", "@FK_DepartmentID", departmentId);

                var selectAll = new HRSubDepartment();
                selectAll.SubDepartmentID = Guid.Empty;
                selectAll.SubDepartmentName = "ALL";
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
        /// Returns contracts whose BeginDate lies in the day range and that match the chosen
        /// subdepartment, department and organization. Every condition is joined with AND, and none
        /// of the values are bound as parameters; they are written into the SQL text.
        /// </summary>
        public async Task<List<view_HRContract>> GetListFilter(DateTime fromStartDate, DateTime toStartDate
            , Guid SubDepartmentID, Guid DepartmentID, Guid OrganizationID, string CompanyWorking
        )
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();

                var param = " WHERE 1 = 1 | ";
                // The range runs from the start of fromStartDate's day to 23:59:59 on
                // toStartDate's day, so both end days are included whatever time of day the
                // arguments carry.
                param += "(BeginDate BETWEEN '" + string.Format("{0:yyyy-MM-dd}  00:00:00", fromStartDate) + "' AND '" + string.Format("{0:yyyy-MM-dd} 23:59:59", toStartDate) + "') | ";
                
                // An empty Guid, as sent by the "ALL" entries, skips that level. Any non-empty
                // levels all apply together.
                if (SubDepartmentID != Guid.Empty)
                {
                    param += "SubDepartmentID='" + SubDepartmentID + "' | ";
                }
                if (DepartmentID != Guid.Empty)
                {
                    param += "DepartmentID='" + DepartmentID + "' | ";
                }
                if (OrganizationID != Guid.Empty)
                {
                    param += "OrganizationID='" + OrganizationID + "' | ";
                }
                else
                {
                    // With no organization chosen, the search is limited to the organizations
                    // listed in CompanyWorking. If none of them parse, "1 = 0" makes the query
                    // return no rows rather than every organization.
                    var organizationIds = ToOrganizationIdList(CompanyWorking);
                    param += organizationIds.Length > 0 ? "OrganizationID IN (" + organizationIds + ") | " : "1 = 0 | ";
                }

                param = param.Trim();
                param = param.TrimEnd(new char[] { '|' });
                // Here '|' stands for AND, unlike the keyword searches where it means OR. For
                // example, "WHERE 1 = 1 | (BeginDate ...) | DepartmentID='…' |" loses its last '|'
                // and becomes "WHERE 1 = 1 AND (BeginDate ...) AND DepartmentID='…'".
                param = param.Replace("|", "AND");

                return dc.VIewhrcontract.GetListObject(ConnectionData.Schema, param);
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
        /// Turns a comma-separated list into a quoted SQL IN list. Each part is stripped of spaces
        /// and single or double quotes, parts that are not valid Guids are dropped, and the rest
        /// are written back as 'guid' in the default hyphenated form. A null or empty input, or one
        /// with no valid Guid, returns an empty string.
        /// </summary>
        private static string ToOrganizationIdList(string companyWorking)
        {
            var ids = new List<string>();
            if (!string.IsNullOrEmpty(companyWorking))
            {
                foreach (var part in companyWorking.Split(','))
                {
                    Guid id;
                    if (Guid.TryParse(part.Trim(' ', '\'', '"'), out id))
                    {
                        ids.Add("'" + id + "'");
                    }
                }
            }
            // For input "A, 'B', x", where A and B are valid Guids and x is not, the result is
            // "'A','B'".
            return string.Join(",", ids);
        }

        public async Task<List<view_HRSignNameOrganization>> GeSignNameByOrganization(Guid organizationId)
        {
            var ls = new List<view_HRSignNameOrganization>();

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // Active sign names linked to one organization, taken from the
                // view_HRSignNameOrganization view with the organization bound as a parameter.
                ls = dc.VIewhrsignnameorganization.GetListObject(ConnectionData.Schema, "where Inactive = 0 and FK_OrganizationId = @FK_OrganizationId"
                    ,"@FK_OrganizationId", organizationId);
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
