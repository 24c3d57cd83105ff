/*
 * Reads rows of the view_HRContract database view inside a caller-chosen schema through an
 * injected IDataContext and returns them either as raw DataTables or as ElleDor.view_HRContract
 * objects. Each method builds a SELECT string from the schema name, the bracketed view name and an
 * optional caller-written tail such as a WHERE or ORDER BY clause, then hands that string and any
 * parameters to the data context. Three methods copy columns onto the object by hand, skipping
 * DBNull cells, while the two Limit methods let the caller choose the column list and pass the
 * table to MapperExtensionClass. The only state is the data context given to the constructor, and
 * every catch block rethrows the original exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Lớp cho view_HRContract
    /// </summary>

    public class MVIewhrcontract : IVIewhrcontract
    {
        /// <summary>
        /// The class's only state. The constructor is the only code here that assigns it, and every
        /// query method reads it, so one instance sends all its queries through the same context.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the given context without checking it, so a null argument is accepted here and
        /// only shows up as a NullReferenceException on the first query.
        /// </summary>
        public MVIewhrcontract(IDataContext dataContext)
        {
            // The field holds the caller's own reference rather than a wrapper, so any connection
            // or transaction state carried by that context is shared with whoever else holds it.
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view in the given schema. The schema text is
        /// inserted unchanged before the dot, so schema "dbo" produces SELECT * FROM
        /// dbo.[view_HRContract]. Brackets are added only around the view name, so a schema name
        /// that needs quoting must already be bracketed.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare throw in the catch rethrows the same exception object with its stack trace,
            // so callers see errors from GetData exactly as they were raised.
            try
            {
                // Sends no condition and no parameters, so the table returned by GetData is handed
                // back as is, holding the whole view.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRContract]");
            }
            catch { throw; };

        }

        /// <summary>
        /// Works like the schema-only overload, but appends condition after a single space and
        /// forwards parameters to GetData. The view gets no alias here, unlike GetListObject and
        /// GetObject, which name it A, so a condition written with A.-prefixed columns will not
        /// resolve in this overload. With schema "dbo" and condition "ORDER BY ContractCode" the
        /// text becomes SELECT * FROM dbo.[view_HRContract] ORDER BY ContractCode.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition leaves only a trailing space, so the whole view is read. How
                // the parameters are matched to placeholders written in condition is left to the
                // data context.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRContract] " + condition, parameters);
            }
            catch { throw; };
        }

        /// <summary>
        /// Reads the whole view and turns each row into a new view_HRContract by copying the named
        /// columns one at a time. The list keeps the row order of the returned table.
        /// </summary>
        public List<ElleDor.view_HRContract> GetListObject(string schema)
        {
            try
            {
                // The query is the same as in GetDataTable(schema). Each column named below must
                // be present in the table, because DataRow's string indexer throws
                // ArgumentException for a column the table does not contain.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRContract]");
                // The list starts empty, so a view with no rows yields an empty list rather than
                // null.
                List<ElleDor.view_HRContract> Lst = new List<ElleDor.view_HRContract>();
                foreach (DataRow row in dt.Rows)
                {
                    // A fresh object is created for every row, so a DBNull cell can never leave
                    // behind a value copied from an earlier row.
                    ElleDor.view_HRContract obj = new ElleDor.view_HRContract();
                    // Every line follows one pattern: a DBNull cell is skipped and leaves the
                    // property at the value a new view_HRContract starts with; otherwise the cell
                    // is converted and assigned. Guid columns use a direct unboxing cast, which
                    // succeeds only when the cell already holds a Guid, so a string or other type
                    // in such a column throws InvalidCastException instead of being parsed.
                    if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) obj.ContractID = (Guid)row["ContractID"];
                    // Convert.ToString turns a non-string cell into its text form using the
                    // current culture, so a numeric cell mapped to a string property still
                    // succeeds instead of failing.
                    if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) obj.ContractCode = System.Convert.ToString(row["ContractCode"]);
                    if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) obj.ContractName = System.Convert.ToString(row["ContractName"]);
                    if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) obj.FK_Employee = (Guid)row["FK_Employee"];
                    if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) obj.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) obj.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) obj.FK_SignNameId = (Guid)row["FK_SignNameId"];
                    // Convert.ToDateTime returns a DateTime cell unchanged but parses a string
                    // cell with the current culture, so the same text can give a different day and
                    // month under different cultures.
                    if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) obj.BeginDate = System.Convert.ToDateTime(row["BeginDate"]);
                    if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) obj.EndDate = System.Convert.ToDateTime(row["EndDate"]);
                    // Convert.ToInt32 rounds a fractional numeric cell to the nearest integer,
                    // with ties going to the even number, so 2.5 becomes 2 and 3.5 becomes 4. A
                    // value outside the Int32 range throws OverflowException.
                    if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) obj.MonthCount = System.Convert.ToInt32(row["MonthCount"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) obj.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) obj.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) obj.UploadDate = System.Convert.ToDateTime(row["UploadDate"]);
                    if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) obj.UploadUser = System.Convert.ToString(row["UploadUser"]);
                    if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) obj.ContractSignFileNameWithExt = System.Convert.ToString(row["ContractSignFileNameWithExt"]);
                    if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) obj.ContractSignFilePath = System.Convert.ToString(row["ContractSignFilePath"]);
                    if (row["UploadUserFullName"] != null && row["UploadUserFullName"] != DBNull.Value) obj.UploadUserFullName = System.Convert.ToString(row["UploadUserFullName"]);
                    if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = System.Convert.ToString(row["CreateUserFullName"]);
                    if (row["ContractTypeName"] != null && row["ContractTypeName"] != DBNull.Value) obj.ContractTypeName = System.Convert.ToString(row["ContractTypeName"]);
                    // FilePath and FileNameWithExt are separate from the ContractSign file columns
                    // above and are copied as plain text. Nothing here combines a path with a file
                    // name.
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) obj.FilePath = System.Convert.ToString(row["FilePath"]);
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) obj.FileNameWithExt = System.Convert.ToString(row["FileNameWithExt"]);
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) obj.ShortName = System.Convert.ToString(row["ShortName"]);
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) obj.ShortCode = System.Convert.ToString(row["ShortCode"]);
                    // OrganizationId is read with the same Guid cast as FK_OrganizationId above.
                    // The two columns are copied separately and never compared.
                    if (row["OrganizationId"] != null && row["OrganizationId"] != DBNull.Value) obj.OrganizationId = (Guid)row["OrganizationId"];
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value) obj.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                    if (row["UpperOrganizationName"] != null && row["UpperOrganizationName"] != DBNull.Value) obj.UpperOrganizationName = System.Convert.ToString(row["UpperOrganizationName"]);
                    if (row["Address"] != null && row["Address"] != DBNull.Value) obj.Address = System.Convert.ToString(row["Address"]);
                    if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value) obj.TaxCode = System.Convert.ToString(row["TaxCode"]);
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value) obj.Phone = System.Convert.ToString(row["Phone"]);
                    if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value) obj.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                    if (row["HREmployeeShortCode"] != null && row["HREmployeeShortCode"] != DBNull.Value) obj.HREmployeeShortCode = System.Convert.ToString(row["HREmployeeShortCode"]);
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value) obj.EmployeeCode = System.Convert.ToString(row["EmployeeCode"]);
                    // Sex is stored as an integer, while SexName and SexTitleName come from their
                    // own columns as text. Nothing here derives one from the other.
                    if (row["Sex"] != null && row["Sex"] != DBNull.Value) obj.Sex = System.Convert.ToInt32(row["Sex"]);
                    if (row["SexName"] != null && row["SexName"] != DBNull.Value) obj.SexName = System.Convert.ToString(row["SexName"]);
                    if (row["SexTitleName"] != null && row["SexTitleName"] != DBNull.Value) obj.SexTitleName = System.Convert.ToString(row["SexTitleName"]);
                    // CCCode is converted to Int32, unlike CCCD below, which stays as text. A
                    // CCCode cell holding non-numeric text throws FormatException here.
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value) obj.CCCode = System.Convert.ToInt32(row["CCCode"]);
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value) obj.EmployeeName = System.Convert.ToString(row["EmployeeName"]);
                    if (row["UpperEmployeeName"] != null && row["UpperEmployeeName"] != DBNull.Value) obj.UpperEmployeeName = System.Convert.ToString(row["UpperEmployeeName"]);
                    if (row["NickName"] != null && row["NickName"] != DBNull.Value) obj.NickName = System.Convert.ToString(row["NickName"]);
                    if (row["DateOfBirth"] != null && row["DateOfBirth"] != DBNull.Value) obj.DateOfBirth = System.Convert.ToDateTime(row["DateOfBirth"]);
                    if (row["Email"] != null && row["Email"] != DBNull.Value) obj.Email = System.Convert.ToString(row["Email"]);
                    if (row["HREmployeePhone"] != null && row["HREmployeePhone"] != DBNull.Value) obj.HREmployeePhone = System.Convert.ToString(row["HREmployeePhone"]);
                    if (row["BankAccountNumber"] != null && row["BankAccountNumber"] != DBNull.Value) obj.BankAccountNumber = System.Convert.ToString(row["BankAccountNumber"]);
                    if (row["CCCD"] != null && row["CCCD"] != DBNull.Value) obj.CCCD = System.Convert.ToString(row["CCCD"]);
                    if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value) obj.CCCDDate = System.Convert.ToDateTime(row["CCCDDate"]);
                    if (row["CCCDNote"] != null && row["CCCDNote"] != DBNull.Value) obj.CCCDNote = System.Convert.ToString(row["CCCDNote"]);
                    if (row["CCCDAddress"] != null && row["CCCDAddress"] != DBNull.Value) obj.CCCDAddress = System.Convert.ToString(row["CCCDAddress"]);
                    if (row["HREmployeeAddress"] != null && row["HREmployeeAddress"] != DBNull.Value) obj.HREmployeeAddress = System.Convert.ToString(row["HREmployeeAddress"]);
                    if (row["HomeTown"] != null && row["HomeTown"] != DBNull.Value) obj.HomeTown = System.Convert.ToString(row["HomeTown"]);
                    // BHXHCode and TNCNCode are kept as strings rather than numbers, so leading
                    // zeros in a text cell survive the copy.
                    if (row["BHXHCode"] != null && row["BHXHCode"] != DBNull.Value) obj.BHXHCode = System.Convert.ToString(row["BHXHCode"]);
                    if (row["TNCNCode"] != null && row["TNCNCode"] != DBNull.Value) obj.TNCNCode = System.Convert.ToString(row["TNCNCode"]);
                    // These four columns and WorkingDays use Convert.ToDecimal, which keeps
                    // fractional parts. For example, a WorkingDays cell of 21.5 stays 21.5,
                    // whereas the Int32 conversions above would round it to 22.
                    if (row["LuongCoBan"] != null && row["LuongCoBan"] != DBNull.Value) obj.LuongCoBan = System.Convert.ToDecimal(row["LuongCoBan"]);
                    if (row["PhuCap"] != null && row["PhuCap"] != DBNull.Value) obj.PhuCap = System.Convert.ToDecimal(row["PhuCap"]);
                    if (row["TrachNhiem"] != null && row["TrachNhiem"] != DBNull.Value) obj.TrachNhiem = System.Convert.ToDecimal(row["TrachNhiem"]);
                    if (row["TroCap"] != null && row["TroCap"] != DBNull.Value) obj.TroCap = System.Convert.ToDecimal(row["TroCap"]);
                    if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value) obj.WorkingDays = System.Convert.ToDecimal(row["WorkingDays"]);
                    if (row["PositionName"] != null && row["PositionName"] != DBNull.Value) obj.PositionName = System.Convert.ToString(row["PositionName"]);
                    if (row["SigName"] != null && row["SigName"] != DBNull.Value) obj.SigName = System.Convert.ToString(row["SigName"]);
                    if (row["UpperSigName"] != null && row["UpperSigName"] != DBNull.Value) obj.UpperSigName = System.Convert.ToString(row["UpperSigName"]);
                    // BirthDate is read from its own column, separate from DateOfBirth above. The
                    // two values are not reconciled.
                    if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value) obj.BirthDate = System.Convert.ToDateTime(row["BirthDate"]);
                    if (row["HRSignNameCCCD"] != null && row["HRSignNameCCCD"] != DBNull.Value) obj.HRSignNameCCCD = System.Convert.ToString(row["HRSignNameCCCD"]);
                    if (row["HRSignNameCCCDate"] != null && row["HRSignNameCCCDate"] != DBNull.Value) obj.HRSignNameCCCDate = System.Convert.ToDateTime(row["HRSignNameCCCDate"]);
                    if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value) obj.CCCDAuthority = System.Convert.ToString(row["CCCDAuthority"]);
                    if (row["Contry"] != null && row["Contry"] != DBNull.Value) obj.Contry = System.Convert.ToString(row["Contry"]);
                    if (row["HRSignNameAddress"] != null && row["HRSignNameAddress"] != DBNull.Value) obj.HRSignNameAddress = System.Convert.ToString(row["HRSignNameAddress"]);
                    if (row["HRSignNamePosition"] != null && row["HRSignNamePosition"] != DBNull.Value) obj.HRSignNamePosition = System.Convert.ToString(row["HRSignNamePosition"]);
                    // DepartmentID and SubDepartmentID use the Guid cast, so whenever they are not
                    // DBNull their cells must already hold Guid values.
                    if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value) obj.DepartmentID = (Guid)row["DepartmentID"];
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) obj.DepartmentName = System.Convert.ToString(row["DepartmentName"]);
                    if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value) obj.SubDepartmentID = (Guid)row["SubDepartmentID"];
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value) obj.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]);
                    // Day, Month and Year are converted to Int32 independently, and nothing checks
                    // that together they form a valid calendar date.
                    if (row["Day"] != null && row["Day"] != DBNull.Value) obj.Day = System.Convert.ToInt32(row["Day"]);
                    if (row["Month"] != null && row["Month"] != DBNull.Value) obj.Month = System.Convert.ToInt32(row["Month"]);
                    if (row["Year"] != null && row["Year"] != DBNull.Value) obj.Year = System.Convert.ToInt32(row["Year"]);


                    // The object is added only after all its columns are copied. A conversion
                    // exception on any column ends the whole call, so no partial list is returned.
                    Lst.Add(obj);
                }
                // The list is built anew on every call, so a caller can change it without
                // affecting later reads.
                return Lst;
            }
            catch { throw; };
        }

        /// <summary>
        /// Uses the same mapping as GetListObject(schema), but aliases the view as A and appends
        /// condition, so a condition can refer to columns as A.Name and may add joins or ordering
        /// after the alias. Only A.* is selected, so columns from any joined table are absent from
        /// the result and are not mapped.
        /// </summary>
        public List<ElleDor.view_HRContract> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and a condition starting "WHERE A.ContractCode", the text
                // becomes SELECT A.* FROM dbo.[view_HRContract] A WHERE A.ContractCode and so on.
                // Because A.* returns the view's own columns, the lookups below find the same
                // names as in the schema-only overload.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRContract] A " + condition, parameters);
                List<ElleDor.view_HRContract> Lst = new List<ElleDor.view_HRContract>();
                // The table is walked once, and each row produces exactly one object in the list.
                foreach (DataRow row in dt.Rows)
                {
                    ElleDor.view_HRContract obj = new ElleDor.view_HRContract();
                    // This block repeats the mapping in GetListObject(schema) line for line, and
                    // GetObject repeats it once more. A column added to or renamed in the view
                    // must be changed in all three copies to keep the returned objects consistent.
                    if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) obj.ContractID = (Guid)row["ContractID"];
                    if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) obj.ContractCode = System.Convert.ToString(row["ContractCode"]);
                    if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) obj.ContractName = System.Convert.ToString(row["ContractName"]);
                    if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) obj.FK_Employee = (Guid)row["FK_Employee"];
                    if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) obj.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) obj.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) obj.FK_SignNameId = (Guid)row["FK_SignNameId"];
                    // BeginDate and EndDate are copied as read. MonthCount comes from its own
                    // column and is not computed from the two dates here.
                    if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) obj.BeginDate = System.Convert.ToDateTime(row["BeginDate"]);
                    if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) obj.EndDate = System.Convert.ToDateTime(row["EndDate"]);
                    if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) obj.MonthCount = System.Convert.ToInt32(row["MonthCount"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) obj.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) obj.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) obj.UploadDate = System.Convert.ToDateTime(row["UploadDate"]);
                    if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) obj.UploadUser = System.Convert.ToString(row["UploadUser"]);
                    if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) obj.ContractSignFileNameWithExt = System.Convert.ToString(row["ContractSignFileNameWithExt"]);
                    if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) obj.ContractSignFilePath = System.Convert.ToString(row["ContractSignFilePath"]);
                    if (row["UploadUserFullName"] != null && row["UploadUserFullName"] != DBNull.Value) obj.UploadUserFullName = System.Convert.ToString(row["UploadUserFullName"]);
                    if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = System.Convert.ToString(row["CreateUserFullName"]);
                    if (row["ContractTypeName"] != null && row["ContractTypeName"] != DBNull.Value) obj.ContractTypeName = System.Convert.ToString(row["ContractTypeName"]);
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) obj.FilePath = System.Convert.ToString(row["FilePath"]);
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) obj.FileNameWithExt = System.Convert.ToString(row["FileNameWithExt"]);
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) obj.ShortName = System.Convert.ToString(row["ShortName"]);
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) obj.ShortCode = System.Convert.ToString(row["ShortCode"]);
                    if (row["OrganizationId"] != null && row["OrganizationId"] != DBNull.Value) obj.OrganizationId = (Guid)row["OrganizationId"];
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value) obj.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                    if (row["UpperOrganizationName"] != null && row["UpperOrganizationName"] != DBNull.Value) obj.UpperOrganizationName = System.Convert.ToString(row["UpperOrganizationName"]);
                    if (row["Address"] != null && row["Address"] != DBNull.Value) obj.Address = System.Convert.ToString(row["Address"]);
                    if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value) obj.TaxCode = System.Convert.ToString(row["TaxCode"]);
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value) obj.Phone = System.Convert.ToString(row["Phone"]);
                    if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value) obj.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                    if (row["HREmployeeShortCode"] != null && row["HREmployeeShortCode"] != DBNull.Value) obj.HREmployeeShortCode = System.Convert.ToString(row["HREmployeeShortCode"]);
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value) obj.EmployeeCode = System.Convert.ToString(row["EmployeeCode"]);
                    if (row["Sex"] != null && row["Sex"] != DBNull.Value) obj.Sex = System.Convert.ToInt32(row["Sex"]);
                    if (row["SexName"] != null && row["SexName"] != DBNull.Value) obj.SexName = System.Convert.ToString(row["SexName"]);
                    if (row["SexTitleName"] != null && row["SexTitleName"] != DBNull.Value) obj.SexTitleName = System.Convert.ToString(row["SexTitleName"]);
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value) obj.CCCode = System.Convert.ToInt32(row["CCCode"]);
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value) obj.EmployeeName = System.Convert.ToString(row["EmployeeName"]);
                    if (row["UpperEmployeeName"] != null && row["UpperEmployeeName"] != DBNull.Value) obj.UpperEmployeeName = System.Convert.ToString(row["UpperEmployeeName"]);
                    if (row["NickName"] != null && row["NickName"] != DBNull.Value) obj.NickName = System.Convert.ToString(row["NickName"]);
                    if (row["DateOfBirth"] != null && row["DateOfBirth"] != DBNull.Value) obj.DateOfBirth = System.Convert.ToDateTime(row["DateOfBirth"]);
                    if (row["Email"] != null && row["Email"] != DBNull.Value) obj.Email = System.Convert.ToString(row["Email"]);
                    if (row["HREmployeePhone"] != null && row["HREmployeePhone"] != DBNull.Value) obj.HREmployeePhone = System.Convert.ToString(row["HREmployeePhone"]);
                    if (row["BankAccountNumber"] != null && row["BankAccountNumber"] != DBNull.Value) obj.BankAccountNumber = System.Convert.ToString(row["BankAccountNumber"]);
                    if (row["CCCD"] != null && row["CCCD"] != DBNull.Value) obj.CCCD = System.Convert.ToString(row["CCCD"]);
                    if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value) obj.CCCDDate = System.Convert.ToDateTime(row["CCCDDate"]);
                    if (row["CCCDNote"] != null && row["CCCDNote"] != DBNull.Value) obj.CCCDNote = System.Convert.ToString(row["CCCDNote"]);
                    if (row["CCCDAddress"] != null && row["CCCDAddress"] != DBNull.Value) obj.CCCDAddress = System.Convert.ToString(row["CCCDAddress"]);
                    if (row["HREmployeeAddress"] != null && row["HREmployeeAddress"] != DBNull.Value) obj.HREmployeeAddress = System.Convert.ToString(row["HREmployeeAddress"]);
                    if (row["HomeTown"] != null && row["HomeTown"] != DBNull.Value) obj.HomeTown = System.Convert.ToString(row["HomeTown"]);
                    if (row["BHXHCode"] != null && row["BHXHCode"] != DBNull.Value) obj.BHXHCode = System.Convert.ToString(row["BHXHCode"]);
                    if (row["TNCNCode"] != null && row["TNCNCode"] != DBNull.Value) obj.TNCNCode = System.Convert.ToString(row["TNCNCode"]);
                    // A cell that already holds a decimal comes back unchanged, so a value such as
                    // 1500000.50 keeps its exact digits. A double cell would instead be converted
                    // from binary floating point.
                    if (row["LuongCoBan"] != null && row["LuongCoBan"] != DBNull.Value) obj.LuongCoBan = System.Convert.ToDecimal(row["LuongCoBan"]);
                    if (row["PhuCap"] != null && row["PhuCap"] != DBNull.Value) obj.PhuCap = System.Convert.ToDecimal(row["PhuCap"]);
                    if (row["TrachNhiem"] != null && row["TrachNhiem"] != DBNull.Value) obj.TrachNhiem = System.Convert.ToDecimal(row["TrachNhiem"]);
                    if (row["TroCap"] != null && row["TroCap"] != DBNull.Value) obj.TroCap = System.Convert.ToDecimal(row["TroCap"]);
                    if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value) obj.WorkingDays = System.Convert.ToDecimal(row["WorkingDays"]);
                    if (row["PositionName"] != null && row["PositionName"] != DBNull.Value) obj.PositionName = System.Convert.ToString(row["PositionName"]);
                    if (row["SigName"] != null && row["SigName"] != DBNull.Value) obj.SigName = System.Convert.ToString(row["SigName"]);
                    if (row["UpperSigName"] != null && row["UpperSigName"] != DBNull.Value) obj.UpperSigName = System.Convert.ToString(row["UpperSigName"]);
                    if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value) obj.BirthDate = System.Convert.ToDateTime(row["BirthDate"]);
                    if (row["HRSignNameCCCD"] != null && row["HRSignNameCCCD"] != DBNull.Value) obj.HRSignNameCCCD = System.Convert.ToString(row["HRSignNameCCCD"]);
                    if (row["HRSignNameCCCDate"] != null && row["HRSignNameCCCDate"] != DBNull.Value) obj.HRSignNameCCCDate = System.Convert.ToDateTime(row["HRSignNameCCCDate"]);
                    if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value) obj.CCCDAuthority = System.Convert.ToString(row["CCCDAuthority"]);
                    if (row["Contry"] != null && row["Contry"] != DBNull.Value) obj.Contry = System.Convert.ToString(row["Contry"]);
                    if (row["HRSignNameAddress"] != null && row["HRSignNameAddress"] != DBNull.Value) obj.HRSignNameAddress = System.Convert.ToString(row["HRSignNameAddress"]);
                    if (row["HRSignNamePosition"] != null && row["HRSignNamePosition"] != DBNull.Value) obj.HRSignNamePosition = System.Convert.ToString(row["HRSignNamePosition"]);
                    if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value) obj.DepartmentID = (Guid)row["DepartmentID"];
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) obj.DepartmentName = System.Convert.ToString(row["DepartmentName"]);
                    if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value) obj.SubDepartmentID = (Guid)row["SubDepartmentID"];
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value) obj.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]);
                    if (row["Day"] != null && row["Day"] != DBNull.Value) obj.Day = System.Convert.ToInt32(row["Day"]);
                    if (row["Month"] != null && row["Month"] != DBNull.Value) obj.Month = System.Convert.ToInt32(row["Month"]);
                    if (row["Year"] != null && row["Year"] != DBNull.Value) obj.Year = System.Convert.ToInt32(row["Year"]);


                    // Rows are added in table order, which follows an ORDER BY in condition if
                    // there is one. Without one, SQL promises no particular order.
                    Lst.Add(obj);
                }
                // An empty result gives an empty list, as in the schema-only overload.
                return Lst;
            }
            catch { throw; };
        }


        /// <summary>
        /// Returns either a page of rows or the full set, using a caller-chosen column list, and
        /// maps them with MapperExtensionClass.ToList instead of by hand. The columns text goes
        /// between SELECT and FROM unchanged, for example "A.ContractID, A.ContractCode", and can
        /// use the alias A just as condition does.
        /// </summary>
        public List<ElleDor.view_HRContract> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // dt is assigned in both branches of the if below, so it is always set before
                // mapping.
                DataTable dt;
                // Whenever take is zero or negative, the first branch runs. For example, take 0
                // with skip 40 still reads every matching row, and skip has no effect.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The same query text as in the paged branch, sent through GetData without
                    // skip or take.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRContract] A " + condition, parameters);
                }
                else
                {
                    // Only a positive take reaches here. skip and take are passed to GetDataRows
                    // in that order, skip first, together with the same query text and parameters
                    // as the other branch; for example, take 20 and skip 40 pass 40 then 20.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRContract] A " + condition, skip, take, parameters);
                }
                // Both branches feed the same mapping call, so the branch decides only which rows
                // are read, not how they are mapped.
                return MapperExtensionClass.ToList<ElleDor.view_HRContract>(dt);

            }
            catch { throw; };
        }

        /// <summary>
        /// Returns the first matching row as a view_HRContract, or null when the query finds no
        /// rows. It uses the same aliased query and hand-written mapping as GetListObject with a
        /// condition, so the same column and type rules apply.
        /// </summary>
        public ElleDor.view_HRContract GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Reads every row that matches condition even though only one is used, so a
                // condition that narrows the result to a single contract keeps the table small.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRContract] A " + condition, parameters);
                // The row count is checked first, so an empty result gives null rather than an
                // object holding only default values.
                if (dt.Rows.Count > 0)
                {
                    // The object is created outside the loop. Because the loop breaks after its
                    // first pass, only the first row of the table is mapped; any later rows are
                    // fetched from the database but ignored.
                    ElleDor.view_HRContract obj = new ElleDor.view_HRContract();
                    foreach (DataRow row in dt.Rows)
                    {
                        // The same column-by-column copy as in the list methods. A conversion
                        // failure here leaves GetObject through the rethrowing catch, and nothing
                        // is returned.
                        if (row["ContractID"] != null && row["ContractID"] != DBNull.Value) obj.ContractID = (Guid)row["ContractID"];
                        if (row["ContractCode"] != null && row["ContractCode"] != DBNull.Value) obj.ContractCode = System.Convert.ToString(row["ContractCode"]);
                        if (row["ContractName"] != null && row["ContractName"] != DBNull.Value) obj.ContractName = System.Convert.ToString(row["ContractName"]);
                        if (row["FK_Employee"] != null && row["FK_Employee"] != DBNull.Value) obj.FK_Employee = (Guid)row["FK_Employee"];
                        if (row["FK_ContractTypeId"] != null && row["FK_ContractTypeId"] != DBNull.Value) obj.FK_ContractTypeId = (Guid)row["FK_ContractTypeId"];
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value) obj.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                        if (row["FK_SignNameId"] != null && row["FK_SignNameId"] != DBNull.Value) obj.FK_SignNameId = (Guid)row["FK_SignNameId"];
                        if (row["BeginDate"] != null && row["BeginDate"] != DBNull.Value) obj.BeginDate = System.Convert.ToDateTime(row["BeginDate"]);
                        if (row["EndDate"] != null && row["EndDate"] != DBNull.Value) obj.EndDate = System.Convert.ToDateTime(row["EndDate"]);
                        if (row["MonthCount"] != null && row["MonthCount"] != DBNull.Value) obj.MonthCount = System.Convert.ToInt32(row["MonthCount"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) obj.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) obj.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        if (row["UploadDate"] != null && row["UploadDate"] != DBNull.Value) obj.UploadDate = System.Convert.ToDateTime(row["UploadDate"]);
                        if (row["UploadUser"] != null && row["UploadUser"] != DBNull.Value) obj.UploadUser = System.Convert.ToString(row["UploadUser"]);
                        if (row["ContractSignFileNameWithExt"] != null && row["ContractSignFileNameWithExt"] != DBNull.Value) obj.ContractSignFileNameWithExt = System.Convert.ToString(row["ContractSignFileNameWithExt"]);
                        if (row["ContractSignFilePath"] != null && row["ContractSignFilePath"] != DBNull.Value) obj.ContractSignFilePath = System.Convert.ToString(row["ContractSignFilePath"]);
                        if (row["UploadUserFullName"] != null && row["UploadUserFullName"] != DBNull.Value) obj.UploadUserFullName = System.Convert.ToString(row["UploadUserFullName"]);
                        if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value) obj.CreateUserFullName = System.Convert.ToString(row["CreateUserFullName"]);
                        if (row["ContractTypeName"] != null && row["ContractTypeName"] != DBNull.Value) obj.ContractTypeName = System.Convert.ToString(row["ContractTypeName"]);
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value) obj.FilePath = System.Convert.ToString(row["FilePath"]);
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value) obj.FileNameWithExt = System.Convert.ToString(row["FileNameWithExt"]);
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value) obj.ShortName = System.Convert.ToString(row["ShortName"]);
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) obj.ShortCode = System.Convert.ToString(row["ShortCode"]);
                        if (row["OrganizationId"] != null && row["OrganizationId"] != DBNull.Value) obj.OrganizationId = (Guid)row["OrganizationId"];
                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value) obj.OrganizationName = System.Convert.ToString(row["OrganizationName"]);
                        if (row["UpperOrganizationName"] != null && row["UpperOrganizationName"] != DBNull.Value) obj.UpperOrganizationName = System.Convert.ToString(row["UpperOrganizationName"]);
                        if (row["Address"] != null && row["Address"] != DBNull.Value) obj.Address = System.Convert.ToString(row["Address"]);
                        if (row["TaxCode"] != null && row["TaxCode"] != DBNull.Value) obj.TaxCode = System.Convert.ToString(row["TaxCode"]);
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value) obj.Phone = System.Convert.ToString(row["Phone"]);
                        if (row["OrganizationNameEN"] != null && row["OrganizationNameEN"] != DBNull.Value) obj.OrganizationNameEN = System.Convert.ToString(row["OrganizationNameEN"]);
                        if (row["HREmployeeShortCode"] != null && row["HREmployeeShortCode"] != DBNull.Value) obj.HREmployeeShortCode = System.Convert.ToString(row["HREmployeeShortCode"]);
                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value) obj.EmployeeCode = System.Convert.ToString(row["EmployeeCode"]);
                        if (row["Sex"] != null && row["Sex"] != DBNull.Value) obj.Sex = System.Convert.ToInt32(row["Sex"]);
                        if (row["SexName"] != null && row["SexName"] != DBNull.Value) obj.SexName = System.Convert.ToString(row["SexName"]);
                        if (row["SexTitleName"] != null && row["SexTitleName"] != DBNull.Value) obj.SexTitleName = System.Convert.ToString(row["SexTitleName"]);
                        if (row["CCCode"] != null && row["CCCode"] != DBNull.Value) obj.CCCode = System.Convert.ToInt32(row["CCCode"]);
                        if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value) obj.EmployeeName = System.Convert.ToString(row["EmployeeName"]);
                        if (row["UpperEmployeeName"] != null && row["UpperEmployeeName"] != DBNull.Value) obj.UpperEmployeeName = System.Convert.ToString(row["UpperEmployeeName"]);
                        if (row["NickName"] != null && row["NickName"] != DBNull.Value) obj.NickName = System.Convert.ToString(row["NickName"]);
                        if (row["DateOfBirth"] != null && row["DateOfBirth"] != DBNull.Value) obj.DateOfBirth = System.Convert.ToDateTime(row["DateOfBirth"]);
                        if (row["Email"] != null && row["Email"] != DBNull.Value) obj.Email = System.Convert.ToString(row["Email"]);
                        if (row["HREmployeePhone"] != null && row["HREmployeePhone"] != DBNull.Value) obj.HREmployeePhone = System.Convert.ToString(row["HREmployeePhone"]);
                        if (row["BankAccountNumber"] != null && row["BankAccountNumber"] != DBNull.Value) obj.BankAccountNumber = System.Convert.ToString(row["BankAccountNumber"]);
                        if (row["CCCD"] != null && row["CCCD"] != DBNull.Value) obj.CCCD = System.Convert.ToString(row["CCCD"]);
                        if (row["CCCDDate"] != null && row["CCCDDate"] != DBNull.Value) obj.CCCDDate = System.Convert.ToDateTime(row["CCCDDate"]);
                        if (row["CCCDNote"] != null && row["CCCDNote"] != DBNull.Value) obj.CCCDNote = System.Convert.ToString(row["CCCDNote"]);
                        if (row["CCCDAddress"] != null && row["CCCDAddress"] != DBNull.Value) obj.CCCDAddress = System.Convert.ToString(row["CCCDAddress"]);
                        if (row["HREmployeeAddress"] != null && row["HREmployeeAddress"] != DBNull.Value) obj.HREmployeeAddress = System.Convert.ToString(row["HREmployeeAddress"]);
                        if (row["HomeTown"] != null && row["HomeTown"] != DBNull.Value) obj.HomeTown = System.Convert.ToString(row["HomeTown"]);
                        if (row["BHXHCode"] != null && row["BHXHCode"] != DBNull.Value) obj.BHXHCode = System.Convert.ToString(row["BHXHCode"]);
                        if (row["TNCNCode"] != null && row["TNCNCode"] != DBNull.Value) obj.TNCNCode = System.Convert.ToString(row["TNCNCode"]);
                        if (row["LuongCoBan"] != null && row["LuongCoBan"] != DBNull.Value) obj.LuongCoBan = System.Convert.ToDecimal(row["LuongCoBan"]);
                        if (row["PhuCap"] != null && row["PhuCap"] != DBNull.Value) obj.PhuCap = System.Convert.ToDecimal(row["PhuCap"]);
                        if (row["TrachNhiem"] != null && row["TrachNhiem"] != DBNull.Value) obj.TrachNhiem = System.Convert.ToDecimal(row["TrachNhiem"]);
                        if (row["TroCap"] != null && row["TroCap"] != DBNull.Value) obj.TroCap = System.Convert.ToDecimal(row["TroCap"]);
                        if (row["WorkingDays"] != null && row["WorkingDays"] != DBNull.Value) obj.WorkingDays = System.Convert.ToDecimal(row["WorkingDays"]);
                        if (row["PositionName"] != null && row["PositionName"] != DBNull.Value) obj.PositionName = System.Convert.ToString(row["PositionName"]);
                        if (row["SigName"] != null && row["SigName"] != DBNull.Value) obj.SigName = System.Convert.ToString(row["SigName"]);
                        if (row["UpperSigName"] != null && row["UpperSigName"] != DBNull.Value) obj.UpperSigName = System.Convert.ToString(row["UpperSigName"]);
                        if (row["BirthDate"] != null && row["BirthDate"] != DBNull.Value) obj.BirthDate = System.Convert.ToDateTime(row["BirthDate"]);
                        if (row["HRSignNameCCCD"] != null && row["HRSignNameCCCD"] != DBNull.Value) obj.HRSignNameCCCD = System.Convert.ToString(row["HRSignNameCCCD"]);
                        if (row["HRSignNameCCCDate"] != null && row["HRSignNameCCCDate"] != DBNull.Value) obj.HRSignNameCCCDate = System.Convert.ToDateTime(row["HRSignNameCCCDate"]);
                        if (row["CCCDAuthority"] != null && row["CCCDAuthority"] != DBNull.Value) obj.CCCDAuthority = System.Convert.ToString(row["CCCDAuthority"]);
                        if (row["Contry"] != null && row["Contry"] != DBNull.Value) obj.Contry = System.Convert.ToString(row["Contry"]);
                        if (row["HRSignNameAddress"] != null && row["HRSignNameAddress"] != DBNull.Value) obj.HRSignNameAddress = System.Convert.ToString(row["HRSignNameAddress"]);
                        if (row["HRSignNamePosition"] != null && row["HRSignNamePosition"] != DBNull.Value) obj.HRSignNamePosition = System.Convert.ToString(row["HRSignNamePosition"]);
                        if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value) obj.DepartmentID = (Guid)row["DepartmentID"];
                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value) obj.DepartmentName = System.Convert.ToString(row["DepartmentName"]);
                        if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value) obj.SubDepartmentID = (Guid)row["SubDepartmentID"];
                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value) obj.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]);
                        if (row["Day"] != null && row["Day"] != DBNull.Value) obj.Day = System.Convert.ToInt32(row["Day"]);
                        if (row["Month"] != null && row["Month"] != DBNull.Value) obj.Month = System.Convert.ToInt32(row["Month"]);
                        if (row["Year"] != null && row["Year"] != DBNull.Value) obj.Year = System.Convert.ToInt32(row["Year"]);

                        // Leaves the loop after one row, so the foreach reads only dt.Rows[0].
                        // Which row that is depends on the ORDER BY in condition, if there is one.
                        break;
                    }
                    // Reached only in the non-empty branch, so callers must check the result for
                    // null before using it.
                    return obj;
                }
                else return null;
            }
            catch
            {
                throw;
            };
        }

        /// <summary>
        /// The single-object form of GetListObjectLimit: the caller picks the column list, the
        /// query is not paged, and a non-empty table is passed to MapperExtensionClass.ToObject. An
        /// empty table returns null without calling the mapper.
        /// </summary>
        public ElleDor.view_HRContract GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The query text has the same shape as in GetListObjectLimit. For example, columns
                // "A.ContractID" with schema "dbo" gives SELECT A.ContractID FROM
                // dbo.[view_HRContract] A, followed by condition.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRContract] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Unlike GetObject, the whole table is passed to the mapper, so ToObject, not
                    // a loop here, decides which row ends up in the result.
                    return MapperExtensionClass.ToObject<ElleDor.view_HRContract>(dt);
                }
                else return null;
            }
            catch
            {
                // Rethrows the caught exception unchanged, the same as every other method in the
                // class.
                throw;
            };
        }
    }
}
