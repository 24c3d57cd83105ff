/*
 * Reads and writes rows of the [HREmployee] table through an injected data context, turning each
 * database row into an HREmployee object and each HREmployee back into SQL parameters. Read
 * methods build a SELECT, call GetData or GetDataRows, and then either copy the columns by hand
 * with DBNull checks or hand the DataTable to ToList or ToObject. Write methods build INSERT,
 * UPDATE or DELETE text with @-placeholders and pass a flat array of alternating names and values
 * to ExecuteNonQuery. The only shared state is the data context given to the constructor. No call
 * order is required, and the list methods simply loop over the single-row ones.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Repository for rows of the [HREmployee] table. Every method builds its SQL as
    /// "&lt;schema&gt;.[HREmployee]", so the schema argument must already be a valid, correctly
    /// quoted schema name. It is inserted into the text exactly as given.
    /// </summary>
    public class MHRemployee:IHRemployee
    {
        /// <summary>
        /// Every query and command in this class goes through this context. The context is supplied
        /// once by the constructor and never replaced.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check. A null context only fails later, at the
        /// first query or command.
        /// </summary>
        public MHRemployee(IDataContext dataContext)
        {
            // Storing the context is the constructor's only work. _dataContext is the class's sole
            // field, so an instance holds no per-schema or per-query state between calls. The same
            // object can therefore serve calls for different schemas one after another, because
            // the schema travels with each call.
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the raw table, with every column and every row of the given schema. Column names
        /// and types are exactly what the database returns, with no mapping to HREmployee.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" the text becomes "SELECT * FROM dbo.[HREmployee]". No WHERE
                // and no ORDER BY are added, so the result is the whole table in whatever order
                // the database returns it.
                string sqlcommand = "SELECT * FROM "+schema +".[HREmployee]";

                // Only the command text goes to GetData, with no name and value pairs, because
                // this statement has no placeholders to fill.
                var _dt = _dataContext.GetData(sqlcommand);
                // The DataTable is returned exactly as GetData produced it. This method does not
                // rename, convert or reorder its columns.
                return _dt;
            }
            catch
            {
                // A bare "throw;" rethrows the original exception with its stack trace kept. This
                // try/catch therefore changes nothing about what the caller sees.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                // A space always separates the table name from the condition. An empty condition
                // therefore still forms a complete statement and returns every row, the same as
                // the one-argument overload.
                string sqlcommand = "SELECT * FROM "+schema +".[HREmployee] " + condition;

                // The parameters are passed to the data context as they are. Other calls in this
                // class pass them as alternating name and value, for example "@c", "NV01".
                var _dt = _dataContext.GetData(sqlcommand, parameters);
                // Columns keep the types GetData loaded. Unlike GetListObject, no conversion to
                // HREmployee happens here.
                return _dt;
            }
            catch
            {
                // Errors from GetData, such as a condition the database rejects, reach the caller
                // through this rethrow with their original type.
                throw;
            }
        }

        /// <summary>
        /// Loads every row of the schema as HREmployee objects. An empty table gives an empty list,
        /// never null.
        /// </summary>
        public List<HREmployee> GetListObject(string schema)
        {
            try
            {
                // The same statement as GetDataTable(schema). Every column of every row is read,
                // and any column not named in the mapping below is loaded and then ignored.
                string sqlcommand = "SELECT * FROM "+schema +".[HREmployee]";
                // The whole result is loaded into one DataTable before mapping begins, so memory
                // use grows with the size of the table, not with the size of the list being built.
                var dt = _dataContext.GetData(sqlcommand);
                // The list is created before the loop. With zero rows the loop body never runs,
                // and this same empty list is what the method returns.
                List<HREmployee> listResult = new List<HREmployee>();
                // Each row becomes one new object, and rows keep the order the database returned
                // them in. No ORDER BY is added here.
                foreach (DataRow _rowHREmployee in dt.Rows)
                {
                // A new object for each row keeps values from carrying over from the previous row.
                // A column skipped because it is DBNull therefore shows HREmployee's own default,
                // not the value from the row before.
                HREmployee _objHREmployee = new HREmployee();
                 // The DataRow indexer throws ArgumentException when a column is missing from the
                 // result, so the SELECT must return every column named below. A DBNull value
                 // skips the assignment, and the property keeps whatever default HREmployee gives
                 // it.
                 if (_rowHREmployee["EmployeeID"] != null && _rowHREmployee["EmployeeID"] != DBNull.Value)
                    _objHREmployee.EmployeeID =(Guid) _rowHREmployee["EmployeeID"];

                 // Convert.ToString returns a string value unchanged. For other types it formats
                 // with the current culture, so a numeric column holding 1.5 could become "1,5" on
                 // a machine whose decimal separator is a comma.
                 if (_rowHREmployee["ShortCode"] != null && _rowHREmployee["ShortCode"] != DBNull.Value)
                    _objHREmployee.ShortCode = Convert.ToString(_rowHREmployee["ShortCode"]);

                 // The (Guid) cast unboxes, so it succeeds only when the column value is a boxed
                 // Guid. A text column holding GUID characters throws InvalidCastException here,
                 // which ends the whole method and returns no list at all.
                 if (_rowHREmployee["FK_SubDepartmentID"] != null && _rowHREmployee["FK_SubDepartmentID"] != DBNull.Value)
                    _objHREmployee.FK_SubDepartmentID = (Guid) _rowHREmployee["FK_SubDepartmentID"];

                 // FK_PositionID follows the same rule as FK_SubDepartmentID: it must come back as
                 // a Guid, and DBNull skips the assignment.
                 if (_rowHREmployee["FK_PositionID"] != null && _rowHREmployee["FK_PositionID"] != DBNull.Value)
                    _objHREmployee.FK_PositionID = (Guid) _rowHREmployee["FK_PositionID"];

                 if (_rowHREmployee["FK_BankID"] != null && _rowHREmployee["FK_BankID"] != DBNull.Value)
                    _objHREmployee.FK_BankID = (Guid) _rowHREmployee["FK_BankID"];

                 if (_rowHREmployee["FK_EmployeeTypeID"] != null && _rowHREmployee["FK_EmployeeTypeID"] != DBNull.Value)
                    _objHREmployee.FK_EmployeeTypeID = (Guid) _rowHREmployee["FK_EmployeeTypeID"];

                 if (_rowHREmployee["FK_ManagerID"] != null && _rowHREmployee["FK_ManagerID"] != DBNull.Value)
                    _objHREmployee.FK_ManagerID = (Guid) _rowHREmployee["FK_ManagerID"];

                 // Convert.ToInt32 accepts any numeric column. An integer passes unchanged. A
                 // decimal or float value is rounded to the nearest even integer, so 2.5 becomes 2
                 // and 3.5 becomes 4. A value outside the Int32 range throws OverflowException.
                 if (_rowHREmployee["CCCode"] != null && _rowHREmployee["CCCode"] != DBNull.Value)
                    _objHREmployee.CCCode = Convert.ToInt32(_rowHREmployee["CCCode"]);

                 // A small integer column, such as a tinyint that arrives as a byte, is widened by
                 // Convert.ToInt32 without loss, so a byte 1 becomes the int 1.
                 if (_rowHREmployee["Sex"] != null && _rowHREmployee["Sex"] != DBNull.Value)
                    _objHREmployee.Sex = Convert.ToInt32(_rowHREmployee["Sex"]);

                 // EmployeeCode is copied as text. Leading zeros in a text column, such as
                 // "00123", are therefore kept exactly.
                 if (_rowHREmployee["EmployeeCode"] != null && _rowHREmployee["EmployeeCode"] != DBNull.Value)
                    _objHREmployee.EmployeeCode = Convert.ToString(_rowHREmployee["EmployeeCode"]);

                 // Each column is looked up by name up to three times per row: twice in the test
                 // and once more for the value.
                 if (_rowHREmployee["EmployeeName"] != null && _rowHREmployee["EmployeeName"] != DBNull.Value)
                    _objHREmployee.EmployeeName = Convert.ToString(_rowHREmployee["EmployeeName"]);

                 if (_rowHREmployee["NickName"] != null && _rowHREmployee["NickName"] != DBNull.Value)
                    _objHREmployee.NickName = Convert.ToString(_rowHREmployee["NickName"]);

                 if (_rowHREmployee["UnsignName"] != null && _rowHREmployee["UnsignName"] != DBNull.Value)
                    _objHREmployee.UnsignName = Convert.ToString(_rowHREmployee["UnsignName"]);

                 // Convert.ToDateTime returns a DateTime value unchanged, and a date-only value
                 // carries a time of midnight. A text value would be parsed with the current
                 // culture, so day-month and month-day text can read differently on different
                 // machines.
                 if (_rowHREmployee["DateOfBirth"] != null && _rowHREmployee["DateOfBirth"] != DBNull.Value)
                    _objHREmployee.DateOfBirth = Convert.ToDateTime(_rowHREmployee["DateOfBirth"]);

                 if (_rowHREmployee["HireDate"] != null && _rowHREmployee["HireDate"] != DBNull.Value)
                    _objHREmployee.HireDate = Convert.ToDateTime(_rowHREmployee["HireDate"]);

                 if (_rowHREmployee["Email"] != null && _rowHREmployee["Email"] != DBNull.Value)
                    _objHREmployee.Email = Convert.ToString(_rowHREmployee["Email"]);

                 if (_rowHREmployee["Phone"] != null && _rowHREmployee["Phone"] != DBNull.Value)
                    _objHREmployee.Phone = Convert.ToString(_rowHREmployee["Phone"]);

                 if (_rowHREmployee["BankAccountNumber"] != null && _rowHREmployee["BankAccountNumber"] != DBNull.Value)
                    _objHREmployee.BankAccountNumber = Convert.ToString(_rowHREmployee["BankAccountNumber"]);

                 if (_rowHREmployee["CCCD"] != null && _rowHREmployee["CCCD"] != DBNull.Value)
                    _objHREmployee.CCCD = Convert.ToString(_rowHREmployee["CCCD"]);

                 // CCCDDate follows the rule for date columns. DBNull leaves the default, and a
                 // value that Convert.ToDateTime cannot take, such as a number, throws
                 // InvalidCastException.
                 if (_rowHREmployee["CCCDDate"] != null && _rowHREmployee["CCCDDate"] != DBNull.Value)
                    _objHREmployee.CCCDDate = Convert.ToDateTime(_rowHREmployee["CCCDDate"]);

                 if (_rowHREmployee["CCCDNote"] != null && _rowHREmployee["CCCDNote"] != DBNull.Value)
                    _objHREmployee.CCCDNote = Convert.ToString(_rowHREmployee["CCCDNote"]);

                 if (_rowHREmployee["CCCDAddress"] != null && _rowHREmployee["CCCDAddress"] != DBNull.Value)
                    _objHREmployee.CCCDAddress = Convert.ToString(_rowHREmployee["CCCDAddress"]);

                 // Address and HomeTown are separate text columns, and each one is copied only
                 // when it holds a value.
                 if (_rowHREmployee["Address"] != null && _rowHREmployee["Address"] != DBNull.Value)
                    _objHREmployee.Address = Convert.ToString(_rowHREmployee["Address"]);

                 if (_rowHREmployee["HomeTown"] != null && _rowHREmployee["HomeTown"] != DBNull.Value)
                    _objHREmployee.HomeTown = Convert.ToString(_rowHREmployee["HomeTown"]);

                 // Convert.ToBoolean accepts a bool and also numeric values, where any nonzero
                 // value becomes true.
                 if (_rowHREmployee["UseLunchVoucher"] != null && _rowHREmployee["UseLunchVoucher"] != DBNull.Value)
                    _objHREmployee.UseLunchVoucher = Convert.ToBoolean(_rowHREmployee["UseLunchVoucher"]);

                 if (_rowHREmployee["BHXHCode"] != null && _rowHREmployee["BHXHCode"] != DBNull.Value)
                    _objHREmployee.BHXHCode = Convert.ToString(_rowHREmployee["BHXHCode"]);

                 if (_rowHREmployee["TNCNCode"] != null && _rowHREmployee["TNCNCode"] != DBNull.Value)
                    _objHREmployee.TNCNCode = Convert.ToString(_rowHREmployee["TNCNCode"]);

                 if (_rowHREmployee["UserName"] != null && _rowHREmployee["UserName"] != DBNull.Value)
                    _objHREmployee.UserName = Convert.ToString(_rowHREmployee["UserName"]);

                 // The Password column is copied into the object as text, just like every other
                 // string column.
                 if (_rowHREmployee["Password"] != null && _rowHREmployee["Password"] != DBNull.Value)
                    _objHREmployee.Password = Convert.ToString(_rowHREmployee["Password"]);

                 // Convert.ToDecimal leaves a decimal or money value unchanged. A float column
                 // arrives as a double and is converted, so 1234.5 becomes 1234.5m. A double
                 // beyond the decimal range throws OverflowException.
                 if (_rowHREmployee["LuongCoBan"] != null && _rowHREmployee["LuongCoBan"] != DBNull.Value)
                    _objHREmployee.LuongCoBan = Convert.ToDecimal(_rowHREmployee["LuongCoBan"]);

                 if (_rowHREmployee["PhuCap"] != null && _rowHREmployee["PhuCap"] != DBNull.Value)
                    _objHREmployee.PhuCap = Convert.ToDecimal(_rowHREmployee["PhuCap"]);

                 // WorkingDays is converted to decimal, so fractional values such as 21.5 survive
                 // the copy intact instead of being rounded.
                 if (_rowHREmployee["WorkingDays"] != null && _rowHREmployee["WorkingDays"] != DBNull.Value)
                    _objHREmployee.WorkingDays = Convert.ToDecimal(_rowHREmployee["WorkingDays"]);

                 if (_rowHREmployee["OtherAllowances"] != null && _rowHREmployee["OtherAllowances"] != DBNull.Value)
                    _objHREmployee.OtherAllowances = Convert.ToDecimal(_rowHREmployee["OtherAllowances"]);

                 // Convert.ToBoolean on a string accepts only "True" or "False", in any letter
                 // case. A text column holding "1" or "Y" throws FormatException instead of giving
                 // true.
                 if (_rowHREmployee["IsUnionMember"] != null && _rowHREmployee["IsUnionMember"] != DBNull.Value)
                    _objHREmployee.IsUnionMember = Convert.ToBoolean(_rowHREmployee["IsUnionMember"]);

                 if (_rowHREmployee["UnionJoinDate"] != null && _rowHREmployee["UnionJoinDate"] != DBNull.Value)
                    _objHREmployee.UnionJoinDate = Convert.ToDateTime(_rowHREmployee["UnionJoinDate"]);

                 // DependentCount goes through Convert.ToInt32. A bigint count above 2147483647
                 // throws OverflowException and ends the method.
                 if (_rowHREmployee["DependentCount"] != null && _rowHREmployee["DependentCount"] != DBNull.Value)
                    _objHREmployee.DependentCount = Convert.ToInt32(_rowHREmployee["DependentCount"]);

                 if (_rowHREmployee["ProfileImagePath"] != null && _rowHREmployee["ProfileImagePath"] != DBNull.Value)
                    _objHREmployee.ProfileImagePath = Convert.ToString(_rowHREmployee["ProfileImagePath"]);

                 // CreatedDate and LastModifyDate are read like every other date. Nothing here
                 // sets or checks them, so they come back exactly as stored.
                 if (_rowHREmployee["CreatedDate"] != null && _rowHREmployee["CreatedDate"] != DBNull.Value)
                    _objHREmployee.CreatedDate = Convert.ToDateTime(_rowHREmployee["CreatedDate"]);

                 if (_rowHREmployee["CreateUser"] != null && _rowHREmployee["CreateUser"] != DBNull.Value)
                    _objHREmployee.CreateUser = Convert.ToString(_rowHREmployee["CreateUser"]);

                 if (_rowHREmployee["LastModifyDate"] != null && _rowHREmployee["LastModifyDate"] != DBNull.Value)
                    _objHREmployee.LastModifyDate = Convert.ToDateTime(_rowHREmployee["LastModifyDate"]);

                 if (_rowHREmployee["LastModifyUser"] != null && _rowHREmployee["LastModifyUser"] != DBNull.Value)
                    _objHREmployee.LastModifyUser = Convert.ToString(_rowHREmployee["LastModifyUser"]);

                 if (_rowHREmployee["Inactive"] != null && _rowHREmployee["Inactive"] != DBNull.Value)
                    _objHREmployee.Inactive = Convert.ToBoolean(_rowHREmployee["Inactive"]);

                 // RowVersion is cast straight to byte[], so the column must come back as a binary
                 // value.
                 if (_rowHREmployee["RowVersion"] != null && _rowHREmployee["RowVersion"] != DBNull.Value)
                    _objHREmployee.RowVersion = (byte[]) (_rowHREmployee["RowVersion"]);

                 // FK_PaymentType is read with Convert.ToInt32, unlike the FK_ columns above that
                 // are unboxed as Guid. The two styles cannot be swapped: Convert.ToInt32 on a
                 // boxed Guid throws InvalidCastException, and so does the Guid cast on an int.
                 if (_rowHREmployee["FK_PaymentType"] != null && _rowHREmployee["FK_PaymentType"] != DBNull.Value)
                    _objHREmployee.FK_PaymentType = Convert.ToInt32(_rowHREmployee["FK_PaymentType"]);

                 if (_rowHREmployee["ManagerDepartment"] != null && _rowHREmployee["ManagerDepartment"] != DBNull.Value)
                    _objHREmployee.ManagerDepartment = Convert.ToString(_rowHREmployee["ManagerDepartment"]);

                 // TrachNhiem and TroCap use the decimal rule: money and decimal values pass
                 // unchanged, and float values are converted.
                 if (_rowHREmployee["TrachNhiem"] != null && _rowHREmployee["TrachNhiem"] != DBNull.Value)
                    _objHREmployee.TrachNhiem = Convert.ToDecimal(_rowHREmployee["TrachNhiem"]);

                 if (_rowHREmployee["TroCap"] != null && _rowHREmployee["TroCap"] != DBNull.Value)
                    _objHREmployee.TroCap = Convert.ToDecimal(_rowHREmployee["TroCap"]);

                 if (_rowHREmployee["WorkShift"] != null && _rowHREmployee["WorkShift"] != DBNull.Value)
                    _objHREmployee.WorkShift = Convert.ToString(_rowHREmployee["WorkShift"]);

                 // WorkShiftType is an integer, while WorkShift just above is copied as text. The
                 // two columns are read independently.
                 if (_rowHREmployee["WorkShiftType"] != null && _rowHREmployee["WorkShiftType"] != DBNull.Value)
                    _objHREmployee.WorkShiftType = Convert.ToInt32(_rowHREmployee["WorkShiftType"]);

                 if (_rowHREmployee["FilePath"] != null && _rowHREmployee["FilePath"] != DBNull.Value)
                    _objHREmployee.FilePath = Convert.ToString(_rowHREmployee["FilePath"]);

                 if (_rowHREmployee["FileNameWithExt"] != null && _rowHREmployee["FileNameWithExt"] != DBNull.Value)
                    _objHREmployee.FileNameWithExt = Convert.ToString(_rowHREmployee["FileNameWithExt"]);

                 // LeaveReminderDay is converted to decimal, so a half value such as 0.5 is kept
                 // as it is.
                 if (_rowHREmployee["LeaveReminderDay"] != null && _rowHREmployee["LeaveReminderDay"] != DBNull.Value)
                    _objHREmployee.LeaveReminderDay = Convert.ToDecimal(_rowHREmployee["LeaveReminderDay"]);

                 if (_rowHREmployee["IsAnnualLeaveRenew"] != null && _rowHREmployee["IsAnnualLeaveRenew"] != DBNull.Value)
                    _objHREmployee.IsAnnualLeaveRenew = Convert.ToBoolean(_rowHREmployee["IsAnnualLeaveRenew"]);

                 // DuocPhepTangCa is read as an integer. If the column is a bit, Convert.ToInt32
                 // turns true into 1 and false into 0 instead of throwing.
                 if (_rowHREmployee["DuocPhepTangCa"] != null && _rowHREmployee["DuocPhepTangCa"] != DBNull.Value)
                    _objHREmployee.DuocPhepTangCa = Convert.ToInt32(_rowHREmployee["DuocPhepTangCa"]);

                 if (_rowHREmployee["LeaveDays"] != null && _rowHREmployee["LeaveDays"] != DBNull.Value)
                    _objHREmployee.LeaveDays = Convert.ToDecimal(_rowHREmployee["LeaveDays"]);

                 if (_rowHREmployee["DanToc"] != null && _rowHREmployee["DanToc"] != DBNull.Value)
                    _objHREmployee.DanToc = Convert.ToString(_rowHREmployee["DanToc"]);

                 if (_rowHREmployee["TrinhDo"] != null && _rowHREmployee["TrinhDo"] != DBNull.Value)
                    _objHREmployee.TrinhDo = Convert.ToString(_rowHREmployee["TrinhDo"]);

                 if (_rowHREmployee["HonNhan"] != null && _rowHREmployee["HonNhan"] != DBNull.Value)
                    _objHREmployee.HonNhan = Convert.ToString(_rowHREmployee["HonNhan"]);

                 if (_rowHREmployee["CCImage"] != null && _rowHREmployee["CCImage"] != DBNull.Value)
                    _objHREmployee.CCImage = Convert.ToString(_rowHREmployee["CCImage"]);

                 // FK_CongTy, FK_PhongBan, FK_BoPhan and FK_To are all Guid casts, with the same
                 // rule that the stored value must already be a Guid.
                 if (_rowHREmployee["FK_CongTy"] != null && _rowHREmployee["FK_CongTy"] != DBNull.Value)
                    _objHREmployee.FK_CongTy = (Guid) _rowHREmployee["FK_CongTy"];

                 if (_rowHREmployee["FK_PhongBan"] != null && _rowHREmployee["FK_PhongBan"] != DBNull.Value)
                    _objHREmployee.FK_PhongBan = (Guid) _rowHREmployee["FK_PhongBan"];

                 if (_rowHREmployee["FK_BoPhan"] != null && _rowHREmployee["FK_BoPhan"] != DBNull.Value)
                    _objHREmployee.FK_BoPhan = (Guid) _rowHREmployee["FK_BoPhan"];

                 if (_rowHREmployee["FK_To"] != null && _rowHREmployee["FK_To"] != DBNull.Value)
                    _objHREmployee.FK_To = (Guid) _rowHREmployee["FK_To"];

                 if (_rowHREmployee["LastWorkingDate"] != null && _rowHREmployee["LastWorkingDate"] != DBNull.Value)
                    _objHREmployee.LastWorkingDate = Convert.ToDateTime(_rowHREmployee["LastWorkingDate"]);

                 // FK_KhuVuc and FK_CongViec are integers, like FK_PaymentType, so an int column
                 // works, and so does a numeric column whose values fit the Int32 range.
                 if (_rowHREmployee["FK_KhuVuc"] != null && _rowHREmployee["FK_KhuVuc"] != DBNull.Value)
                    _objHREmployee.FK_KhuVuc = Convert.ToInt32(_rowHREmployee["FK_KhuVuc"]);

                 if (_rowHREmployee["FK_CongViec"] != null && _rowHREmployee["FK_CongViec"] != DBNull.Value)
                    _objHREmployee.FK_CongViec = Convert.ToInt32(_rowHREmployee["FK_CongViec"]);

                 if (_rowHREmployee["EmpCodeType"] != null && _rowHREmployee["EmpCodeType"] != DBNull.Value)
                    _objHREmployee.EmpCodeType = Convert.ToInt32(_rowHREmployee["EmpCodeType"]);

                 // ErrorMessage is read from the table like any other text column. It is not
                 // filled by this method when a conversion fails.
                 if (_rowHREmployee["ErrorMessage"] != null && _rowHREmployee["ErrorMessage"] != DBNull.Value)
                    _objHREmployee.ErrorMessage = Convert.ToString(_rowHREmployee["ErrorMessage"]);

                 if (_rowHREmployee["StartLisensing"] != null && _rowHREmployee["StartLisensing"] != DBNull.Value)
                    _objHREmployee.StartLisensing = Convert.ToDateTime(_rowHREmployee["StartLisensing"]);

                 if (_rowHREmployee["LisensingDate"] != null && _rowHREmployee["LisensingDate"] != DBNull.Value)
                    _objHREmployee.LisensingDate = Convert.ToDateTime(_rowHREmployee["LisensingDate"]);

                 // WorkshiftMaster is the last column mapped. Any table column without a line in
                 // this block is loaded by SELECT * but ignored. Adding one means adding a
                 // matching line here and in the mapping blocks of the other three methods.
                 if (_rowHREmployee["WorkshiftMaster"] != null && _rowHREmployee["WorkshiftMaster"] != DBNull.Value)
                    _objHREmployee.WorkshiftMaster = (Guid) _rowHREmployee["WorkshiftMaster"];


                    // The object is added only after all of its columns have been copied, so an
                    // exception on any column leaves this row out and ends the method.
                    listResult.Add(_objHREmployee);
                }

                // This is reached only after every row has been mapped. The caller gets either a
                // complete list or an exception, never a partial list.
                return listResult;
            }
            catch
            {
                // Conversion errors from the mapping, such as InvalidCastException,
                // FormatException or OverflowException, pass through here unchanged, along with
                // any error from GetData.
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload above, but the table is aliased "A". This lets the
        /// condition use "A." and join other tables. Only A.* is selected, so columns from joined
        /// tables are not mapped.
        /// </summary>
        public List<HREmployee> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // With condition "INNER JOIN dbo.Other B ON B.ID = A.FK_PositionID WHERE
                // B.Code=@c", the text becomes "SELECT A.* FROM dbo.[HREmployee] A INNER JOIN
                // ...". A join that matches one employee twice yields two rows, and so two objects
                // with the same EmployeeID.
                string sqlcommand = "SELECT A.* FROM "+schema +".[HREmployee] A " + condition;
                // The parameters are passed on as they are, to match the placeholders used in the
                // condition.
                var dt = _dataContext.GetData(sqlcommand, parameters);
                 List<HREmployee> listResult = new List<HREmployee>();
                // An empty result gives an empty list, never null.
                foreach (DataRow _rowHREmployee in dt.Rows)
                {
                // As in the first overload, a new object for each row keeps a DBNull column from
                // showing an earlier row's value.
                HREmployee _objHREmployee = new HREmployee();
                 // The DataRow is indexed by plain column name. The alias A exists only in the SQL
                 // text, and the result columns are still named EmployeeID, ShortCode and so on.
                 // Because only A.* is selected, every name looked up below must be a column of
                 // [HREmployee] itself.
                 if (_rowHREmployee["EmployeeID"] != null && _rowHREmployee["EmployeeID"] != DBNull.Value)
                    _objHREmployee.EmployeeID =(Guid) _rowHREmployee["EmployeeID"];

                 // This block must stay identical to the one in GetListObject(schema). A type
                 // change to one column must be made in both, and in the two GetObject blocks.
                 if (_rowHREmployee["ShortCode"] != null && _rowHREmployee["ShortCode"] != DBNull.Value)
                    _objHREmployee.ShortCode = Convert.ToString(_rowHREmployee["ShortCode"]);

                 if (_rowHREmployee["FK_SubDepartmentID"] != null && _rowHREmployee["FK_SubDepartmentID"] != DBNull.Value)
                    _objHREmployee.FK_SubDepartmentID = (Guid) _rowHREmployee["FK_SubDepartmentID"];

                 if (_rowHREmployee["FK_PositionID"] != null && _rowHREmployee["FK_PositionID"] != DBNull.Value)
                    _objHREmployee.FK_PositionID = (Guid) _rowHREmployee["FK_PositionID"];

                 if (_rowHREmployee["FK_BankID"] != null && _rowHREmployee["FK_BankID"] != DBNull.Value)
                    _objHREmployee.FK_BankID = (Guid) _rowHREmployee["FK_BankID"];

                 if (_rowHREmployee["FK_EmployeeTypeID"] != null && _rowHREmployee["FK_EmployeeTypeID"] != DBNull.Value)
                    _objHREmployee.FK_EmployeeTypeID = (Guid) _rowHREmployee["FK_EmployeeTypeID"];

                 if (_rowHREmployee["FK_ManagerID"] != null && _rowHREmployee["FK_ManagerID"] != DBNull.Value)
                    _objHREmployee.FK_ManagerID = (Guid) _rowHREmployee["FK_ManagerID"];

                 // CCCode uses the Int32 rule again. A smallint value of 12 arrives as Int16 and
                 // becomes the int 12, while a decimal 12.5 would round to 12.
                 if (_rowHREmployee["CCCode"] != null && _rowHREmployee["CCCode"] != DBNull.Value)
                    _objHREmployee.CCCode = Convert.ToInt32(_rowHREmployee["CCCode"]);

                 if (_rowHREmployee["Sex"] != null && _rowHREmployee["Sex"] != DBNull.Value)
                    _objHREmployee.Sex = Convert.ToInt32(_rowHREmployee["Sex"]);

                 if (_rowHREmployee["EmployeeCode"] != null && _rowHREmployee["EmployeeCode"] != DBNull.Value)
                    _objHREmployee.EmployeeCode = Convert.ToString(_rowHREmployee["EmployeeCode"]);

                 if (_rowHREmployee["EmployeeName"] != null && _rowHREmployee["EmployeeName"] != DBNull.Value)
                    _objHREmployee.EmployeeName = Convert.ToString(_rowHREmployee["EmployeeName"]);

                 if (_rowHREmployee["NickName"] != null && _rowHREmployee["NickName"] != DBNull.Value)
                    _objHREmployee.NickName = Convert.ToString(_rowHREmployee["NickName"]);

                 if (_rowHREmployee["UnsignName"] != null && _rowHREmployee["UnsignName"] != DBNull.Value)
                    _objHREmployee.UnsignName = Convert.ToString(_rowHREmployee["UnsignName"]);

                 // The date columns here, like DateOfBirth, accept a DateTime value and throw for
                 // values such as numbers that Convert.ToDateTime rejects.
                 if (_rowHREmployee["DateOfBirth"] != null && _rowHREmployee["DateOfBirth"] != DBNull.Value)
                    _objHREmployee.DateOfBirth = Convert.ToDateTime(_rowHREmployee["DateOfBirth"]);

                 if (_rowHREmployee["HireDate"] != null && _rowHREmployee["HireDate"] != DBNull.Value)
                    _objHREmployee.HireDate = Convert.ToDateTime(_rowHREmployee["HireDate"]);

                 if (_rowHREmployee["Email"] != null && _rowHREmployee["Email"] != DBNull.Value)
                    _objHREmployee.Email = Convert.ToString(_rowHREmployee["Email"]);

                 if (_rowHREmployee["Phone"] != null && _rowHREmployee["Phone"] != DBNull.Value)
                    _objHREmployee.Phone = Convert.ToString(_rowHREmployee["Phone"]);

                 if (_rowHREmployee["BankAccountNumber"] != null && _rowHREmployee["BankAccountNumber"] != DBNull.Value)
                    _objHREmployee.BankAccountNumber = Convert.ToString(_rowHREmployee["BankAccountNumber"]);

                 if (_rowHREmployee["CCCD"] != null && _rowHREmployee["CCCD"] != DBNull.Value)
                    _objHREmployee.CCCD = Convert.ToString(_rowHREmployee["CCCD"]);

                 if (_rowHREmployee["CCCDDate"] != null && _rowHREmployee["CCCDDate"] != DBNull.Value)
                    _objHREmployee.CCCDDate = Convert.ToDateTime(_rowHREmployee["CCCDDate"]);

                 if (_rowHREmployee["CCCDNote"] != null && _rowHREmployee["CCCDNote"] != DBNull.Value)
                    _objHREmployee.CCCDNote = Convert.ToString(_rowHREmployee["CCCDNote"]);

                 if (_rowHREmployee["CCCDAddress"] != null && _rowHREmployee["CCCDAddress"] != DBNull.Value)
                    _objHREmployee.CCCDAddress = Convert.ToString(_rowHREmployee["CCCDAddress"]);

                 if (_rowHREmployee["Address"] != null && _rowHREmployee["Address"] != DBNull.Value)
                    _objHREmployee.Address = Convert.ToString(_rowHREmployee["Address"]);

                 if (_rowHREmployee["HomeTown"] != null && _rowHREmployee["HomeTown"] != DBNull.Value)
                    _objHREmployee.HomeTown = Convert.ToString(_rowHREmployee["HomeTown"]);

                 // UseLunchVoucher uses the same Boolean conversion as in the first overload, so a
                 // bit column maps directly to true or false.
                 if (_rowHREmployee["UseLunchVoucher"] != null && _rowHREmployee["UseLunchVoucher"] != DBNull.Value)
                    _objHREmployee.UseLunchVoucher = Convert.ToBoolean(_rowHREmployee["UseLunchVoucher"]);

                 if (_rowHREmployee["BHXHCode"] != null && _rowHREmployee["BHXHCode"] != DBNull.Value)
                    _objHREmployee.BHXHCode = Convert.ToString(_rowHREmployee["BHXHCode"]);

                 if (_rowHREmployee["TNCNCode"] != null && _rowHREmployee["TNCNCode"] != DBNull.Value)
                    _objHREmployee.TNCNCode = Convert.ToString(_rowHREmployee["TNCNCode"]);

                 if (_rowHREmployee["UserName"] != null && _rowHREmployee["UserName"] != DBNull.Value)
                    _objHREmployee.UserName = Convert.ToString(_rowHREmployee["UserName"]);

                 if (_rowHREmployee["Password"] != null && _rowHREmployee["Password"] != DBNull.Value)
                    _objHREmployee.Password = Convert.ToString(_rowHREmployee["Password"]);

                 // The money columns, starting with LuongCoBan, keep full decimal precision when
                 // the database sends decimal values.
                 if (_rowHREmployee["LuongCoBan"] != null && _rowHREmployee["LuongCoBan"] != DBNull.Value)
                    _objHREmployee.LuongCoBan = Convert.ToDecimal(_rowHREmployee["LuongCoBan"]);

                 if (_rowHREmployee["PhuCap"] != null && _rowHREmployee["PhuCap"] != DBNull.Value)
                    _objHREmployee.PhuCap = Convert.ToDecimal(_rowHREmployee["PhuCap"]);

                 if (_rowHREmployee["WorkingDays"] != null && _rowHREmployee["WorkingDays"] != DBNull.Value)
                    _objHREmployee.WorkingDays = Convert.ToDecimal(_rowHREmployee["WorkingDays"]);

                 if (_rowHREmployee["OtherAllowances"] != null && _rowHREmployee["OtherAllowances"] != DBNull.Value)
                    _objHREmployee.OtherAllowances = Convert.ToDecimal(_rowHREmployee["OtherAllowances"]);

                 if (_rowHREmployee["IsUnionMember"] != null && _rowHREmployee["IsUnionMember"] != DBNull.Value)
                    _objHREmployee.IsUnionMember = Convert.ToBoolean(_rowHREmployee["IsUnionMember"]);

                 if (_rowHREmployee["UnionJoinDate"] != null && _rowHREmployee["UnionJoinDate"] != DBNull.Value)
                    _objHREmployee.UnionJoinDate = Convert.ToDateTime(_rowHREmployee["UnionJoinDate"]);

                 if (_rowHREmployee["DependentCount"] != null && _rowHREmployee["DependentCount"] != DBNull.Value)
                    _objHREmployee.DependentCount = Convert.ToInt32(_rowHREmployee["DependentCount"]);

                 if (_rowHREmployee["ProfileImagePath"] != null && _rowHREmployee["ProfileImagePath"] != DBNull.Value)
                    _objHREmployee.ProfileImagePath = Convert.ToString(_rowHREmployee["ProfileImagePath"]);

                 if (_rowHREmployee["CreatedDate"] != null && _rowHREmployee["CreatedDate"] != DBNull.Value)
                    _objHREmployee.CreatedDate = Convert.ToDateTime(_rowHREmployee["CreatedDate"]);

                 if (_rowHREmployee["CreateUser"] != null && _rowHREmployee["CreateUser"] != DBNull.Value)
                    _objHREmployee.CreateUser = Convert.ToString(_rowHREmployee["CreateUser"]);

                 if (_rowHREmployee["LastModifyDate"] != null && _rowHREmployee["LastModifyDate"] != DBNull.Value)
                    _objHREmployee.LastModifyDate = Convert.ToDateTime(_rowHREmployee["LastModifyDate"]);

                 if (_rowHREmployee["LastModifyUser"] != null && _rowHREmployee["LastModifyUser"] != DBNull.Value)
                    _objHREmployee.LastModifyUser = Convert.ToString(_rowHREmployee["LastModifyUser"]);

                 if (_rowHREmployee["Inactive"] != null && _rowHREmployee["Inactive"] != DBNull.Value)
                    _objHREmployee.Inactive = Convert.ToBoolean(_rowHREmployee["Inactive"]);

                 // RowVersion keeps the array from the row without copying it, and a non-binary
                 // column here throws InvalidCastException.
                 if (_rowHREmployee["RowVersion"] != null && _rowHREmployee["RowVersion"] != DBNull.Value)
                    _objHREmployee.RowVersion = (byte[]) (_rowHREmployee["RowVersion"]);

                 // FK_PaymentType is an Int32 conversion here too. Only the Guid-cast FK_ columns
                 // need a Guid value.
                 if (_rowHREmployee["FK_PaymentType"] != null && _rowHREmployee["FK_PaymentType"] != DBNull.Value)
                    _objHREmployee.FK_PaymentType = Convert.ToInt32(_rowHREmployee["FK_PaymentType"]);

                 if (_rowHREmployee["ManagerDepartment"] != null && _rowHREmployee["ManagerDepartment"] != DBNull.Value)
                    _objHREmployee.ManagerDepartment = Convert.ToString(_rowHREmployee["ManagerDepartment"]);

                 if (_rowHREmployee["TrachNhiem"] != null && _rowHREmployee["TrachNhiem"] != DBNull.Value)
                    _objHREmployee.TrachNhiem = Convert.ToDecimal(_rowHREmployee["TrachNhiem"]);

                 if (_rowHREmployee["TroCap"] != null && _rowHREmployee["TroCap"] != DBNull.Value)
                    _objHREmployee.TroCap = Convert.ToDecimal(_rowHREmployee["TroCap"]);

                 if (_rowHREmployee["WorkShift"] != null && _rowHREmployee["WorkShift"] != DBNull.Value)
                    _objHREmployee.WorkShift = Convert.ToString(_rowHREmployee["WorkShift"]);

                 if (_rowHREmployee["WorkShiftType"] != null && _rowHREmployee["WorkShiftType"] != DBNull.Value)
                    _objHREmployee.WorkShiftType = Convert.ToInt32(_rowHREmployee["WorkShiftType"]);

                 if (_rowHREmployee["FilePath"] != null && _rowHREmployee["FilePath"] != DBNull.Value)
                    _objHREmployee.FilePath = Convert.ToString(_rowHREmployee["FilePath"]);

                 if (_rowHREmployee["FileNameWithExt"] != null && _rowHREmployee["FileNameWithExt"] != DBNull.Value)
                    _objHREmployee.FileNameWithExt = Convert.ToString(_rowHREmployee["FileNameWithExt"]);

                 if (_rowHREmployee["LeaveReminderDay"] != null && _rowHREmployee["LeaveReminderDay"] != DBNull.Value)
                    _objHREmployee.LeaveReminderDay = Convert.ToDecimal(_rowHREmployee["LeaveReminderDay"]);

                 if (_rowHREmployee["IsAnnualLeaveRenew"] != null && _rowHREmployee["IsAnnualLeaveRenew"] != DBNull.Value)
                    _objHREmployee.IsAnnualLeaveRenew = Convert.ToBoolean(_rowHREmployee["IsAnnualLeaveRenew"]);

                 if (_rowHREmployee["DuocPhepTangCa"] != null && _rowHREmployee["DuocPhepTangCa"] != DBNull.Value)
                    _objHREmployee.DuocPhepTangCa = Convert.ToInt32(_rowHREmployee["DuocPhepTangCa"]);

                 if (_rowHREmployee["LeaveDays"] != null && _rowHREmployee["LeaveDays"] != DBNull.Value)
                    _objHREmployee.LeaveDays = Convert.ToDecimal(_rowHREmployee["LeaveDays"]);

                 if (_rowHREmployee["DanToc"] != null && _rowHREmployee["DanToc"] != DBNull.Value)
                    _objHREmployee.DanToc = Convert.ToString(_rowHREmployee["DanToc"]);

                 if (_rowHREmployee["TrinhDo"] != null && _rowHREmployee["TrinhDo"] != DBNull.Value)
                    _objHREmployee.TrinhDo = Convert.ToString(_rowHREmployee["TrinhDo"]);

                 if (_rowHREmployee["HonNhan"] != null && _rowHREmployee["HonNhan"] != DBNull.Value)
                    _objHREmployee.HonNhan = Convert.ToString(_rowHREmployee["HonNhan"]);

                 if (_rowHREmployee["CCImage"] != null && _rowHREmployee["CCImage"] != DBNull.Value)
                    _objHREmployee.CCImage = Convert.ToString(_rowHREmployee["CCImage"]);

                 // The four Guid casts from FK_CongTy to FK_To throw InvalidCastException if a
                 // joined query somehow returns text in these columns; with A.* they come straight
                 // from the table.
                 if (_rowHREmployee["FK_CongTy"] != null && _rowHREmployee["FK_CongTy"] != DBNull.Value)
                    _objHREmployee.FK_CongTy = (Guid) _rowHREmployee["FK_CongTy"];

                 if (_rowHREmployee["FK_PhongBan"] != null && _rowHREmployee["FK_PhongBan"] != DBNull.Value)
                    _objHREmployee.FK_PhongBan = (Guid) _rowHREmployee["FK_PhongBan"];

                 if (_rowHREmployee["FK_BoPhan"] != null && _rowHREmployee["FK_BoPhan"] != DBNull.Value)
                    _objHREmployee.FK_BoPhan = (Guid) _rowHREmployee["FK_BoPhan"];

                 if (_rowHREmployee["FK_To"] != null && _rowHREmployee["FK_To"] != DBNull.Value)
                    _objHREmployee.FK_To = (Guid) _rowHREmployee["FK_To"];

                 if (_rowHREmployee["LastWorkingDate"] != null && _rowHREmployee["LastWorkingDate"] != DBNull.Value)
                    _objHREmployee.LastWorkingDate = Convert.ToDateTime(_rowHREmployee["LastWorkingDate"]);

                 if (_rowHREmployee["FK_KhuVuc"] != null && _rowHREmployee["FK_KhuVuc"] != DBNull.Value)
                    _objHREmployee.FK_KhuVuc = Convert.ToInt32(_rowHREmployee["FK_KhuVuc"]);

                 if (_rowHREmployee["FK_CongViec"] != null && _rowHREmployee["FK_CongViec"] != DBNull.Value)
                    _objHREmployee.FK_CongViec = Convert.ToInt32(_rowHREmployee["FK_CongViec"]);

                 if (_rowHREmployee["EmpCodeType"] != null && _rowHREmployee["EmpCodeType"] != DBNull.Value)
                    _objHREmployee.EmpCodeType = Convert.ToInt32(_rowHREmployee["EmpCodeType"]);

                 if (_rowHREmployee["ErrorMessage"] != null && _rowHREmployee["ErrorMessage"] != DBNull.Value)
                    _objHREmployee.ErrorMessage = Convert.ToString(_rowHREmployee["ErrorMessage"]);

                 if (_rowHREmployee["StartLisensing"] != null && _rowHREmployee["StartLisensing"] != DBNull.Value)
                    _objHREmployee.StartLisensing = Convert.ToDateTime(_rowHREmployee["StartLisensing"]);

                 if (_rowHREmployee["LisensingDate"] != null && _rowHREmployee["LisensingDate"] != DBNull.Value)
                    _objHREmployee.LisensingDate = Convert.ToDateTime(_rowHREmployee["LisensingDate"]);

                 // WorkshiftMaster closes this mapping as well. Columns of joined tables never
                 // appear in the result, so nothing beyond this line is read.
                 if (_rowHREmployee["WorkshiftMaster"] != null && _rowHREmployee["WorkshiftMaster"] != DBNull.Value)
                    _objHREmployee.WorkshiftMaster = (Guid) _rowHREmployee["WorkshiftMaster"];


                    // The object is added only after its whole row has converted. A failure on any
                    // column leaves this row out and ends the method with an exception.
                    listResult.Add(_objHREmployee);
                }

                // The list holds one object for each row the condition produced, in the database's
                // order unless the condition adds an ORDER BY.
                return listResult;
            }
            catch
            {
                throw;
            }
        }
		
		
        /// <summary>
        /// Returns only the requested columns, mapped through ToList. The columns string is placed
        /// verbatim between SELECT and FROM, and the table is aliased "A".
        /// </summary>
        public List<HREmployee> GetListObjectLimit(string schema,string columns,string condition,int take, int skip,params object[] parameters)
        {
            try
            {
                // Declared without a value. Each branch of the if below assigns it, so it is
                // definitely assigned by the time ToList runs.
                System.Data.DataTable dt;
                // When take is zero or negative, every matching row is returned and skip is
                // ignored. The second half of this test is already covered by take<=0.
                if(take<=0 || (take==0 && skip==0))
                {
                    // The columns text goes in verbatim. With columns "A.EmployeeID,
                    // A.EmployeeName" and condition "WHERE A.Inactive=0", the text is "SELECT
                    // A.EmployeeID, A.EmployeeName FROM dbo.[HREmployee] A WHERE A.Inactive=0".
                    string sqlcommand="SELECT "+columns+" FROM "+schema +".[HREmployee] A "+ condition;
                    // Unpaged path. GetData receives the same parameters as the paged path, so one
                    // condition text can serve both.
                    dt= _dataContext.GetData(sqlcommand,parameters);
                    }
                else
                {
                    // The text is identical to the first branch. Only the call differs: skip and
                    // take are handed to GetDataRows instead of being written into the SQL. For
                    // example, take=1 and skip=0 comes down this branch.
                    string sqlcommand="SELECT "+columns+" FROM "+schema +".[HREmployee] A "+ condition;
                    // Paged read: skip rows are passed over, then up to take rows are returned.
                    // For example, take=20 and skip=40 returns rows 41 to 60 of the result.
                    dt= _dataContext.GetDataRows(sqlcommand,skip,take,parameters);
                }
                // ToList is called on whatever the chosen branch returned. Properties whose
                // columns are not in the selection stay at their defaults.
                return dt.ToList<HREmployee>();
            }
            catch
            {
                // Errors from either GetData call or from ToList come out here unchanged.
                throw;
            }
        }
		
		/// <summary>
		/// Looks up one employee by key. Returns null when no row matches.
		/// </summary>
		public HREmployee GetObject(string schema,System.Guid EmployeeID)
        {
            try
            {
            // The WHERE uses the bare column name because this statement has no alias. If several
            // rows shared the key, only the first would be kept by the break below.
            string sqlcommand = "SELECT * FROM "+schema +".[HREmployee] where EmployeeID=@EmployeeID";
			 // EmployeeID is sent as a parameter; only the schema is joined into the text.
			 var dt= _dataContext.GetData(sqlcommand,"@EmployeeID",EmployeeID);
			 // Rows.Count is checked first, so the null return below happens only for an empty
			 // result.
			 if(dt.Rows.Count >0)
			{
                // The object is created before the loop because the loop is known to run at least
                // once; Rows.Count was checked just above.
                HREmployee _objHREmployee = new HREmployee();
                // Only the first row is used. The break at the end of the body stops the loop
                // after one pass, even if more rows come back.
                foreach (DataRow _rowHREmployee in dt.Rows)
                {
                    // The same column rules as GetListObject apply: every column must be present,
                    // Guid columns must come back as Guid, and DBNull leaves the default.
                    if (_rowHREmployee["EmployeeID"] != null && _rowHREmployee["EmployeeID"] != DBNull.Value)
                    _objHREmployee.EmployeeID =(Guid) _rowHREmployee["EmployeeID"];

                 // The mapping repeats GetListObject's column rules one for one. Only the loop
                 // exit differs.
                 if (_rowHREmployee["ShortCode"] != null && _rowHREmployee["ShortCode"] != DBNull.Value)
                    _objHREmployee.ShortCode = Convert.ToString(_rowHREmployee["ShortCode"]);

                 if (_rowHREmployee["FK_SubDepartmentID"] != null && _rowHREmployee["FK_SubDepartmentID"] != DBNull.Value)
                    _objHREmployee.FK_SubDepartmentID = (Guid) _rowHREmployee["FK_SubDepartmentID"];

                 if (_rowHREmployee["FK_PositionID"] != null && _rowHREmployee["FK_PositionID"] != DBNull.Value)
                    _objHREmployee.FK_PositionID = (Guid) _rowHREmployee["FK_PositionID"];

                 if (_rowHREmployee["FK_BankID"] != null && _rowHREmployee["FK_BankID"] != DBNull.Value)
                    _objHREmployee.FK_BankID = (Guid) _rowHREmployee["FK_BankID"];

                 if (_rowHREmployee["FK_EmployeeTypeID"] != null && _rowHREmployee["FK_EmployeeTypeID"] != DBNull.Value)
                    _objHREmployee.FK_EmployeeTypeID = (Guid) _rowHREmployee["FK_EmployeeTypeID"];

                 if (_rowHREmployee["FK_ManagerID"] != null && _rowHREmployee["FK_ManagerID"] != DBNull.Value)
                    _objHREmployee.FK_ManagerID = (Guid) _rowHREmployee["FK_ManagerID"];

                 // A CCCode stored as a bigint that fits in Int32, for example 42, converts to 42;
                 // one beyond the range throws OverflowException.
                 if (_rowHREmployee["CCCode"] != null && _rowHREmployee["CCCode"] != DBNull.Value)
                    _objHREmployee.CCCode = Convert.ToInt32(_rowHREmployee["CCCode"]);

                 if (_rowHREmployee["Sex"] != null && _rowHREmployee["Sex"] != DBNull.Value)
                    _objHREmployee.Sex = Convert.ToInt32(_rowHREmployee["Sex"]);

                 if (_rowHREmployee["EmployeeCode"] != null && _rowHREmployee["EmployeeCode"] != DBNull.Value)
                    _objHREmployee.EmployeeCode = Convert.ToString(_rowHREmployee["EmployeeCode"]);

                 if (_rowHREmployee["EmployeeName"] != null && _rowHREmployee["EmployeeName"] != DBNull.Value)
                    _objHREmployee.EmployeeName = Convert.ToString(_rowHREmployee["EmployeeName"]);

                 if (_rowHREmployee["NickName"] != null && _rowHREmployee["NickName"] != DBNull.Value)
                    _objHREmployee.NickName = Convert.ToString(_rowHREmployee["NickName"]);

                 if (_rowHREmployee["UnsignName"] != null && _rowHREmployee["UnsignName"] != DBNull.Value)
                    _objHREmployee.UnsignName = Convert.ToString(_rowHREmployee["UnsignName"]);

                 // DateOfBirth is copied when present. A DBNull leaves the default that HREmployee
                 // gives the property.
                 if (_rowHREmployee["DateOfBirth"] != null && _rowHREmployee["DateOfBirth"] != DBNull.Value)
                    _objHREmployee.DateOfBirth = Convert.ToDateTime(_rowHREmployee["DateOfBirth"]);

                 if (_rowHREmployee["HireDate"] != null && _rowHREmployee["HireDate"] != DBNull.Value)
                    _objHREmployee.HireDate = Convert.ToDateTime(_rowHREmployee["HireDate"]);

                 if (_rowHREmployee["Email"] != null && _rowHREmployee["Email"] != DBNull.Value)
                    _objHREmployee.Email = Convert.ToString(_rowHREmployee["Email"]);

                 if (_rowHREmployee["Phone"] != null && _rowHREmployee["Phone"] != DBNull.Value)
                    _objHREmployee.Phone = Convert.ToString(_rowHREmployee["Phone"]);

                 if (_rowHREmployee["BankAccountNumber"] != null && _rowHREmployee["BankAccountNumber"] != DBNull.Value)
                    _objHREmployee.BankAccountNumber = Convert.ToString(_rowHREmployee["BankAccountNumber"]);

                 if (_rowHREmployee["CCCD"] != null && _rowHREmployee["CCCD"] != DBNull.Value)
                    _objHREmployee.CCCD = Convert.ToString(_rowHREmployee["CCCD"]);

                 if (_rowHREmployee["CCCDDate"] != null && _rowHREmployee["CCCDDate"] != DBNull.Value)
                    _objHREmployee.CCCDDate = Convert.ToDateTime(_rowHREmployee["CCCDDate"]);

                 if (_rowHREmployee["CCCDNote"] != null && _rowHREmployee["CCCDNote"] != DBNull.Value)
                    _objHREmployee.CCCDNote = Convert.ToString(_rowHREmployee["CCCDNote"]);

                 if (_rowHREmployee["CCCDAddress"] != null && _rowHREmployee["CCCDAddress"] != DBNull.Value)
                    _objHREmployee.CCCDAddress = Convert.ToString(_rowHREmployee["CCCDAddress"]);

                 if (_rowHREmployee["Address"] != null && _rowHREmployee["Address"] != DBNull.Value)
                    _objHREmployee.Address = Convert.ToString(_rowHREmployee["Address"]);

                 if (_rowHREmployee["HomeTown"] != null && _rowHREmployee["HomeTown"] != DBNull.Value)
                    _objHREmployee.HomeTown = Convert.ToString(_rowHREmployee["HomeTown"]);

                 // A Boolean column such as UseLunchVoucher stays true or false as stored. An
                 // integer 0 gives false.
                 if (_rowHREmployee["UseLunchVoucher"] != null && _rowHREmployee["UseLunchVoucher"] != DBNull.Value)
                    _objHREmployee.UseLunchVoucher = Convert.ToBoolean(_rowHREmployee["UseLunchVoucher"]);

                 if (_rowHREmployee["BHXHCode"] != null && _rowHREmployee["BHXHCode"] != DBNull.Value)
                    _objHREmployee.BHXHCode = Convert.ToString(_rowHREmployee["BHXHCode"]);

                 if (_rowHREmployee["TNCNCode"] != null && _rowHREmployee["TNCNCode"] != DBNull.Value)
                    _objHREmployee.TNCNCode = Convert.ToString(_rowHREmployee["TNCNCode"]);

                 if (_rowHREmployee["UserName"] != null && _rowHREmployee["UserName"] != DBNull.Value)
                    _objHREmployee.UserName = Convert.ToString(_rowHREmployee["UserName"]);

                 if (_rowHREmployee["Password"] != null && _rowHREmployee["Password"] != DBNull.Value)
                    _objHREmployee.Password = Convert.ToString(_rowHREmployee["Password"]);

                 // LuongCoBan keeps a decimal 15000000.50 exactly as 15000000.50m, because
                 // decimal-to-decimal conversion does not round.
                 if (_rowHREmployee["LuongCoBan"] != null && _rowHREmployee["LuongCoBan"] != DBNull.Value)
                    _objHREmployee.LuongCoBan = Convert.ToDecimal(_rowHREmployee["LuongCoBan"]);

                 if (_rowHREmployee["PhuCap"] != null && _rowHREmployee["PhuCap"] != DBNull.Value)
                    _objHREmployee.PhuCap = Convert.ToDecimal(_rowHREmployee["PhuCap"]);

                 if (_rowHREmployee["WorkingDays"] != null && _rowHREmployee["WorkingDays"] != DBNull.Value)
                    _objHREmployee.WorkingDays = Convert.ToDecimal(_rowHREmployee["WorkingDays"]);

                 if (_rowHREmployee["OtherAllowances"] != null && _rowHREmployee["OtherAllowances"] != DBNull.Value)
                    _objHREmployee.OtherAllowances = Convert.ToDecimal(_rowHREmployee["OtherAllowances"]);

                 if (_rowHREmployee["IsUnionMember"] != null && _rowHREmployee["IsUnionMember"] != DBNull.Value)
                    _objHREmployee.IsUnionMember = Convert.ToBoolean(_rowHREmployee["IsUnionMember"]);

                 if (_rowHREmployee["UnionJoinDate"] != null && _rowHREmployee["UnionJoinDate"] != DBNull.Value)
                    _objHREmployee.UnionJoinDate = Convert.ToDateTime(_rowHREmployee["UnionJoinDate"]);

                 if (_rowHREmployee["DependentCount"] != null && _rowHREmployee["DependentCount"] != DBNull.Value)
                    _objHREmployee.DependentCount = Convert.ToInt32(_rowHREmployee["DependentCount"]);

                 if (_rowHREmployee["ProfileImagePath"] != null && _rowHREmployee["ProfileImagePath"] != DBNull.Value)
                    _objHREmployee.ProfileImagePath = Convert.ToString(_rowHREmployee["ProfileImagePath"]);

                 if (_rowHREmployee["CreatedDate"] != null && _rowHREmployee["CreatedDate"] != DBNull.Value)
                    _objHREmployee.CreatedDate = Convert.ToDateTime(_rowHREmployee["CreatedDate"]);

                 if (_rowHREmployee["CreateUser"] != null && _rowHREmployee["CreateUser"] != DBNull.Value)
                    _objHREmployee.CreateUser = Convert.ToString(_rowHREmployee["CreateUser"]);

                 if (_rowHREmployee["LastModifyDate"] != null && _rowHREmployee["LastModifyDate"] != DBNull.Value)
                    _objHREmployee.LastModifyDate = Convert.ToDateTime(_rowHREmployee["LastModifyDate"]);

                 if (_rowHREmployee["LastModifyUser"] != null && _rowHREmployee["LastModifyUser"] != DBNull.Value)
                    _objHREmployee.LastModifyUser = Convert.ToString(_rowHREmployee["LastModifyUser"]);

                 if (_rowHREmployee["Inactive"] != null && _rowHREmployee["Inactive"] != DBNull.Value)
                    _objHREmployee.Inactive = Convert.ToBoolean(_rowHREmployee["Inactive"]);

                 // The RowVersion array is taken by reference from the row, so the returned object
                 // holds the same instance the DataRow held.
                 if (_rowHREmployee["RowVersion"] != null && _rowHREmployee["RowVersion"] != DBNull.Value)
                    _objHREmployee.RowVersion = (byte[]) (_rowHREmployee["RowVersion"]);

                 // FK_PaymentType, FK_KhuVuc and FK_CongViec are converted as Int32, as in the
                 // list methods.
                 if (_rowHREmployee["FK_PaymentType"] != null && _rowHREmployee["FK_PaymentType"] != DBNull.Value)
                    _objHREmployee.FK_PaymentType = Convert.ToInt32(_rowHREmployee["FK_PaymentType"]);

                 if (_rowHREmployee["ManagerDepartment"] != null && _rowHREmployee["ManagerDepartment"] != DBNull.Value)
                    _objHREmployee.ManagerDepartment = Convert.ToString(_rowHREmployee["ManagerDepartment"]);

                 if (_rowHREmployee["TrachNhiem"] != null && _rowHREmployee["TrachNhiem"] != DBNull.Value)
                    _objHREmployee.TrachNhiem = Convert.ToDecimal(_rowHREmployee["TrachNhiem"]);

                 if (_rowHREmployee["TroCap"] != null && _rowHREmployee["TroCap"] != DBNull.Value)
                    _objHREmployee.TroCap = Convert.ToDecimal(_rowHREmployee["TroCap"]);

                 if (_rowHREmployee["WorkShift"] != null && _rowHREmployee["WorkShift"] != DBNull.Value)
                    _objHREmployee.WorkShift = Convert.ToString(_rowHREmployee["WorkShift"]);

                 if (_rowHREmployee["WorkShiftType"] != null && _rowHREmployee["WorkShiftType"] != DBNull.Value)
                    _objHREmployee.WorkShiftType = Convert.ToInt32(_rowHREmployee["WorkShiftType"]);

                 if (_rowHREmployee["FilePath"] != null && _rowHREmployee["FilePath"] != DBNull.Value)
                    _objHREmployee.FilePath = Convert.ToString(_rowHREmployee["FilePath"]);

                 if (_rowHREmployee["FileNameWithExt"] != null && _rowHREmployee["FileNameWithExt"] != DBNull.Value)
                    _objHREmployee.FileNameWithExt = Convert.ToString(_rowHREmployee["FileNameWithExt"]);

                 if (_rowHREmployee["LeaveReminderDay"] != null && _rowHREmployee["LeaveReminderDay"] != DBNull.Value)
                    _objHREmployee.LeaveReminderDay = Convert.ToDecimal(_rowHREmployee["LeaveReminderDay"]);

                 if (_rowHREmployee["IsAnnualLeaveRenew"] != null && _rowHREmployee["IsAnnualLeaveRenew"] != DBNull.Value)
                    _objHREmployee.IsAnnualLeaveRenew = Convert.ToBoolean(_rowHREmployee["IsAnnualLeaveRenew"]);

                 if (_rowHREmployee["DuocPhepTangCa"] != null && _rowHREmployee["DuocPhepTangCa"] != DBNull.Value)
                    _objHREmployee.DuocPhepTangCa = Convert.ToInt32(_rowHREmployee["DuocPhepTangCa"]);

                 if (_rowHREmployee["LeaveDays"] != null && _rowHREmployee["LeaveDays"] != DBNull.Value)
                    _objHREmployee.LeaveDays = Convert.ToDecimal(_rowHREmployee["LeaveDays"]);

                 if (_rowHREmployee["DanToc"] != null && _rowHREmployee["DanToc"] != DBNull.Value)
                    _objHREmployee.DanToc = Convert.ToString(_rowHREmployee["DanToc"]);

                 if (_rowHREmployee["TrinhDo"] != null && _rowHREmployee["TrinhDo"] != DBNull.Value)
                    _objHREmployee.TrinhDo = Convert.ToString(_rowHREmployee["TrinhDo"]);

                 if (_rowHREmployee["HonNhan"] != null && _rowHREmployee["HonNhan"] != DBNull.Value)
                    _objHREmployee.HonNhan = Convert.ToString(_rowHREmployee["HonNhan"]);

                 if (_rowHREmployee["CCImage"] != null && _rowHREmployee["CCImage"] != DBNull.Value)
                    _objHREmployee.CCImage = Convert.ToString(_rowHREmployee["CCImage"]);

                 // These Guid casts expect boxed Guids, so a uniqueidentifier column is needed for
                 // FK_CongTy, FK_PhongBan, FK_BoPhan and FK_To.
                 if (_rowHREmployee["FK_CongTy"] != null && _rowHREmployee["FK_CongTy"] != DBNull.Value)
                    _objHREmployee.FK_CongTy = (Guid) _rowHREmployee["FK_CongTy"];

                 if (_rowHREmployee["FK_PhongBan"] != null && _rowHREmployee["FK_PhongBan"] != DBNull.Value)
                    _objHREmployee.FK_PhongBan = (Guid) _rowHREmployee["FK_PhongBan"];

                 if (_rowHREmployee["FK_BoPhan"] != null && _rowHREmployee["FK_BoPhan"] != DBNull.Value)
                    _objHREmployee.FK_BoPhan = (Guid) _rowHREmployee["FK_BoPhan"];

                 if (_rowHREmployee["FK_To"] != null && _rowHREmployee["FK_To"] != DBNull.Value)
                    _objHREmployee.FK_To = (Guid) _rowHREmployee["FK_To"];

                 if (_rowHREmployee["LastWorkingDate"] != null && _rowHREmployee["LastWorkingDate"] != DBNull.Value)
                    _objHREmployee.LastWorkingDate = Convert.ToDateTime(_rowHREmployee["LastWorkingDate"]);

                 if (_rowHREmployee["FK_KhuVuc"] != null && _rowHREmployee["FK_KhuVuc"] != DBNull.Value)
                    _objHREmployee.FK_KhuVuc = Convert.ToInt32(_rowHREmployee["FK_KhuVuc"]);

                 if (_rowHREmployee["FK_CongViec"] != null && _rowHREmployee["FK_CongViec"] != DBNull.Value)
                    _objHREmployee.FK_CongViec = Convert.ToInt32(_rowHREmployee["FK_CongViec"]);

                 if (_rowHREmployee["EmpCodeType"] != null && _rowHREmployee["EmpCodeType"] != DBNull.Value)
                    _objHREmployee.EmpCodeType = Convert.ToInt32(_rowHREmployee["EmpCodeType"]);

                 if (_rowHREmployee["ErrorMessage"] != null && _rowHREmployee["ErrorMessage"] != DBNull.Value)
                    _objHREmployee.ErrorMessage = Convert.ToString(_rowHREmployee["ErrorMessage"]);

                 if (_rowHREmployee["StartLisensing"] != null && _rowHREmployee["StartLisensing"] != DBNull.Value)
                    _objHREmployee.StartLisensing = Convert.ToDateTime(_rowHREmployee["StartLisensing"]);

                 if (_rowHREmployee["LisensingDate"] != null && _rowHREmployee["LisensingDate"] != DBNull.Value)
                    _objHREmployee.LisensingDate = Convert.ToDateTime(_rowHREmployee["LisensingDate"]);

                 // WorkshiftMaster is the last mapped column before the loop ends.
                 if (_rowHREmployee["WorkshiftMaster"] != null && _rowHREmployee["WorkshiftMaster"] != DBNull.Value)
                    _objHREmployee.WorkshiftMaster = (Guid) _rowHREmployee["WorkshiftMaster"];

                    // Ends after the first row has been mapped, so later rows are never read.
                    break;
                }
                // This is returned after the loop's single pass, holding only the first row's
                // values.
                return _objHREmployee;
			}
                // Reached only when the query returned no rows.
                return null;
			
            }
            catch
            {
                // Only an empty result gives null. An error while mapping the first row surfaces
                // here as an exception, never as null.
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching the condition, or null when there is none. The table is
        /// aliased "A". When several rows match, the one returned depends on the row order the
        /// condition produces.
        /// </summary>
        public HREmployee GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
            // The condition must filter on alias A. For example, adding "ORDER BY A.HireDate DESC"
            // decides which of several matches becomes the returned object.
            string sqlcommand = "SELECT A.* FROM "+schema +".[HREmployee] A " + condition;
			 // The parameters go to GetData as given. With no placeholders in the condition, the
			 // call can be made with no extra arguments, and params supplies an empty array.
			 var dt= _dataContext.GetData(sqlcommand,parameters);
			 // The row count is checked first, so an empty result never reaches the mapping and
			 // ends in the null return below.
			 if(dt.Rows.Count >0)
			{
                // One object is built and then filled from the first row only.
                HREmployee _objHREmployee = new HREmployee();
                // Only the first row is mapped, because of the break at the end of the loop.
                foreach (DataRow _rowHREmployee in dt.Rows)
                {
                    // The mapping matches GetObject(schema, EmployeeID) and both GetListObject
                    // overloads. A change to a column's type must be made in all four blocks.
                    if (_rowHREmployee["EmployeeID"] != null && _rowHREmployee["EmployeeID"] != DBNull.Value)
                    _objHREmployee.EmployeeID =(Guid) _rowHREmployee["EmployeeID"];

                 if (_rowHREmployee["ShortCode"] != null && _rowHREmployee["ShortCode"] != DBNull.Value)
                    _objHREmployee.ShortCode = Convert.ToString(_rowHREmployee["ShortCode"]);

                 if (_rowHREmployee["FK_SubDepartmentID"] != null && _rowHREmployee["FK_SubDepartmentID"] != DBNull.Value)
                    _objHREmployee.FK_SubDepartmentID = (Guid) _rowHREmployee["FK_SubDepartmentID"];

                 if (_rowHREmployee["FK_PositionID"] != null && _rowHREmployee["FK_PositionID"] != DBNull.Value)
                    _objHREmployee.FK_PositionID = (Guid) _rowHREmployee["FK_PositionID"];

                 if (_rowHREmployee["FK_BankID"] != null && _rowHREmployee["FK_BankID"] != DBNull.Value)
                    _objHREmployee.FK_BankID = (Guid) _rowHREmployee["FK_BankID"];

                 if (_rowHREmployee["FK_EmployeeTypeID"] != null && _rowHREmployee["FK_EmployeeTypeID"] != DBNull.Value)
                    _objHREmployee.FK_EmployeeTypeID = (Guid) _rowHREmployee["FK_EmployeeTypeID"];

                 if (_rowHREmployee["FK_ManagerID"] != null && _rowHREmployee["FK_ManagerID"] != DBNull.Value)
                    _objHREmployee.FK_ManagerID = (Guid) _rowHREmployee["FK_ManagerID"];

                 // The Int32 conversion here rounds a fractional value to even, so 7.5 becomes 8
                 // and 6.5 becomes 6.
                 if (_rowHREmployee["CCCode"] != null && _rowHREmployee["CCCode"] != DBNull.Value)
                    _objHREmployee.CCCode = Convert.ToInt32(_rowHREmployee["CCCode"]);

                 if (_rowHREmployee["Sex"] != null && _rowHREmployee["Sex"] != DBNull.Value)
                    _objHREmployee.Sex = Convert.ToInt32(_rowHREmployee["Sex"]);

                 if (_rowHREmployee["EmployeeCode"] != null && _rowHREmployee["EmployeeCode"] != DBNull.Value)
                    _objHREmployee.EmployeeCode = Convert.ToString(_rowHREmployee["EmployeeCode"]);

                 if (_rowHREmployee["EmployeeName"] != null && _rowHREmployee["EmployeeName"] != DBNull.Value)
                    _objHREmployee.EmployeeName = Convert.ToString(_rowHREmployee["EmployeeName"]);

                 if (_rowHREmployee["NickName"] != null && _rowHREmployee["NickName"] != DBNull.Value)
                    _objHREmployee.NickName = Convert.ToString(_rowHREmployee["NickName"]);

                 if (_rowHREmployee["UnsignName"] != null && _rowHREmployee["UnsignName"] != DBNull.Value)
                    _objHREmployee.UnsignName = Convert.ToString(_rowHREmployee["UnsignName"]);

                 if (_rowHREmployee["DateOfBirth"] != null && _rowHREmployee["DateOfBirth"] != DBNull.Value)
                    _objHREmployee.DateOfBirth = Convert.ToDateTime(_rowHREmployee["DateOfBirth"]);

                 if (_rowHREmployee["HireDate"] != null && _rowHREmployee["HireDate"] != DBNull.Value)
                    _objHREmployee.HireDate = Convert.ToDateTime(_rowHREmployee["HireDate"]);

                 if (_rowHREmployee["Email"] != null && _rowHREmployee["Email"] != DBNull.Value)
                    _objHREmployee.Email = Convert.ToString(_rowHREmployee["Email"]);

                 if (_rowHREmployee["Phone"] != null && _rowHREmployee["Phone"] != DBNull.Value)
                    _objHREmployee.Phone = Convert.ToString(_rowHREmployee["Phone"]);

                 if (_rowHREmployee["BankAccountNumber"] != null && _rowHREmployee["BankAccountNumber"] != DBNull.Value)
                    _objHREmployee.BankAccountNumber = Convert.ToString(_rowHREmployee["BankAccountNumber"]);

                 if (_rowHREmployee["CCCD"] != null && _rowHREmployee["CCCD"] != DBNull.Value)
                    _objHREmployee.CCCD = Convert.ToString(_rowHREmployee["CCCD"]);

                 if (_rowHREmployee["CCCDDate"] != null && _rowHREmployee["CCCDDate"] != DBNull.Value)
                    _objHREmployee.CCCDDate = Convert.ToDateTime(_rowHREmployee["CCCDDate"]);

                 if (_rowHREmployee["CCCDNote"] != null && _rowHREmployee["CCCDNote"] != DBNull.Value)
                    _objHREmployee.CCCDNote = Convert.ToString(_rowHREmployee["CCCDNote"]);

                 if (_rowHREmployee["CCCDAddress"] != null && _rowHREmployee["CCCDAddress"] != DBNull.Value)
                    _objHREmployee.CCCDAddress = Convert.ToString(_rowHREmployee["CCCDAddress"]);

                 if (_rowHREmployee["Address"] != null && _rowHREmployee["Address"] != DBNull.Value)
                    _objHREmployee.Address = Convert.ToString(_rowHREmployee["Address"]);

                 if (_rowHREmployee["HomeTown"] != null && _rowHREmployee["HomeTown"] != DBNull.Value)
                    _objHREmployee.HomeTown = Convert.ToString(_rowHREmployee["HomeTown"]);

                 if (_rowHREmployee["UseLunchVoucher"] != null && _rowHREmployee["UseLunchVoucher"] != DBNull.Value)
                    _objHREmployee.UseLunchVoucher = Convert.ToBoolean(_rowHREmployee["UseLunchVoucher"]);

                 if (_rowHREmployee["BHXHCode"] != null && _rowHREmployee["BHXHCode"] != DBNull.Value)
                    _objHREmployee.BHXHCode = Convert.ToString(_rowHREmployee["BHXHCode"]);

                 if (_rowHREmployee["TNCNCode"] != null && _rowHREmployee["TNCNCode"] != DBNull.Value)
                    _objHREmployee.TNCNCode = Convert.ToString(_rowHREmployee["TNCNCode"]);

                 if (_rowHREmployee["UserName"] != null && _rowHREmployee["UserName"] != DBNull.Value)
                    _objHREmployee.UserName = Convert.ToString(_rowHREmployee["UserName"]);

                 if (_rowHREmployee["Password"] != null && _rowHREmployee["Password"] != DBNull.Value)
                    _objHREmployee.Password = Convert.ToString(_rowHREmployee["Password"]);

                 // The decimal columns accept decimal, money or float values. A text value is
                 // parsed with the current culture.
                 if (_rowHREmployee["LuongCoBan"] != null && _rowHREmployee["LuongCoBan"] != DBNull.Value)
                    _objHREmployee.LuongCoBan = Convert.ToDecimal(_rowHREmployee["LuongCoBan"]);

                 if (_rowHREmployee["PhuCap"] != null && _rowHREmployee["PhuCap"] != DBNull.Value)
                    _objHREmployee.PhuCap = Convert.ToDecimal(_rowHREmployee["PhuCap"]);

                 if (_rowHREmployee["WorkingDays"] != null && _rowHREmployee["WorkingDays"] != DBNull.Value)
                    _objHREmployee.WorkingDays = Convert.ToDecimal(_rowHREmployee["WorkingDays"]);

                 if (_rowHREmployee["OtherAllowances"] != null && _rowHREmployee["OtherAllowances"] != DBNull.Value)
                    _objHREmployee.OtherAllowances = Convert.ToDecimal(_rowHREmployee["OtherAllowances"]);

                 if (_rowHREmployee["IsUnionMember"] != null && _rowHREmployee["IsUnionMember"] != DBNull.Value)
                    _objHREmployee.IsUnionMember = Convert.ToBoolean(_rowHREmployee["IsUnionMember"]);

                 if (_rowHREmployee["UnionJoinDate"] != null && _rowHREmployee["UnionJoinDate"] != DBNull.Value)
                    _objHREmployee.UnionJoinDate = Convert.ToDateTime(_rowHREmployee["UnionJoinDate"]);

                 if (_rowHREmployee["DependentCount"] != null && _rowHREmployee["DependentCount"] != DBNull.Value)
                    _objHREmployee.DependentCount = Convert.ToInt32(_rowHREmployee["DependentCount"]);

                 if (_rowHREmployee["ProfileImagePath"] != null && _rowHREmployee["ProfileImagePath"] != DBNull.Value)
                    _objHREmployee.ProfileImagePath = Convert.ToString(_rowHREmployee["ProfileImagePath"]);

                 if (_rowHREmployee["CreatedDate"] != null && _rowHREmployee["CreatedDate"] != DBNull.Value)
                    _objHREmployee.CreatedDate = Convert.ToDateTime(_rowHREmployee["CreatedDate"]);

                 if (_rowHREmployee["CreateUser"] != null && _rowHREmployee["CreateUser"] != DBNull.Value)
                    _objHREmployee.CreateUser = Convert.ToString(_rowHREmployee["CreateUser"]);

                 if (_rowHREmployee["LastModifyDate"] != null && _rowHREmployee["LastModifyDate"] != DBNull.Value)
                    _objHREmployee.LastModifyDate = Convert.ToDateTime(_rowHREmployee["LastModifyDate"]);

                 if (_rowHREmployee["LastModifyUser"] != null && _rowHREmployee["LastModifyUser"] != DBNull.Value)
                    _objHREmployee.LastModifyUser = Convert.ToString(_rowHREmployee["LastModifyUser"]);

                 if (_rowHREmployee["Inactive"] != null && _rowHREmployee["Inactive"] != DBNull.Value)
                    _objHREmployee.Inactive = Convert.ToBoolean(_rowHREmployee["Inactive"]);

                 // RowVersion must come back as binary. Selecting A.* guarantees the column is
                 // present whenever the table has it.
                 if (_rowHREmployee["RowVersion"] != null && _rowHREmployee["RowVersion"] != DBNull.Value)
                    _objHREmployee.RowVersion = (byte[]) (_rowHREmployee["RowVersion"]);

                 if (_rowHREmployee["FK_PaymentType"] != null && _rowHREmployee["FK_PaymentType"] != DBNull.Value)
                    _objHREmployee.FK_PaymentType = Convert.ToInt32(_rowHREmployee["FK_PaymentType"]);

                 if (_rowHREmployee["ManagerDepartment"] != null && _rowHREmployee["ManagerDepartment"] != DBNull.Value)
                    _objHREmployee.ManagerDepartment = Convert.ToString(_rowHREmployee["ManagerDepartment"]);

                 if (_rowHREmployee["TrachNhiem"] != null && _rowHREmployee["TrachNhiem"] != DBNull.Value)
                    _objHREmployee.TrachNhiem = Convert.ToDecimal(_rowHREmployee["TrachNhiem"]);

                 if (_rowHREmployee["TroCap"] != null && _rowHREmployee["TroCap"] != DBNull.Value)
                    _objHREmployee.TroCap = Convert.ToDecimal(_rowHREmployee["TroCap"]);

                 if (_rowHREmployee["WorkShift"] != null && _rowHREmployee["WorkShift"] != DBNull.Value)
                    _objHREmployee.WorkShift = Convert.ToString(_rowHREmployee["WorkShift"]);

                 if (_rowHREmployee["WorkShiftType"] != null && _rowHREmployee["WorkShiftType"] != DBNull.Value)
                    _objHREmployee.WorkShiftType = Convert.ToInt32(_rowHREmployee["WorkShiftType"]);

                 if (_rowHREmployee["FilePath"] != null && _rowHREmployee["FilePath"] != DBNull.Value)
                    _objHREmployee.FilePath = Convert.ToString(_rowHREmployee["FilePath"]);

                 if (_rowHREmployee["FileNameWithExt"] != null && _rowHREmployee["FileNameWithExt"] != DBNull.Value)
                    _objHREmployee.FileNameWithExt = Convert.ToString(_rowHREmployee["FileNameWithExt"]);

                 if (_rowHREmployee["LeaveReminderDay"] != null && _rowHREmployee["LeaveReminderDay"] != DBNull.Value)
                    _objHREmployee.LeaveReminderDay = Convert.ToDecimal(_rowHREmployee["LeaveReminderDay"]);

                 if (_rowHREmployee["IsAnnualLeaveRenew"] != null && _rowHREmployee["IsAnnualLeaveRenew"] != DBNull.Value)
                    _objHREmployee.IsAnnualLeaveRenew = Convert.ToBoolean(_rowHREmployee["IsAnnualLeaveRenew"]);

                 if (_rowHREmployee["DuocPhepTangCa"] != null && _rowHREmployee["DuocPhepTangCa"] != DBNull.Value)
                    _objHREmployee.DuocPhepTangCa = Convert.ToInt32(_rowHREmployee["DuocPhepTangCa"]);

                 if (_rowHREmployee["LeaveDays"] != null && _rowHREmployee["LeaveDays"] != DBNull.Value)
                    _objHREmployee.LeaveDays = Convert.ToDecimal(_rowHREmployee["LeaveDays"]);

                 if (_rowHREmployee["DanToc"] != null && _rowHREmployee["DanToc"] != DBNull.Value)
                    _objHREmployee.DanToc = Convert.ToString(_rowHREmployee["DanToc"]);

                 if (_rowHREmployee["TrinhDo"] != null && _rowHREmployee["TrinhDo"] != DBNull.Value)
                    _objHREmployee.TrinhDo = Convert.ToString(_rowHREmployee["TrinhDo"]);

                 if (_rowHREmployee["HonNhan"] != null && _rowHREmployee["HonNhan"] != DBNull.Value)
                    _objHREmployee.HonNhan = Convert.ToString(_rowHREmployee["HonNhan"]);

                 if (_rowHREmployee["CCImage"] != null && _rowHREmployee["CCImage"] != DBNull.Value)
                    _objHREmployee.CCImage = Convert.ToString(_rowHREmployee["CCImage"]);

                 // The Guid-typed FK_ columns follow the unboxing rule: only a stored Guid value
                 // is accepted.
                 if (_rowHREmployee["FK_CongTy"] != null && _rowHREmployee["FK_CongTy"] != DBNull.Value)
                    _objHREmployee.FK_CongTy = (Guid) _rowHREmployee["FK_CongTy"];

                 if (_rowHREmployee["FK_PhongBan"] != null && _rowHREmployee["FK_PhongBan"] != DBNull.Value)
                    _objHREmployee.FK_PhongBan = (Guid) _rowHREmployee["FK_PhongBan"];

                 if (_rowHREmployee["FK_BoPhan"] != null && _rowHREmployee["FK_BoPhan"] != DBNull.Value)
                    _objHREmployee.FK_BoPhan = (Guid) _rowHREmployee["FK_BoPhan"];

                 if (_rowHREmployee["FK_To"] != null && _rowHREmployee["FK_To"] != DBNull.Value)
                    _objHREmployee.FK_To = (Guid) _rowHREmployee["FK_To"];

                 if (_rowHREmployee["LastWorkingDate"] != null && _rowHREmployee["LastWorkingDate"] != DBNull.Value)
                    _objHREmployee.LastWorkingDate = Convert.ToDateTime(_rowHREmployee["LastWorkingDate"]);

                 if (_rowHREmployee["FK_KhuVuc"] != null && _rowHREmployee["FK_KhuVuc"] != DBNull.Value)
                    _objHREmployee.FK_KhuVuc = Convert.ToInt32(_rowHREmployee["FK_KhuVuc"]);

                 if (_rowHREmployee["FK_CongViec"] != null && _rowHREmployee["FK_CongViec"] != DBNull.Value)
                    _objHREmployee.FK_CongViec = Convert.ToInt32(_rowHREmployee["FK_CongViec"]);

                 if (_rowHREmployee["EmpCodeType"] != null && _rowHREmployee["EmpCodeType"] != DBNull.Value)
                    _objHREmployee.EmpCodeType = Convert.ToInt32(_rowHREmployee["EmpCodeType"]);

                 if (_rowHREmployee["ErrorMessage"] != null && _rowHREmployee["ErrorMessage"] != DBNull.Value)
                    _objHREmployee.ErrorMessage = Convert.ToString(_rowHREmployee["ErrorMessage"]);

                 if (_rowHREmployee["StartLisensing"] != null && _rowHREmployee["StartLisensing"] != DBNull.Value)
                    _objHREmployee.StartLisensing = Convert.ToDateTime(_rowHREmployee["StartLisensing"]);

                 if (_rowHREmployee["LisensingDate"] != null && _rowHREmployee["LisensingDate"] != DBNull.Value)
                    _objHREmployee.LisensingDate = Convert.ToDateTime(_rowHREmployee["LisensingDate"]);

                 // WorkshiftMaster is mapped last, and then the break ends the loop.
                 if (_rowHREmployee["WorkshiftMaster"] != null && _rowHREmployee["WorkshiftMaster"] != DBNull.Value)
                    _objHREmployee.WorkshiftMaster = (Guid) _rowHREmployee["WorkshiftMaster"];

                    // Stops after one row; any further matches are ignored.
                    break;
                }
                // Returned with the first matching row's values. Any further matches were never
                // read.
                return _objHREmployee;
			}
                // Null means the condition matched nothing. An invalid condition throws instead,
                // so the two outcomes stay distinct for the caller.
                return null;
			
            }
            catch
            {
                // Mapping and query errors alike reach the caller through this rethrow.
                throw;
            }
        }
		
		
		 
       
        /// <summary>
        /// Single-row form of GetObjectLimit. It uses the same verbatim columns and condition text,
        /// and the same alias "A". Returns null when nothing matches.
        /// </summary>
        public HREmployee GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                // With columns "A.EmployeeID, A.EmployeeName" and condition "WHERE
                // A.EmployeeCode=@c", the text becomes "SELECT A.EmployeeID, A.EmployeeName FROM
                // dbo.[HREmployee] A WHERE A.EmployeeCode=@c".
                string sqlcommand = "SELECT " +columns +" FROM "+schema +".[HREmployee] A " + condition;
                 // There is no paging here. GetData loads every matching row, and the whole table
                 // is passed to ToObject below.
                 var dt= _dataContext.GetData(sqlcommand,parameters);
                 if(dt.Rows.Count >0)
                {
                    // ToObject is only reached when at least one row exists, so the empty case
                    // never reaches it.
                    return dt.ToObject<HREmployee>();
                }
                // Null is returned when the table has no rows. GetListObjectLimit, by contrast,
                // hands even an empty table to ToList.
                return null;
			
            }
            catch
            {
                // Errors from GetData or ToObject propagate unchanged.
                throw;
            }
        }

        /// <summary>
        /// Inserts one row with every column except RowVersion, which this statement never writes.
        /// The method returns true after the command runs; any error is rethrown instead of
        /// returning false.
        /// </summary>
        public bool InsertOnSubmit(string schema,HREmployee _HREmployee)
        {
            try
            {
                // The column list and the VALUES list must stay in the same order and have the
                // same length. Each placeholder must also have a matching name in _params below.
                string sqlcommand = "INSERT INTO "+schema +".[HREmployee](EmployeeID, ShortCode, FK_SubDepartmentID, FK_PositionID, FK_BankID, FK_EmployeeTypeID, FK_ManagerID, CCCode, Sex, EmployeeCode, EmployeeName, NickName, UnsignName, DateOfBirth, HireDate, Email, Phone, BankAccountNumber, CCCD, CCCDDate, CCCDNote, CCCDAddress, Address, HomeTown, UseLunchVoucher, BHXHCode, TNCNCode, UserName, Password, LuongCoBan, PhuCap, WorkingDays, OtherAllowances, IsUnionMember, UnionJoinDate, DependentCount, ProfileImagePath, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, FK_PaymentType, ManagerDepartment, TrachNhiem, TroCap, WorkShift, WorkShiftType, FilePath, FileNameWithExt, LeaveReminderDay, IsAnnualLeaveRenew, DuocPhepTangCa, LeaveDays, DanToc, TrinhDo, HonNhan, CCImage, FK_CongTy, FK_PhongBan, FK_BoPhan, FK_To, LastWorkingDate, FK_KhuVuc, FK_CongViec, EmpCodeType, ErrorMessage, StartLisensing, LisensingDate, WorkshiftMaster) VALUES(@EmployeeID, @ShortCode, @FK_SubDepartmentID, @FK_PositionID, @FK_BankID, @FK_EmployeeTypeID, @FK_ManagerID, @CCCode, @Sex, @EmployeeCode, @EmployeeName, @NickName, @UnsignName, @DateOfBirth, @HireDate, @Email, @Phone, @BankAccountNumber, @CCCD, @CCCDDate, @CCCDNote, @CCCDAddress, @Address, @HomeTown, @UseLunchVoucher, @BHXHCode, @TNCNCode, @UserName, @Password, @LuongCoBan, @PhuCap, @WorkingDays, @OtherAllowances, @IsUnionMember, @UnionJoinDate, @DependentCount, @ProfileImagePath, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @FK_PaymentType, @ManagerDepartment, @TrachNhiem, @TroCap, @WorkShift, @WorkShiftType, @FilePath, @FileNameWithExt, @LeaveReminderDay, @IsAnnualLeaveRenew, @DuocPhepTangCa, @LeaveDays, @DanToc, @TrinhDo, @HonNhan, @CCImage, @FK_CongTy, @FK_PhongBan, @FK_BoPhan, @FK_To, @LastWorkingDate, @FK_KhuVuc, @FK_CongViec, @EmpCodeType, @ErrorMessage, @StartLisensing, @LisensingDate, @WorkshiftMaster)";
                // Parameters are alternating name and value pairs. Date properties go through
                // ConvertDateString first, while all other values are passed as they are.
                object[] _params = new object[]{ "@EmployeeID", _HREmployee.EmployeeID, "@ShortCode", _HREmployee.ShortCode, "@FK_SubDepartmentID", _HREmployee.FK_SubDepartmentID, "@FK_PositionID", _HREmployee.FK_PositionID, "@FK_BankID", _HREmployee.FK_BankID, "@FK_EmployeeTypeID", _HREmployee.FK_EmployeeTypeID, "@FK_ManagerID", _HREmployee.FK_ManagerID, "@CCCode", _HREmployee.CCCode, "@Sex", _HREmployee.Sex, "@EmployeeCode", _HREmployee.EmployeeCode, "@EmployeeName", _HREmployee.EmployeeName, "@NickName", _HREmployee.NickName, "@UnsignName", _HREmployee.UnsignName, "@DateOfBirth", _dataContext.ConvertDateString(_HREmployee.DateOfBirth), "@HireDate", _dataContext.ConvertDateString(_HREmployee.HireDate), "@Email", _HREmployee.Email, "@Phone", _HREmployee.Phone, "@BankAccountNumber", _HREmployee.BankAccountNumber, "@CCCD", _HREmployee.CCCD, "@CCCDDate", _dataContext.ConvertDateString(_HREmployee.CCCDDate), "@CCCDNote", _HREmployee.CCCDNote, "@CCCDAddress", _HREmployee.CCCDAddress, "@Address", _HREmployee.Address, "@HomeTown", _HREmployee.HomeTown, "@UseLunchVoucher", _HREmployee.UseLunchVoucher, "@BHXHCode", _HREmployee.BHXHCode, "@TNCNCode", _HREmployee.TNCNCode, "@UserName", _HREmployee.UserName, "@Password", _HREmployee.Password, "@LuongCoBan", _HREmployee.LuongCoBan, "@PhuCap", _HREmployee.PhuCap, "@WorkingDays", _HREmployee.WorkingDays, "@OtherAllowances", _HREmployee.OtherAllowances, "@IsUnionMember", _HREmployee.IsUnionMember, "@UnionJoinDate", _dataContext.ConvertDateString(_HREmployee.UnionJoinDate), "@DependentCount", _HREmployee.DependentCount, "@ProfileImagePath", _HREmployee.ProfileImagePath, "@CreatedDate", _dataContext.ConvertDateString(_HREmployee.CreatedDate), "@CreateUser", _HREmployee.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREmployee.LastModifyDate), "@LastModifyUser", _HREmployee.LastModifyUser, "@Inactive", _HREmployee.Inactive, "@FK_PaymentType", _HREmployee.FK_PaymentType, "@ManagerDepartment", _HREmployee.ManagerDepartment, "@TrachNhiem", _HREmployee.TrachNhiem, "@TroCap", _HREmployee.TroCap, "@WorkShift", _HREmployee.WorkShift, "@WorkShiftType", _HREmployee.WorkShiftType, "@FilePath", _HREmployee.FilePath, "@FileNameWithExt", _HREmployee.FileNameWithExt, "@LeaveReminderDay", _HREmployee.LeaveReminderDay, "@IsAnnualLeaveRenew", _HREmployee.IsAnnualLeaveRenew, "@DuocPhepTangCa", _HREmployee.DuocPhepTangCa, "@LeaveDays", _HREmployee.LeaveDays, "@DanToc", _HREmployee.DanToc, "@TrinhDo", _HREmployee.TrinhDo, "@HonNhan", _HREmployee.HonNhan, "@CCImage", _HREmployee.CCImage, "@FK_CongTy", _HREmployee.FK_CongTy, "@FK_PhongBan", _HREmployee.FK_PhongBan, "@FK_BoPhan", _HREmployee.FK_BoPhan, "@FK_To", _HREmployee.FK_To, "@LastWorkingDate", _dataContext.ConvertDateString(_HREmployee.LastWorkingDate), "@FK_KhuVuc", _HREmployee.FK_KhuVuc, "@FK_CongViec", _HREmployee.FK_CongViec, "@EmpCodeType", _HREmployee.EmpCodeType, "@ErrorMessage", _HREmployee.ErrorMessage, "@StartLisensing", _dataContext.ConvertDateString(_HREmployee.StartLisensing), "@LisensingDate", _dataContext.ConvertDateString(_HREmployee.LisensingDate), "@WorkshiftMaster", _HREmployee.WorkshiftMaster};
                // The count ExecuteNonQuery returns is discarded here. Success is judged only by
                // the absence of an exception.
                _dataContext.ExecuteNonQuery(sqlcommand, _params);
                // true is the only value this method can return; every failure leaves through the
                // rethrow below.
                return true;
            }
            catch
            {
                // A duplicate EmployeeID or any other database error propagates from
                // ExecuteNonQuery through this rethrow.
                throw;
            }
        }

        /// <summary>
        /// Inserts one row at a time, in list order. An empty list does nothing, and a null list
        /// throws NullReferenceException at the foreach. The first failure stops the loop, and rows
        /// already inserted are not undone here.
        /// </summary>
        public void InsertAllSubmit(string schema,List<HREmployee> _HREmployees)
        {
            // Each element goes to InsertOnSubmit separately, so a list of N objects means N
            // separate INSERT statements.
            foreach(var _HREmployee in _HREmployees)
            {
                // A null element reaches InsertOnSubmit and throws NullReferenceException while
                // the parameter array is built, before any SQL runs for that element.
                InsertOnSubmit(schema,_HREmployee);
            }
        }

         /// <summary>
         /// Same insert as InsertOnSubmit. The table's key is a Guid, so the affected row count is
         /// returned.
         /// </summary>
         public int InsertReturnAutonumber(string schema,HREmployee _HREmployee)
        {
        
            try
            {
                 // The column list and placeholders match InsertOnSubmit. A column added to one
                 // statement must be added to the other, together with its name and value pair.
                 string sqlcommand = "INSERT INTO "+schema +".[HREmployee](EmployeeID, ShortCode, FK_SubDepartmentID, FK_PositionID, FK_BankID, FK_EmployeeTypeID, FK_ManagerID, CCCode, Sex, EmployeeCode, EmployeeName, NickName, UnsignName, DateOfBirth, HireDate, Email, Phone, BankAccountNumber, CCCD, CCCDDate, CCCDNote, CCCDAddress, Address, HomeTown, UseLunchVoucher, BHXHCode, TNCNCode, UserName, Password, LuongCoBan, PhuCap, WorkingDays, OtherAllowances, IsUnionMember, UnionJoinDate, DependentCount, ProfileImagePath, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, FK_PaymentType, ManagerDepartment, TrachNhiem, TroCap, WorkShift, WorkShiftType, FilePath, FileNameWithExt, LeaveReminderDay, IsAnnualLeaveRenew, DuocPhepTangCa, LeaveDays, DanToc, TrinhDo, HonNhan, CCImage, FK_CongTy, FK_PhongBan, FK_BoPhan, FK_To, LastWorkingDate, FK_KhuVuc, FK_CongViec, EmpCodeType, ErrorMessage, StartLisensing, LisensingDate, WorkshiftMaster) VALUES(@EmployeeID, @ShortCode, @FK_SubDepartmentID, @FK_PositionID, @FK_BankID, @FK_EmployeeTypeID, @FK_ManagerID, @CCCode, @Sex, @EmployeeCode, @EmployeeName, @NickName, @UnsignName, @DateOfBirth, @HireDate, @Email, @Phone, @BankAccountNumber, @CCCD, @CCCDDate, @CCCDNote, @CCCDAddress, @Address, @HomeTown, @UseLunchVoucher, @BHXHCode, @TNCNCode, @UserName, @Password, @LuongCoBan, @PhuCap, @WorkingDays, @OtherAllowances, @IsUnionMember, @UnionJoinDate, @DependentCount, @ProfileImagePath, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @FK_PaymentType, @ManagerDepartment, @TrachNhiem, @TroCap, @WorkShift, @WorkShiftType, @FilePath, @FileNameWithExt, @LeaveReminderDay, @IsAnnualLeaveRenew, @DuocPhepTangCa, @LeaveDays, @DanToc, @TrinhDo, @HonNhan, @CCImage, @FK_CongTy, @FK_PhongBan, @FK_BoPhan, @FK_To, @LastWorkingDate, @FK_KhuVuc, @FK_CongViec, @EmpCodeType, @ErrorMessage, @StartLisensing, @LisensingDate, @WorkshiftMaster)";
                // These are the same name and value pairs as in InsertOnSubmit, in the same order.
                // A null _HREmployee throws here, and the catch below also turns that exception
                // into -1.
                object[] _params = new object[]{ "@EmployeeID", _HREmployee.EmployeeID, "@ShortCode", _HREmployee.ShortCode, "@FK_SubDepartmentID", _HREmployee.FK_SubDepartmentID, "@FK_PositionID", _HREmployee.FK_PositionID, "@FK_BankID", _HREmployee.FK_BankID, "@FK_EmployeeTypeID", _HREmployee.FK_EmployeeTypeID, "@FK_ManagerID", _HREmployee.FK_ManagerID, "@CCCode", _HREmployee.CCCode, "@Sex", _HREmployee.Sex, "@EmployeeCode", _HREmployee.EmployeeCode, "@EmployeeName", _HREmployee.EmployeeName, "@NickName", _HREmployee.NickName, "@UnsignName", _HREmployee.UnsignName, "@DateOfBirth", _dataContext.ConvertDateString(_HREmployee.DateOfBirth), "@HireDate", _dataContext.ConvertDateString(_HREmployee.HireDate), "@Email", _HREmployee.Email, "@Phone", _HREmployee.Phone, "@BankAccountNumber", _HREmployee.BankAccountNumber, "@CCCD", _HREmployee.CCCD, "@CCCDDate", _dataContext.ConvertDateString(_HREmployee.CCCDDate), "@CCCDNote", _HREmployee.CCCDNote, "@CCCDAddress", _HREmployee.CCCDAddress, "@Address", _HREmployee.Address, "@HomeTown", _HREmployee.HomeTown, "@UseLunchVoucher", _HREmployee.UseLunchVoucher, "@BHXHCode", _HREmployee.BHXHCode, "@TNCNCode", _HREmployee.TNCNCode, "@UserName", _HREmployee.UserName, "@Password", _HREmployee.Password, "@LuongCoBan", _HREmployee.LuongCoBan, "@PhuCap", _HREmployee.PhuCap, "@WorkingDays", _HREmployee.WorkingDays, "@OtherAllowances", _HREmployee.OtherAllowances, "@IsUnionMember", _HREmployee.IsUnionMember, "@UnionJoinDate", _dataContext.ConvertDateString(_HREmployee.UnionJoinDate), "@DependentCount", _HREmployee.DependentCount, "@ProfileImagePath", _HREmployee.ProfileImagePath, "@CreatedDate", _dataContext.ConvertDateString(_HREmployee.CreatedDate), "@CreateUser", _HREmployee.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREmployee.LastModifyDate), "@LastModifyUser", _HREmployee.LastModifyUser, "@Inactive", _HREmployee.Inactive, "@FK_PaymentType", _HREmployee.FK_PaymentType, "@ManagerDepartment", _HREmployee.ManagerDepartment, "@TrachNhiem", _HREmployee.TrachNhiem, "@TroCap", _HREmployee.TroCap, "@WorkShift", _HREmployee.WorkShift, "@WorkShiftType", _HREmployee.WorkShiftType, "@FilePath", _HREmployee.FilePath, "@FileNameWithExt", _HREmployee.FileNameWithExt, "@LeaveReminderDay", _HREmployee.LeaveReminderDay, "@IsAnnualLeaveRenew", _HREmployee.IsAnnualLeaveRenew, "@DuocPhepTangCa", _HREmployee.DuocPhepTangCa, "@LeaveDays", _HREmployee.LeaveDays, "@DanToc", _HREmployee.DanToc, "@TrinhDo", _HREmployee.TrinhDo, "@HonNhan", _HREmployee.HonNhan, "@CCImage", _HREmployee.CCImage, "@FK_CongTy", _HREmployee.FK_CongTy, "@FK_PhongBan", _HREmployee.FK_PhongBan, "@FK_BoPhan", _HREmployee.FK_BoPhan, "@FK_To", _HREmployee.FK_To, "@LastWorkingDate", _dataContext.ConvertDateString(_HREmployee.LastWorkingDate), "@FK_KhuVuc", _HREmployee.FK_KhuVuc, "@FK_CongViec", _HREmployee.FK_CongViec, "@EmpCodeType", _HREmployee.EmpCodeType, "@ErrorMessage", _HREmployee.ErrorMessage, "@StartLisensing", _dataContext.ConvertDateString(_HREmployee.StartLisensing), "@LisensingDate", _dataContext.ConvertDateString(_HREmployee.LisensingDate), "@WorkshiftMaster", _HREmployee.WorkshiftMaster};
                 // The value is the count that ExecuteNonQuery returns, not a generated key. An
                 // insert of a single row reports 1 when it succeeds.
                 int affected = _dataContext.ExecuteNonQuery(sqlcommand, _params);
                // The count is passed back as it is. Failures never reach this line; they go to
                // the catch.
                return affected;
            }
            catch
            {
                // Any failure, including the insert itself, returns -1 instead of throwing.
                // Callers must check for -1.
                return -1;
            }
        }
        /// <summary>
        /// Rewrites every column of the row whose EmployeeID matches, except EmployeeID itself and
        /// RowVersion. Returns the number of affected rows from ExecuteNonQuery, so 0 means no row
        /// had that key.
        /// </summary>
        public int Update( string schema,HREmployee _HREmployee)
        {
            try
            {
                // EmployeeID appears only in the WHERE clause, so this method cannot change a
                // row's key. The SET list also overwrites CreatedDate and CreateUser. An object
                // loaded by GetObject and then edited keeps their stored values, while a newly
                // built object would write its own defaults into them.
                string sqlcommand = "UPDATE "+schema +".[HREmployee] SET ShortCode=@ShortCode, FK_SubDepartmentID=@FK_SubDepartmentID, FK_PositionID=@FK_PositionID, FK_BankID=@FK_BankID, FK_EmployeeTypeID=@FK_EmployeeTypeID, FK_ManagerID=@FK_ManagerID, CCCode=@CCCode, Sex=@Sex, EmployeeCode=@EmployeeCode, EmployeeName=@EmployeeName, NickName=@NickName, UnsignName=@UnsignName, DateOfBirth=@DateOfBirth, HireDate=@HireDate, Email=@Email, Phone=@Phone, BankAccountNumber=@BankAccountNumber, CCCD=@CCCD, CCCDDate=@CCCDDate, CCCDNote=@CCCDNote, CCCDAddress=@CCCDAddress, Address=@Address, HomeTown=@HomeTown, UseLunchVoucher=@UseLunchVoucher, BHXHCode=@BHXHCode, TNCNCode=@TNCNCode, UserName=@UserName, Password=@Password, LuongCoBan=@LuongCoBan, PhuCap=@PhuCap, WorkingDays=@WorkingDays, OtherAllowances=@OtherAllowances, IsUnionMember=@IsUnionMember, UnionJoinDate=@UnionJoinDate, DependentCount=@DependentCount, ProfileImagePath=@ProfileImagePath, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, FK_PaymentType=@FK_PaymentType, ManagerDepartment=@ManagerDepartment, TrachNhiem=@TrachNhiem, TroCap=@TroCap, WorkShift=@WorkShift, WorkShiftType=@WorkShiftType, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, LeaveReminderDay=@LeaveReminderDay, IsAnnualLeaveRenew=@IsAnnualLeaveRenew, DuocPhepTangCa=@DuocPhepTangCa, LeaveDays=@LeaveDays, DanToc=@DanToc, TrinhDo=@TrinhDo, HonNhan=@HonNhan, CCImage=@CCImage, FK_CongTy=@FK_CongTy, FK_PhongBan=@FK_PhongBan, FK_BoPhan=@FK_BoPhan, FK_To=@FK_To, LastWorkingDate=@LastWorkingDate, FK_KhuVuc=@FK_KhuVuc, FK_CongViec=@FK_CongViec, EmpCodeType=@EmpCodeType, ErrorMessage=@ErrorMessage, StartLisensing=@StartLisensing, LisensingDate=@LisensingDate, WorkshiftMaster=@WorkshiftMaster WHERE EmployeeID=@EmployeeID";
                 // @EmployeeID comes last here because it is only used in the WHERE clause. Every
                 // other name must match a SET placeholder above.
                 object[] _params = new object[]{ "@ShortCode", _HREmployee.ShortCode, "@FK_SubDepartmentID", _HREmployee.FK_SubDepartmentID, "@FK_PositionID", _HREmployee.FK_PositionID, "@FK_BankID", _HREmployee.FK_BankID, "@FK_EmployeeTypeID", _HREmployee.FK_EmployeeTypeID, "@FK_ManagerID", _HREmployee.FK_ManagerID, "@CCCode", _HREmployee.CCCode, "@Sex", _HREmployee.Sex, "@EmployeeCode", _HREmployee.EmployeeCode, "@EmployeeName", _HREmployee.EmployeeName, "@NickName", _HREmployee.NickName, "@UnsignName", _HREmployee.UnsignName, "@DateOfBirth", _dataContext.ConvertDateString(_HREmployee.DateOfBirth), "@HireDate", _dataContext.ConvertDateString(_HREmployee.HireDate), "@Email", _HREmployee.Email, "@Phone", _HREmployee.Phone, "@BankAccountNumber", _HREmployee.BankAccountNumber, "@CCCD", _HREmployee.CCCD, "@CCCDDate", _dataContext.ConvertDateString(_HREmployee.CCCDDate), "@CCCDNote", _HREmployee.CCCDNote, "@CCCDAddress", _HREmployee.CCCDAddress, "@Address", _HREmployee.Address, "@HomeTown", _HREmployee.HomeTown, "@UseLunchVoucher", _HREmployee.UseLunchVoucher, "@BHXHCode", _HREmployee.BHXHCode, "@TNCNCode", _HREmployee.TNCNCode, "@UserName", _HREmployee.UserName, "@Password", _HREmployee.Password, "@LuongCoBan", _HREmployee.LuongCoBan, "@PhuCap", _HREmployee.PhuCap, "@WorkingDays", _HREmployee.WorkingDays, "@OtherAllowances", _HREmployee.OtherAllowances, "@IsUnionMember", _HREmployee.IsUnionMember, "@UnionJoinDate", _dataContext.ConvertDateString(_HREmployee.UnionJoinDate), "@DependentCount", _HREmployee.DependentCount, "@ProfileImagePath", _HREmployee.ProfileImagePath, "@CreatedDate", _dataContext.ConvertDateString(_HREmployee.CreatedDate), "@CreateUser", _HREmployee.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREmployee.LastModifyDate), "@LastModifyUser", _HREmployee.LastModifyUser, "@Inactive", _HREmployee.Inactive, "@FK_PaymentType", _HREmployee.FK_PaymentType, "@ManagerDepartment", _HREmployee.ManagerDepartment, "@TrachNhiem", _HREmployee.TrachNhiem, "@TroCap", _HREmployee.TroCap, "@WorkShift", _HREmployee.WorkShift, "@WorkShiftType", _HREmployee.WorkShiftType, "@FilePath", _HREmployee.FilePath, "@FileNameWithExt", _HREmployee.FileNameWithExt, "@LeaveReminderDay", _HREmployee.LeaveReminderDay, "@IsAnnualLeaveRenew", _HREmployee.IsAnnualLeaveRenew, "@DuocPhepTangCa", _HREmployee.DuocPhepTangCa, "@LeaveDays", _HREmployee.LeaveDays, "@DanToc", _HREmployee.DanToc, "@TrinhDo", _HREmployee.TrinhDo, "@HonNhan", _HREmployee.HonNhan, "@CCImage", _HREmployee.CCImage, "@FK_CongTy", _HREmployee.FK_CongTy, "@FK_PhongBan", _HREmployee.FK_PhongBan, "@FK_BoPhan", _HREmployee.FK_BoPhan, "@FK_To", _HREmployee.FK_To, "@LastWorkingDate", _dataContext.ConvertDateString(_HREmployee.LastWorkingDate), "@FK_KhuVuc", _HREmployee.FK_KhuVuc, "@FK_CongViec", _HREmployee.FK_CongViec, "@EmpCodeType", _HREmployee.EmpCodeType, "@ErrorMessage", _HREmployee.ErrorMessage, "@StartLisensing", _dataContext.ConvertDateString(_HREmployee.StartLisensing), "@LisensingDate", _dataContext.ConvertDateString(_HREmployee.LisensingDate), "@WorkshiftMaster", _HREmployee.WorkshiftMaster, "@EmployeeID", _HREmployee.EmployeeID};
                // The row count is passed straight back to the caller. UpdateAllSubmit drops it.
                return _dataContext.ExecuteNonQuery(sqlcommand, _params);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Updates each object by its EmployeeID, in list order, and ignores the row counts. An
        /// object whose key matches no row is skipped silently. The first exception stops the loop,
        /// and earlier updates are not undone here.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<HREmployee> _HREmployees)
        {
            // A null list throws NullReferenceException at the foreach, before any update runs.
            foreach(var _HREmployee in _HREmployees)
            {
                // A null element throws NullReferenceException while Update builds its parameters.
                // Updates already sent for earlier elements stay in place.
                Update(schema,_HREmployee);
            }
        }

        /// <summary>
        /// Unlike the other Update, this one also sets EmployeeID, and the target rows are chosen
        /// by the verbatim condition text. Every row the condition matches receives the same values
        /// for all columns, including EmployeeID.
        /// </summary>
        public int Update( string schema,HREmployee _HREmployee,string condition)
        {
            try
            {
                // The condition is appended directly after the SET list, so it must begin with its
                // own keyword, such as "WHERE ...". Placeholders in the condition get no values
                // from this method, because only the entity's fields are passed.
                string sqlcommand = "UPDATE "+schema +".[HREmployee] SET EmployeeID=@EmployeeID, ShortCode=@ShortCode, FK_SubDepartmentID=@FK_SubDepartmentID, FK_PositionID=@FK_PositionID, FK_BankID=@FK_BankID, FK_EmployeeTypeID=@FK_EmployeeTypeID, FK_ManagerID=@FK_ManagerID, CCCode=@CCCode, Sex=@Sex, EmployeeCode=@EmployeeCode, EmployeeName=@EmployeeName, NickName=@NickName, UnsignName=@UnsignName, DateOfBirth=@DateOfBirth, HireDate=@HireDate, Email=@Email, Phone=@Phone, BankAccountNumber=@BankAccountNumber, CCCD=@CCCD, CCCDDate=@CCCDDate, CCCDNote=@CCCDNote, CCCDAddress=@CCCDAddress, Address=@Address, HomeTown=@HomeTown, UseLunchVoucher=@UseLunchVoucher, BHXHCode=@BHXHCode, TNCNCode=@TNCNCode, UserName=@UserName, Password=@Password, LuongCoBan=@LuongCoBan, PhuCap=@PhuCap, WorkingDays=@WorkingDays, OtherAllowances=@OtherAllowances, IsUnionMember=@IsUnionMember, UnionJoinDate=@UnionJoinDate, DependentCount=@DependentCount, ProfileImagePath=@ProfileImagePath, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, FK_PaymentType=@FK_PaymentType, ManagerDepartment=@ManagerDepartment, TrachNhiem=@TrachNhiem, TroCap=@TroCap, WorkShift=@WorkShift, WorkShiftType=@WorkShiftType, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, LeaveReminderDay=@LeaveReminderDay, IsAnnualLeaveRenew=@IsAnnualLeaveRenew, DuocPhepTangCa=@DuocPhepTangCa, LeaveDays=@LeaveDays, DanToc=@DanToc, TrinhDo=@TrinhDo, HonNhan=@HonNhan, CCImage=@CCImage, FK_CongTy=@FK_CongTy, FK_PhongBan=@FK_PhongBan, FK_BoPhan=@FK_BoPhan, FK_To=@FK_To, LastWorkingDate=@LastWorkingDate, FK_KhuVuc=@FK_KhuVuc, FK_CongViec=@FK_CongViec, EmpCodeType=@EmpCodeType, ErrorMessage=@ErrorMessage, StartLisensing=@StartLisensing, LisensingDate=@LisensingDate, WorkshiftMaster=@WorkshiftMaster "+ condition;
                 // @EmployeeID leads this array because this SET list writes EmployeeID, unlike
                 // the key-based Update. If the condition matches more than one row, each matched
                 // row is given this same key value.
                 object[] _params2 = new object[]{ "@EmployeeID", _HREmployee.EmployeeID, "@ShortCode", _HREmployee.ShortCode, "@FK_SubDepartmentID", _HREmployee.FK_SubDepartmentID, "@FK_PositionID", _HREmployee.FK_PositionID, "@FK_BankID", _HREmployee.FK_BankID, "@FK_EmployeeTypeID", _HREmployee.FK_EmployeeTypeID, "@FK_ManagerID", _HREmployee.FK_ManagerID, "@CCCode", _HREmployee.CCCode, "@Sex", _HREmployee.Sex, "@EmployeeCode", _HREmployee.EmployeeCode, "@EmployeeName", _HREmployee.EmployeeName, "@NickName", _HREmployee.NickName, "@UnsignName", _HREmployee.UnsignName, "@DateOfBirth", _dataContext.ConvertDateString(_HREmployee.DateOfBirth), "@HireDate", _dataContext.ConvertDateString(_HREmployee.HireDate), "@Email", _HREmployee.Email, "@Phone", _HREmployee.Phone, "@BankAccountNumber", _HREmployee.BankAccountNumber, "@CCCD", _HREmployee.CCCD, "@CCCDDate", _dataContext.ConvertDateString(_HREmployee.CCCDDate), "@CCCDNote", _HREmployee.CCCDNote, "@CCCDAddress", _HREmployee.CCCDAddress, "@Address", _HREmployee.Address, "@HomeTown", _HREmployee.HomeTown, "@UseLunchVoucher", _HREmployee.UseLunchVoucher, "@BHXHCode", _HREmployee.BHXHCode, "@TNCNCode", _HREmployee.TNCNCode, "@UserName", _HREmployee.UserName, "@Password", _HREmployee.Password, "@LuongCoBan", _HREmployee.LuongCoBan, "@PhuCap", _HREmployee.PhuCap, "@WorkingDays", _HREmployee.WorkingDays, "@OtherAllowances", _HREmployee.OtherAllowances, "@IsUnionMember", _HREmployee.IsUnionMember, "@UnionJoinDate", _dataContext.ConvertDateString(_HREmployee.UnionJoinDate), "@DependentCount", _HREmployee.DependentCount, "@ProfileImagePath", _HREmployee.ProfileImagePath, "@CreatedDate", _dataContext.ConvertDateString(_HREmployee.CreatedDate), "@CreateUser", _HREmployee.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREmployee.LastModifyDate), "@LastModifyUser", _HREmployee.LastModifyUser, "@Inactive", _HREmployee.Inactive, "@FK_PaymentType", _HREmployee.FK_PaymentType, "@ManagerDepartment", _HREmployee.ManagerDepartment, "@TrachNhiem", _HREmployee.TrachNhiem, "@TroCap", _HREmployee.TroCap, "@WorkShift", _HREmployee.WorkShift, "@WorkShiftType", _HREmployee.WorkShiftType, "@FilePath", _HREmployee.FilePath, "@FileNameWithExt", _HREmployee.FileNameWithExt, "@LeaveReminderDay", _HREmployee.LeaveReminderDay, "@IsAnnualLeaveRenew", _HREmployee.IsAnnualLeaveRenew, "@DuocPhepTangCa", _HREmployee.DuocPhepTangCa, "@LeaveDays", _HREmployee.LeaveDays, "@DanToc", _HREmployee.DanToc, "@TrinhDo", _HREmployee.TrinhDo, "@HonNhan", _HREmployee.HonNhan, "@CCImage", _HREmployee.CCImage, "@FK_CongTy", _HREmployee.FK_CongTy, "@FK_PhongBan", _HREmployee.FK_PhongBan, "@FK_BoPhan", _HREmployee.FK_BoPhan, "@FK_To", _HREmployee.FK_To, "@LastWorkingDate", _dataContext.ConvertDateString(_HREmployee.LastWorkingDate), "@FK_KhuVuc", _HREmployee.FK_KhuVuc, "@FK_CongViec", _HREmployee.FK_CongViec, "@EmpCodeType", _HREmployee.EmpCodeType, "@ErrorMessage", _HREmployee.ErrorMessage, "@StartLisensing", _dataContext.ConvertDateString(_HREmployee.StartLisensing), "@LisensingDate", _dataContext.ConvertDateString(_HREmployee.LisensingDate), "@WorkshiftMaster", _HREmployee.WorkshiftMaster };
                 // An empty condition leaves the UPDATE without a WHERE, so it reaches every row
                 // of the table. The returned count covers all rows the condition matched.
                 return _dataContext.ExecuteNonQuery(sqlcommand, _params2);
            }
            catch
            {
                // Database errors, such as a placeholder in the condition that has no value, reach
                // the caller through this rethrow.
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the affected row count: 0 when no row has that EmployeeID.
        /// </summary>
        public  int DeleteOnSubmit(string schema,System.Guid EmployeeID)
        {
            try
            {
                // Only the key selects rows, so at most the rows carrying this EmployeeID are
                // removed.
                string sqlcommand="DELETE FROM "+schema +".[HREmployee] WHERE EmployeeID=@EmployeeID";
                // The name and value are written inline, and params collects them into the array
                // ExecuteNonQuery expects.
                return _dataContext.ExecuteNonQuery(sqlcommand,"@EmployeeID",EmployeeID);
             }
             catch
             {
                throw;
             }
        }
        /// <summary>
        /// Only EmployeeID is read from the object; every other field is ignored.
        /// </summary>
        public  int DeleteOnSubmit(string schema,HREmployee _HREmployee)
        {
            try
            {
                // The same statement as the Guid overload. Only the source of the key differs.
                string sqlcommand="DELETE FROM "+schema +".[HREmployee] WHERE EmployeeID=@EmployeeID";
                // A null object throws NullReferenceException when EmployeeID is read, before any
                // SQL is sent.
                return _dataContext.ExecuteNonQuery(sqlcommand,"@EmployeeID",_HREmployee.EmployeeID);
             }
             catch
             {
                throw;
             }
        }
        /// <summary>
        /// The condition is appended verbatim after the table name, with no alias. It must supply
        /// its own WHERE, because text without a filter reaches every row of the schema's table.
        /// </summary>
        public  int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                // With condition "WHERE Inactive=@i" and parameters "@i", true, the text becomes
                // "DELETE FROM dbo.[HREmployee] WHERE Inactive=@i". Column names stay unqualified
                // because there is no alias.
                string sqlcommand="DELETE FROM "+schema +".[HREmployee] " + condition;
                 // The parameters pass through unchanged, and the count of removed rows comes
                 // back.
                 return _dataContext.ExecuteNonQuery(sqlcommand, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each object by EmployeeID, in list order, and ignores the row counts. Missing
        /// rows are skipped. The first exception stops the loop, and earlier deletes are not undone
        /// here.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<HREmployee>_HREmployees)
        {
            // A null list throws NullReferenceException at the foreach, and an empty list deletes
            // nothing.
            foreach(var _HREmployee in _HREmployees)
            {
                // The object overload is called, so each element's EmployeeID alone chooses its
                // row. The returned counts are dropped.
                DeleteOnSubmit(schema, _HREmployee);
            }
        }
    }
}
