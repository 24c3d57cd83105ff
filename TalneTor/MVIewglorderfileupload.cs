/*
 * Reads rows from the view_GLOrderFileUpload view in a schema named by the caller, using the
 * IDataContext given to the constructor. It returns them as a raw DataTable, as a list of
 * view_GLOrderFileUpload objects or as a single object. Every method builds its SELECT by joining
 * the schema, a dot and the bracketed view name, then appends the caller's condition text
 * unchanged, so the condition carries its own WHERE or ORDER BY; the parameters array is passed on
 * to the data context with it. The full-row methods copy fourteen named columns into properties by
 * hand and leave a property at its default when its column is DBNull. The Limit variants select a
 * caller-chosen column list and leave conversion to the ToList and ToObject extensions.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
	public class MVIewglorderfileupload : IVIewglorderfileupload
	{
		/// <summary>
		/// Set once by the constructor and used by every query; the class keeps no other state
		/// between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewglorderfileupload(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Returns every row and column of the view; for schema "dbo" the command text is SELECT *
		/// FROM dbo.[view_GLOrderFileUpload].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema+".[view_GLOrderFileUpload]");
			}
			catch
			{
				// A bare throw rethrows the caught exception with its original stack trace, so
				// callers see the data context's error unchanged; the same pattern ends each
				// method below.
				throw;
			}
		}
		
		/// <summary>
		/// The condition follows the bracketed view name after a single space with no table alias,
		/// so it must name columns directly rather than through A; an empty condition gives the
		/// same query as the overload above.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema+".[view_GLOrderFileUpload] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Builds one new object per returned row, in the order the rows come back, and returns an
		/// empty list when the view yields no rows.
		/// </summary>
		public List<view_GLOrderFileUpload> GetListObject(string schema)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT * FROM " + schema+".[view_GLOrderFileUpload]");
				List<view_GLOrderFileUpload> lstResult = new List<view_GLOrderFileUpload>();
				foreach (DataRow r in rows.Rows)
				{
					var obj = new view_GLOrderFileUpload();
					// Looking up a DataRow column by a name the result lacks throws
					// ArgumentException, and SELECT * supplies all fourteen; a DBNull value skips
					// the assignment and leaves the property at its default.
					if (r["Id"] != null && r["Id"] != System.DBNull.Value)
					{
						// A direct cast rather than Convert, so the column must already arrive as
						// a Guid or the cast throws InvalidCastException.
						obj.Id = (System.Guid)r["Id"];
					}
					if (r["FK_Order"] != null && r["FK_Order"] != System.DBNull.Value)
					{
						obj.FK_Order = (System.Guid)r["FK_Order"];
					}
					if (r["Title"] != null && r["Title"] != System.DBNull.Value)
					{
						obj.Title = System.Convert.ToString(r["Title"]);
					}
					if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
					{
						obj.FilePath = System.Convert.ToString(r["FilePath"]);
					}
					if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
					{
						// Convert.ToDateTime passes a DateTime through as is and parses a string
						// value using the current culture.
						obj.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
					}
					if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
					{
						obj.CreateUser = System.Convert.ToString(r["CreateUser"]);
					}
					if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
					{
						obj.Inactive = System.Convert.ToBoolean(r["Inactive"]);
					}
					if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
					{
						obj.FileNameWithExt = System.Convert.ToString(r["FileNameWithExt"]);
					}
					if (r["CreateUserFullName"] != null && r["CreateUserFullName"] != System.DBNull.Value)
					{
						obj.CreateUserFullName = System.Convert.ToString(r["CreateUserFullName"]);
					}
					if (r["CloudCount"] != null && r["CloudCount"] != System.DBNull.Value)
					{
						// Convert.ToInt32 accepts any numeric type and throws OverflowException
						// for a value outside the Int32 range.
						obj.CloudCount = System.Convert.ToInt32(r["CloudCount"]);
					}
					if (r["SoPi"] != null && r["SoPi"] != System.DBNull.Value)
					{
						obj.SoPi = System.Convert.ToString(r["SoPi"]);
					}
					if (r["GroupFile"] != null && r["GroupFile"] != System.DBNull.Value)
					{
						obj.GroupFile = System.Convert.ToString(r["GroupFile"]);
					}
					if (r["NgayOrder"] != null && r["NgayOrder"] != System.DBNull.Value)
					{
						obj.NgayOrder = System.Convert.ToDateTime(r["NgayOrder"]);
					}
					if (r["ShortName"] != null && r["ShortName"] != System.DBNull.Value)
					{
						obj.ShortName = System.Convert.ToString(r["ShortName"]);
					}
					lstResult.Add(obj);
				}
				return lstResult;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The view is aliased A here, so the condition may qualify columns as A.Title or join
		/// other tables against A.
		/// </summary>
		public List<view_GLOrderFileUpload> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT A.* FROM " + schema+".[view_GLOrderFileUpload] A " + condition, parameters);
				List<view_GLOrderFileUpload> lstResult = new List<view_GLOrderFileUpload>();
				foreach (DataRow r in rows.Rows)
				{
					var obj = new view_GLOrderFileUpload();
					if (r["Id"] != null && r["Id"] != System.DBNull.Value)
					{
						obj.Id = (System.Guid)r["Id"];
					}
					if (r["FK_Order"] != null && r["FK_Order"] != System.DBNull.Value)
					{
						obj.FK_Order = (System.Guid)r["FK_Order"];
					}
					if (r["Title"] != null && r["Title"] != System.DBNull.Value)
					{
						obj.Title = System.Convert.ToString(r["Title"]);
					}
					if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
					{
						obj.FilePath = System.Convert.ToString(r["FilePath"]);
					}
					if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
					{
						obj.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
					}
					if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
					{
						obj.CreateUser = System.Convert.ToString(r["CreateUser"]);
					}
					if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
					{
						obj.Inactive = System.Convert.ToBoolean(r["Inactive"]);
					}
					if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
					{
						obj.FileNameWithExt = System.Convert.ToString(r["FileNameWithExt"]);
					}
					if (r["CreateUserFullName"] != null && r["CreateUserFullName"] != System.DBNull.Value)
					{
						obj.CreateUserFullName = System.Convert.ToString(r["CreateUserFullName"]);
					}
					if (r["CloudCount"] != null && r["CloudCount"] != System.DBNull.Value)
					{
						obj.CloudCount = System.Convert.ToInt32(r["CloudCount"]);
					}
					if (r["SoPi"] != null && r["SoPi"] != System.DBNull.Value)
					{
						obj.SoPi = System.Convert.ToString(r["SoPi"]);
					}
					if (r["GroupFile"] != null && r["GroupFile"] != System.DBNull.Value)
					{
						obj.GroupFile = System.Convert.ToString(r["GroupFile"]);
					}
					if (r["NgayOrder"] != null && r["NgayOrder"] != System.DBNull.Value)
					{
						obj.NgayOrder = System.Convert.ToDateTime(r["NgayOrder"]);
					}
					if (r["ShortName"] != null && r["ShortName"] != System.DBNull.Value)
					{
						obj.ShortName = System.Convert.ToString(r["ShortName"]);
					}
					lstResult.Add(obj);
				}
				return lstResult;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Selects only the listed columns, for example "A.Id, A.Title", and lets ToList map them,
		/// so how unlisted properties are filled is up to that helper rather than the hand-written
		/// checks above.
		/// </summary>
		public List<view_GLOrderFileUpload> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable rows;
				// A take of zero or below fetches every matching row through GetData, so take 0
				// with skip 20 ignores the skip; only a positive take, say take 10 with skip 20,
				// goes to GetDataRows, which receives skip before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					rows = this._dataContext.GetData("SELECT " + columns + " FROM " + schema+".[view_GLOrderFileUpload] A " + condition, parameters);
				}
				else
				{
					rows = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+".[view_GLOrderFileUpload] A " + condition, skip, take, parameters);
				}
				return rows.ToList<view_GLOrderFileUpload>();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns the first row of the result as an object, or null when nothing matches.
		/// </summary>
		public view_GLOrderFileUpload GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT A.* FROM " + schema+".[view_GLOrderFileUpload] A " + condition, parameters);
				if (rows.Rows.Count > 0)
				{
					var obj = new view_GLOrderFileUpload();
					// The loop runs at most once because of the break below, so extra matching
					// rows are ignored and which row is used depends on any ORDER BY in the
					// condition.
					foreach (DataRow r in rows.Rows)
					{
						if (r["Id"] != null && r["Id"] != System.DBNull.Value)
						{
							obj.Id = (System.Guid)r["Id"];
						}
						if (r["FK_Order"] != null && r["FK_Order"] != System.DBNull.Value)
						{
							obj.FK_Order = (System.Guid)r["FK_Order"];
						}
						if (r["Title"] != null && r["Title"] != System.DBNull.Value)
						{
							obj.Title = System.Convert.ToString(r["Title"]);
						}
						if (r["FilePath"] != null && r["FilePath"] != System.DBNull.Value)
						{
							obj.FilePath = System.Convert.ToString(r["FilePath"]);
						}
						if (r["CreateDate"] != null && r["CreateDate"] != System.DBNull.Value)
						{
							obj.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
						}
						if (r["CreateUser"] != null && r["CreateUser"] != System.DBNull.Value)
						{
							obj.CreateUser = System.Convert.ToString(r["CreateUser"]);
						}
						if (r["Inactive"] != null && r["Inactive"] != System.DBNull.Value)
						{
							obj.Inactive = System.Convert.ToBoolean(r["Inactive"]);
						}
						if (r["FileNameWithExt"] != null && r["FileNameWithExt"] != System.DBNull.Value)
						{
							obj.FileNameWithExt = System.Convert.ToString(r["FileNameWithExt"]);
						}
						if (r["CreateUserFullName"] != null && r["CreateUserFullName"] != System.DBNull.Value)
						{
							obj.CreateUserFullName = System.Convert.ToString(r["CreateUserFullName"]);
						}
						if (r["CloudCount"] != null && r["CloudCount"] != System.DBNull.Value)
						{
							obj.CloudCount = System.Convert.ToInt32(r["CloudCount"]);
						}
						if (r["SoPi"] != null && r["SoPi"] != System.DBNull.Value)
						{
							obj.SoPi = System.Convert.ToString(r["SoPi"]);
						}
						if (r["GroupFile"] != null && r["GroupFile"] != System.DBNull.Value)
						{
							obj.GroupFile = System.Convert.ToString(r["GroupFile"]);
						}
						if (r["NgayOrder"] != null && r["NgayOrder"] != System.DBNull.Value)
						{
							obj.NgayOrder = System.Convert.ToDateTime(r["NgayOrder"]);
						}
						if (r["ShortName"] != null && r["ShortName"] != System.DBNull.Value)
						{
							obj.ShortName = System.Convert.ToString(r["ShortName"]);
						}
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Works like GetObject but with a caller-chosen column list, and leaves conversion of the
		/// result to ToObject.
		/// </summary>
		public view_GLOrderFileUpload GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable rows = this._dataContext.GetData("SELECT " + columns + " FROM " + schema+".[view_GLOrderFileUpload] A " + condition, parameters);
				// The row count check returns null before ToObject is ever given an empty table.
				if (rows.Rows.Count > 0)
				{
					return rows.ToObject<view_GLOrderFileUpload>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
	}
}
