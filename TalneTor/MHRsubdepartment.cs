/*
 * Reads and writes rows of the HRSubDepartment table in a schema chosen on each call, through the
 * IDataContext given to the constructor. Every method builds its SQL text by splicing in the
 * schema name, and the condition overloads also splice in a clause the caller writes, while values
 * travel as name/value parameter pairs. Read methods turn the returned DataTable into
 * HRSubDepartment objects, either by the column-by-column mapping repeated in GetListObject and
 * GetObject or by the ToList and ToObject helpers. Write methods send one statement per row, and
 * the AllSubmit methods loop over a list calling the single-row method. No state is shared besides
 * the data context, so calls need no set order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, and the schema is a parameter on every call, so one
    /// instance can serve several schemas.
    /// </summary>
    public class MHRsubdepartment : IHRsubdepartment
    {
        /// <summary>
        /// Set once by the constructor and used by every method; no method checks it for null, so a
        /// null context surfaces as an exception on first use.
        /// </summary>
        private IDataContext _dataContext;
        public MHRsubdepartment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Get
        /// <summary>
        /// Returns every row and column of the table unmapped, as the raw DataTable from GetData.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[HRSubDepartment]");
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[HRSubDepartment] {condition}", parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Reads the whole table and maps each row into a new HRSubDepartment, one object per row,
        /// in the order the rows come back; an empty table gives an empty list, not null.
        /// </summary>
        public List<HRSubDepartment> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT * FROM {schema}.[HRSubDepartment]");
                List<HRSubDepartment> m_HRSubDepartments = new List<HRSubDepartment>();
                foreach (DataRow row in dt.Rows)
                {
                    HRSubDepartment _HRSubDepartment = new HRSubDepartment();
                    // Each column is copied only when it holds a value, and a DBNull leaves the
                    // property at the value a new HRSubDepartment starts with. A column missing
                    // from the result makes the DataRow indexer throw, so this mapping needs all
                    // ten columns present, which SELECT * supplies.
                    if (row["SubDepartmentID"] != null && !row["SubDepartmentID"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.SubDepartmentID = (System.Guid)row["SubDepartmentID"]; }
                    // Cast to Guid? because this key is a nullable property, while SubDepartmentID
                    // above is cast to a plain Guid.
                    if (row["FK_DepartmentID"] != null && !row["FK_DepartmentID"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.FK_DepartmentID = (System.Guid?)row["FK_DepartmentID"]; }
                    if (row["SubDepartmentName"] != null && !row["SubDepartmentName"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]); }
                    if (row["SubDepartmentDescription"] != null && !row["SubDepartmentDescription"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.SubDepartmentDescription = System.Convert.ToString(row["SubDepartmentDescription"]); }
                    if (row["CreatedDate"] != null && !row["CreatedDate"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]); }
                    if (row["CreateUser"] != null && !row["CreateUser"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.CreateUser = System.Convert.ToString(row["CreateUser"]); }
                    if (row["LastModifyDate"] != null && !row["LastModifyDate"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]); }
                    if (row["LastModifyUser"] != null && !row["LastModifyUser"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]); }
                    if (row["Inactive"] != null && !row["Inactive"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.Inactive = System.Convert.ToBoolean(row["Inactive"]); }
                    // RowVersion is read here, but none of the insert or update statements below
                    // write it.
                    if (row["RowVersion"] != null && !row["RowVersion"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.RowVersion = (byte[])row["RowVersion"]; }
                    m_HRSubDepartments.Add(_HRSubDepartment);
                }
                return m_HRSubDepartments;
            }
            catch { throw; }
        }
        /// <summary>
        /// Same mapping as the overload above, with the table aliased and the caller's condition
        /// appended.
        /// </summary>
        public List<HRSubDepartment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition name columns as A.column or join other tables,
                // and selecting A.* keeps the result to this table's columns, which the mapping
                // below reads by name.
                DataTable dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[HRSubDepartment] A {condition}", parameters);
                List<HRSubDepartment> m_HRSubDepartments = new List<HRSubDepartment>();
                foreach (DataRow row in dt.Rows)
                {
                    HRSubDepartment _HRSubDepartment = new HRSubDepartment();
                    if (row["SubDepartmentID"] != null && !row["SubDepartmentID"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.SubDepartmentID = (System.Guid)row["SubDepartmentID"]; }
                    if (row["FK_DepartmentID"] != null && !row["FK_DepartmentID"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.FK_DepartmentID = (System.Guid?)row["FK_DepartmentID"]; }
                    if (row["SubDepartmentName"] != null && !row["SubDepartmentName"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]); }
                    if (row["SubDepartmentDescription"] != null && !row["SubDepartmentDescription"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.SubDepartmentDescription = System.Convert.ToString(row["SubDepartmentDescription"]); }
                    if (row["CreatedDate"] != null && !row["CreatedDate"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]); }
                    if (row["CreateUser"] != null && !row["CreateUser"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.CreateUser = System.Convert.ToString(row["CreateUser"]); }
                    if (row["LastModifyDate"] != null && !row["LastModifyDate"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]); }
                    if (row["LastModifyUser"] != null && !row["LastModifyUser"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]); }
                    if (row["Inactive"] != null && !row["Inactive"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.Inactive = System.Convert.ToBoolean(row["Inactive"]); }
                    if (row["RowVersion"] != null && !row["RowVersion"].Equals(System.DBNull.Value))
                    { _HRSubDepartment.RowVersion = (byte[])row["RowVersion"]; }
                    m_HRSubDepartments.Add(_HRSubDepartment);
                }
                return m_HRSubDepartments;
            }
            catch { throw; }
        }
        /// <summary>
        /// columns is a select list the caller writes over alias A, and the rows go to the ToList
        /// helper instead of the mapping used above.
        /// </summary>
        public List<HRSubDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // Any take of zero or below reads the whole result through GetData and ignores
                // skip; for example take=0 with skip=20 still returns every matching row. Only a
                // positive take goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[HRSubDepartment] A {condition}", parameters);
                }
                else
                {
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
                    // skip is passed before take here, in the order GetDataRows takes them.
                    dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[HRSubDepartment] A {condition}", skip, take, parameters);
#pragma warning restore CS8625 // Cannot convert null literal to non-nullable reference type.
                }
                // The same conversion serves both branches, so paged and unpaged reads return the
                // same shape.
                return dt.ToList<HRSubDepartment>();
            }
            catch { throw; }
        }
        public HRSubDepartment GetObject(string schema, System.Guid SubDepartmentID)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT * FROM {schema}.[HRSubDepartment] where SubDepartmentID=@SubDepartmentID", "@SubDepartmentID", SubDepartmentID);
                if (dt.Rows.Count > 0)
                {
                    HRSubDepartment _HRSubDepartment = new HRSubDepartment();
                    // The loop body runs once at most because of the break below, so only the
                    // first row is mapped even if more came back.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["SubDepartmentID"] != null && !row["SubDepartmentID"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.SubDepartmentID = (System.Guid)row["SubDepartmentID"]; }
                        if (row["FK_DepartmentID"] != null && !row["FK_DepartmentID"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.FK_DepartmentID = (System.Guid?)row["FK_DepartmentID"]; }
                        if (row["SubDepartmentName"] != null && !row["SubDepartmentName"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]); }
                        if (row["SubDepartmentDescription"] != null && !row["SubDepartmentDescription"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.SubDepartmentDescription = System.Convert.ToString(row["SubDepartmentDescription"]); }
                        if (row["CreatedDate"] != null && !row["CreatedDate"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]); }
                        if (row["CreateUser"] != null && !row["CreateUser"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.CreateUser = System.Convert.ToString(row["CreateUser"]); }
                        if (row["LastModifyDate"] != null && !row["LastModifyDate"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]); }
                        if (row["LastModifyUser"] != null && !row["LastModifyUser"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]); }
                        if (row["Inactive"] != null && !row["Inactive"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.Inactive = System.Convert.ToBoolean(row["Inactive"]); }
                        if (row["RowVersion"] != null && !row["RowVersion"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.RowVersion = (byte[])row["RowVersion"]; }
                        break;
                    }
                    return _HRSubDepartment;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first row that matches the caller's condition, or null when none does. With
        /// an empty condition this is the first row of the whole table, in the order the database
        /// returns it.
        /// </summary>
        public HRSubDepartment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[HRSubDepartment] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    HRSubDepartment _HRSubDepartment = new HRSubDepartment();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["SubDepartmentID"] != null && !row["SubDepartmentID"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.SubDepartmentID = (System.Guid)row["SubDepartmentID"]; }
                        if (row["FK_DepartmentID"] != null && !row["FK_DepartmentID"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.FK_DepartmentID = (System.Guid?)row["FK_DepartmentID"]; }
                        if (row["SubDepartmentName"] != null && !row["SubDepartmentName"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.SubDepartmentName = System.Convert.ToString(row["SubDepartmentName"]); }
                        if (row["SubDepartmentDescription"] != null && !row["SubDepartmentDescription"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.SubDepartmentDescription = System.Convert.ToString(row["SubDepartmentDescription"]); }
                        if (row["CreatedDate"] != null && !row["CreatedDate"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.CreatedDate = System.Convert.ToDateTime(row["CreatedDate"]); }
                        if (row["CreateUser"] != null && !row["CreateUser"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.CreateUser = System.Convert.ToString(row["CreateUser"]); }
                        if (row["LastModifyDate"] != null && !row["LastModifyDate"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.LastModifyDate = System.Convert.ToDateTime(row["LastModifyDate"]); }
                        if (row["LastModifyUser"] != null && !row["LastModifyUser"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.LastModifyUser = System.Convert.ToString(row["LastModifyUser"]); }
                        if (row["Inactive"] != null && !row["Inactive"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.Inactive = System.Convert.ToBoolean(row["Inactive"]); }
                        if (row["RowVersion"] != null && !row["RowVersion"].Equals(System.DBNull.Value))
                        { _HRSubDepartment.RowVersion = (byte[])row["RowVersion"]; }
                        // Stops after the first row, as in the key overload; the condition decides
                        // which row comes first, for example through an ORDER BY.
                        break;
                    }
                    return _HRSubDepartment;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Works like GetObject with a condition, but selects only the listed columns and hands the
        /// table to ToObject instead of the mapping above; returns null when the query gives no
        /// rows.
        /// </summary>
        public HRSubDepartment? GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // columns is spliced in as written, so it can name A.column entries or
                // expressions, and only those columns reach ToObject.
                DataTable dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[HRSubDepartment] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRSubDepartment>();
                }
                return null;
            }
            catch { throw; }
        }
        #endregion
        #region Insert
        /// <summary>
        /// Inserts one row into nine columns, with RowVersion left out of the column list. The two
        /// dates go through ConvertDateString before binding, while the other values are bound as
        /// they are. Returns true once ExecuteNonQuery returns, and any failure is rethrown, so
        /// false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSubDepartment _HRSubDepartment)
        {
            try
            {
                _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[HRSubDepartment](SubDepartmentID, FK_DepartmentID, SubDepartmentName, SubDepartmentDescription, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@SubDepartmentID, @FK_DepartmentID, @SubDepartmentName, @SubDepartmentDescription, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@SubDepartmentID", _HRSubDepartment.SubDepartmentID, "@FK_DepartmentID", _HRSubDepartment.FK_DepartmentID, "@SubDepartmentName", _HRSubDepartment.SubDepartmentName, "@SubDepartmentDescription", _HRSubDepartment.SubDepartmentDescription, "@CreatedDate", _dataContext.ConvertDateString(_HRSubDepartment.CreatedDate), "@CreateUser", _HRSubDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRSubDepartment.LastModifyDate), "@LastModifyUser", _HRSubDepartment.LastModifyUser, "@Inactive", _HRSubDepartment.Inactive);
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts the items one by one in list order, each with its own statement; an empty list
        /// does nothing. An exception from any item stops the loop, and this method does not undo
        /// the inserts already made.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSubDepartment> _HRSubDepartments)
        {
            foreach (HRSubDepartment item in _HRSubDepartments)
            { InsertOnSubmit(schema, item); }
            return;
        }
        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit but returns the count from ExecuteNonQuery, and
        /// it catches every exception and returns -1 instead of throwing, so callers must test for
        /// -1 to detect failure.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRSubDepartment _HRSubDepartment)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[HRSubDepartment](SubDepartmentID, FK_DepartmentID, SubDepartmentName, SubDepartmentDescription, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@SubDepartmentID, @FK_DepartmentID, @SubDepartmentName, @SubDepartmentDescription, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@SubDepartmentID", _HRSubDepartment.SubDepartmentID, "@FK_DepartmentID", _HRSubDepartment.FK_DepartmentID, "@SubDepartmentName", _HRSubDepartment.SubDepartmentName, "@SubDepartmentDescription", _HRSubDepartment.SubDepartmentDescription, "@CreatedDate", _dataContext.ConvertDateString(_HRSubDepartment.CreatedDate), "@CreateUser", _HRSubDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRSubDepartment.LastModifyDate), "@LastModifyUser", _HRSubDepartment.LastModifyUser, "@Inactive", _HRSubDepartment.Inactive);
                return affected;
            }
            catch { return -1; }
        }
        #endregion
        #region Update
        /// <summary>
        /// Updates the row whose SubDepartmentID matches the object's; the key appears only in the
        /// WHERE clause, not in SET. Every other column except RowVersion is overwritten from the
        /// object, so properties left at their defaults replace stored values. Returns the count
        /// from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, HRSubDepartment _HRSubDepartment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[HRSubDepartment] SET FK_DepartmentID=@FK_DepartmentID, SubDepartmentName=@SubDepartmentName, SubDepartmentDescription=@SubDepartmentDescription, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE SubDepartmentID=@SubDepartmentID", "@FK_DepartmentID", _HRSubDepartment.FK_DepartmentID, "@SubDepartmentName", _HRSubDepartment.SubDepartmentName, "@SubDepartmentDescription", _HRSubDepartment.SubDepartmentDescription, "@CreatedDate", _dataContext.ConvertDateString(_HRSubDepartment.CreatedDate), "@CreateUser", _HRSubDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRSubDepartment.LastModifyDate), "@LastModifyUser", _HRSubDepartment.LastModifyUser, "@Inactive", _HRSubDepartment.Inactive, "@SubDepartmentID", _HRSubDepartment.SubDepartmentID);
            }
            catch { throw; }
        }
        /// <summary>
        /// Calls Update once per item in list order and discards each count, so the caller cannot
        /// tell how many rows changed; the first exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSubDepartment> _HRSubDepartments)
        {
            foreach (HRSubDepartment item in _HRSubDepartments)
            { Update(schema, item); }
            return;
        }
        public int Update(string schema, HRSubDepartment _HRSubDepartment, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[HRSubDepartment] SET SubDepartmentID=@SubDepartmentID, FK_DepartmentID=@FK_DepartmentID, SubDepartmentName=@SubDepartmentName, SubDepartmentDescription=@SubDepartmentDescription, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive {condition}", "@SubDepartmentID", _HRSubDepartment.SubDepartmentID, "@FK_DepartmentID", _HRSubDepartment.FK_DepartmentID, "@SubDepartmentName", _HRSubDepartment.SubDepartmentName, "@SubDepartmentDescription", _HRSubDepartment.SubDepartmentDescription, "@CreatedDate", _dataContext.ConvertDateString(_HRSubDepartment.CreatedDate), "@CreateUser", _HRSubDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRSubDepartment.LastModifyDate), "@LastModifyUser", _HRSubDepartment.LastModifyUser, "@Inactive", _HRSubDepartment.Inactive);
            }
            catch { throw; }
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes by key alone and returns the count from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid SubDepartmentID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRSubDepartment] WHERE SubDepartmentID=@SubDepartmentID", "@SubDepartmentID", SubDepartmentID);
            }
            catch { throw; }
        }
        /// <summary>
        /// Only the object's SubDepartmentID is used; its other properties play no part in choosing
        /// the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRSubDepartment _HRSubDepartment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRSubDepartment] WHERE SubDepartmentID=@SubDepartmentID", "@SubDepartmentID", _HRSubDepartment.SubDepartmentID);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes whatever the caller's condition selects, with no alias declared; an empty
        /// condition leaves a bare DELETE, which removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRSubDepartment] {condition}", parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes each item through the object overload, so only the ids matter. Counts are
        /// discarded, and an exception stops the loop after the earlier deletes have already been
        /// sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSubDepartment> _HRSubDepartments)
        {
            foreach (HRSubDepartment item in _HRSubDepartments)
            { DeleteOnSubmit(schema, item); }
            return;
        }
        #endregion
    }
}
