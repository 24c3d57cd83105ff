/*
 * Reads and writes rows of the GExpWMenuParrent table in a schema the caller names, through the
 * IDataContext given to the constructor and shared by all queries. The read methods build a SELECT
 * string and fetch a DataTable. They then return that table, copy its Id, ParrentName and
 * SortIndex cells into GExpWMenuParrent objects, or hand it to the ToList and ToObject extensions
 * in the Limit variants. The write methods run INSERT, UPDATE or DELETE through ExecuteNonQuery,
 * keyed on Id, and each All variant loops over a list calling its single-item method. Schema and
 * condition text go into the SQL string as given, while values travel as named parameters.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using TalneTor;

namespace TalneTor
{
    public class MGExpwmenuparrent: IGExpwmenuparrent
    {
		/// <summary>
		/// Set once in the constructor and never reassigned; a null context is not checked here and
		/// only fails when the first query runs.
		/// </summary>
		private IDataContext _dataContext;

		public MGExpwmenuparrent(IDataContext dataContext)
        {
			_dataContext = dataContext;
        }

		/// <summary>
		/// Returns every row and column. The table name is bracketed but schema is not, so schema
		/// must already be a valid SQL name, such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
            {
				string query = "SELECT * FROM " + schema + ".[GExpWMenuParrent]";
				return _dataContext.GetData(query);
			}
			catch
			{
				throw;
			}
		}
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
			try
            {
				string query = "SELECT * FROM " + schema + ".[GExpWMenuParrent] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Builds one new object per row; an empty table gives an empty list, never null.
		/// </summary>
		public List<GExpWMenuParrent> GetListObject(string schema)
        {
			try
			{
				string query = "SELECT * FROM " + schema + ".[GExpWMenuParrent]";
				DataTable data = _dataContext.GetData(query);

				List<GExpWMenuParrent> lst = new List<GExpWMenuParrent>();
				GExpWMenuParrent _GExpWMenuParrent;

				foreach (DataRow row in data.Rows)
				{
					_GExpWMenuParrent = new GExpWMenuParrent();

				    // A DBNull cell is skipped, so the property keeps the value a new
				    // GExpWMenuParrent starts with instead of Convert failing on it.
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuParrent.Id = Convert.ToString(row["Id"]);
					}

				    if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value)
                    {
						_GExpWMenuParrent.ParrentName = Convert.ToString(row["ParrentName"]);
					}

				    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
						// Convert.ToInt32 accepts any convertible number or numeric string; a
						// fractional decimal rounds to even, so 2.5 becomes 2 and 3.5 becomes 4.
						_GExpWMenuParrent.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}

				    lst.Add(_GExpWMenuParrent);
				}
                return lst;
			}
			catch
			{
				throw;
			}
		}
		
		public List<GExpWMenuParrent> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				// Unlike the GetDataTable overload, the table is aliased A, so condition may use
				// A.SortIndex in a WHERE or ORDER BY; list order is whatever that ORDER BY gives.
				string query = "SELECT A.* FROM " + schema + ".[GExpWMenuParrent] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				List<GExpWMenuParrent> lst = new List<GExpWMenuParrent>();
				GExpWMenuParrent _GExpWMenuParrent;
				
				foreach (DataRow row in data.Rows)
				{
					_GExpWMenuParrent = new GExpWMenuParrent();
				
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuParrent.Id = Convert.ToString(row["Id"]);
					}
				
				    if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value)
                    {
						_GExpWMenuParrent.ParrentName = Convert.ToString(row["ParrentName"]);
					}
				
				    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
						_GExpWMenuParrent.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}
				
				    lst.Add(_GExpWMenuParrent);
				}
                return lst;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// columns is a raw select list such as A.Id, A.SortIndex, and the rows are mapped by
		/// ToList rather than by the cell-by-cell copying used above.
		/// </summary>
		public List<GExpWMenuParrent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;

				// A take of zero or below reads every matching row and ignores skip, so take 0
				// with skip 20 still returns all rows; only a positive take sends skip and take on
				// to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuParrent] A " + condition;
					data = _dataContext.GetData(query, parameters);
				}
				else
				{
					string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuParrent] A " + condition;
				    data = _dataContext.GetDataRows(query, skip, take, parameters);
				}

				return data.ToList<GExpWMenuParrent>();
			}
			catch
			{
				throw;
			}
		}
		
		public GExpWMenuParrent GetObject(string schema, string Id)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[GExpWMenuParrent] where Id=@Id";
				DataTable data = _dataContext.GetData(query, "@Id", Id);
				
				if (data.Rows.Count > 0)
                {
					GExpWMenuParrent  _GExpWMenuParrent = new GExpWMenuParrent();
					foreach (DataRow row in data.Rows)
					{
				
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuParrent.Id = Convert.ToString(row["Id"]);
					}
				
				    if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value)
                    {
						_GExpWMenuParrent.ParrentName = Convert.ToString(row["ParrentName"]);
					}
				
				    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
						_GExpWMenuParrent.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}
				
						// The break ends the loop after the first row, so if several rows share
						// the Id, only the first one returned is used.
						break;
					}
                    return _GExpWMenuParrent;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the first row that condition yields is mapped, so an ORDER BY in condition decides
		/// which record comes back; null when nothing matches.
		/// </summary>
		public GExpWMenuParrent GetObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GExpWMenuParrent] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				if (data.Rows.Count > 0)
                {
					GExpWMenuParrent  _GExpWMenuParrent = new GExpWMenuParrent();
					foreach (DataRow row in data.Rows)
					{
				
				    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
						_GExpWMenuParrent.Id = Convert.ToString(row["Id"]);
					}
				
				    if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value)
                    {
						_GExpWMenuParrent.ParrentName = Convert.ToString(row["ParrentName"]);
					}
				
				    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
						_GExpWMenuParrent.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}
				
						break;
					}
                    return _GExpWMenuParrent;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public GExpWMenuParrent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuParrent] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				if (data.Rows.Count > 0)
                {
					// Reached only with at least one row; an empty result returns null without
					// calling ToObject.
					return data.ToObject<GExpWMenuParrent>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns true whenever ExecuteNonQuery completes; any failure arrives as an exception,
		/// never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, GExpWMenuParrent _GExpWMenuParrent)
		{
			try
			{
			    string query = "INSERT INTO " + schema + ".[GExpWMenuParrent](Id, ParrentName, SortIndex) VALUES(@Id, @ParrentName, @SortIndex)";
			    _dataContext.ExecuteNonQuery(query, "@Id", _GExpWMenuParrent.Id, "@ParrentName", _GExpWMenuParrent.ParrentName, "@SortIndex", _GExpWMenuParrent.SortIndex);
			    return true;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Runs one INSERT per item with no transaction opened here; an exception stops the loop,
		/// so the items after the failing one are not inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GExpWMenuParrent> _GExpWMenuParrents)
		{
			foreach (GExpWMenuParrent _GExpWMenuParrent in _GExpWMenuParrents)
			{
				InsertOnSubmit(schema, _GExpWMenuParrent);
			}
		}
		
		/// <summary>
		/// Id only picks the row and is never changed; the result is the count ExecuteNonQuery
		/// reports.
		/// </summary>
		public int Update(string schema, GExpWMenuParrent _GExpWMenuParrent)
		{
			try
			{
			    string query = "UPDATE " + schema + ".[GExpWMenuParrent] SET ParrentName=@ParrentName, SortIndex=@SortIndex WHERE Id=@Id";
			  return _dataContext.ExecuteNonQuery(query, "@ParrentName", _GExpWMenuParrent.ParrentName, "@SortIndex", _GExpWMenuParrent.SortIndex, "@Id", _GExpWMenuParrent.Id);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// The counts from each Update are discarded, so the caller cannot tell which items matched
		/// a row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GExpWMenuParrent> _GExpWMenuParrents)
		{
			foreach (GExpWMenuParrent _GExpWMenuParrent in _GExpWMenuParrents)
			{
				Update(schema, _GExpWMenuParrent);
			}
		}
		
		/// <summary>
		/// Also writes Id, so condition alone chooses the target rows; with an empty condition
		/// every row receives this object's Id, ParrentName and SortIndex.
		/// </summary>
		public int Update(string schema, GExpWMenuParrent _GExpWMenuParrent, string condition)
		{
			try
			{
				string query = "UPDATE " + schema + ".[GExpWMenuParrent] SET Id=@Id, ParrentName=@ParrentName, SortIndex=@SortIndex " + condition;
				return _dataContext.ExecuteNonQuery(query, "@Id", _GExpWMenuParrent.Id, "@ParrentName", _GExpWMenuParrent.ParrentName, "@SortIndex", _GExpWMenuParrent.SortIndex);
			}
			catch 
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuParrent] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(query, "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, GExpWMenuParrent _GExpWMenuParrent)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuParrent] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(query, "@Id", _GExpWMenuParrent.Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// An empty condition leaves a bare DELETE, which removes every row of the table.
				string query = "DELETE FROM " + schema + ".[GExpWMenuParrent] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes by each item's Id alone; the other fields of the items play no part.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<GExpWMenuParrent> _GExpWMenuParrents)
		{
			foreach (GExpWMenuParrent _GExpWMenuParrent in _GExpWMenuParrents)
			{
				DeleteOnSubmit(schema, _GExpWMenuParrent);
			}
		}
	}
}
