/*
 * Reads and writes payroll deduction records, in which the IsAddition column separates deductions
 * from additions. Each method creates, opens and finally closes its own data context against
 * ConnectionData.Schema, reading through a view type and writing through the table type. The
 * filtered list, page and count queries leave out soft-deleted rows. GetTuplePage pairs a GetPage
 * result with a count built from the same WHERE clause, and the two master-list methods load
 * payroll records and active deduction types.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElleDor;
using ElleDor.Models;

namespace TalneTor.Logic
{
    public class HRPayrollDeductionLogic : BaseLogic
    {

        public HRPayrollDeductionLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the view, inactive rows and both deductions and additions included,
        /// with no ORDER BY.
        /// </summary>
        public async Task<List<view_HRPayrollDeduction>> GetList()
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewhrpayrolldeduction.GetListObject(ConnectionData.Schema);;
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
        /// The IsAddition flag picks one kind only: the default false returns deductions and true
        /// returns additions. There is no option to list both kinds together.
        /// </summary>
        public async Task<List<view_HRPayrollDeduction>> GetList(string keyword, bool IsAddition = false)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The same placeholder scheme as the allowance list: '&' becomes AND and '|'
                // becomes OR after the trailing joiner is trimmed. With a keyword this gives
                // "WHERE Inactive=0 AND IsAddition=0 AND (EmployeeName like @keyword OR
                // EmployeeCode like @keyword)".
                string condition = "WHERE Inactive=0 &";
                List<object> parameters = new List<object>();

                if (IsAddition)
                {
                    condition += " IsAddition=1 &";
                }
                else
                {
                    condition += " IsAddition=0 &";
                }

                // The OR terms are parenthesised so the Inactive and IsAddition terms apply to
                // both keyword matches.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " (EmployeeName like @keyword OR EmployeeCode like @keyword) &";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // Trace with no keyword and IsAddition true: "WHERE Inactive=0 & IsAddition=1 &"
                // loses its trailing '&' and becomes "WHERE Inactive=0 AND IsAddition=1 ORDER BY
                // CreatedDate asc". The '|' steps change nothing here because the keyword clause
                // already uses a literal OR.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreatedDate asc";


                // The parameter array is either empty or holds "@keyword" followed by its "%…%"
                // value.
                return dc.VIewhrpayrolldeduction.GetListObject(ConnectionData.Schema, condition, parameters.ToArray());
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
        /// Uses the same fixed page size of 10 with 1-based pages. Page 2 gives skip 10. Page 0, a
        /// negative page or null gives skip 0.
        /// </summary>
        public async Task<List<view_HRPayrollDeduction>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;

                if (page.HasValue)
                {
                    skip = ((int)page - 1) * take;
                    skip = (skip < 0) ? 0 : skip;

                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public async Task<List<view_HRPayrollDeduction>> GetPage(string keyword, int Take, int Skip)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // Soft-deleted rows are left out. The page does not filter on IsAddition, so
                // deductions and additions are listed together.
                string condition = " WHERE Inactive=0 ";
                List<object> parameters = new List<object>();

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " AND (EmployeeName like @keyword | EmployeeCode like @keyword) ";
                    parameters.Add("@keyword");
                    parameters.Add("%" + keyword + "%");
                }

                // The '|' appears only inside the parentheses, so Replace turns it into OR.
                // TrimEnd('|') has no effect because the trimmed string ends with ')'. With a
                // keyword this gives "WHERE Inactive=0  AND (EmployeeName like @keyword OR
                // EmployeeCode like @keyword) ORDER BY CreatedDate asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreatedDate asc";

                // Take and Skip are passed through as given, and "*" selects every view column.
                return dc.VIewhrpayrolldeduction.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters.ToArray());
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
        /// Returns a page and the total number of matching active rows. The total is the Count of a
        /// full list loaded with the same WHERE text that GetPage builds.
        /// </summary>
        public async Task<Tuple<List<view_HRPayrollDeduction>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                // The count covers the active rows matching the keyword, or every active row when
                // none is given.
                List<view_HRPayrollDeduction> list = string.IsNullOrEmpty(keyword)
                    ? dc.VIewhrpayrolldeduction.GetListObject(ConnectionData.Schema, " WHERE Inactive=0 ")
                    : dc.VIewhrpayrolldeduction.GetListObject(ConnectionData.Schema, " WHERE Inactive=0 AND (EmployeeName like @keyword OR EmployeeCode like @keyword) ", "@keyword", "%" + keyword + "%");

                // GetPage opens a second context while this one is still open. Because both
                // queries use the same filter, the count matches the rows being paged.
                List<view_HRPayrollDeduction> data = await GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRPayrollDeduction>, int>(data, list.Count);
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
        /// Returns up to ten rows with a DeductionID other than the given Guid. There is no
        /// Inactive or IsAddition filter and no ORDER BY, so the database decides which rows come
        /// back.
        /// </summary>
        public async Task<List<view_HRPayrollDeduction>> GetSameList(Guid DeductionID)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                int take = 10;
                return dc.VIewhrpayrolldeduction.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE DeductionID<>@DeductionID  ", take, 0, "@DeductionID", DeductionID);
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
        /// Looks up the view row with this DeductionID, bound as a parameter.
        /// </summary>
        public async Task<view_HRPayrollDeduction> GetDetails(Guid DeductionID)
        {

            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                return dc.VIewhrpayrolldeduction.GetObject(ConnectionData.Schema, " WHERE DeductionID=@DeductionID ", "@DeductionID", DeductionID);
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
        /// The DeductionID is always a freshly generated Guid, so any ID in the input is not used.
        /// CreatedDate and LastModifyDate both get the same CurrentTime value. RowVersion is copied
        /// from the input, and the returned entity carries the new ID.
        /// </summary>
        public async Task<HRPayrollDeduction> Create(HRPayrollDeductionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRPayrollDeduction item = new HRPayrollDeduction();
                item.DeductionID = Guid.NewGuid();
                item.FK_DeductionTypeID = input.FK_DeductionTypeID;
                item.Amount = input.Amount;
                item.Note = input.Note;
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = false;
                item.RowVersion = input.RowVersion;
                item.FK_EmployeeId = input.FK_EmployeeId;
                dc.HRpayrolldeduction.InsertOnSubmit(ConnectionData.Schema, item);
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
        /// Overwrites the editable fields and stamps LastModifyDate with the context's current
        /// time. CreatedDate, CreateUser, Inactive and DeductionID are kept. Returns false, writing
        /// nothing, when no row has this ID.
        /// </summary>
        public async Task<bool> Update(Guid DeductionID, HRPayrollDeductionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRPayrollDeduction item = dc.HRpayrolldeduction.GetObject(ConnectionData.Schema, DeductionID);

                if (item != null)
                {
                    item.FK_DeductionTypeID = input.FK_DeductionTypeID;
                    item.Amount = input.Amount;
                    item.Note = input.Note;
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;
                    item.FK_EmployeeId = input.FK_EmployeeId;
                    dc.HRpayrolldeduction.Update(ConnectionData.Schema, item);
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
        /// Soft delete. Once Inactive is set, the keyword list, GetPage and GetTuplePage drop the
        /// row, while GetList(), GetSameList and GetDetails still return it. Returns false when the
        /// ID is not found.
        /// </summary>
        public async Task<bool> Delete(Guid DeductionID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRPayrollDeduction item = dc.HRpayrolldeduction.GetObject(ConnectionData.Schema, DeductionID);
                if (item != null)
                {
                    item.Inactive = true;
                    dc.HRpayrolldeduction.Update(ConnectionData.Schema, item);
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
        /// Upsert keyed on the DeductionID argument. A missing row is inserted with creation fields
        /// set, and an existing row is updated. The view row for the saved item is then read and
        /// returned.
        /// </summary>
        public async Task<view_HRPayrollDeduction> CreateOrUpdateMasterOnly(Guid DeductionID, HRPayrollDeductionLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                DateTime currentTime = dc.CurrentTime();


                bool insert = false;
                HRPayrollDeduction item = dc.HRpayrolldeduction.GetObject(ConnectionData.Schema, DeductionID);

                if (item == null)
                {
                    insert = true;

                    item = new HRPayrollDeduction();

                    // The inserted row gets a new Guid rather than the DeductionID argument. The
                    // view lookup below uses item.DeductionID, so it targets the new row.
                    item.DeductionID = Guid.NewGuid();
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;
                    item.LastModifyDate = currentTime;
                }

                item.FK_DeductionTypeID = input.FK_DeductionTypeID;
                item.Amount = input.Amount;
                item.Note = input.Note;
                // CreateUser is set only on insert. LastModifyDate takes the current time on
                // both insert and update.
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.RowVersion = input.RowVersion;
                item.FK_EmployeeId = input.FK_EmployeeId;



                // The insert flag set during the lookup picks InsertOnSubmit for a new row and
                // Update for an existing one.
                if (insert)
                {
                    dc.HRpayrolldeduction.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRpayrolldeduction.Update(ConnectionData.Schema, item);
                }

                view_HRPayrollDeduction returnItem = dc.VIewhrpayrolldeduction.GetObject(ConnectionData.Schema, " WHERE DeductionID=@DeductionID ", "@DeductionID", item.DeductionID);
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
        /// Loads every HRPayroll row in the schema with no filter or ordering. The empty list
        /// assigned at the start is replaced on success. On failure the exception propagates, so
        /// the empty list is never returned from the catch path.
        /// </summary>
        public async Task<List<HRPayroll>> GetMasterFK_PayrollIDList()
        {
            List<HRPayroll> ls = new List<HRPayroll>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                ls = dc.HRpayroll.GetListObject(ConnectionData.Schema);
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
        
        public async Task<List<HRPayrollDeductionType>> GetMasterFK_DeductionTypeIDList(bool isBu = false)
        {
            List<HRPayrollDeductionType> ls = new List<HRPayrollDeductionType>();
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);

            try
            {
                dc.Open();
                ls = dc.HRpayrolldeductiontype.GetListObject(ConnectionData.Schema, "WHERE Inactive=0 AND IsAddition=@IsAddition", "@IsAddition", isBu);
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
