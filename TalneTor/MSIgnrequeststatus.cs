/*
 * Provides read and write access to the SignRequestStatus table in a schema named by the caller,
 * routing every statement through the injected IDataContext. Statuses use an int key and carry a
 * name and a color, and no field needs date conversion. Lookups return DataTables, mapped lists or
 * one mapped object; changes go through ExecuteNonQuery with alternating name and value arguments.
 * The list methods repeat the single-row call for each item.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;
using Dapper;
namespace TalneTor
{
	public class MSIgnrequeststatus : ISIgnrequeststatus
	{
		/// <summary>
		/// Assigned by the constructor and used by every method.
		/// </summary>
		private IDataContext _dataContext;

		public MSIgnrequeststatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// Reads the whole table. Every catch block rethrows the exception unchanged.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestStatus]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<SignRequestStatus> GetListObject(string schema)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestStatus] A";
				return _dataContext.Query<SignRequestStatus>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition is appended after the alias A. parameters are converted by
		/// SqlParamBuilder.Build for Query.
		/// </summary>
		public List<SignRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestStatus] A " + condition;
				return _dataContext.Query<SignRequestStatus>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Zero or negative take returns all matching rows via GetData and skip is ignored. A
		/// positive take calls GetDataRows with skip before take.
		/// </summary>
		public List<SignRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestStatus] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SignRequestStatus] A " + condition, skip, take, parameters);
				}
				return dt.ToList<SignRequestStatus>();
			}
			catch
			{
				throw;
			}
		}

		public SignRequestStatus GetObject(string schema, int Id)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestStatus] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<SignRequestStatus>(query, new { Id });
			}
			catch
			{
				throw;
			}
		}

		public SignRequestStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestStatus] A " + condition;
				return _dataContext.QuerySingle<SignRequestStatus>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when no row comes back; otherwise converts the table with ToObject.
		/// </summary>
		public SignRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<SignRequestStatus>();
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Id is inserted explicitly along with StatusName and StatusColor. The method returns true
		/// whenever it returns, and errors are rethrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, SignRequestStatus _SignRequestStatus)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SignRequestStatus](Id, StatusName, StatusColor) VALUES(@Id, @StatusName, @StatusColor)", 
				"@Id", _SignRequestStatus.Id, "@StatusName", _SignRequestStatus.StatusName, "@StatusColor", _SignRequestStatus.StatusColor);
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<SignRequestStatus> _SignRequestStatuss)
		{
			foreach (SignRequestStatus obj in _SignRequestStatuss) 
			{
				InsertOnSubmit(schema, obj);
			}
		}

		/// <summary>
		/// Changes StatusName and StatusColor on the row with this Id.
		/// </summary>
		public int Update(string schema, SignRequestStatus _SignRequestStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestStatus] SET StatusName=@StatusName, StatusColor=@StatusColor WHERE Id=@Id", 
				"@StatusName", _SignRequestStatus.StatusName, "@StatusColor", _SignRequestStatus.StatusColor, "@Id", _SignRequestStatus.Id);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<SignRequestStatus> _SignRequestStatuss)
		{
			foreach (SignRequestStatus obj in _SignRequestStatuss) 
			{
				Update(schema, obj);
			}
		} 
		/// <summary>
		/// Also writes Id, so the matched rows take the entity's key. An empty condition applies
		/// the values to every row.
		/// </summary>
		public int Update(string schema, SignRequestStatus _SignRequestStatus, string condition){
			try
			{
				return  _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestStatus] SET Id=@Id, StatusName=@StatusName, StatusColor=@StatusColor " + condition, 
					 "@Id", _SignRequestStatus.Id, "@StatusName", _SignRequestStatus.StatusName, "@StatusColor", _SignRequestStatus.StatusColor);
			}
			catch{
				throw;
			}
		}
		 
		/// <summary>
		/// Takes an int key, unlike the Guid keys of the other request tables.
		/// </summary>
		public int DeleteOnSubmit(string schema, int Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestStatus] WHERE Id=@Id", "@Id", Id
					);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, SignRequestStatus _SignRequestStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestStatus] WHERE Id=@Id", "@Id", _SignRequestStatus.Id
					);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty condition leaves the DELETE with no filter, so the whole table is cleared.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each status in list order through the entity overload.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SignRequestStatus> _SignRequestStatuss)
		{
			foreach (SignRequestStatus obj in _SignRequestStatuss)
			{
				DeleteOnSubmit(schema, obj);
			}
		}
	}
}
