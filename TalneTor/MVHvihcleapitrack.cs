/*
 * Reads and writes rows of the VHVihcleApiTrack table in a schema chosen by the caller, through an
 * injected IDataContext. Reads come back in three forms: raw DataTables, objects mapped by hand
 * (seven columns copied, DBNull values skipped), and column-limited results mapped by the ToList
 * and ToObject extensions. Writes build INSERT, UPDATE and DELETE statements whose parameters are
 * passed as a name followed by its value. The bulk methods loop over the single-row ones. The only
 * state is the data context given to the constructor, and each call rebuilds its SQL text from the
 * schema argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MVHvihcleapitrack : IVHvihcleapitrack
	{
		/// <summary>
		/// Set once by the constructor and not replaced afterwards; every query and command in this
		/// class goes through it.
		/// </summary>
		private IDataContext _dataContext;

		public MVHvihcleapitrack(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row with all columns, unmapped. The schema text goes straight before the
		/// bracketed table name, so schema "dbo" yields SELECT * FROM dbo.[VHVihcleApiTrack].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleApiTrack]");
			}
			catch
			{
				throw;
			}

		}

		/// <summary>
		/// The condition is appended verbatim after the table name with no alias, so it must bring
		/// its own WHERE or ORDER BY keyword and cannot refer to A.column. The parameters are
		/// forwarded unchanged to GetData.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleApiTrack] " + condition, parameters);
			}
			catch
			{
				throw;
			}

		}

		/// <summary>
		/// Builds one object per row by copying seven columns, looked up by property name. A column
		/// holding DBNull leaves that property at its default value. A column missing from the
		/// result makes the DataRow indexer throw ArgumentException.
		/// </summary>
		public List<VHVihcleApiTrack> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleApiTrack]");
				List<VHVihcleApiTrack> list = new List<VHVihcleApiTrack>();
				foreach (DataRow r in dt.Rows)
				{

					VHVihcleApiTrack _VHVihcleApiTrack = new VHVihcleApiTrack();
					// nameof ties each column name to its property name, so renaming a property
					// changes which column is read.
					if (r[nameof(_VHVihcleApiTrack.Provider)] != null && r[nameof(_VHVihcleApiTrack.Provider)] != DBNull.Value)
					{
						_VHVihcleApiTrack.Provider = Convert.ToString(r[nameof(_VHVihcleApiTrack.Provider)]);
					}
					if (r[nameof(_VHVihcleApiTrack.UserLogin)] != null && r[nameof(_VHVihcleApiTrack.UserLogin)] != DBNull.Value)
					{
						_VHVihcleApiTrack.UserLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.UserLogin)]);
					}
					if (r[nameof(_VHVihcleApiTrack.PasswordLogin)] != null && r[nameof(_VHVihcleApiTrack.PasswordLogin)] != DBNull.Value)
					{
						_VHVihcleApiTrack.PasswordLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.PasswordLogin)]);
					}
					if (r[nameof(_VHVihcleApiTrack.ApiLink)] != null && r[nameof(_VHVihcleApiTrack.ApiLink)] != DBNull.Value)
					{
						_VHVihcleApiTrack.ApiLink = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiLink)]);
					}
					if (r[nameof(_VHVihcleApiTrack.Inactive)] != null && r[nameof(_VHVihcleApiTrack.Inactive)] != DBNull.Value)
					{
						// Convert.ToBoolean accepts a bool or a numeric value; a numeric zero
						// gives false.
						_VHVihcleApiTrack.Inactive = Convert.ToBoolean(r[nameof(_VHVihcleApiTrack.Inactive)]);
					}
					if (r[nameof(_VHVihcleApiTrack.ApiKey)] != null && r[nameof(_VHVihcleApiTrack.ApiKey)] != DBNull.Value)
					{
						_VHVihcleApiTrack.ApiKey = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiKey)]);
					}
					if (r[nameof(_VHVihcleApiTrack.Id)] != null && r[nameof(_VHVihcleApiTrack.Id)] != DBNull.Value)
					{
						// Convert.ToInt32 throws OverflowException if the stored value lies
						// outside the int range.
						_VHVihcleApiTrack.Id = Convert.ToInt32(r[nameof(_VHVihcleApiTrack.Id)]);
					}
					// Objects are added in the order in which the DataTable holds its rows.
					list.Add(_VHVihcleApiTrack);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same mapping as the schema-only overload, but the table is aliased A so the
		/// condition may use A.column. Because only A.* is selected, joins written in the condition
		/// add no columns to the mapping.
		/// </summary>
		public List<VHVihcleApiTrack> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData($@"SELECT A.* FROM {schema}.[VHVihcleApiTrack] A " + condition, parameters);
				List<VHVihcleApiTrack> list = new List<VHVihcleApiTrack>();
				foreach (DataRow r in dt.Rows)
				{

					VHVihcleApiTrack _VHVihcleApiTrack = new VHVihcleApiTrack();
					if (r[nameof(_VHVihcleApiTrack.Provider)] != null && r[nameof(_VHVihcleApiTrack.Provider)] != DBNull.Value)
					{
						_VHVihcleApiTrack.Provider = Convert.ToString(r[nameof(_VHVihcleApiTrack.Provider)]);
					}
					if (r[nameof(_VHVihcleApiTrack.UserLogin)] != null && r[nameof(_VHVihcleApiTrack.UserLogin)] != DBNull.Value)
					{
						_VHVihcleApiTrack.UserLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.UserLogin)]);
					}
					if (r[nameof(_VHVihcleApiTrack.PasswordLogin)] != null && r[nameof(_VHVihcleApiTrack.PasswordLogin)] != DBNull.Value)
					{
						_VHVihcleApiTrack.PasswordLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.PasswordLogin)]);
					}
					if (r[nameof(_VHVihcleApiTrack.ApiLink)] != null && r[nameof(_VHVihcleApiTrack.ApiLink)] != DBNull.Value)
					{
						_VHVihcleApiTrack.ApiLink = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiLink)]);
					}
					if (r[nameof(_VHVihcleApiTrack.Inactive)] != null && r[nameof(_VHVihcleApiTrack.Inactive)] != DBNull.Value)
					{
						_VHVihcleApiTrack.Inactive = Convert.ToBoolean(r[nameof(_VHVihcleApiTrack.Inactive)]);
					}
					if (r[nameof(_VHVihcleApiTrack.ApiKey)] != null && r[nameof(_VHVihcleApiTrack.ApiKey)] != DBNull.Value)
					{
						_VHVihcleApiTrack.ApiKey = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiKey)]);
					}
					if (r[nameof(_VHVihcleApiTrack.Id)] != null && r[nameof(_VHVihcleApiTrack.Id)] != DBNull.Value)
					{
						_VHVihcleApiTrack.Id = Convert.ToInt32(r[nameof(_VHVihcleApiTrack.Id)]);
					}
					list.Add(_VHVihcleApiTrack);
				}
				return list;
			}
			catch
			{
				throw;
			}

		}
		/// <summary>
		/// Selects only the given column list and maps the rows with the ToList extension instead
		/// of copying them by hand. The table is aliased A, so both the column list and the
		/// condition may use A.column.
		/// </summary>
		public List<VHVihcleApiTrack> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less reads the whole result and ignores skip; for example,
				// take 0 with skip 20 still returns every row. Only a positive take goes to
				// GetDataRows with skip and take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
				dt = _dataContext.GetData($@"SELECT " + columns + " FROM " + schema + ".[VHVihcleApiTrack] A " + condition, parameters);
				} else {
				dt = _dataContext.GetDataRows($@"SELECT " + columns + " FROM " + schema + ".[VHVihcleApiTrack] A " + condition, skip, take, parameters);
				}
				return dt.ToList<VHVihcleApiTrack>();
			}
			catch
			{
				throw;
			}
		}

		public VHVihcleApiTrack GetObject(string schema, int Id)
		{
			try
			{
				// Parameters are passed as a name followed by its value.
				DataTable dt = _dataContext.GetData($@"SELECT * FROM {schema}.[VHVihcleApiTrack] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					VHVihcleApiTrack _VHVihcleApiTrack = new VHVihcleApiTrack();
					// The loop maps only the first row and then breaks, so any later rows sharing
					// the same Id are dropped.
					foreach (DataRow r in dt.Rows)
					{
						if (r[nameof(_VHVihcleApiTrack.Provider)] != null && r[nameof(_VHVihcleApiTrack.Provider)] != DBNull.Value)
						{
							_VHVihcleApiTrack.Provider = Convert.ToString(r[nameof(_VHVihcleApiTrack.Provider)]);
						}
						if (r[nameof(_VHVihcleApiTrack.UserLogin)] != null && r[nameof(_VHVihcleApiTrack.UserLogin)] != DBNull.Value)
						{
							_VHVihcleApiTrack.UserLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.UserLogin)]);
						}
						if (r[nameof(_VHVihcleApiTrack.PasswordLogin)] != null && r[nameof(_VHVihcleApiTrack.PasswordLogin)] != DBNull.Value)
						{
							_VHVihcleApiTrack.PasswordLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.PasswordLogin)]);
						}
						if (r[nameof(_VHVihcleApiTrack.ApiLink)] != null && r[nameof(_VHVihcleApiTrack.ApiLink)] != DBNull.Value)
						{
							_VHVihcleApiTrack.ApiLink = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiLink)]);
						}
						if (r[nameof(_VHVihcleApiTrack.Inactive)] != null && r[nameof(_VHVihcleApiTrack.Inactive)] != DBNull.Value)
						{
							_VHVihcleApiTrack.Inactive = Convert.ToBoolean(r[nameof(_VHVihcleApiTrack.Inactive)]);
						}
						if (r[nameof(_VHVihcleApiTrack.ApiKey)] != null && r[nameof(_VHVihcleApiTrack.ApiKey)] != DBNull.Value)
						{
							_VHVihcleApiTrack.ApiKey = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiKey)]);
						}
						if (r[nameof(_VHVihcleApiTrack.Id)] != null && r[nameof(_VHVihcleApiTrack.Id)] != DBNull.Value)
						{
							_VHVihcleApiTrack.Id = Convert.ToInt32(r[nameof(_VHVihcleApiTrack.Id)]);
						}
						break;
					}
					return _VHVihcleApiTrack;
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
		/// Returns the first row matched by the condition, or null when nothing matches. Which row
		/// comes first depends on row order, unless the condition contains ORDER BY.
		/// </summary>
		public VHVihcleApiTrack GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData($@"SELECT A.* FROM {schema}.[VHVihcleApiTrack] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					VHVihcleApiTrack _VHVihcleApiTrack = new VHVihcleApiTrack();
					foreach (DataRow r in dt.Rows)
					{
						if (r[nameof(_VHVihcleApiTrack.Provider)] != null && r[nameof(_VHVihcleApiTrack.Provider)] != DBNull.Value)
						{
							_VHVihcleApiTrack.Provider = Convert.ToString(r[nameof(_VHVihcleApiTrack.Provider)]);
						}
						if (r[nameof(_VHVihcleApiTrack.UserLogin)] != null && r[nameof(_VHVihcleApiTrack.UserLogin)] != DBNull.Value)
						{
							_VHVihcleApiTrack.UserLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.UserLogin)]);
						}
						if (r[nameof(_VHVihcleApiTrack.PasswordLogin)] != null && r[nameof(_VHVihcleApiTrack.PasswordLogin)] != DBNull.Value)
						{
							_VHVihcleApiTrack.PasswordLogin = Convert.ToString(r[nameof(_VHVihcleApiTrack.PasswordLogin)]);
						}
						if (r[nameof(_VHVihcleApiTrack.ApiLink)] != null && r[nameof(_VHVihcleApiTrack.ApiLink)] != DBNull.Value)
						{
							_VHVihcleApiTrack.ApiLink = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiLink)]);
						}
						if (r[nameof(_VHVihcleApiTrack.Inactive)] != null && r[nameof(_VHVihcleApiTrack.Inactive)] != DBNull.Value)
						{
							_VHVihcleApiTrack.Inactive = Convert.ToBoolean(r[nameof(_VHVihcleApiTrack.Inactive)]);
						}
						if (r[nameof(_VHVihcleApiTrack.ApiKey)] != null && r[nameof(_VHVihcleApiTrack.ApiKey)] != DBNull.Value)
						{
							_VHVihcleApiTrack.ApiKey = Convert.ToString(r[nameof(_VHVihcleApiTrack.ApiKey)]);
						}
						if (r[nameof(_VHVihcleApiTrack.Id)] != null && r[nameof(_VHVihcleApiTrack.Id)] != DBNull.Value)
						{
							_VHVihcleApiTrack.Id = Convert.ToInt32(r[nameof(_VHVihcleApiTrack.Id)]);
						}
						break;
					}
					return _VHVihcleApiTrack;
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
		/// Reads a chosen column list and passes the table to the ToObject extension only when it
		/// has rows; an empty result returns null before that call is made.
		/// </summary>
		public VHVihcleApiTrack GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData($@"SELECT " + columns + " FROM " +  schema + ".[VHVihcleApiTrack] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<VHVihcleApiTrack>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Writes all seven properties, Id included, so the caller must supply the Id value.
		/// Returns true whenever ExecuteNonQuery completes, and lets any exception propagate.
		/// </summary>
		public bool InsertOnSubmit(string schema, VHVihcleApiTrack _VHVihcleApiTrack)
		{
			try
			{
				_dataContext.ExecuteNonQuery($@"INSERT INTO {schema}.[VHVihcleApiTrack](Provider, UserLogin, PasswordLogin, ApiLink, Inactive, ApiKey, Id) VALUES(@Provider, @UserLogin, @PasswordLogin, @ApiLink, @Inactive, @ApiKey, @Id)", "@Provider",_VHVihcleApiTrack.Provider,"@UserLogin",_VHVihcleApiTrack.UserLogin,"@PasswordLogin",_VHVihcleApiTrack.PasswordLogin,"@ApiLink",_VHVihcleApiTrack.ApiLink,"@Inactive",_VHVihcleApiTrack.Inactive,"@ApiKey",_VHVihcleApiTrack.ApiKey,"@Id",_VHVihcleApiTrack.Id);
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one row per item, each with its own command. If an item fails, the loop stops
		/// there, and this method does not undo the rows already inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<VHVihcleApiTrack> _VHVihcleApiTracks)
		{
			foreach (VHVihcleApiTrack item in _VHVihcleApiTracks)
			{
				InsertOnSubmit(schema, item);
			}
		}
		/// <summary>
		/// Overwrites every column except Id on the row whose Id equals the object's Id, and
		/// returns what ExecuteNonQuery reports. If no row has that Id, the table is left
		/// unchanged.
		/// </summary>
		public int Update(string schema, VHVihcleApiTrack _VHVihcleApiTrack)
		{
			try
			{
				return _dataContext.ExecuteNonQuery($@"UPDATE {schema}.[VHVihcleApiTrack] SET Provider=@Provider, UserLogin=@UserLogin, PasswordLogin=@PasswordLogin, ApiLink=@ApiLink, Inactive=@Inactive, ApiKey=@ApiKey WHERE Id=@Id", "@Provider",_VHVihcleApiTrack.Provider,"@UserLogin",_VHVihcleApiTrack.UserLogin,"@PasswordLogin",_VHVihcleApiTrack.PasswordLogin,"@ApiLink",_VHVihcleApiTrack.ApiLink,"@Inactive",_VHVihcleApiTrack.Inactive,"@ApiKey",_VHVihcleApiTrack.ApiKey,"@Id",_VHVihcleApiTrack.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates the items one at a time by Id and discards each result. An exception stops the
		/// loop at that item, and the earlier updates stay in place.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<VHVihcleApiTrack> _VHVihcleApiTracks)
		{
			foreach (VHVihcleApiTrack item in _VHVihcleApiTracks)
			{
				Update(schema, item);
			}
		}
		public int Update(string schema, VHVihcleApiTrack _VHVihcleApiTrack, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery($@"UPDATE {schema}.[VHVihcleApiTrack] SET Provider=@Provider, UserLogin=@UserLogin, PasswordLogin=@PasswordLogin, ApiLink=@ApiLink, Inactive=@Inactive, ApiKey=@ApiKey, Id=@Id " + condition, "@Provider",_VHVihcleApiTrack.Provider,"@UserLogin",_VHVihcleApiTrack.UserLogin,"@PasswordLogin",_VHVihcleApiTrack.PasswordLogin,"@ApiLink",_VHVihcleApiTrack.ApiLink,"@Inactive",_VHVihcleApiTrack.Inactive,"@ApiKey",_VHVihcleApiTrack.ApiKey,"@Id",_VHVihcleApiTrack.Id);
			} catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes the row with the given Id and returns what ExecuteNonQuery reports.
		/// </summary>
		public int DeleteOnSubmit(string schema, int Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VHVihcleApiTrack] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's Id is used; its other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, VHVihcleApiTrack _VHVihcleApiTrack)
		{
			try
			{
				return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VHVihcleApiTrack] WHERE Id=@Id", "@Id", _VHVihcleApiTrack.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after the table name without an alias, so A.column cannot be
		/// used. An empty condition deletes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VHVihcleApiTrack] " + condition, parameters);
			}
			catch
			{
				throw;
			}

		}
		/// <summary>
		/// Deletes each item by its Id, in list order. An exception stops the loop, and the earlier
		/// deletes stay in effect.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<VHVihcleApiTrack> _VHVihcleApiTracks)
		{
			foreach (VHVihcleApiTrack item in _VHVihcleApiTracks)
			{
				DeleteOnSubmit(schema, item);
			}
		}

	

	}
}
