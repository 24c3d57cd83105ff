/*
 * Reads and writes rows of the CRCustomerSource table, in a schema the caller names, through an
 * injected IDataContext. Each SQL string is built by putting the schema name into a fixed
 * statement, and sometimes also a caller-supplied condition or column list; values are sent
 * separately as a flat array of alternating parameter names and values. Read methods either return
 * the raw DataTable or copy rows into CRCustomerSource objects. They copy by hand when every
 * column is selected, and through MapperExtensionClass when the caller picks the columns. Update
 * and delete methods return what ExecuteNonQuery reports, and the list variants loop over the
 * single-item methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MCRcustomersource : ICRcustomersource
    {
        
        /// <summary>
        /// The one data context used by every query and command in this class; the constructor
        /// stores whatever is passed in without checking it.
        /// </summary>
        private IDataContext _dataContext;
        public MCRcustomersource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }


		/// <summary>
		/// Returns every column and row of the table without conversion. The schema text goes
		/// verbatim in front of the bracketed table name, so it must already be a valid schema
		/// identifier such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
                return this._dataContext.GetData($"SELECT * FROM {schema}.[CRCustomerSource]");
			}
			catch
			{
				// A bare throw passes the original exception and its stack trace to the caller
				// unchanged; this class does no recovery or logging anywhere.
				throw;
			}
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData($"SELECT * FROM {schema}.[CRCustomerSource] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one CRCustomerSource per row. Each of the nine columns is copied only when it is
        /// neither null nor DBNull, so a NULL column leaves that property at its default value.
        /// </summary>
        public List<CRCustomerSource> GetListObject(string schema)
        {
            try
            {
                DataTable dtb = this._dataContext.GetData($"SELECT * FROM {schema}.[CRCustomerSource]");
                // An empty result gives an empty list rather than null.
                List<CRCustomerSource> _CRCustomerSources = new List<CRCustomerSource>();
                CRCustomerSource _CRCustomerSource;
                foreach (DataRow row in dtb.Rows)
                {
                    _CRCustomerSource = new CRCustomerSource();
                    if (row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value)
                    {
                        // This is a direct cast, not a Convert call, so the column must come back
                        // as a Guid; any other type throws InvalidCastException and fails the
                        // whole call.
                        _CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
                    }
                    if (row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value)
                    {
                        _CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime or a parseable string; any other
                        // value throws and stops the whole list.
                        _CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit or bool directly and any non-zero number to
                        // true, so 1 gives true and 0 gives false.
                        _CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        _CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                    {
                        _CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    _CRCustomerSources.Add(_CRCustomerSource);
                }
                return _CRCustomerSources;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the schema-only overload, but the table is aliased A so the
        /// condition can use A.column or join other tables. SELECT A.* keeps only this table's
        /// columns, which the column indexers below need; a joined column with a clashing name
        /// would not be reached.
        /// </summary>
        public List<CRCustomerSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Parameters go straight to GetData, in the same name/value layout that GetObject
                // builds for its key.
                DataTable dtb = this._dataContext.GetData($"SELECT A.* FROM {schema}.[CRCustomerSource] A {condition}", parameters);
                List<CRCustomerSource> _CRCustomerSources = new List<CRCustomerSource>();
                CRCustomerSource _CRCustomerSource;
                foreach (DataRow row in dtb.Rows)
                {
                    _CRCustomerSource = new CRCustomerSource();
                    if (row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value)
                    {
                        _CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
                    }
                    if (row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value)
                    {
                        _CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                    {
                        _CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        _CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                    {
                        _CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    _CRCustomerSources.Add(_CRCustomerSource);
                }
                return _CRCustomerSources;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the listed columns, such as "A.CustomerSourceId, A.CustomerSourceName", and
        /// leaves conversion to MapperExtensionClass.ToList. Unlike GetListObject, it does not
        /// index each of the nine columns itself.
        /// </summary>
        public List<CRCustomerSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Any take of zero or less runs the unpaged query and ignores skip. For example,
                // take=0, skip=20 returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    DataTable dtb = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[CRCustomerSource] A {condition}", parameters);
                    return MapperExtensionClass.ToList<CRCustomerSource>(dtb);
                }
                else
                {
                    // A positive take hands paging to GetDataRows, with skip passed before take;
                    // for example, skip=20 and take=10 asks for the third block of ten.
                    DataTable dtb = this._dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[CRCustomerSource] A {condition}", skip, take, parameters);
                    return MapperExtensionClass.ToList<CRCustomerSource>(dtb);
                }

            }
            catch
            {
                throw;
            }
        }

        public CRCustomerSource GetObject(string schema, System.Guid CustomerSourceId)
		{
			try
			{
                DataTable dtb = this._dataContext.GetData($"SELECT * FROM {schema}.[CRCustomerSource] where CustomerSourceId=@CustomerSourceId", new object[]{"@CustomerSourceId", CustomerSourceId});
                if (dtb.Rows.Count > 0)
                {
                    CRCustomerSource _CRCustomerSource = new CRCustomerSource();
                    // The loop breaks after the first pass, so only the first returned row is
                    // mapped.
                    foreach (DataRow row in dtb.Rows)
                    {
                        if (row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value)
                        {
                            _CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
                        }
                        if (row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value)
                        {
                            _CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        {
                            _CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
                        }
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                            _CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        {
                            _CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
                        }
                        break;
                    }
                    return _CRCustomerSource;
                }
                else
                    return null;
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// Maps only the first row of the result and returns null when the result is empty. When
        /// the condition matches several rows, the row order returned by the query decides which
        /// one is mapped; an ORDER BY in the condition makes that choice explicit.
        /// </summary>
        public CRCustomerSource GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = this._dataContext.GetData($"SELECT A.* FROM {schema}.[CRCustomerSource] A {condition}", parameters);
                if (dtb.Rows.Count > 0)
                {
                    CRCustomerSource _CRCustomerSource = new CRCustomerSource();
                    foreach (DataRow row in dtb.Rows)
                    {
                        if (row["CustomerSourceId"] != null && row["CustomerSourceId"] != DBNull.Value)
                        {
                            _CRCustomerSource.CustomerSourceId = (Guid)row["CustomerSourceId"];
                        }
                        if (row["CustomerSourceName"] != null && row["CustomerSourceName"] != DBNull.Value)
                        {
                            _CRCustomerSource.CustomerSourceName = Convert.ToString(row["CustomerSourceName"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CRCustomerSource.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CRCustomerSource.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _CRCustomerSource.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _CRCustomerSource.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["inactive"] != null && row["inactive"] != DBNull.Value)
                        {
                            _CRCustomerSource.inactive = Convert.ToBoolean(row["inactive"]);
                        }
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                            _CRCustomerSource.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        {
                            _CRCustomerSource.BackColor = Convert.ToString(row["BackColor"]);
                        }
                        break;
                    }
                    return _CRCustomerSource;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns null on an empty result itself and otherwise leaves the conversion to
        /// MapperExtensionClass.ToObject, so the columns argument decides which properties can be
        /// filled.
        /// </summary>
        public CRCustomerSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[CRCustomerSource] A {condition}", parameters);
                if (dtb.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<CRCustomerSource>(dtb);
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Writes all nine columns, including the CustomerSourceId the caller set, so the id must
		/// be assigned before this call.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CRCustomerSource _CRCustomerSource)
		{
			try
			{
                // Both dates pass through the context's ConvertDateString before they are bound;
                // every other property is bound as it is.
                int iResult = this._dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[CRCustomerSource](CustomerSourceId, CustomerSourceName, CreateUser, CreateDate, ModifyUser, ModifyDate, inactive, TextColor, BackColor) VALUES(@CustomerSourceId, @CustomerSourceName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @inactive, @TextColor, @BackColor)", new object[]{"@CustomerSourceId", _CRCustomerSource.CustomerSourceId, "@CustomerSourceName", _CRCustomerSource.CustomerSourceName, "@CreateUser", _CRCustomerSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString( _CRCustomerSource.CreateDate), "@ModifyUser", _CRCustomerSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString( _CRCustomerSource.ModifyDate), "@inactive", _CRCustomerSource.inactive, "@TextColor", _CRCustomerSource.TextColor, "@BackColor", _CRCustomerSource.BackColor});
                // The affected-row count is not checked here; the method reports true, and a
                // failure can only reach the caller as an exception.
                return true;
			}
			catch
			{
				throw;
			}
        }
	
		/// <summary>
		/// Inserts each item with a separate InsertOnSubmit call and does not group them. If one
		/// insert throws, the loop stops at that item and this method does not undo the earlier
		/// inserts.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CRCustomerSource> _CRCustomerSources)
		{
			foreach(ElleDor.CRCustomerSource _CRCustomerSource in _CRCustomerSources )
            {
                InsertOnSubmit(schema, _CRCustomerSource);
			}
		}
		
		/// <summary>
		/// Overwrites every non-key column of the row whose CustomerSourceId matches the object's
		/// id. Properties the caller never set still overwrite the stored value with their
		/// defaults. Returns what ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, ElleDor.CRCustomerSource _CRCustomerSource)
		{
			try
			{
                // The key parameter comes last in the array, but it is bound by name, so its
                // position does not matter to the WHERE clause.
                int iResult = this._dataContext.ExecuteNonQuery($"UPDATE {schema}.[CRCustomerSource] SET CustomerSourceName=@CustomerSourceName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, inactive=@inactive, TextColor=@TextColor, BackColor=@BackColor WHERE CustomerSourceId=@CustomerSourceId", new object[]{"@CustomerSourceName", _CRCustomerSource.CustomerSourceName, "@CreateUser", _CRCustomerSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString( _CRCustomerSource.CreateDate), "@ModifyUser", _CRCustomerSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString( _CRCustomerSource.ModifyDate), "@inactive", _CRCustomerSource.inactive, "@TextColor", _CRCustomerSource.TextColor, "@BackColor", _CRCustomerSource.BackColor, "@CustomerSourceId", _CRCustomerSource.CustomerSourceId});
                return iResult;
			}
			catch
			{
				throw;
			}
        }
	
		/// <summary>
		/// Updates each item by its id in turn and discards the per-row results, so an item with no
		/// matching row passes without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CRCustomerSource> _CRCustomerSources)
		{
			foreach(ElleDor.CRCustomerSource _CRCustomerSource in _CRCustomerSources )
			{
				this.Update(schema, _CRCustomerSource );
			}
		}
		
		public int Update(string schema, ElleDor.CRCustomerSource _CRCustomerSource, string condition)
		{
			try
			{
                // With an empty condition the statement has no WHERE clause and writes these
                // values into every row of the table.
                int iResult = this._dataContext.ExecuteNonQuery($"UPDATE {schema}.[CRCustomerSource] SET CustomerSourceId=@CustomerSourceId, CustomerSourceName=@CustomerSourceName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, inactive=@inactive, TextColor=@TextColor, BackColor=@BackColor {condition}", new object[]{"@CustomerSourceId", _CRCustomerSource.CustomerSourceId, "@CustomerSourceName", _CRCustomerSource.CustomerSourceName, "@CreateUser", _CRCustomerSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString( _CRCustomerSource.CreateDate), "@ModifyUser", _CRCustomerSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString( _CRCustomerSource.ModifyDate), "@inactive", _CRCustomerSource.inactive, "@TextColor", _CRCustomerSource.TextColor, "@BackColor", _CRCustomerSource.BackColor});
                return iResult;
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// Deletes by key and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid CustomerSourceId)
		{
			try
			{
                int iResult = this._dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[CRCustomerSource] WHERE CustomerSourceId=@CustomerSourceId", new object[]{"@CustomerSourceId", CustomerSourceId});
                return iResult;
			}
			catch
			{
				throw;
			}
        }
	
		/// <summary>
		/// Reads only CustomerSourceId from the object; its other properties play no part in which
		/// row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.CRCustomerSource _CRCustomerSource)
		{
			try
			{
                int iResult = this._dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[CRCustomerSource] WHERE CustomerSourceId=@CustomerSourceId", new object[]{"@CustomerSourceId", _CRCustomerSource.CustomerSourceId});
                return iResult;
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// Deletes whatever the raw condition matches, with parameters passed straight through; an
        /// empty condition removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int iResult = this._dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[CRCustomerSource] {condition}", parameters);
                return iResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its id through DeleteOnSubmit and ignores the counts. An exception
        /// stops the loop, and the deletes already issued are not undone here.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CRCustomerSource> _CRCustomerSources)
		{
			foreach(ElleDor.CRCustomerSource _CRCustomerSource in _CRCustomerSources )
			{
				this.DeleteOnSubmit(schema, _CRCustomerSource );
            }
		}
	
	}
}
