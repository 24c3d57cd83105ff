/*
 * Reads and writes rows of the HRLeaveJobRequestStatus table, which has the columns StatusId,
 * StatusName and Color, in a schema that the caller names on every call. Each method builds SQL
 * text by joining the schema, the bracketed table name and any caller-supplied column list or
 * condition, and passes it to the injected IDataContext. Reads either copy the three columns into
 * new HRLeaveJobRequestStatus objects by hand or hand the DataTable to MapperExtensionClass. The
 * batch methods call the single-row insert, update or delete once per list item. Every catch block
 * rethrows, so any database error reaches the caller unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    #region HRLeaveJobRequestStatus
    public class MHRleavejobrequeststatus : IHRleavejobrequeststatus
	{
		/// <summary>
		/// Set once by the constructor; every query in the class runs through this context.
		/// </summary>
		private IDataContext _dataContext;

        public MHRleavejobrequeststatus(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		/// <summary>
		/// The schema is placed in the SQL as given, without brackets, so a value such as dbo
		/// yields dbo.[HRLeaveJobRequestStatus].
		/// </summary>
		public System.Data.DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequestStatus]");
			}
			catch
			{
				throw;
			}
		}

		public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<HRLeaveJobRequestStatus> GetListObject(string schema)
		{
			try
			{
				// SELECT * returns all three mapped columns, so the lookups below find every
				// column they name.
				System.Data.DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequestStatus]");
				List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss = new List<HRLeaveJobRequestStatus>();
				HRLeaveJobRequestStatus _HRLeaveJobRequestStatus;
				foreach (System.Data.DataRow dr in dt.Rows)
				{
					_HRLeaveJobRequestStatus = new HRLeaveJobRequestStatus();
					// A DBNull value skips the assignment, so that property keeps whatever value
					// the new object was given.
					if (dr["StatusId"] != null && !(dr["StatusId"] == DBNull.Value))
					{
						_HRLeaveJobRequestStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
					}
					if (dr["StatusName"] != null && !(dr["StatusName"] == DBNull.Value))
					{
						_HRLeaveJobRequestStatus.StatusName = Convert.ToString(dr["StatusName"]);
					}
					if (dr["Color"] != null && !(dr["Color"] == DBNull.Value))
					{
						_HRLeaveJobRequestStatus.Color = Convert.ToString(dr["Color"]);
					}
					_HRLeaveJobRequestStatuss.Add(_HRLeaveJobRequestStatus);
				}
				return _HRLeaveJobRequestStatuss;
			}
			catch
			{
				throw;
			}
		}

		public List<HRLeaveJobRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may use A.StatusId; a condition without
				// a WHERE, such as an ORDER BY, returns every row.
				System.Data.DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobRequestStatus] A " + condition, parameters);
				List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss = new List<HRLeaveJobRequestStatus>();
				HRLeaveJobRequestStatus _HRLeaveJobRequestStatus;
				foreach (System.Data.DataRow dr in dt.Rows)
				{
					_HRLeaveJobRequestStatus = new HRLeaveJobRequestStatus();
					if (dr["StatusId"] != null && !(dr["StatusId"] == DBNull.Value))
					{
						_HRLeaveJobRequestStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
					}
					if (dr["StatusName"] != null && !(dr["StatusName"] == DBNull.Value))
					{
						_HRLeaveJobRequestStatus.StatusName = Convert.ToString(dr["StatusName"]);
					}
					if (dr["Color"] != null && !(dr["Color"] == DBNull.Value))
					{
						_HRLeaveJobRequestStatus.Color = Convert.ToString(dr["Color"]);
					}
					_HRLeaveJobRequestStatuss.Add(_HRLeaveJobRequestStatus);
				}
				return _HRLeaveJobRequestStatuss;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The column list is caller-chosen, and the mapper below can only fill properties from the
		/// columns this query returns.
		/// </summary>
		public List<HRLeaveJobRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				System.Data.DataTable dt;
				// When take is zero or negative, every matching row is read and skip is ignored;
				// take=10, skip=20 instead sends skip 20 and take 10 to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobRequestStatus] A " + condition, parameters);
				else
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobRequestStatus] A " + condition, skip, take, parameters);

				return MapperExtensionClass.ToList<HRLeaveJobRequestStatus>(dt);
			}
			catch
			{
				throw;
			}
		}

		public HRLeaveJobRequestStatus GetObject(string schema, System.Int32 StatusId)
		{
			try
			{
				// The id is passed as the @StatusId parameter rather than joined into the SQL
				// text.
				System.Data.DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobRequestStatus] where StatusId=@StatusId",  "@StatusId", StatusId);
				if (dt.Rows.Count > 0)
				{
					HRLeaveJobRequestStatus _HRLeaveJobRequestStatus = new HRLeaveJobRequestStatus();
					// The break after the first row means only that row is mapped, even if the
					// query returned more.
					foreach (System.Data.DataRow dr in dt.Rows)
					{
						{
							if (dr["StatusId"] != null && !(dr["StatusId"] == DBNull.Value))
							{
								_HRLeaveJobRequestStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
							}
							if (dr["StatusName"] != null && !(dr["StatusName"] == DBNull.Value))
							{
								_HRLeaveJobRequestStatus.StatusName = Convert.ToString(dr["StatusName"]);
							}
							if (dr["Color"] != null && !(dr["Color"] == DBNull.Value))
							{
								_HRLeaveJobRequestStatus.Color = Convert.ToString(dr["Color"]);
							}
							break;
						}
					}
					return _HRLeaveJobRequestStatus;
				}
				else
				{
					// No matching row gives null rather than an empty object, so callers must test
					// for null.
					return null;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same single-row mapping as the lookup by id, but the caller's condition selects the row;
		/// when several rows match, only the first returned is used.
		/// </summary>
		public HRLeaveJobRequestStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				System.Data.DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobRequestStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					HRLeaveJobRequestStatus _HRLeaveJobRequestStatus = new HRLeaveJobRequestStatus();
					foreach (System.Data.DataRow dr in dt.Rows)
					{
						{
							if (dr["StatusId"] != null && !(dr["StatusId"] == DBNull.Value))
							{
								_HRLeaveJobRequestStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
							}
							if (dr["StatusName"] != null && !(dr["StatusName"] == DBNull.Value))
							{
								_HRLeaveJobRequestStatus.StatusName = Convert.ToString(dr["StatusName"]);
							}
							if (dr["Color"] != null && !(dr["Color"] == DBNull.Value))
							{
								_HRLeaveJobRequestStatus.Color = Convert.ToString(dr["Color"]);
							}
							break;
						}
					}
					return _HRLeaveJobRequestStatus;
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

		public HRLeaveJobRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// Unlike the other single-row reads, the mapping here is left to
				// MapperExtensionClass.ToObject, and only the selected columns reach it.
				System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobRequestStatus] A " + condition, parameters);

				if (dt.Rows.Count > 0)
				{
					return MapperExtensionClass.ToObject<HRLeaveJobRequestStatus>(dt);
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
		/// Writes StatusId explicitly; the result is true whenever no exception is thrown, because
		/// a failure is rethrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRLeaveJobRequestStatus](StatusId, StatusName, Color) VALUES(@StatusId, @StatusName, @Color)",
					"@StatusId", _HRLeaveJobRequestStatus.StatusId, "@StatusName", _HRLeaveJobRequestStatus.StatusName, "@Color", _HRLeaveJobRequestStatus.Color);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is inserted separately; the loop stops at the first exception, and items
		/// already inserted by earlier calls remain.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss)
		{
			foreach (HRLeaveJobRequestStatus _HRLeaveJobRequestStatus in _HRLeaveJobRequestStatuss)
			{
				InsertOnSubmit(schema, _HRLeaveJobRequestStatus);
			}
		}

		/// <summary>
		/// StatusId is only matched, never changed; the return value is the count reported by
		/// ExecuteNonQuery for the changed rows.
		/// </summary>
		public int Update(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobRequestStatus] SET StatusName=@StatusName, Color=@Color WHERE StatusId=@StatusId",
					"@StatusName", _HRLeaveJobRequestStatus.StatusName, "@Color", _HRLeaveJobRequestStatus.Color, "@StatusId", _HRLeaveJobRequestStatus.StatusId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The row counts returned by each Update call are discarded.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss)
		{
			foreach (HRLeaveJobRequestStatus _HRLeaveJobRequestStatus in _HRLeaveJobRequestStatuss)
			{
				Update(schema, _HRLeaveJobRequestStatus);
			}
		}

		public int Update(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobRequestStatus] SET StatusId=@StatusId, StatusName=@StatusName, Color=@Color " + condition,
					"@StatusId", _HRLeaveJobRequestStatus.StatusId, "@StatusName", _HRLeaveJobRequestStatus.StatusName, "@Color", _HRLeaveJobRequestStatus.Color);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key; a return of 0 means no row had that id.
		/// </summary>
		public int DeleteOnSubmit(string schema, System.Int32 StatusId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobRequestStatus] WHERE StatusId=@StatusId", "@StatusId", StatusId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only StatusId is read from the object; the name and color play no part in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRLeaveJobRequestStatus _HRLeaveJobRequestStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobRequestStatus] WHERE StatusId=@StatusId", "@StatusId", _HRLeaveJobRequestStatus.StatusId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// As with the other condition overloads, an empty condition leaves no WHERE clause and
		/// removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is deleted by its StatusId in a separate call, and the loop stops at the first
		/// exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRLeaveJobRequestStatus> _HRLeaveJobRequestStatuss)
		{
			foreach (HRLeaveJobRequestStatus _HRLeaveJobRequestStatus in _HRLeaveJobRequestStatuss)
			{
				DeleteOnSubmit(schema, _HRLeaveJobRequestStatus);
			}
		}
	}
    #endregion
}
