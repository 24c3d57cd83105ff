/*
 * Reads and writes rows of the OFFile table in a schema chosen on each call, sending every
 * statement through the injected IDataContext. Its read and write methods follow the same pattern
 * as the company data class, but the mapping code must honour typed columns: Id and
 * FK_SubDepartment are unboxed as Guid, CreateDate is read with Convert.ToDateTime and
 * FK_OFFileType with Convert.ToInt32. On the way back in, CreateDate is passed through the
 * context's ConvertDateString before it becomes the @CreateDate parameter. Overloads are told
 * apart by argument type: a Guid selects the Id-keyed GetObject and DeleteOnSubmit, while a string
 * selects the versions that take a raw SQL condition.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using TalneTor;
namespace TalneTor
{
    /// <summary>
    /// Class data handling logic OFFile
    /// 
    /// </summary>
    public class MOFfile : IOFfile
    {
        /// <summary>
        /// Set once by the constructor and used by every query; the class keeps no other state
        /// between calls.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Hàm dựng cho class MOFfile
        /// </summary>
        public MOFfile(IDataContext dataContext)
        {
            // The context is stored without a check, so a null only shows up as a
            // NullReferenceException at the first query.
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Create DataTable from OFFile
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The result is the table exactly as the context returns it, with every column and
                // every row of schema.[OFFile].
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFile]");
                return dt;
            }
            catch
            {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // nothing is swallowed or wrapped here.
                throw;
            }
        }

        /// <summary>
        /// Create DataTable from OFFile
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no alias in this query, so the condition must name columns directly and
                // must begin with its own keyword, such as "WHERE FileStatus=@S" followed by "@S",
                // status.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFile] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get data to List of Domain
        /// </summary>
        /// <returns>List OFFile</returns>
        public List<OFFile> GetListObject(string schema)
        {
            try
            {
                // An empty table gives an empty list, never null, because the list is created
                // before the loop.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFile]");
                List<OFFile> Lst_OFFile = new List<OFFile>();
                foreach (DataRow dr in dt.Rows)
                {
                    OFFile _OFFileInfo = new OFFile();
                    // A column is copied only when it holds a value; a database NULL leaves the
                    // property at OFFile's default, so a NULL and an unset value look the same
                    // afterwards.
                    if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                    {
                        // This is an unboxing cast, not a conversion, so the column must come back
                        // as a Guid; a string or any other type throws InvalidCastException here,
                        // where the Convert calls below would not.
                        _OFFileInfo.Id =(Guid)dr["Id"];
                    }
                    if (dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.Description = System.Convert.ToString(dr["Description"]);
                    }
                    if (dr["Owner"] != null && !dr["Owner"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.Owner = System.Convert.ToString(dr["Owner"]);
                    }
                    if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(System.DBNull.Value))
                    {
                        // Convert.ToDateTime accepts a DateTime as it is; a text column would be
                        // parsed using the current culture.
                        _OFFileInfo.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["FK_SecureType"] != null && !dr["FK_SecureType"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FK_SecureType = System.Convert.ToString(dr["FK_SecureType"]);
                    }
                    if (dr["FileStatus"] != null && !dr["FileStatus"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FileStatus = System.Convert.ToString(dr["FileStatus"]);
                    }
                    if (dr["FK_SubDepartment"] != null && !dr["FK_SubDepartment"].Equals(System.DBNull.Value))
                    {
                        // Like Id, FK_SubDepartment must come back as a Guid, or the cast throws.
                        _OFFileInfo.FK_SubDepartment =(Guid)dr["FK_SubDepartment"];
                    }
                    if (dr["FileCode"] != null && !dr["FileCode"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FileCode = System.Convert.ToString(dr["FileCode"]);
                    }
                    if (dr["FK_OFFileType"] != null && !dr["FK_OFFileType"].Equals(System.DBNull.Value))
                    {
                        // Convert.ToInt32 accepts any numeric column; a fractional value is
                        // rounded to the nearest even whole number (2.5 gives 2), and a value
                        // outside the int range throws OverflowException.
                        _OFFileInfo.FK_OFFileType = System.Convert.ToInt32(dr["FK_OFFileType"]);
                    }
                    if (dr["FileNameWithExtension"] != null && !dr["FileNameWithExtension"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FileNameWithExtension = System.Convert.ToString(dr["FileNameWithExtension"]);
                    }
                    // Objects are added in query order, one per row, with no sorting and no
                    // removal of duplicates.
                    Lst_OFFile.Add(_OFFileInfo);
                }
                return Lst_OFFile;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get list OFFile condition
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>List OFFile</returns>
        public List<OFFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so the condition can use A.FileCode or join other
                // tables, and A.* keeps the result to OFFile's own columns even with a join.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFile] A " + condition, parameters);
                List<OFFile> Lst_OFFile = new List<OFFile>();
                foreach (DataRow dr in dt.Rows)
                {
                    OFFile _OFFileInfo = new OFFile();
                    if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.Id =(Guid)dr["Id"];
                    }
                    if (dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.Description = System.Convert.ToString(dr["Description"]);
                    }
                    if (dr["Owner"] != null && !dr["Owner"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.Owner = System.Convert.ToString(dr["Owner"]);
                    }
                    if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["FK_SecureType"] != null && !dr["FK_SecureType"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FK_SecureType = System.Convert.ToString(dr["FK_SecureType"]);
                    }
                    if (dr["FileStatus"] != null && !dr["FileStatus"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FileStatus = System.Convert.ToString(dr["FileStatus"]);
                    }
                    if (dr["FK_SubDepartment"] != null && !dr["FK_SubDepartment"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FK_SubDepartment =(Guid)dr["FK_SubDepartment"];
                    }
                    if (dr["FileCode"] != null && !dr["FileCode"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FileCode = System.Convert.ToString(dr["FileCode"]);
                    }
                    if (dr["FK_OFFileType"] != null && !dr["FK_OFFileType"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FK_OFFileType = System.Convert.ToInt32(dr["FK_OFFileType"]);
                    }
                    if (dr["FileNameWithExtension"] != null && !dr["FileNameWithExtension"].Equals(System.DBNull.Value))
                    {
                        _OFFileInfo.FileNameWithExtension = System.Convert.ToString(dr["FileNameWithExtension"]);
                    }
                    Lst_OFFile.Add(_OFFileInfo);
                }
                return Lst_OFFile;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get list limit object
        /// </summary>
        /// <param name="columns">select * | column1 | column1,column2</param>
        /// <param name="condition">Condition</param>
        /// <param name="take">take 10</param>
        /// <param name="skip">skip 10</param>
        /// <param name="parameters">parameters</param>
        /// <returns>List OFFile</returns>
        public List<OFFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is used only when take is positive; any take of zero or less runs the
                // plain query and ignores skip. For example, take 25 and skip 50 return rows 51 to
                // 75, while take 0 and skip 50 return every match.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted verbatim and may refer to alias A, for example "A.Id,
                    // A.FileCode".
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFile] A " + condition, parameters);
                }
                else
                {
                    // Note the argument order: GetDataRows receives skip before take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[OFFile] A " + condition, skip, take, parameters);
                }
                // Rows are turned into OFFile objects by the ToList extension and not by the
                // hand-written field copies used in GetListObject.
                return dt.ToList<OFFile>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get OFFile where Id
        /// </summary>
        /// <param name="Id">Id parameter</param>
        /// <returns>OFFile</returns>
        public OFFile GetObject(string schema, Guid Id)
        {
            try
            {
                // The Guid travels as the @Id parameter, so no text formatting of the Id is
                // involved.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFile] where Id=@Id",  "@Id", Id);
                // When nothing matches, the method returns null rather than an empty OFFile.
                if (dt.Rows.Count > 0)
                {
                    OFFile _OFFileInfo = new OFFile();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.Id =(Guid)dr["Id"];
                        }
                        if (dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.Description = System.Convert.ToString(dr["Description"]);
                        }
                        if (dr["Owner"] != null && !dr["Owner"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.Owner = System.Convert.ToString(dr["Owner"]);
                        }
                        if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["FK_SecureType"] != null && !dr["FK_SecureType"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FK_SecureType = System.Convert.ToString(dr["FK_SecureType"]);
                        }
                        if (dr["FileStatus"] != null && !dr["FileStatus"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FileStatus = System.Convert.ToString(dr["FileStatus"]);
                        }
                        if (dr["FK_SubDepartment"] != null && !dr["FK_SubDepartment"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FK_SubDepartment =(Guid)dr["FK_SubDepartment"];
                        }
                        if (dr["FileCode"] != null && !dr["FileCode"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FileCode = System.Convert.ToString(dr["FileCode"]);
                        }
                        if (dr["FK_OFFileType"] != null && !dr["FK_OFFileType"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FK_OFFileType = System.Convert.ToInt32(dr["FK_OFFileType"]);
                        }
                        if (dr["FileNameWithExtension"] != null && !dr["FileNameWithExtension"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FileNameWithExtension = System.Convert.ToString(dr["FileNameWithExtension"]);
                        }
                        // The break keeps only the first row, so if several rows share the Id the
                        // first one returned wins.
                        break;
                    }
                    return _OFFileInfo;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get OFFile condition
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>OFFile</returns>
        public OFFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A string third argument selects this overload rather than the Guid one; when the
                // condition matches several rows, only the first in result order is returned, so
                // an ORDER BY in the condition controls which row that is.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFile] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    OFFile _OFFileInfo = new OFFile();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.Id =(Guid)dr["Id"];
                        }
                        if (dr["Description"] != null && !dr["Description"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.Description = System.Convert.ToString(dr["Description"]);
                        }
                        if (dr["Owner"] != null && !dr["Owner"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.Owner = System.Convert.ToString(dr["Owner"]);
                        }
                        if (dr["CreateDate"] != null && !dr["CreateDate"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["FK_SecureType"] != null && !dr["FK_SecureType"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FK_SecureType = System.Convert.ToString(dr["FK_SecureType"]);
                        }
                        if (dr["FileStatus"] != null && !dr["FileStatus"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FileStatus = System.Convert.ToString(dr["FileStatus"]);
                        }
                        if (dr["FK_SubDepartment"] != null && !dr["FK_SubDepartment"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FK_SubDepartment =(Guid)dr["FK_SubDepartment"];
                        }
                        if (dr["FileCode"] != null && !dr["FileCode"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FileCode = System.Convert.ToString(dr["FileCode"]);
                        }
                        if (dr["FK_OFFileType"] != null && !dr["FK_OFFileType"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FK_OFFileType = System.Convert.ToInt32(dr["FK_OFFileType"]);
                        }
                        if (dr["FileNameWithExtension"] != null && !dr["FileNameWithExtension"].Equals(System.DBNull.Value))
                        {
                            _OFFileInfo.FileNameWithExtension = System.Convert.ToString(dr["FileNameWithExtension"]);
                        }
                        break;
                    }
                    return _OFFileInfo;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get database table object with condition
        /// </summary>
        /// <param name="columns">select * | column1 | column1,column2</param>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns></returns>
        public OFFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The selected columns decide which fields ToObject can fill; when there are no
                // rows, the method returns null and ToObject is not called.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFile] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<OFFile>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// OFFile add
        /// </summary>
        /// <param name="OFFile">OFFile</param>
        /// <returns>bool true false</returns>
        public bool InsertOnSubmit(string schema, OFFile _OFFile)
        {
            try
            {
                // Ten values are passed as name and value pairs in the same order as the column
                // list. CreateDate goes through ConvertDateString while every other value is
                // passed as it is, and true is returned only when no exception is thrown.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[OFFile](Id, Description, Owner, CreateDate, FK_SecureType, FileStatus, FK_SubDepartment, FileCode, FK_OFFileType, FileNameWithExtension) VALUES(@Id, @Description, @Owner, @CreateDate, @FK_SecureType, @FileStatus, @FK_SubDepartment, @FileCode, @FK_OFFileType, @FileNameWithExtension)",  "@Id", _OFFile.Id,  "@Description", _OFFile.Description,  "@Owner", _OFFile.Owner,  "@CreateDate", _dataContext.ConvertDateString(_OFFile.CreateDate),  "@FK_SecureType", _OFFile.FK_SecureType,  "@FileStatus", _OFFile.FileStatus,  "@FK_SubDepartment", _OFFile.FK_SubDepartment,  "@FileCode", _OFFile.FileCode,  "@FK_OFFileType", _OFFile.FK_OFFileType,  "@FileNameWithExtension", _OFFile.FileNameWithExtension);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// add all List OFFile
        /// </summary>
        /// <param name="OFFile">OFFile</param>
        public void InsertAllSubmit(string schema, List<OFFile> _OFFiles)
        {
            try
            {
                // Each file is inserted by its own call and an empty list does nothing. The first
                // failure stops the loop, and this method does not undo the inserts made before
                // it.
                foreach (OFFile _OFFile in _OFFiles)
                {
                    InsertOnSubmit(schema, _OFFile);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// edit database table object where Id in OFFile
        /// </summary>
        /// <param name="OFFile">OFFile</param>
        /// <returns>int</returns>
        public int Update(string schema, OFFile _OFFile)
        {
            try
            {
                // Id is used only in the WHERE clause and is never written, so this overload
                // updates the other nine columns and cannot change a row's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFile] SET Description=@Description, Owner=@Owner, CreateDate=@CreateDate, FK_SecureType=@FK_SecureType, FileStatus=@FileStatus, FK_SubDepartment=@FK_SubDepartment, FileCode=@FileCode, FK_OFFileType=@FK_OFFileType, FileNameWithExtension=@FileNameWithExtension WHERE Id=@Id",  "@Description", _OFFile.Description,  "@Owner", _OFFile.Owner,  "@CreateDate", _dataContext.ConvertDateString(_OFFile.CreateDate),  "@FK_SecureType", _OFFile.FK_SecureType,  "@FileStatus", _OFFile.FileStatus,  "@FK_SubDepartment", _OFFile.FK_SubDepartment,  "@FileCode", _OFFile.FileCode,  "@FK_OFFileType", _OFFile.FK_OFFileType,  "@FileNameWithExtension", _OFFile.FileNameWithExtension,  "@Id", _OFFile.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// update all List OFFile
        /// </summary>
        /// <param name="OFFiles">OFFile</param>
        public void UpdateAllSubmit(string schema, List<OFFile> _OFFiles)
        {
            try
            {
                foreach (OFFile _OFFile in _OFFiles)
                {
                    // Goes through the Id-keyed overload for each item and discards the returned
                    // counts, so an item with no matching row passes silently.
                    Update(schema, _OFFile);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// edit database table OFFile
        /// </summary>
        /// <param name="OFFile">OFFile</param>
        /// <param name="condition">condition</param>
        /// <returns>int</returns>
        public int Update(string schema, OFFile _OFFile, string condition)
        {
            try
            {
                // Unlike the company class, a string third argument here is a SQL condition and
                // not an old Id. Every column, Id included, is set from the object on all matching
                // rows, so the condition must carry the WHERE clause, because an empty one leaves
                // the update with no filter.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFile] SET Id=@Id, Description=@Description, Owner=@Owner, CreateDate=@CreateDate, FK_SecureType=@FK_SecureType, FileStatus=@FileStatus, FK_SubDepartment=@FK_SubDepartment, FileCode=@FileCode, FK_OFFileType=@FK_OFFileType, FileNameWithExtension=@FileNameWithExtension " + condition,  "@Id", _OFFile.Id,  "@Description", _OFFile.Description,  "@Owner", _OFFile.Owner,  "@CreateDate", _dataContext.ConvertDateString(_OFFile.CreateDate),  "@FK_SecureType", _OFFile.FK_SecureType,  "@FileStatus", _OFFile.FileStatus,  "@FK_SubDepartment", _OFFile.FK_SubDepartment,  "@FileCode", _OFFile.FileCode,  "@FK_OFFileType", _OFFile.FK_OFFileType,  "@FileNameWithExtension", _OFFile.FileNameWithExtension);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete database table object where id
        /// </summary>
        /// <param name="Id">Id parameter</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                // The Guid Id is the only parameter, and the int returned by ExecuteNonQuery is
                // passed back unchanged.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFile] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete database table  where Id in OFFile
        /// </summary>
        /// <param name="OFFile">OFFile</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, OFFile _OFFile)
        {
            try
            {
                // Only the object's Id picks the row; its other properties play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFile] WHERE Id=@Id", "@Id", _OFFile.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete database table OFFile
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Calling DeleteOnSubmit with a string selects this overload, and its text is
                // appended as SQL. An empty condition leaves the DELETE without a filter, so every
                // row of the table is removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete all List OFFile
        /// </summary>
        /// <param name="OFFile">OFFile</param>
        public void DeleteAllSubmit(string schema, List<OFFile> _OFFiles)
        {
            try
            {
                foreach (OFFile _OFFile in _OFFiles)
                {
                    // Items are deleted one at a time by Id; an exception stops the loop, and the
                    // deletions made before it remain.
                    DeleteOnSubmit(schema, _OFFile);
                }
            }
            catch
            {
                throw;
            }
        }


    }
}
