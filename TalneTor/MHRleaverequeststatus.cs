/*
 * Gives read and write access to the HRLeaveRequestStatus table in a schema named by the caller,
 * through the injected data context. Each method builds SQL by joining the schema, the table name
 * and any caller-supplied column list or condition. Read methods copy rows into
 * HRLeaveRequestStatus objects, either field by field or through MapperExtensionClass. The bulk
 * methods loop over a list and call the single-row methods in list order. Every try block rethrows
 * its exception unchanged, so errors reach the caller as they were raised.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public class MHRleaverequeststatus : IHRleaverequeststatus
	{
		#region constructor
		/// <summary>
		/// Every query and command goes through this context; it is set once in the constructor and
		/// never replaced.
		/// </summary>
		private IDataContext _dataContext;
		public MHRleaverequeststatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region core

		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The schema is joined into the SQL text as given, so it must already be a valid
				// schema name, bracketed if needed.
				string sql = "SELECT * FROM " + schema + ".[HRLeaveRequestStatus]";
				return _dataContext.GetData(sql);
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
				// Unlike most other condition overloads, this query has no alias A, so a condition
				// written as "WHERE A.LeaveRequestID = @id" fails here.
				string sql = "SELECT * FROM " + schema + ".[HRLeaveRequestStatus] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<HRLeaveRequestStatus> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[HRLeaveRequestStatus]";
				DataTable dt = _dataContext.GetData(sql);
				List<HRLeaveRequestStatus> lst = new List<HRLeaveRequestStatus>();
				// Each row becomes one new object, so an empty table gives an empty list rather
				// than null.
				foreach (DataRow row in dt.Rows)
				{
					HRLeaveRequestStatus _HRLeaveRequestStatus = new HRLeaveRequestStatus();
					// A column holding NULL is skipped, leaving the property with whatever value a
					// new object has; a column missing from the result makes the DataRow indexer
					// throw.
					if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.LeaveRequestID = Convert.ToInt32(row["LeaveRequestID"]);
					}
					if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
					}
					if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.BackColor = Convert.ToString(row["BackColor"]);
					}
					if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.TextColor = Convert.ToString(row["TextColor"]);
					}
					lst.Add(_HRLeaveRequestStatus);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<HRLeaveRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may refer to columns as A.Column; it is
				// placed right after the alias and must begin with its own keyword, such as WHERE
				// or ORDER BY.
				string sql = "SELECT A.* FROM " + schema + ".[HRLeaveRequestStatus] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				List<HRLeaveRequestStatus> lst = new List<HRLeaveRequestStatus>();
				foreach (DataRow row in dt.Rows)
				{
					HRLeaveRequestStatus _HRLeaveRequestStatus = new HRLeaveRequestStatus();
					if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.LeaveRequestID = Convert.ToInt32(row["LeaveRequestID"]);
					}
					if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
					}
					if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.BackColor = Convert.ToString(row["BackColor"]);
					}
					if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
					{
						_HRLeaveRequestStatus.TextColor = Convert.ToString(row["TextColor"]);
					}
					lst.Add(_HRLeaveRequestStatus);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Unlike GetListObject, this selects only the given columns and maps them with
		/// MapperExtensionClass, so the list holds only what that column list returns.
		/// </summary>
		public List<HRLeaveRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less means no limit: with take 0 and skip 5, skip is ignored
				// and every matching row is read. The second test can never decide the result on
				// its own, because take == 0 already meets take <= 0.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					string sql = "SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestStatus] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}
				else
				{
					string sql = "SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestStatus] A " + condition;
					// With take 10 and skip 20, this calls GetDataRows(sql, 20, 10, parameters):
					// skip is passed before take.
					dt = _dataContext.GetDataRows(sql, skip, take, parameters);
				}
				return MapperExtensionClass.ToList<HRLeaveRequestStatus>(dt);
			}
			catch
			{
				throw;
			}
		}
		public HRLeaveRequestStatus GetObject(string schema, int LeaveRequestID)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[HRLeaveRequestStatus] where LeaveRequestID=@LeaveRequestID";
				// The parameter name and its value are passed as a pair after the SQL, the same
				// layout the insert, update and delete calls use.
				DataTable dt = _dataContext.GetData(sql, "@LeaveRequestID", LeaveRequestID);
				if (dt.Rows.Count > 0)
				{
					HRLeaveRequestStatus _HRLeaveRequestStatus = new HRLeaveRequestStatus();
					// The loop ends after its first pass, so only the first row is mapped even if
					// several match.
					foreach (DataRow row in dt.Rows)
					{
						if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.LeaveRequestID = Convert.ToInt32(row["LeaveRequestID"]);
						}
						if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
						}
						if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.BackColor = Convert.ToString(row["BackColor"]);
						}
						if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.TextColor = Convert.ToString(row["TextColor"]);
						}
						break;
					}
					return _HRLeaveRequestStatus;
				}
				else return null;
			}
			catch
			{
				throw;
			}
		}
		public HRLeaveRequestStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Any number of rows may match the condition; only the first row returned is kept,
				// so an ORDER BY in the condition decides which row that is.
				string sql = "SELECT A.* FROM " + schema + ".[HRLeaveRequestStatus] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
				{
					HRLeaveRequestStatus _HRLeaveRequestStatus = new HRLeaveRequestStatus();
					foreach (DataRow row in dt.Rows)
					{
						if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.LeaveRequestID = Convert.ToInt32(row["LeaveRequestID"]);
						}
						if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
						}
						if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.BackColor = Convert.ToString(row["BackColor"]);
						}
						if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
						{
							_HRLeaveRequestStatus.TextColor = Convert.ToString(row["TextColor"]);
						}
						break;
					}
					return _HRLeaveRequestStatus;
				}
				else return null;
			}
			catch
			{
				throw;
			}
		}
		public HRLeaveRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestStatus] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
				{
					// Mapping is left to MapperExtensionClass, which gets the whole table even
					// though only one object is returned.
					return MapperExtensionClass.ToObject<HRLeaveRequestStatus>(dt);
				}
				else return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, HRLeaveRequestStatus _HRLeaveRequestStatus)
		{
			try
			{
				string sql = "INSERT INTO " + schema + ".[HRLeaveRequestStatus](LeaveRequestID, LeaveRequestStatusName, BackColor, TextColor) VALUES(@LeaveRequestID, @LeaveRequestStatusName, @BackColor, @TextColor)";
				_dataContext.ExecuteNonQuery(sql, "@LeaveRequestID", _HRLeaveRequestStatus.LeaveRequestID, "@LeaveRequestStatusName", _HRLeaveRequestStatus.LeaveRequestStatusName, "@BackColor", _HRLeaveRequestStatus.BackColor, "@TextColor", _HRLeaveRequestStatus.TextColor);
				// True is the only value returned; a failure shows up as an exception, never as
				// false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Items are inserted one at a time in list order; the first exception stops the loop, and
		/// items already passed to InsertOnSubmit are not undone here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRLeaveRequestStatus> _HRLeaveRequestStatuss)
		{
			foreach (HRLeaveRequestStatus _HRLeaveRequestStatus in _HRLeaveRequestStatuss)
			{
				InsertOnSubmit(schema, _HRLeaveRequestStatus);
			}
		}
		public int Update(string schema, HRLeaveRequestStatus _HRLeaveRequestStatus)
		{
			try
			{
				// The row is found by LeaveRequestID, so this overload can change the name and
				// colors but never the ID itself.
				string sql = "UPDATE " + schema + ".[HRLeaveRequestStatus] SET LeaveRequestStatusName=@LeaveRequestStatusName, BackColor=@BackColor, TextColor=@TextColor WHERE LeaveRequestID=@LeaveRequestID";
				// Whatever count ExecuteNonQuery reports is returned unchanged, so a value of 0
				// can show that no row had this ID.
				return _dataContext.ExecuteNonQuery(sql, "@LeaveRequestStatusName", _HRLeaveRequestStatus.LeaveRequestStatusName, "@BackColor", _HRLeaveRequestStatus.BackColor, "@TextColor", _HRLeaveRequestStatus.TextColor, "@LeaveRequestID", _HRLeaveRequestStatus.LeaveRequestID);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The counts from each Update call are dropped, so a missing row in the list leaves no
		/// trace.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRLeaveRequestStatus> _HRLeaveRequestStatuss)
		{
			foreach (HRLeaveRequestStatus _HRLeaveRequestStatus in _HRLeaveRequestStatuss)
			{
				Update(schema, _HRLeaveRequestStatus);
			}
		}
		public int Update(string schema, HRLeaveRequestStatus _HRLeaveRequestStatus, string condition)
		{
			try
			{
				// This overload also writes LeaveRequestID, and the condition supplies the WHERE
				// clause; without one, the statement applies to every row in the table.
				string sql = "UPDATE " + schema + ".[HRLeaveRequestStatus] SET LeaveRequestID=@LeaveRequestID, LeaveRequestStatusName=@LeaveRequestStatusName, BackColor=@BackColor, TextColor=@TextColor " + condition;
				// Only these four parameters are bound, so the condition can refer to no
				// parameters other than @LeaveRequestID, @LeaveRequestStatusName, @BackColor and
				// @TextColor.
				return _dataContext.ExecuteNonQuery(sql, "@LeaveRequestID", _HRLeaveRequestStatus.LeaveRequestID, "@LeaveRequestStatusName", _HRLeaveRequestStatus.LeaveRequestStatusName, "@BackColor", _HRLeaveRequestStatus.BackColor, "@TextColor", _HRLeaveRequestStatus.TextColor);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, int LeaveRequestID)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[HRLeaveRequestStatus] WHERE LeaveRequestID=@LeaveRequestID";
				return _dataContext.ExecuteNonQuery(sql, "@LeaveRequestID", LeaveRequestID);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, HRLeaveRequestStatus _HRLeaveRequestStatus)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[HRLeaveRequestStatus] WHERE LeaveRequestID=@LeaveRequestID";
				// Only the object's LeaveRequestID is used; its other properties play no part in
				// choosing the row.
				return _dataContext.ExecuteNonQuery(sql, "@LeaveRequestID", _HRLeaveRequestStatus.LeaveRequestID);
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
				// There is no alias A here, and an empty condition leaves the DELETE with no WHERE
				// clause, so every row is removed.
				string sql = "DELETE FROM " + schema + ".[HRLeaveRequestStatus] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Each item is deleted by its LeaveRequestID in list order; an exception stops the loop
		/// after the items already deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRLeaveRequestStatus> _HRLeaveRequestStatuss)
		{
			foreach (HRLeaveRequestStatus _HRLeaveRequestStatus in _HRLeaveRequestStatuss)
			{
				DeleteOnSubmit(schema, _HRLeaveRequestStatus);
			}
		}
		#endregion
	}
}
