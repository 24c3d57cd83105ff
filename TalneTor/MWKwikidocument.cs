/*
 * Moves rows of the WKWikiDocument table, in a schema named on each call, to and from
 * WKWikiDocument objects, sending every statement through one injected IDataContext. Read methods
 * build SELECT text, get a DataTable from GetData or GetDataRows, and then either return it, copy
 * each row into a new object column by column, or pass it to the ToList/ToObject helpers. Write
 * methods build INSERT, UPDATE or DELETE text and pass values to ExecuteNonQuery as alternating
 * name and value arguments, with both date columns first run through ConvertDateString. Schema,
 * columns and condition strings are joined into the SQL exactly as given, so callers pass finished
 * fragments such as "dbo" or "WHERE A.Title=@Title".
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	/// <summary>
	/// Keeps no state besides the data context, so one instance can serve any number of schemas;
	/// each call names its own schema.
	/// </summary>
	public class MWKwikidocument : IWKwikidocument
	{
		/// <summary>
		/// Set once by the constructor and used by every method. It is not checked for null, so a
		/// null context fails with NullReferenceException on the first query rather than here.
		/// </summary>
		private IDataContext _dataContext;

		public MWKwikidocument(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Select from database and return dataset.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <returns></returns>
		public DataTable GetDataTable(string schema)
		{
			// Exceptions from the data context reach the caller unchanged, because the catch block
			// only rethrows; the same holds for every method below.
			try
			{
				// With no condition this returns every row and every column of the table as the
				// raw DataTable, with no mapping to objects.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WKWikiDocument]");
			}
			catch { throw; }
		}
		/// <summary>
		/// Select from database and return dataset with condition.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "condition">condition to execcute</param>
		/// <param name = "parameters">parameters input</param>
		/// <returns></returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the table name with no alias, so it must name columns bare
				// or through the table name, not as A.Column; the parameters go to GetData
				// untouched.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WKWikiDocument] " + condition, parameters);
			}
			catch { throw; }
		}
		/// <summary>
		/// Select from database and return list.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <returns></returns>
		public List<WKWikiDocument> GetListObject(string schema)
		{
			try
			{
				// Same query as the DataTable overload, but the rows are copied into objects
				// below.
				var dtSource = _dataContext.GetData("SELECT * FROM " + schema + ".[WKWikiDocument]");
				// An empty table gives an empty list, never null.
				var _Lst_WKWikiDocument = new List<WKWikiDocument>();

				// Each row becomes its own new object, in the order the DataTable holds the rows.
				foreach (DataRow dr in dtSource.Rows)
				{
					var _WKWikiDocument = new WKWikiDocument();
					// A column that is NULL in the database arrives as DBNull.Value; such columns
					// are skipped, so the property keeps whatever value a new WKWikiDocument
					// starts with.
					if (dr["WikiDocumentId"] != null && !object.ReferenceEquals(dr["WikiDocumentId"], DBNull.Value))
					{
						// Unboxing cast, not a conversion: the column must hold a Guid, and a
						// string value here would throw InvalidCastException.
						_WKWikiDocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
					}
					if (dr["Title"] != null && !object.ReferenceEquals(dr["Title"], DBNull.Value))
					{
						_WKWikiDocument.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ScopeType"] != null && !object.ReferenceEquals(dr["ScopeType"], DBNull.Value))
					{
						_WKWikiDocument.ScopeType = Convert.ToString(dr["ScopeType"]);
					}
					if (dr["RefId"] != null && !object.ReferenceEquals(dr["RefId"], DBNull.Value))
					{
						_WKWikiDocument.RefId = (System.Guid)dr["RefId"];
					}
					if (dr["Content"] != null && !object.ReferenceEquals(dr["Content"], DBNull.Value))
					{
						_WKWikiDocument.Content = Convert.ToString(dr["Content"]);
					}
					if (dr["FK_WikiType"] != null && !object.ReferenceEquals(dr["FK_WikiType"], DBNull.Value))
					{
						_WKWikiDocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
					}
					if (dr["CreateUser"] != null && !object.ReferenceEquals(dr["CreateUser"], DBNull.Value))
					{
						_WKWikiDocument.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && !object.ReferenceEquals(dr["CreateDate"], DBNull.Value))
					{
						// Convert.ToDateTime accepts a DateTime value as is and parses a string
						// value using the current culture.
						_WKWikiDocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyDate"] != null && !object.ReferenceEquals(dr["ModifyDate"], DBNull.Value))
					{
						_WKWikiDocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["Inactive"] != null && !object.ReferenceEquals(dr["Inactive"], DBNull.Value))
					{
						// Convert.ToBoolean takes bit or bool values directly and turns numbers
						// into true when they are nonzero.
						_WKWikiDocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["ModifyUser"] != null && !object.ReferenceEquals(dr["ModifyUser"], DBNull.Value))
					{
						_WKWikiDocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["SortIndex"] != null && !object.ReferenceEquals(dr["SortIndex"], DBNull.Value))
					{
						// Convert.ToInt32 also takes wider numeric types and rounds halves to
						// even, so a decimal 2.5 becomes 2 and 3.5 becomes 4.
						_WKWikiDocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Description"] != null && !object.ReferenceEquals(dr["Description"], DBNull.Value))
					{
						_WKWikiDocument.Description = Convert.ToString(dr["Description"]);
					}
					_Lst_WKWikiDocument.Add(_WKWikiDocument);
				}

				// Returned only after every row is mapped; a cast failure on any row throws and no
				// partial list comes back.
				return _Lst_WKWikiDocument;
			}
			catch { throw; }
		}
		/// <summary>
		/// Select from database and return list with condition.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "condition">condition to execcute</param>
		/// <param name = "parameters">parameters input</param>
		/// <returns></returns>
		public List<WKWikiDocument> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A and only A.* is selected, so the condition can join other
				// tables and filter on them while the mapping below still finds this table's
				// column names. A join that matches one document several times yields that many
				// separate objects.
				var dtSource = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WKWikiDocument] A " + condition, parameters);
				var _Lst_WKWikiDocument = new List<WKWikiDocument>();

				foreach (DataRow dr in dtSource.Rows)
				{
					var _WKWikiDocument = new WKWikiDocument();
					if (dr["WikiDocumentId"] != null && !object.ReferenceEquals(dr["WikiDocumentId"], DBNull.Value))
					{
						_WKWikiDocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
					}
					if (dr["Title"] != null && !object.ReferenceEquals(dr["Title"], DBNull.Value))
					{
						_WKWikiDocument.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ScopeType"] != null && !object.ReferenceEquals(dr["ScopeType"], DBNull.Value))
					{
						_WKWikiDocument.ScopeType = Convert.ToString(dr["ScopeType"]);
					}
					if (dr["RefId"] != null && !object.ReferenceEquals(dr["RefId"], DBNull.Value))
					{
						_WKWikiDocument.RefId = (System.Guid)dr["RefId"];
					}
					if (dr["Content"] != null && !object.ReferenceEquals(dr["Content"], DBNull.Value))
					{
						_WKWikiDocument.Content = Convert.ToString(dr["Content"]);
					}
					if (dr["FK_WikiType"] != null && !object.ReferenceEquals(dr["FK_WikiType"], DBNull.Value))
					{
						_WKWikiDocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
					}
					if (dr["CreateUser"] != null && !object.ReferenceEquals(dr["CreateUser"], DBNull.Value))
					{
						_WKWikiDocument.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && !object.ReferenceEquals(dr["CreateDate"], DBNull.Value))
					{
						_WKWikiDocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyDate"] != null && !object.ReferenceEquals(dr["ModifyDate"], DBNull.Value))
					{
						_WKWikiDocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["Inactive"] != null && !object.ReferenceEquals(dr["Inactive"], DBNull.Value))
					{
						_WKWikiDocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["ModifyUser"] != null && !object.ReferenceEquals(dr["ModifyUser"], DBNull.Value))
					{
						_WKWikiDocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["SortIndex"] != null && !object.ReferenceEquals(dr["SortIndex"], DBNull.Value))
					{
						_WKWikiDocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Description"] != null && !object.ReferenceEquals(dr["Description"], DBNull.Value))
					{
						_WKWikiDocument.Description = Convert.ToString(dr["Description"]);
					}
					_Lst_WKWikiDocument.Add(_WKWikiDocument);
				}

				return _Lst_WKWikiDocument;
			}
			catch { throw; }
		}
		/// <summary>
		/// Contact to database and return list with condition.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "columns">columns in query</param>
		/// <param name = "condition">condition to execcute</param>
		/// <param name = "take">take numbers</param>
		/// <param name = "skip">skip numbers</param>
		/// <param name = "parameters">parameters input</param>
		/// <returns></returns>
		public List<WKWikiDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				System.Data.DataTable dt;
				// Any take of zero or below runs the plain query and returns every matching row
				// whatever skip is; for example take 0, skip 5 still reads all rows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WKWikiDocument] A " + condition, parameters);
				}
				else {
					// For a positive take, skip and take go to GetDataRows in that order; for
					// example take 10, skip 20 passes 20 then 10.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WKWikiDocument] A " + condition, skip, take, parameters);
				}
				// Mapping is left to the ToList extension instead of the column-by-column copy
				// used above, so a column list that names only some columns is allowed here.
				var _Lst = dt.ToList<WKWikiDocument>();
				return _Lst;
			}
			catch { throw; }
		}

		/// <summary>
		/// Select from database and return object.
		/// </summary>
		/// <returns></returns>
		public WKWikiDocument GetObject(string schema, System.Guid WikiDocumentId)
		{
			try
			{
				// The id is sent as the @WikiDocumentId parameter, passed as a name followed by
				// its value, the same pairing the write methods use.
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WKWikiDocument] where WikiDocumentId=@WikiDocumentId", "@WikiDocumentId", WikiDocumentId);

				// An empty result skips mapping and falls through to return null, so callers must
				// check for null instead of expecting an exception.
				if (dt.Rows.Count > 0)
				{
					var _WKWikiDocument = new WKWikiDocument();

					// The loop never reaches a second row: the return inside it ends the method
					// after mapping the first row.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["WikiDocumentId"] != null && !object.ReferenceEquals(dr["WikiDocumentId"], DBNull.Value))
						{
							_WKWikiDocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
						}
						if (dr["Title"] != null && !object.ReferenceEquals(dr["Title"], DBNull.Value))
						{
							_WKWikiDocument.Title = Convert.ToString(dr["Title"]);
						}
						if (dr["ScopeType"] != null && !object.ReferenceEquals(dr["ScopeType"], DBNull.Value))
						{
							_WKWikiDocument.ScopeType = Convert.ToString(dr["ScopeType"]);
						}
						if (dr["RefId"] != null && !object.ReferenceEquals(dr["RefId"], DBNull.Value))
						{
							_WKWikiDocument.RefId = (System.Guid)dr["RefId"];
						}
						if (dr["Content"] != null && !object.ReferenceEquals(dr["Content"], DBNull.Value))
						{
							_WKWikiDocument.Content = Convert.ToString(dr["Content"]);
						}
						if (dr["FK_WikiType"] != null && !object.ReferenceEquals(dr["FK_WikiType"], DBNull.Value))
						{
							_WKWikiDocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
						}
						if (dr["CreateUser"] != null && !object.ReferenceEquals(dr["CreateUser"], DBNull.Value))
						{
							_WKWikiDocument.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && !object.ReferenceEquals(dr["CreateDate"], DBNull.Value))
						{
							_WKWikiDocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyDate"] != null && !object.ReferenceEquals(dr["ModifyDate"], DBNull.Value))
						{
							_WKWikiDocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						if (dr["Inactive"] != null && !object.ReferenceEquals(dr["Inactive"], DBNull.Value))
						{
							_WKWikiDocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["ModifyUser"] != null && !object.ReferenceEquals(dr["ModifyUser"], DBNull.Value))
						{
							_WKWikiDocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["SortIndex"] != null && !object.ReferenceEquals(dr["SortIndex"], DBNull.Value))
						{
							_WKWikiDocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Description"] != null && !object.ReferenceEquals(dr["Description"], DBNull.Value))
						{
							_WKWikiDocument.Description = Convert.ToString(dr["Description"]);
						}
						return _WKWikiDocument;
					}
				}

				// Reached only when no row matched the id.
				return null;
			}
			catch { throw; }
		}
		/// <summary>
		/// Select from database and return object with condition.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "condition">condition to execcute</param>
		/// <param name = "parameters">parameters input</param>
		/// <returns></returns>
		public WKWikiDocument GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// When the condition matches several rows only the first is mapped, so an ORDER BY
				// in the condition decides which one is returned.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WKWikiDocument] A " + condition, parameters);

				if (dt.Rows.Count > 0)
				{
					var _WKWikiDocument = new WKWikiDocument();

					foreach (DataRow dr in dt.Rows)
					{
						if (dr["WikiDocumentId"] != null && !object.ReferenceEquals(dr["WikiDocumentId"], DBNull.Value))
						{
							_WKWikiDocument.WikiDocumentId = (System.Guid)dr["WikiDocumentId"];
						}
						if (dr["Title"] != null && !object.ReferenceEquals(dr["Title"], DBNull.Value))
						{
							_WKWikiDocument.Title = Convert.ToString(dr["Title"]);
						}
						if (dr["ScopeType"] != null && !object.ReferenceEquals(dr["ScopeType"], DBNull.Value))
						{
							_WKWikiDocument.ScopeType = Convert.ToString(dr["ScopeType"]);
						}
						if (dr["RefId"] != null && !object.ReferenceEquals(dr["RefId"], DBNull.Value))
						{
							_WKWikiDocument.RefId = (System.Guid)dr["RefId"];
						}
						if (dr["Content"] != null && !object.ReferenceEquals(dr["Content"], DBNull.Value))
						{
							_WKWikiDocument.Content = Convert.ToString(dr["Content"]);
						}
						if (dr["FK_WikiType"] != null && !object.ReferenceEquals(dr["FK_WikiType"], DBNull.Value))
						{
							_WKWikiDocument.FK_WikiType = (System.Guid)dr["FK_WikiType"];
						}
						if (dr["CreateUser"] != null && !object.ReferenceEquals(dr["CreateUser"], DBNull.Value))
						{
							_WKWikiDocument.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && !object.ReferenceEquals(dr["CreateDate"], DBNull.Value))
						{
							_WKWikiDocument.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyDate"] != null && !object.ReferenceEquals(dr["ModifyDate"], DBNull.Value))
						{
							_WKWikiDocument.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						if (dr["Inactive"] != null && !object.ReferenceEquals(dr["Inactive"], DBNull.Value))
						{
							_WKWikiDocument.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["ModifyUser"] != null && !object.ReferenceEquals(dr["ModifyUser"], DBNull.Value))
						{
							_WKWikiDocument.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["SortIndex"] != null && !object.ReferenceEquals(dr["SortIndex"], DBNull.Value))
						{
							_WKWikiDocument.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Description"] != null && !object.ReferenceEquals(dr["Description"], DBNull.Value))
						{
							_WKWikiDocument.Description = Convert.ToString(dr["Description"]);
						}
						return _WKWikiDocument;
					}
				}

				return null;
			}
			catch { throw; }
		}
		/// <summary>
		/// Select from database and return object with condition.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "columns">columns in query</param>
		/// <param name = "condition">condition to execcute</param>
		/// <param name = "parameters">parameters input</param>
		/// <returns></returns>
		public WKWikiDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// The columns string is used as written and the table is aliased A, so entries
				// such as A.Title, A.Content are valid.
				System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WKWikiDocument] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// Called only when at least one row exists; an empty result returns null
					// without reaching ToObject.
					return dt.ToObject<WKWikiDocument>();
				}

				return null;
			}
			catch { throw; }
		}

		/// <summary>
		/// Insert to database from object and return true.
		/// </summary>
		/// <param name = "_WKWikiDocument">_application input an object from class WKWikiDocument</param>
		/// <returns></returns>
		public bool InsertOnSubmit(string schema, WKWikiDocument _WKWikiDocument)
		{
			try
			{
				// Every column is inserted, including WikiDocumentId, so the caller sets the key
				// on the object before calling.
				string sql = "INSERT INTO " + schema + ".[WKWikiDocument](WikiDocumentId, Title, ScopeType, RefId, Content, FK_WikiType, CreateUser, CreateDate, ModifyDate, Inactive, ModifyUser, SortIndex, Description) VALUES(@WikiDocumentId, @Title, @ScopeType, @RefId, @Content, @FK_WikiType, @CreateUser, @CreateDate, @ModifyDate, @Inactive, @ModifyUser, @SortIndex, @Description)";
				// Dates go through ConvertDateString before being bound, while every other value
				// is bound as it is on the object, in the same name and value pairing as the
				// queries.
				this._dataContext.ExecuteNonQuery(sql,
				"@WikiDocumentId", _WKWikiDocument.WikiDocumentId, "@Title", _WKWikiDocument.Title, "@ScopeType", _WKWikiDocument.ScopeType, "@RefId", _WKWikiDocument.RefId, "@Content", _WKWikiDocument.Content, "@FK_WikiType", _WKWikiDocument.FK_WikiType, "@CreateUser", _WKWikiDocument.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_WKWikiDocument.CreateDate), "@ModifyDate", this._dataContext.ConvertDateString(_WKWikiDocument.ModifyDate), "@Inactive", _WKWikiDocument.Inactive, "@ModifyUser", _WKWikiDocument.ModifyUser, "@SortIndex", _WKWikiDocument.SortIndex, "@Description", _WKWikiDocument.Description);
				// Returns true whenever ExecuteNonQuery does not throw; the affected row count is
				// not looked at, so a failed insert shows up only as an exception.
				return true;
			}
			catch { throw; }
		}
		/// <summary>
		/// Inserts one item per call in list order; an exception stops the loop, and the items
		/// after the failing one are not sent. A null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<WKWikiDocument> _WKWikiDocuments)
		{
			foreach (WKWikiDocument p in _WKWikiDocuments)
			{
				// The bool from each insert is discarded, so this method reports nothing back
				// apart from exceptions.
				InsertOnSubmit(schema, p);
			}
		}

		/// <summary>
		/// Update from database and return rows number was execcuted.
		/// </summary>
		/// <param name = "_WKWikiDocument">param can add a object input is None if generator from database</param>
		/// <returns></returns>
		public int Update(string schema, WKWikiDocument _WKWikiDocument)
		{
			try
			{
				// WikiDocumentId appears only in the WHERE clause, so this overload rewrites every
				// other column of the matching row and never changes the key.
				int n = 0; string sql = "UPDATE " + schema + ".[WKWikiDocument] SET Title=@Title, ScopeType=@ScopeType, RefId=@RefId, Content=@Content, FK_WikiType=@FK_WikiType, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyDate=@ModifyDate, Inactive=@Inactive, ModifyUser=@ModifyUser, SortIndex=@SortIndex, Description=@Description WHERE WikiDocumentId=@WikiDocumentId";
				// CreateDate and CreateUser are written as well, so the object needs its stored
				// creation values filled in or they are overwritten.
				n = this._dataContext.ExecuteNonQuery(sql,
				"@Title", _WKWikiDocument.Title, "@ScopeType", _WKWikiDocument.ScopeType, "@RefId", _WKWikiDocument.RefId, "@Content", _WKWikiDocument.Content, "@FK_WikiType", _WKWikiDocument.FK_WikiType, "@CreateUser", _WKWikiDocument.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_WKWikiDocument.CreateDate), "@ModifyDate", this._dataContext.ConvertDateString(_WKWikiDocument.ModifyDate), "@Inactive", _WKWikiDocument.Inactive, "@ModifyUser", _WKWikiDocument.ModifyUser, "@SortIndex", _WKWikiDocument.SortIndex, "@Description", _WKWikiDocument.Description, "@WikiDocumentId", _WKWikiDocument.WikiDocumentId);
				// n is the count ExecuteNonQuery reports, which lets callers tell whether any row
				// had the given id.
				return n;
			}
			catch { throw; }
		}
		/// <summary>
		/// Each item is updated by its own id, in list order; the row counts are discarded and the
		/// first exception stops the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<WKWikiDocument> _WKWikiDocuments)
		{
			foreach (WKWikiDocument p in _WKWikiDocuments)
			{
				Update(schema, p);
			}
		}

		/// <summary>
		/// Update from database and return rows number was execcuted with condition.
		/// </summary>
		/// <param name = "_WKWikiDocument">param can add a object input is None if generator from database</param>
		/// <param name = "schema">schema in database</param>
		/// <param name = "condition">condition to execcute</param>
		/// <returns></returns>
		public int Update(string schema, WKWikiDocument _WKWikiDocument, string condition)
		{
			try
			{
				// This overload also sets WikiDocumentId, and the condition decides which rows
				// change; every matching row gets the same id and values, and an empty condition
				// applies them to all rows in the table.
				int n = 0; string sql = "UPDATE " + schema + ".[WKWikiDocument] SET WikiDocumentId=@WikiDocumentId, Title=@Title, ScopeType=@ScopeType, RefId=@RefId, Content=@Content, FK_WikiType=@FK_WikiType, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyDate=@ModifyDate, Inactive=@Inactive, ModifyUser=@ModifyUser, SortIndex=@SortIndex, Description=@Description " + condition;
				// No values besides the object's own go with the statement, so the condition can
				// only refer to these same parameter names or to literal values.
				n = this._dataContext.ExecuteNonQuery(sql,
				"@WikiDocumentId", _WKWikiDocument.WikiDocumentId, "@Title", _WKWikiDocument.Title, "@ScopeType", _WKWikiDocument.ScopeType, "@RefId", _WKWikiDocument.RefId, "@Content", _WKWikiDocument.Content, "@FK_WikiType", _WKWikiDocument.FK_WikiType, "@CreateUser", _WKWikiDocument.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_WKWikiDocument.CreateDate), "@ModifyDate", this._dataContext.ConvertDateString(_WKWikiDocument.ModifyDate), "@Inactive", _WKWikiDocument.Inactive, "@ModifyUser", _WKWikiDocument.ModifyUser, "@SortIndex", _WKWikiDocument.SortIndex, "@Description", _WKWikiDocument.Description);
				// Returns how many rows the condition matched and changed, as ExecuteNonQuery
				// reports it.
				return n;
			}
			catch { throw; }
		}
		/// <summary>
		/// Delete from database and return rows number was execcuted.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "WikiDocumentId">id of the WKWikiDocument to delete</param>
		/// <returns></returns>
		public int DeleteOnSubmit(string schema, System.Guid WikiDocumentId)
		{
			try
			{
				// Deletes by key only; no other column is compared.
				string sql = "DELETE FROM " + schema + ".[WKWikiDocument] WHERE WikiDocumentId=@WikiDocumentId";
				// The returned count lets callers see whether a row with that id existed.
				return this._dataContext.ExecuteNonQuery(sql, "@WikiDocumentId", WikiDocumentId);
			}
			catch { throw; }
		}

		/// <summary>
		/// Delete from database and return rows number was execcuted.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "_WKWikiDocument">_application input an object from class WKWikiDocument</param>
		/// <returns></returns>
		public int DeleteOnSubmit(string schema, WKWikiDocument _WKWikiDocument)
		{
			try
			{
				// Same statement as the id overload; only the object's WikiDocumentId is read, and
				// all its other fields are ignored.
				string sql = "DELETE FROM " + schema + ".[WKWikiDocument] WHERE WikiDocumentId=@WikiDocumentId";
				// A null object throws NullReferenceException here, before any SQL is sent.
				return this._dataContext.ExecuteNonQuery(sql, "@WikiDocumentId", _WKWikiDocument.WikiDocumentId);
			}
			catch { throw; }
		}
		/// <summary>
		/// Delete from database and return rows number was execcuted with condition.
		/// </summary>
		/// <param name = "schema">schema in database</param>
		/// <param name = "condition">condition to execcute</param>
		/// <param name = "parameters">parameters input add if exist condition</param>
		/// <returns></returns>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the table name with no alias; an empty condition leaves
				// DELETE with no WHERE, which removes every row in the table.
				string sql = "DELETE FROM " + schema + ".[WKWikiDocument] " + condition;
				// The parameters go through unchanged, so they must match the names used in the
				// condition.
				return this._dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch { throw; }
		}
		/// <summary>
		/// Deletes each item by its WikiDocumentId in list order; the counts are discarded and an
		/// exception stops the loop partway through.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<WKWikiDocument> _WKWikiDocuments)
		{
			foreach (WKWikiDocument p in _WKWikiDocuments)
			{
				DeleteOnSubmit(schema, p);
			}
		}
	}
}
