using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// "HRCheckInOut" Logic class
    /// </summary>
    public class MHRcheckinout : IHRcheckinout
    {
        /// <summary>
        /// The _HRCheckInOut data context object.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Keeps the context for every call. A null context fails only on the first query.
        /// </summary>
        public MHRcheckinout(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Get all data. There is no condition to filter and all data will be reterieved.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <returns>Result is in System.Data.DataTable form.</returns>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The catch block rethrows with the original stack trace and adds nothing. This holds
            // for every method here.
            try
            {
                // The schema is joined into the SQL text as written. For example, "dbo" gives
                // SELECT * FROM dbo.[HRCheckInOut].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRCheckInOut]");
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all data based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in System.Data.DataTable form.</returns>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query has no "A" alias, so a condition written for the other overloads,
                // such as A.CCCode = @c, does not work here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRCheckInOut] " + condition, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all data. There is no condition to filter and all data will be reterieved.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <returns>Result is in List<HRCheckInOut> form.</returns>
        public List<HRCheckInOut> GetListObject(string schema)
        {
            try
            {
                // An empty table gives an empty list, never null.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRCheckInOut]");
                List<HRCheckInOut> list = new List<HRCheckInOut>();
                HRCheckInOut _HRCheckInOut;
                foreach (DataRow row in table.Rows)
                {
                    _HRCheckInOut = new HRCheckInOut();
                    // Id is read with a direct cast, so the column must come back as a Guid. A
                    // DBNull column leaves the property at its default, and a column missing from
                    // the result throws ArgumentException.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _HRCheckInOut.Id = (Guid)row["Id"];
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                        _HRCheckInOut.CCCode = Convert.ToInt32(row["CCCode"]);
                    if (row["CheckDateTime"] != null && row["CheckDateTime"] != DBNull.Value)
                        _HRCheckInOut.CheckDateTime = Convert.ToDateTime(row["CheckDateTime"]);
                    // Convert.ToInt32 throws OverflowException for values outside the int range.
                    if (row["MachineCode"] != null && row["MachineCode"] != DBNull.Value)
                        _HRCheckInOut.MachineCode = Convert.ToInt32(row["MachineCode"]);
                    if (row["IsDelete"] != null && row["IsDelete"] != DBNull.Value)
                        _HRCheckInOut.IsDelete = Convert.ToBoolean(row["IsDelete"]);
                    list.Add(_HRCheckInOut);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all data based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in List<HRCheckInOut> form.</returns>
        public List<HRCheckInOut> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias "A" lets the condition name columns as A.CheckDateTime.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRCheckInOut] A " + condition, parameters);
                List<HRCheckInOut> list = new List<HRCheckInOut>();
                HRCheckInOut _HRCheckInOut;
                foreach (DataRow row in table.Rows)
                {
                    _HRCheckInOut = new HRCheckInOut();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _HRCheckInOut.Id = (Guid)row["Id"];
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                        _HRCheckInOut.CCCode = Convert.ToInt32(row["CCCode"]);
                    if (row["CheckDateTime"] != null && row["CheckDateTime"] != DBNull.Value)
                        _HRCheckInOut.CheckDateTime = Convert.ToDateTime(row["CheckDateTime"]);
                    if (row["MachineCode"] != null && row["MachineCode"] != DBNull.Value)
                        _HRCheckInOut.MachineCode = Convert.ToInt32(row["MachineCode"]);
                    if (row["IsDelete"] != null && row["IsDelete"] != DBNull.Value)
                        _HRCheckInOut.IsDelete = Convert.ToBoolean(row["IsDelete"]);
                    list.Add(_HRCheckInOut);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on the specified take, skip, columns, condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// /// <param name="columns">Columns to retrieve.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// /// <param name="take">How many to retreive.</param>
        /// <param name="skip">How many to skip.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in List<HRCheckInOut> form.</returns>
        public List<HRCheckInOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table;

                // When take is zero or negative, skip is ignored and all matching rows come back.
                // For example, take 0 with skip 50 returns everything.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRCheckInOut] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRCheckInOut] A " + condition, skip, take, parameters);
                }

                return table.ToList<HRCheckInOut>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on Id. 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="Id">A value of Id.</param>
        /// <returns>Result is in "HRCheckInOut" form.</returns>
        public HRCheckInOut GetObject(string schema, Guid Id)
        {
            try
            {
                // Id is bound as a parameter. Only the schema is joined into the text.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRCheckInOut] where Id=@Id", "@Id", Id);
                if (table.Rows.Count > 0)
                {
                    HRCheckInOut _HRCheckInOut = new HRCheckInOut();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _HRCheckInOut.Id = (Guid)row["Id"];
                        if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                            _HRCheckInOut.CCCode = Convert.ToInt32(row["CCCode"]);
                        if (row["CheckDateTime"] != null && row["CheckDateTime"] != DBNull.Value)
                            _HRCheckInOut.CheckDateTime = Convert.ToDateTime(row["CheckDateTime"]);
                        if (row["MachineCode"] != null && row["MachineCode"] != DBNull.Value)
                            _HRCheckInOut.MachineCode = Convert.ToInt32(row["MachineCode"]);
                        if (row["IsDelete"] != null && row["IsDelete"] != DBNull.Value)
                            _HRCheckInOut.IsDelete = Convert.ToBoolean(row["IsDelete"]);
                        // Only the first row is mapped, and any further rows are ignored.
                        break;
                    }
                    return _HRCheckInOut;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in "HRCheckInOut" form.</returns>
        public HRCheckInOut GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An ORDER BY in the condition decides which row is mapped, since only the first
                // is used.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRCheckInOut] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    HRCheckInOut _HRCheckInOut = new HRCheckInOut();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _HRCheckInOut.Id = (Guid)row["Id"];
                        if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                            _HRCheckInOut.CCCode = Convert.ToInt32(row["CCCode"]);
                        if (row["CheckDateTime"] != null && row["CheckDateTime"] != DBNull.Value)
                            _HRCheckInOut.CheckDateTime = Convert.ToDateTime(row["CheckDateTime"]);
                        if (row["MachineCode"] != null && row["MachineCode"] != DBNull.Value)
                            _HRCheckInOut.MachineCode = Convert.ToInt32(row["MachineCode"]);
                        if (row["IsDelete"] != null && row["IsDelete"] != DBNull.Value)
                            _HRCheckInOut.IsDelete = Convert.ToBoolean(row["IsDelete"]);
                        break;
                    }
                    return _HRCheckInOut;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="columns">Columns to retrieve.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in "HRCheckInOut" form.</returns>
        public HRCheckInOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRCheckInOut] A " + condition, parameters);
                // No rows gives null before ToObject is reached.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<HRCheckInOut>();
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Insert data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOut">The instance "HRCheckInOut" object to insert.</param>
        public bool InsertOnSubmit(string schema, HRCheckInOut _HRCheckInOut)
        {
            try
            {
                // The caller supplies Id, because nothing here generates one. CheckDateTime goes
                // through ConvertDateString, while the other values are bound as is.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRCheckInOut](Id, CCCode, CheckDateTime, MachineCode, IsDelete) VALUES(@Id, @CCCode, @CheckDateTime, @MachineCode, @IsDelete)",
									    "@Id", _HRCheckInOut.Id, 
										"@CCCode", _HRCheckInOut.CCCode, 
										"@CheckDateTime", _dataContext.ConvertDateString(_HRCheckInOut.CheckDateTime), 
										"@MachineCode", _HRCheckInOut.MachineCode, 
										"@IsDelete", _HRCheckInOut.IsDelete);
                // Always true. Failure arrives only as an exception.
                return true;
            }
            catch { throw; }
        }
		/// <summary>
        /// Insert list of data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOuts">The list of instance "HRCheckInOut" object to insert.</param>
        public void  InsertAllSubmit(string schema, List<HRCheckInOut> _HRCheckInOuts)
        {
            // Separate statements with no transaction here. An exception stops the loop and keeps
            // the earlier inserts.
            foreach (HRCheckInOut _HRCheckInOut in _HRCheckInOuts)
            {
                InsertOnSubmit(schema, _HRCheckInOut);
            }
        }
        /// <summary>
        /// Update data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOut">The instance "HRCheckInOut" object to update.</param>
        public int Update(string schema, HRCheckInOut _HRCheckInOut)
        {
            try
            {
                // Id is used only in the WHERE clause and is never changed. Returns the affected
                // row count, which is 0 when the Id is absent.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRCheckInOut] SET CCCode=@CCCode, CheckDateTime=@CheckDateTime, MachineCode=@MachineCode, IsDelete=@IsDelete WHERE Id=@Id",
									   "@CCCode", _HRCheckInOut.CCCode, 
										"@CheckDateTime", _dataContext.ConvertDateString(_HRCheckInOut.CheckDateTime), 
										"@MachineCode", _HRCheckInOut.MachineCode, 
										"@IsDelete", _HRCheckInOut.IsDelete, 
										"@Id", _HRCheckInOut.Id);
            }
            catch { throw; }
        }
		/// <summary>
        /// Update list of data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOuts">The list of instance "HRCheckInOut" object to update.</param>
        public void  UpdateAllSubmit(string schema, List<HRCheckInOut> _HRCheckInOuts)
        {
            foreach (HRCheckInOut _HRCheckInOut in _HRCheckInOuts)
            {
                Update(schema, _HRCheckInOut);
            }
        }
        /// <summary>
        /// Update data based on a specific condition.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOut">The instance "HRCheckInOut" object to update.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        public int Update(string schema, HRCheckInOut _HRCheckInOut, string condition)
        {
            try
            {
                // Only the five fixed parameters are bound, so the condition can use those @names
                // or literals only. Id is set as well, so every matched row receives the same Id.
                // An empty condition updates the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRCheckInOut] SET Id=@Id, CCCode=@CCCode, CheckDateTime=@CheckDateTime, MachineCode=@MachineCode, IsDelete=@IsDelete " + condition,
									   "@Id", _HRCheckInOut.Id, 
										"@CCCode", _HRCheckInOut.CCCode, 
										"@CheckDateTime", _dataContext.ConvertDateString(_HRCheckInOut.CheckDateTime), 
										"@MachineCode", _HRCheckInOut.MachineCode, 
										"@IsDelete", _HRCheckInOut.IsDelete);
            }
            catch { throw; }
        }
		/// <summary>
        /// Delete data based on Id. 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="Id">Id of the instance to delete.</param>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                // This removes the row itself. The IsDelete column is not consulted or set.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCheckInOut] WHERE Id=@Id", "@Id", Id);
            }
            catch { throw; }
        }
        /// <summary>
        /// Delete data based on "HRCheckInOut". 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOut">"HRCheckInOut" object to delete.</param>
        public int DeleteOnSubmit(string schema, HRCheckInOut _HRCheckInOut)
        {
            try
            {
                // Only the object's Id selects the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCheckInOut] WHERE Id=@Id", "@Id", _HRCheckInOut.Id);
            }
            catch { throw; }
        }
        /// <summary>
        /// Delete a list of data based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is the only filter, so an empty one deletes every row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCheckInOut] " + condition, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Delete a list of "HRCheckInOut" object. 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRCheckInOuts">A list of "HRCheckInOut" to delete.</param>
        public void  DeleteAllSubmit(string schema, List<HRCheckInOut> _HRCheckInOuts)
        {
            foreach (HRCheckInOut _HRCheckInOut in _HRCheckInOuts)
            {
                // The per-item row counts are discarded, so a missing Id goes unnoticed.
                DeleteOnSubmit(schema, _HRCheckInOut);
            }
        }
    }

}
