/*
 * Reads and writes the MDCommand table in a caller-named schema through an injected IDataContext.
 * Reads return raw DataTables, lists or single objects copied column by column, or column-limited
 * results mapped by the ToList and ToObject extensions. Writes insert, update or delete one item
 * at a time, keyed by a Guid Id, and the All methods loop over a list calling those single-item
 * methods. Schema and condition text are concatenated into the SQL, and values are bound as named
 * parameters.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MMDcommand : IMDcommand
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set once in the constructor and used by every query and command.
		/// </summary>
		private IDataContext _dataContext;
		public MMDcommand(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// The catch blocks throughout rethrow with throw;, so exceptions from the data context
		/// reach the caller with their stack trace intact.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDCommand]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition follows the table name after a space and declares no alias, so it should begin
		/// with its own keyword such as WHERE.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDCommand] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<MDCommand> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MDCommand]");
				List<MDCommand> lstMDCommand = new List<MDCommand>();
				foreach (DataRow dr in dt.Rows)
				{
					MDCommand objMDCommand = new MDCommand();
					// Id is unboxed with a direct Guid cast rather than Convert, so the column
					// must arrive as a Guid; any other type throws InvalidCastException. The
					// null/DBNull checks leave a property at its initial value when its column is
					// empty.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDCommand.Id = (Guid)dr["Id"];
					}
					if (dr["Action"] != null && dr["Action"] != DBNull.Value)
					{
						objMDCommand.Action = Convert.ToString(dr["Action"]);
					}
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					{
						objMDCommand.Description = Convert.ToString(dr["Description"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMDCommand.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lstMDCommand.Add(objMDCommand);
				}
				return lstMDCommand;
			}
			catch
			{
				throw;
			}
		}

		public List<MDCommand> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliases the table as A so condition can refer to its columns that way; an empty
				// result gives an empty list.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDCommand] A " + condition, parameters);
				List<MDCommand> lstMDCommand = new List<MDCommand>();
				foreach (DataRow dr in dt.Rows)
				{
					MDCommand objMDCommand = new MDCommand();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDCommand.Id = (Guid)dr["Id"];
					}
					if (dr["Action"] != null && dr["Action"] != DBNull.Value)
					{
						objMDCommand.Action = Convert.ToString(dr["Action"]);
					}
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					{
						objMDCommand.Description = Convert.ToString(dr["Description"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMDCommand.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lstMDCommand.Add(objMDCommand);
				}
				return lstMDCommand;
			}
			catch
			{
				throw;
			}
		}

		public List<MDCommand> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less returns all matching rows and ignores skip. For take 10,
				// skip 30, GetDataRows receives skip then take.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDCommand] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDCommand] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MDCommand>();
			}
			catch
			{
				throw;
			}
		}
 
		public MDCommand GetObject(string schema, Guid Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDCommand] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MDCommand objMDCommand = new MDCommand();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                {
                    objMDCommand.Id = (Guid)dr["Id"];
                }
                if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                {
                    objMDCommand.Action = Convert.ToString(dr["Action"]);
                }
                if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                {
                    objMDCommand.Description = Convert.ToString(dr["Description"]);
                }
                if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                {
                    objMDCommand.Inactive = Convert.ToBoolean(dr["Inactive"]);
                }
						// Stops after the first row, so at most one row is mapped even if several
						// match.
						break;
					}
					return objMDCommand;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MDCommand GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Uses the same alias A as the list overload; when condition matches many rows,
				// only the first one returned is used.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDCommand] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MDCommand objMDCommand = new MDCommand();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                {
                    objMDCommand.Id = (Guid)dr["Id"];
                }
                if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                {
                    objMDCommand.Action = Convert.ToString(dr["Action"]);
                }
                if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                {
                    objMDCommand.Description = Convert.ToString(dr["Description"]);
                }
                if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                {
                    objMDCommand.Inactive = Convert.ToBoolean(dr["Inactive"]);
                }
						break;
					}
					return objMDCommand;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MDCommand GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// Only the requested columns are read and ToObject maps them; an empty result
				// returns null before ToObject is called.
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDCommand] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MDCommand>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, MDCommand _MDCommand)
		{
			try
			{
				// The caller supplies the Guid Id. The row count is discarded and true comes back
				// whenever no exception is raised.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDCommand](Id, Action, Description, Inactive) VALUES(@Id, @Action, @Description, @Inactive)", "@Id", _MDCommand.Id, "@Action", _MDCommand.Action, "@Description", _MDCommand.Description, "@Inactive", _MDCommand.Inactive);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// A failing insert throws out of the loop and leaves later items unattempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MDCommand> _MDCommands)
		{
			foreach(MDCommand _MDCommand in _MDCommands)
			{
				InsertOnSubmit(schema, _MDCommand);
			}
		}
 
		public int Update(string schema, MDCommand _MDCommand)
		{
			try
			{
				// Keyed on Id, which is not itself changed; returns 0 when no row has that Id.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDCommand] SET Action=@Action, Description=@Description, Inactive=@Inactive WHERE Id=@Id", "@Action", _MDCommand.Action, "@Description", _MDCommand.Description, "@Inactive", _MDCommand.Inactive, "@Id", _MDCommand.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MDCommand> _MDCommands)
		{
			foreach (MDCommand _MDCommand in _MDCommands)
			{
				Update(schema, _MDCommand);
			}
		}
 
		/// <summary>
		/// Also sets Id, and condition picks the rows. With an empty condition there is no WHERE
		/// clause and every row is updated.
		/// </summary>
		public int Update(string schema, MDCommand _MDCommand, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDCommand] SET Id=@Id, Action=@Action, Description=@Description, Inactive=@Inactive " + condition, "@Id", _MDCommand.Id, "@Action", _MDCommand.Action, "@Description", _MDCommand.Description, "@Inactive", _MDCommand.Inactive);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns the number of deleted rows, 0 when the Guid is not present.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDCommand] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, MDCommand _MDCommand)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDCommand] WHERE Id=@Id", "@Id", _MDCommand.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// An empty condition leaves the DELETE without a WHERE clause, removing every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDCommand] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by each item's Id in list order, ignoring the per-item counts; an exception ends
		/// the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MDCommand> _MDCommands)
		{
			foreach(MDCommand _MDCommand in _MDCommands)
			{
				DeleteOnSubmit(schema, _MDCommand);
			}
		}
 
		#endregion
	}
}
