/*
 * Provides read and write access to leave-type records. The reads go through the view_HRLeaveType
 * view and the writes through the HRLeaveType table, both under ConnectionData.Schema. Each public
 * method opens its own data context, runs one or two queries, and closes the context in finally,
 * so calls share no connection or state. The SQL filter strings are assembled in code with '&' and
 * '|' placeholders, which are then rewritten to AND and OR. The keyword value itself is passed as
 * a named parameter. Deletion only marks a row Inactive, and only GetList(keyword) filters those
 * rows out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using ElleDor.Models;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    #region logic
    /// <summary>
    /// Loại hình nghỉ phép dmHRLeavetype 
    /// </summary>
    public class HRLeaveTypeLogic : BaseLogic
    {
        /// <summary>
        /// ConnectionData, handed to the base class, supplies the connection string and schema that
        /// every method below reads.
        /// </summary>
        public HRLeaveTypeLogic(BaseLogicConnectionData data) : base(data) { }

        #region getter
        /// <summary>
        /// Lấy danh sách toàn bộ Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>
        public async Task<List<view_HRLeaveType>> GetList()
        {
            // Each call builds a fresh data context and closes it in finally, so an exception from
            // Open or the query still releases the connection.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Returns every row of the view with no filter and no ordering, so inactive leave
                // types are included.
                return dc.VIewhrleavetype.GetListObject(ConnectionData.Schema);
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
        /// Lấy danh sách Loại hình nghỉ phép dmHRLeavetype có keyword
        /// </summary>
        public async Task<List<view_HRLeaveType>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The condition is built with '&' and '|' markers and cleaned up afterwards. With
                // keyword "ab" it becomes "WHERE Inactive=0 AND ShortCode like @keyword ORDER BY
                // ShortCode asc". With no keyword it becomes "WHERE Inactive=0 ORDER BY ShortCode
                // asc".
                string condition = "WHERE Inactive=0 &";
                object[] parameters = new object[0];
                #region condition init
                // A null or empty keyword adds no ShortCode clause, so every active row is
                // returned.
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " ShortCode like @keyword | ";
                    // Parameters are a flat array of name and value pairs. Wrapping the keyword in
                    // '%' makes the LIKE a contains match, so "ab" becomes "%ab%" and matches
                    // "XABY" or "abc", subject to the database's collation.
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                // This TrimEnd only has an effect in the no-keyword case, where the string still
                // ends with "&". If the keyword clause was added, the string ends in a space and
                // the trailing '&' in the middle is turned into AND instead.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");

                condition = condition + " ORDER BY ShortCode asc";
                #endregion
                return dc.VIewhrleavetype.GetListObject(ConnectionData.Schema, condition, parameters);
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
        /// Lấy danh sách Loại hình nghỉ phép dmHRLeavetype theo keyword
        /// </summary>
        public async Task<List<view_HRLeaveType>> GetPage(string keyword, int? page)
        {
            try
            {
                // The page size is fixed at 10. Page 3 gives skip (3-1)*10 = 20, page 1 gives 0,
                // and page 0 or a negative page gives a negative value that is clamped to 0. A
                // null page also starts at the first row.
                int take = 10;
                int skip = 0;
                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    skip = skip < 0 ? 0 : skip;
                }
                return await this.GetPage(keyword, take, skip);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lấy danh sách Loại hình nghỉ phép dmHRLeavetype theo keyword
        /// </summary>
        public async Task<List<view_HRLeaveType>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Unlike GetList(keyword), this path has no Inactive filter, so soft-deleted rows
                // appear in pages. With no keyword the condition ends up as just " ORDER BY
                // ShortCode asc".
                string condition = string.Empty;
                object[] parameters = new object[0];
                #region condition init
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE ShortCode like @keyword | ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                // For keyword "ab" the steps turn " WHERE ShortCode like @keyword | " into "WHERE
                // ShortCode like @keyword ". The trailing '|' is removed, so the OR replacement
                // has nothing left to change.
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition + " ORDER BY ShortCode asc";
                #endregion
                // Returns at most Take rows after skipping Skip rows of the ordered result, with
                // all columns ("*").
                return dc.VIewhrleavetype.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip, parameters);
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
        /// Lấy danh sách Loại hình nghỉ phép dmHRLeavetype theo keyword trả Tuple
        /// </summary>
        public async Task<Tuple<List<view_HRLeaveType>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // The total uses the same keyword filter as GetPage, so it matches the rows the
                // keyword search can page through.
                string condition = string.Empty;
                object[] parameters = new object[0];
                if (!string.IsNullOrEmpty(keyword))
                {
                    condition = " WHERE ShortCode like @keyword ";
                    parameters = new object[] { "@keyword", "%" + keyword + "%" };
                }
                // The total is found by loading every matching row and counting it in memory, so
                // its cost grows with the table.
                List<view_HRLeaveType> list = dc.VIewhrleavetype.GetListObject(ConnectionData.Schema, condition, parameters);
                // GetPage opens and closes its own data context, so this method holds two
                // connections at once while the page is read.
                List<view_HRLeaveType> data = await this.GetPage(keyword, Take, Skip);
                return new Tuple<List<view_HRLeaveType>, int>(data, list.Count());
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
        /// Lấy danh sách Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>
        public async Task<List<view_HRLeaveType>> GetSameList(Guid LeaveTypeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                int take = 10;
                // Returns up to 10 leave types other than the given one. There is no Inactive
                // filter and no ORDER BY, so which 10 rows come back is left to the database.
                return dc.VIewhrleavetype.GetListObjectLimit(ConnectionData.Schema,
                                            "*",
                                            "WHERE LeaveTypeID<>@LeaveTypeID " +
                                            " ",
                                            take,
                                            0,
                                            "@LeaveTypeID", LeaveTypeID
                                            );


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
        /// Lấy chi tiết Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>	
        public async Task<view_HRLeaveType> GetDetails(Guid LeaveTypeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Looks up a single view row by its ID. Inactive rows are still found.
                return dc.VIewhrleavetype.GetObject(ConnectionData.Schema, " WHERE LeaveTypeID=@LeaveTypeID ", new object[] { "@LeaveTypeID", LeaveTypeID });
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
        #endregion

        #region create/update/delete
        /// <summary>
        /// Thêm Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>
        public async Task<HRLeaveType> Create(HRLeaveTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Both timestamps come from the data context's CurrentTime rather than the local
                // clock, so CreatedDate and LastModifyDate are equal on a new row.
                DateTime currentTime = dc.CurrentTime();

                HRLeaveType item = new HRLeaveType();
                // The ID is always generated here; the input carries no ID for creation.
                item.LeaveTypeID = Guid.NewGuid();

                //group
                item.ShortCode = input.ShortCode;
                item.LeaveTypeName = input.LeaveTypeName;
                item.IsPaid = input.IsPaid;

                //extend
                item.CreatedDate = currentTime;
                item.CreateUser = input.CreateUser;
                item.LastModifyDate = currentTime;
                item.LastModifyUser = input.LastModifyUser;
                item.Inactive = false;
                // RowVersion is copied from the input as given, not computed here.
                item.RowVersion = input.RowVersion;

                dc.HRleavetype.InsertOnSubmit(ConnectionData.Schema, item);
                // InsertOnSubmit only queues the row; SubmitChanges writes it. The method returns
                // the entity built in memory, not a row reread from the database.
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
        /// Cập nhật Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>	
        public async Task<bool> Update(Guid LeaveTypeID, HRLeaveTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                HRLeaveType item = dc.HRleavetype.GetObject(ConnectionData.Schema, LeaveTypeID);
                // If no row has this ID, false is returned and nothing is written. CreatedDate,
                // CreateUser and Inactive are never touched by an update.
                if (item != null)
                {
                    //group
                    item.ShortCode = input.ShortCode;
                    item.LeaveTypeName = input.LeaveTypeName;
                    item.IsPaid = input.IsPaid;

                    //extend
                    item.LastModifyDate = currentTime;
                    item.LastModifyUser = input.LastModifyUser;
                    item.RowVersion = input.RowVersion;

                    dc.HRleavetype.Update(ConnectionData.Schema, item);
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
        /// Xóa Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>	
        public async Task<bool> Delete(Guid LeaveTypeID)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                HRLeaveType item = dc.HRleavetype.GetObject(ConnectionData.Schema, LeaveTypeID);
                // Returns false for an unknown ID. A deleted row stays in the table:
                // GetList(keyword) hides it through its Inactive=0 filter, but GetList(), GetPage,
                // GetSameList and GetDetails still return it.
                if (item != null)
                {
                    item.Inactive = true;//không xóa vĩnh viễn
                    dc.HRleavetype.Update(ConnectionData.Schema, item);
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
        /// Thêm-Cập nhật nhanh Loại hình nghỉ phép dmHRLeavetype 
        /// </summary>
        public async Task<view_HRLeaveType> CreateOrUpdateMasterOnly(Guid LeaveTypeID, HRLeaveTypeLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                //Kiểm tra Insert hay Update
                bool insert = false;
                HRLeaveType item = dc.HRleavetype.GetObject(ConnectionData.Schema, LeaveTypeID);
                // The insert path is taken whenever no row has the given ID.
                if (item == null)
                {
                    insert = true;
                    item = new HRLeaveType();

                    // A new row gets a freshly generated ID, not the LeaveTypeID passed in, so
                    // calling again with the same unknown ID inserts another row.
                    item.LeaveTypeID = Guid.NewGuid();

                    // CreatedDate is set only on insert; an update keeps it.
                    item.CreatedDate = currentTime;
                    item.CreateUser = input.CreateUser;

                }

                //group
                item.ShortCode = input.ShortCode;
                item.LeaveTypeName = input.LeaveTypeName;
                item.IsPaid = input.IsPaid;

                //extend
                item.LastModifyUser = input.LastModifyUser;
                item.LastModifyDate = currentTime;
                item.RowVersion = input.RowVersion;

                if (insert)
                {
                    dc.HRleavetype.InsertOnSubmit(ConnectionData.Schema, item);
                }
                else
                {
                    dc.HRleavetype.Update(ConnectionData.Schema, item);
                }
                // The returned view row is looked up by item.LeaveTypeID, which on insert is the
                // newly generated ID. This read runs before SubmitChanges is called.
                view_HRLeaveType returnItem = dc.VIewhrleavetype.GetObject(ConnectionData.Schema, " WHERE LeaveTypeID=@LeaveTypeID ", new object[] { "@LeaveTypeID", item.LeaveTypeID });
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
        #endregion

        #region Input

        #endregion

        #endregion
    }
}
