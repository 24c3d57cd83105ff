/*
 * Reads and writes rows of the GExpWMenuRole table in a schema the caller names, with every query
 * going through the IDataContext given to the constructor. The select methods return either the
 * raw DataTable or GExpWMenuRole objects filled from the Id, RoleName and TypeInclude columns, all
 * three read as strings. The Limit methods let the caller choose the select list and leave mapping
 * to the ToList and ToObject extensions. The insert, update and delete methods use Id as the key,
 * and the All methods repeat the single-item call for each list entry. Schema and condition are
 * joined into the SQL text, while values go in as parameters.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using TalneTor;

namespace TalneTor
{
    public class MGExpwmenurole: IGExpwmenurole
    {
		/// <summary>
		/// The only state the class holds; every query method reads it and none changes it after
		/// construction.
		/// </summary>
		private IDataContext _dataContext;

		public MGExpwmenurole(IDataContext dataContext)
        {
			_dataContext = dataContext;
        }

		/// <summary>
		/// No filter or ordering, so row order is whatever the database returns.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
            {
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRole]";
				return _dataContext.GetData(query);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// condition follows the bare table name, which has no alias here, so a column is written
		/// as RoleName, not A.RoleName.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
			try
            {
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRole] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// An empty table gives an empty list, never null.
		/// </summary>
		public List<GExpWMenuRole> GetListObject(string schema)
        {
			try
			{
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRole]";
				DataTable data = _dataContext.GetData(query);

				List<GExpWMenuRole> lst = new List<GExpWMenuRole>();
				GExpWMenuRole _GExpWMenuRole;

				foreach (DataRow row in data.Rows)
				{
					_GExpWMenuRole = new GExpWMenuRole();

				    // Each DBNull column is skipped, leaving that property as a new GExpWMenuRole
				    // sets it.
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuRole.Id = Convert.ToString(row["Id"]);
					}

				    if (row["RoleName"] != null && row["RoleName"] != DBNull.Value)
                    {
						_GExpWMenuRole.RoleName = Convert.ToString(row["RoleName"]);
					}

				    if (row["TypeInclude"] != null && row["TypeInclude"] != DBNull.Value)
                    {
						// TypeInclude is read with Convert.ToString, so a numeric column arrives
						// as its text form, for example 1 becomes "1".
						_GExpWMenuRole.TypeInclude = Convert.ToString(row["TypeInclude"]);
					}

				    lst.Add(_GExpWMenuRole);
				}
                return lst;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The table is aliased A so that condition can qualify columns or join other tables
		/// against A.
		/// </summary>
		public List<GExpWMenuRole> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GExpWMenuRole] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				List<GExpWMenuRole> lst = new List<GExpWMenuRole>();
				GExpWMenuRole _GExpWMenuRole;
				
				foreach (DataRow row in data.Rows)
				{
					_GExpWMenuRole = new GExpWMenuRole();
				
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuRole.Id = Convert.ToString(row["Id"]);
					}
				
				    if (row["RoleName"] != null && row["RoleName"] != DBNull.Value)
                    {
						_GExpWMenuRole.RoleName = Convert.ToString(row["RoleName"]);
					}
				
				    if (row["TypeInclude"] != null && row["TypeInclude"] != DBNull.Value)
                    {
						_GExpWMenuRole.TypeInclude = Convert.ToString(row["TypeInclude"]);
					}
				
				    lst.Add(_GExpWMenuRole);
				}
                return lst;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Both branches build the same query; they differ only in whether paging goes to
		/// GetDataRows.
		/// </summary>
		public List<GExpWMenuRole> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;

				// Take 0 with skip 10, or take -5, reads all matching rows and ignores skip; take
				// 10 with skip 30 passes both values to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuRole] A " + condition;
					data = _dataContext.GetData(query, parameters);
				}
				else
				{
					string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuRole] A " + condition;
				    data = _dataContext.GetDataRows(query, skip, take, parameters);
				}

				return data.ToList<GExpWMenuRole>();
			}
			catch
			{
				throw;
			}
		}
		
		public GExpWMenuRole GetObject(string schema, string Id)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRole] where Id=@Id";
				DataTable data = _dataContext.GetData(query, "@Id", Id);
				
				if (data.Rows.Count > 0)
                {
					GExpWMenuRole  _GExpWMenuRole = new GExpWMenuRole();
					foreach (DataRow row in data.Rows)
					{
				
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuRole.Id = Convert.ToString(row["Id"]);
					}
				
				    if (row["RoleName"] != null && row["RoleName"] != DBNull.Value)
                    {
						_GExpWMenuRole.RoleName = Convert.ToString(row["RoleName"]);
					}
				
				    if (row["TypeInclude"] != null && row["TypeInclude"] != DBNull.Value)
                    {
						_GExpWMenuRole.TypeInclude = Convert.ToString(row["TypeInclude"]);
					}
				
						// Leaves the loop after the first row, so a duplicate Id never overwrites
						// the values already copied.
						break;
					}
                    return _GExpWMenuRole;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition should put the wanted row first, since every later row is dropped.
		/// </summary>
		public GExpWMenuRole GetObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GExpWMenuRole] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				if (data.Rows.Count > 0)
                {
					GExpWMenuRole  _GExpWMenuRole = new GExpWMenuRole();
					foreach (DataRow row in data.Rows)
					{
				
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuRole.Id = Convert.ToString(row["Id"]);
					}
				
				    if (row["RoleName"] != null && row["RoleName"] != DBNull.Value)
                    {
						_GExpWMenuRole.RoleName = Convert.ToString(row["RoleName"]);
					}
				
				    if (row["TypeInclude"] != null && row["TypeInclude"] != DBNull.Value)
                    {
						_GExpWMenuRole.TypeInclude = Convert.ToString(row["TypeInclude"]);
					}
				
						break;
					}
                    return _GExpWMenuRole;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The select list may omit columns; the result is built by ToObject instead of the cell
		/// checks above.
		/// </summary>
		public GExpWMenuRole GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuRole] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				if (data.Rows.Count > 0)
                {
					return data.ToObject<GExpWMenuRole>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only the three listed columns are written; success always returns true and failure
		/// throws.
		/// </summary>
		public bool InsertOnSubmit(string schema, GExpWMenuRole _GExpWMenuRole)
		{
			try
			{
			    string query = "INSERT INTO " + schema + ".[GExpWMenuRole](Id, RoleName, TypeInclude) VALUES(@Id, @RoleName, @TypeInclude)";
			    _dataContext.ExecuteNonQuery(query, "@Id", _GExpWMenuRole.Id, "@RoleName", _GExpWMenuRole.RoleName, "@TypeInclude", _GExpWMenuRole.TypeInclude);
			    return true;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// No transaction is opened here; if one insert throws, the rest of the list is not
		/// inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GExpWMenuRole> _GExpWMenuRoles)
		{
			foreach (GExpWMenuRole _GExpWMenuRole in _GExpWMenuRoles)
			{
				InsertOnSubmit(schema, _GExpWMenuRole);
			}
		}
		
		/// <summary>
		/// Changes RoleName and TypeInclude only; the row is found by Id, which stays as it is.
		/// </summary>
		public int Update(string schema, GExpWMenuRole _GExpWMenuRole)
		{
			try
			{
			    string query = "UPDATE " + schema + ".[GExpWMenuRole] SET RoleName=@RoleName, TypeInclude=@TypeInclude WHERE Id=@Id";
			  return _dataContext.ExecuteNonQuery(query, "@RoleName", _GExpWMenuRole.RoleName, "@TypeInclude", _GExpWMenuRole.TypeInclude, "@Id", _GExpWMenuRole.Id);
			}
			catch 
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<GExpWMenuRole> _GExpWMenuRoles)
		{
			foreach (GExpWMenuRole _GExpWMenuRole in _GExpWMenuRoles)
			{
				Update(schema, _GExpWMenuRole);
			}
		}
		
		/// <summary>
		/// Because Id is in the SET list, condition is what limits the rows; an empty condition
		/// sets all rows to these three values.
		/// </summary>
		public int Update(string schema, GExpWMenuRole _GExpWMenuRole, string condition)
		{
			try
			{
				string query = "UPDATE " + schema + ".[GExpWMenuRole] SET Id=@Id, RoleName=@RoleName, TypeInclude=@TypeInclude " + condition;
				return _dataContext.ExecuteNonQuery(query, "@Id", _GExpWMenuRole.Id, "@RoleName", _GExpWMenuRole.RoleName, "@TypeInclude", _GExpWMenuRole.TypeInclude);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns the count ExecuteNonQuery reports for the single-Id delete.
		/// </summary>
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuRole] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(query, "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, GExpWMenuRole _GExpWMenuRole)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuRole] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(query, "@Id", _GExpWMenuRole.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition is appended with no alias, so it cannot use A.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuRole] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only each item's Id is used to find the row to delete.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<GExpWMenuRole> _GExpWMenuRoles)
		{
			foreach (GExpWMenuRole _GExpWMenuRole in _GExpWMenuRoles)
			{
				DeleteOnSubmit(schema, _GExpWMenuRole);
			}
		}
	}
}
