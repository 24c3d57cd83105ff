/*
 * Reads and writes rows of a GLDevicePerformance table in a schema the caller chooses, through an
 * injected IDataContext that runs the SQL text. Each method builds its statement by joining the
 * schema, an optional column list and an optional caller-written condition into one string. Values
 * go to the context as a flat array of alternating parameter names and values. Reads either return
 * the raw DataTable, copy columns by hand into GLDevicePerformance objects, or leave mapping to
 * the ToList/ToObject extensions. The batch methods just loop over the single-row methods, one
 * statement per item, and every catch block rethrows the exception it caught.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Its only state is the data context, so instances keep nothing between calls, and each call
    /// issues its own statement or statements.
    /// </summary>
    public class MGLdeviceperformance : IGLdeviceperformance
    {
		/// <summary>
		/// Every query and command goes through this context, which is set once in the constructor
		/// and never replaced.
		/// </summary>
		private IDataContext _dataContext;
        
        /// <summary>
        /// The context is stored without a null check, so a null argument only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MGLdeviceperformance(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row and column of the table with no filter, passing an empty parameter
		/// array.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevicePerformance]", new object[] { });
				return _dataTable;
			}
			catch
			{
				
				// A bare throw keeps the original stack trace, so callers see the IDataContext
				// exception itself; the same pattern recurs in each method below.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevicePerformance] " + condition, parameters);

				return _dataTable;
			}
			catch
			{
				
				throw;
			}
		}
		
		/// <summary>
		/// Copies every row into a new object by hand, with the same column mapping as the
		/// conditional overload and GetObject.
		/// </summary>
		public List<GLDevicePerformance> GetListObject(string schema)
		{
			try
			{
				var _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevicePerformance]", new object[] { });
				List<GLDevicePerformance> _GLDevicePerformances = new List<GLDevicePerformance>();
				// An empty table gives an empty list, never null.
				foreach (DataRow dr in _dataTable.Rows)
				{
					GLDevicePerformance _GLDevicePerformance = new GLDevicePerformance();
					// A column is assigned only when it is not DBNull, so a NULL leaves the
					// property at its default. The (Guid) cast is an unboxing, so the column must
					// arrive as a Guid or it throws InvalidCastException.
					if (dr["PerformanceId"] != null && dr["PerformanceId"] != DBNull.Value) _GLDevicePerformance.PerformanceId = (Guid)dr["PerformanceId"];
					// Convert.ToInt32 also accepts long, decimal or numeric strings, but throws
					// OverflowException when the value lies outside the int range.
					if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value) _GLDevicePerformance.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
					if (dr["FK_OrderId"] != null && dr["FK_OrderId"] != DBNull.Value) _GLDevicePerformance.FK_OrderId = Convert.ToInt32(dr["FK_OrderId"]);
					if (dr["Period"] != null && dr["Period"] != DBNull.Value) _GLDevicePerformance.Period = Convert.ToDateTime(dr["Period"]);
					// Unlike the Convert calls, (double) is an unboxing. A column that arrives as
					// float/Single or decimal throws InvalidCastException instead of being
					// converted.
					if (dr["Availability"] != null && dr["Availability"] != DBNull.Value) _GLDevicePerformance.Availability = (double)dr["Availability"];
					if (dr["Performance"] != null && dr["Performance"] != DBNull.Value) _GLDevicePerformance.Performance = (double)dr["Performance"];
					if (dr["Quality"] != null && dr["Quality"] != DBNull.Value) _GLDevicePerformance.Quality = (double)dr["Quality"];
					if (dr["OEE"] != null && dr["OEE"] != DBNull.Value) _GLDevicePerformance.OEE = (double)dr["OEE"];
					if (dr["OutputCount"] != null && dr["OutputCount"] != DBNull.Value) _GLDevicePerformance.OutputCount = Convert.ToInt32(dr["OutputCount"]);
					if (dr["RejectCount"] != null && dr["RejectCount"] != DBNull.Value) _GLDevicePerformance.RejectCount = Convert.ToInt32(dr["RejectCount"]);
					if (dr["RuntimeSec"] != null && dr["RuntimeSec"] != DBNull.Value) _GLDevicePerformance.RuntimeSec = Convert.ToInt32(dr["RuntimeSec"]);
					if (dr["DowntimeSec"] != null && dr["DowntimeSec"] != DBNull.Value) _GLDevicePerformance.DowntimeSec = Convert.ToInt32(dr["DowntimeSec"]);
					if (dr["CreatedAt"] != null && dr["CreatedAt"] != DBNull.Value) _GLDevicePerformance.CreatedAt = Convert.ToDateTime(dr["CreatedAt"]);
					_GLDevicePerformances.Add(_GLDevicePerformance);
				}
				return _GLDevicePerformances;
			}
			catch
			{
				
				throw;
			}
		}

		public List<GLDevicePerformance> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Alias A lets the condition use A.column or join other tables, but only A's
				// columns are selected. The mapping reads all thirteen columns by name, and the
				// DataRow indexer throws ArgumentException if any of them is missing.
				var _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDevicePerformance] A " + condition, parameters);
				List<GLDevicePerformance> _GLDevicePerformances = new List<GLDevicePerformance>();
				foreach (DataRow dr in _dataTable.Rows)
				{
					GLDevicePerformance _GLDevicePerformance = new GLDevicePerformance();
					if (dr["PerformanceId"] != null && dr["PerformanceId"] != DBNull.Value) _GLDevicePerformance.PerformanceId = (Guid)dr["PerformanceId"];
					if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value) _GLDevicePerformance.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
					if (dr["FK_OrderId"] != null && dr["FK_OrderId"] != DBNull.Value) _GLDevicePerformance.FK_OrderId = Convert.ToInt32(dr["FK_OrderId"]);
					if (dr["Period"] != null && dr["Period"] != DBNull.Value) _GLDevicePerformance.Period = Convert.ToDateTime(dr["Period"]);
					if (dr["Availability"] != null && dr["Availability"] != DBNull.Value) _GLDevicePerformance.Availability = (double)dr["Availability"];
					if (dr["Performance"] != null && dr["Performance"] != DBNull.Value) _GLDevicePerformance.Performance = (double)dr["Performance"];
					if (dr["Quality"] != null && dr["Quality"] != DBNull.Value) _GLDevicePerformance.Quality = (double)dr["Quality"];
					if (dr["OEE"] != null && dr["OEE"] != DBNull.Value) _GLDevicePerformance.OEE = (double)dr["OEE"];
					if (dr["OutputCount"] != null && dr["OutputCount"] != DBNull.Value) _GLDevicePerformance.OutputCount = Convert.ToInt32(dr["OutputCount"]);
					if (dr["RejectCount"] != null && dr["RejectCount"] != DBNull.Value) _GLDevicePerformance.RejectCount = Convert.ToInt32(dr["RejectCount"]);
					if (dr["RuntimeSec"] != null && dr["RuntimeSec"] != DBNull.Value) _GLDevicePerformance.RuntimeSec = Convert.ToInt32(dr["RuntimeSec"]);
					if (dr["DowntimeSec"] != null && dr["DowntimeSec"] != DBNull.Value) _GLDevicePerformance.DowntimeSec = Convert.ToInt32(dr["DowntimeSec"]);
					if (dr["CreatedAt"] != null && dr["CreatedAt"] != DBNull.Value) _GLDevicePerformance.CreatedAt = Convert.ToDateTime(dr["CreatedAt"]);
					_GLDevicePerformances.Add(_GLDevicePerformance);
				}
				return _GLDevicePerformances;
			}
			catch
			{
				
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns (for example "A.PerformanceId, A.OEE") and leaves the
		/// mapping to the ToList extension, so properties without a matching column are not set
		/// from the row.
		/// </summary>
		public List<GLDevicePerformance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				
				DataTable dt;
				// A take of zero or less fetches the whole result and ignores skip. For example,
				// take=0 with skip=10 returns all rows, while take=20 with skip=40 goes to the
				// paging branch.
				if (take <= 0 || (take ==0 && skip == 0)) {
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDevicePerformance] A " + condition, parameters);
				}
				else{
					// GetDataRows takes skip before take, the reverse of this method's own
					// parameter order, so take=20, skip=40 is passed as (…, 40, 20, …).
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLDevicePerformance] A " + condition, skip, take, parameters);
				}
				return dt.ToList<GLDevicePerformance>();
			}
			catch
			{
				
				throw;
			}
		}

		/// <summary>
		/// Looks a row up by its key and returns null when no row has that PerformanceId.
		/// </summary>
		public GLDevicePerformance GetObject(string schema, Guid PerformanceId)
		{
			try
			{
				// The parameter array pairs the name "@PerformanceId" with its value; the context
				// receives the names and values in alternating order.
				var _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevicePerformance] where PerformanceId=@PerformanceId", new object[] {"@PerformanceId", PerformanceId });
				if (_dataTable.Rows.Count > 0)
				{
					GLDevicePerformance _GLDevicePerformance = new GLDevicePerformance();
					// The break after the first pass means only row 0 is copied; if several rows
					// came back, the rest would be ignored.
					foreach (DataRow dr in _dataTable.Rows)
					{
						if (dr["PerformanceId"] != null && dr["PerformanceId"] != DBNull.Value) _GLDevicePerformance.PerformanceId = (Guid)dr["PerformanceId"];
						if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value) _GLDevicePerformance.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
						if (dr["FK_OrderId"] != null && dr["FK_OrderId"] != DBNull.Value) _GLDevicePerformance.FK_OrderId = Convert.ToInt32(dr["FK_OrderId"]);
						if (dr["Period"] != null && dr["Period"] != DBNull.Value) _GLDevicePerformance.Period = Convert.ToDateTime(dr["Period"]);
						if (dr["Availability"] != null && dr["Availability"] != DBNull.Value) _GLDevicePerformance.Availability = (double)dr["Availability"];
						if (dr["Performance"] != null && dr["Performance"] != DBNull.Value) _GLDevicePerformance.Performance = (double)dr["Performance"];
						if (dr["Quality"] != null && dr["Quality"] != DBNull.Value) _GLDevicePerformance.Quality = (double)dr["Quality"];
						if (dr["OEE"] != null && dr["OEE"] != DBNull.Value) _GLDevicePerformance.OEE = (double)dr["OEE"];
						if (dr["OutputCount"] != null && dr["OutputCount"] != DBNull.Value) _GLDevicePerformance.OutputCount = Convert.ToInt32(dr["OutputCount"]);
						if (dr["RejectCount"] != null && dr["RejectCount"] != DBNull.Value) _GLDevicePerformance.RejectCount = Convert.ToInt32(dr["RejectCount"]);
						if (dr["RuntimeSec"] != null && dr["RuntimeSec"] != DBNull.Value) _GLDevicePerformance.RuntimeSec = Convert.ToInt32(dr["RuntimeSec"]);
						if (dr["DowntimeSec"] != null && dr["DowntimeSec"] != DBNull.Value) _GLDevicePerformance.DowntimeSec = Convert.ToInt32(dr["DowntimeSec"]);
						if (dr["CreatedAt"] != null && dr["CreatedAt"] != DBNull.Value) _GLDevicePerformance.CreatedAt = Convert.ToDateTime(dr["CreatedAt"]);
						break;
					}
				return _GLDevicePerformance;
				}
				// The empty-result case returns null rather than an empty object, so callers must
				// check for null before using the result.
				return null;
			}
			catch
			{
				
				throw;
			}
		}

		/// <summary>
		/// Uses the same first-row rule as the key lookup. When the condition can match several
		/// rows, which one is returned depends on the result order, so an ORDER BY in the condition
		/// makes the choice predictable.
		/// </summary>
		public GLDevicePerformance GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDevicePerformance] A " + condition, parameters);
				if (_dataTable.Rows.Count > 0)
				{
					GLDevicePerformance _GLDevicePerformance = new GLDevicePerformance();
					foreach (DataRow dr in _dataTable.Rows)
					{
						if (dr["PerformanceId"] != null && dr["PerformanceId"] != DBNull.Value) _GLDevicePerformance.PerformanceId = (Guid)dr["PerformanceId"];
						if (dr["FK_DeviceId"] != null && dr["FK_DeviceId"] != DBNull.Value) _GLDevicePerformance.FK_DeviceId = Convert.ToInt32(dr["FK_DeviceId"]);
						if (dr["FK_OrderId"] != null && dr["FK_OrderId"] != DBNull.Value) _GLDevicePerformance.FK_OrderId = Convert.ToInt32(dr["FK_OrderId"]);
						if (dr["Period"] != null && dr["Period"] != DBNull.Value) _GLDevicePerformance.Period = Convert.ToDateTime(dr["Period"]);
						if (dr["Availability"] != null && dr["Availability"] != DBNull.Value) _GLDevicePerformance.Availability = (double)dr["Availability"];
						if (dr["Performance"] != null && dr["Performance"] != DBNull.Value) _GLDevicePerformance.Performance = (double)dr["Performance"];
						if (dr["Quality"] != null && dr["Quality"] != DBNull.Value) _GLDevicePerformance.Quality = (double)dr["Quality"];
						if (dr["OEE"] != null && dr["OEE"] != DBNull.Value) _GLDevicePerformance.OEE = (double)dr["OEE"];
						if (dr["OutputCount"] != null && dr["OutputCount"] != DBNull.Value) _GLDevicePerformance.OutputCount = Convert.ToInt32(dr["OutputCount"]);
						if (dr["RejectCount"] != null && dr["RejectCount"] != DBNull.Value) _GLDevicePerformance.RejectCount = Convert.ToInt32(dr["RejectCount"]);
						if (dr["RuntimeSec"] != null && dr["RuntimeSec"] != DBNull.Value) _GLDevicePerformance.RuntimeSec = Convert.ToInt32(dr["RuntimeSec"]);
						if (dr["DowntimeSec"] != null && dr["DowntimeSec"] != DBNull.Value) _GLDevicePerformance.DowntimeSec = Convert.ToInt32(dr["DowntimeSec"]);
						if (dr["CreatedAt"] != null && dr["CreatedAt"] != DBNull.Value) _GLDevicePerformance.CreatedAt = Convert.ToDateTime(dr["CreatedAt"]);
						break;
					}
				return _GLDevicePerformance;
				}
				return null;
			}
			catch
			{
				
				throw;
			}
		}

		/// <summary>
		/// Selects only the listed columns and hands the table to the ToObject extension for
		/// mapping. It returns null when the query yields no rows.
		/// </summary>
		public GLDevicePerformance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDevicePerformance] A " + condition, parameters);
				if (_dataTable.Rows.Count > 0)
				{
					return _dataTable.ToObject<GLDevicePerformance>();
				}
				return null;
			}
			catch
			{
				
				throw;
			}
		}

		/// <summary>
		/// Returns true whenever ExecuteNonQuery does not throw and never returns false. The key is
		/// taken from the object and not generated here, so callers must set PerformanceId first.
		/// </summary>
		public bool InsertOnSubmit(string schema, GLDevicePerformance _GLDevicePerformance)
		{
			try
			{
				// The two DateTime fields pass through ConvertDateString, while every other field
				// is sent as its raw value. Update and the conditional Update convert dates the
				// same way.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLDevicePerformance](PerformanceId, FK_DeviceId, FK_OrderId, Period, Availability, Performance, Quality, OEE, OutputCount, RejectCount, RuntimeSec, DowntimeSec, CreatedAt) VALUES(@PerformanceId, @FK_DeviceId, @FK_OrderId, @Period, @Availability, @Performance, @Quality, @OEE, @OutputCount, @RejectCount, @RuntimeSec, @DowntimeSec, @CreatedAt)"
				, new object[] { "@PerformanceId", _GLDevicePerformance.PerformanceId
								, "@FK_DeviceId", _GLDevicePerformance.FK_DeviceId
								, "@FK_OrderId", _GLDevicePerformance.FK_OrderId
								, "@Period", _dataContext.ConvertDateString(_GLDevicePerformance.Period)
								, "@Availability", _GLDevicePerformance.Availability
								, "@Performance", _GLDevicePerformance.Performance
								, "@Quality", _GLDevicePerformance.Quality
								, "@OEE", _GLDevicePerformance.OEE
								, "@OutputCount", _GLDevicePerformance.OutputCount
								, "@RejectCount", _GLDevicePerformance.RejectCount
								, "@RuntimeSec", _GLDevicePerformance.RuntimeSec
								, "@DowntimeSec", _GLDevicePerformance.DowntimeSec
								, "@CreatedAt", _dataContext.ConvertDateString(_GLDevicePerformance.CreatedAt)
				});
								return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts one row per item in list order. An exception on any item ends the loop, so later
		/// items are not attempted, and a null list throws NullReferenceException in the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GLDevicePerformance> _GLDevicePerformances)
		{
			foreach (var _GLDevicePerformance in _GLDevicePerformances)
            {
                InsertOnSubmit(schema, _GLDevicePerformance);
            }
		}

		/// <summary>
		/// PerformanceId appears only in the WHERE clause, so this overload rewrites the other
		/// twelve columns but never changes a row's key. It returns whatever ExecuteNonQuery
		/// reports.
		/// </summary>
		public int Update(string schema, GLDevicePerformance _GLDevicePerformance)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDevicePerformance] SET FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, Period=@Period, Availability=@Availability, Performance=@Performance, Quality=@Quality, OEE=@OEE, OutputCount=@OutputCount, RejectCount=@RejectCount, RuntimeSec=@RuntimeSec, DowntimeSec=@DowntimeSec, CreatedAt=@CreatedAt WHERE PerformanceId=@PerformanceId"
				, new object[] { 
								"@FK_DeviceId", _GLDevicePerformance.FK_DeviceId
								, "@FK_OrderId", _GLDevicePerformance.FK_OrderId
								, "@Period", _dataContext.ConvertDateString(_GLDevicePerformance.Period)
								, "@Availability", _GLDevicePerformance.Availability
								, "@Performance", _GLDevicePerformance.Performance
								, "@Quality", _GLDevicePerformance.Quality
								, "@OEE", _GLDevicePerformance.OEE
								, "@OutputCount", _GLDevicePerformance.OutputCount
								, "@RejectCount", _GLDevicePerformance.RejectCount
								, "@RuntimeSec", _GLDevicePerformance.RuntimeSec
								, "@DowntimeSec", _GLDevicePerformance.DowntimeSec
								, "@CreatedAt", _dataContext.ConvertDateString(_GLDevicePerformance.CreatedAt)
				, "@PerformanceId", _GLDevicePerformance.PerformanceId });
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Runs Update once per item and discards each result, so the caller cannot tell from here
		/// which items matched a row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GLDevicePerformance> _GLDevicePerformances)
		{
			foreach (var _GLDevicePerformance in _GLDevicePerformances)
            {
                Update(schema, _GLDevicePerformance);
            }

		}
		
		/// <summary>
		/// This overload also writes PerformanceId, and every row the condition matches receives
		/// the same thirteen values from the one object. The condition has no alias A and must
		/// start with its own WHERE. An empty condition leaves the UPDATE without a WHERE, so it
		/// applies to every row in the table.
		/// </summary>
		public int Update(string schema, GLDevicePerformance _GLDevicePerformance, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDevicePerformance] SET PerformanceId=@PerformanceId, FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, Period=@Period, Availability=@Availability, Performance=@Performance, Quality=@Quality, OEE=@OEE, OutputCount=@OutputCount, RejectCount=@RejectCount, RuntimeSec=@RuntimeSec, DowntimeSec=@DowntimeSec, CreatedAt=@CreatedAt " + condition
				, new object[] { 
								"@PerformanceId", _GLDevicePerformance.PerformanceId
								, "@FK_DeviceId", _GLDevicePerformance.FK_DeviceId
								, "@FK_OrderId", _GLDevicePerformance.FK_OrderId
								, "@Period", _dataContext.ConvertDateString(_GLDevicePerformance.Period)
								, "@Availability", _GLDevicePerformance.Availability
								, "@Performance", _GLDevicePerformance.Performance
								, "@Quality", _GLDevicePerformance.Quality
								, "@OEE", _GLDevicePerformance.OEE
								, "@OutputCount", _GLDevicePerformance.OutputCount
								, "@RejectCount", _GLDevicePerformance.RejectCount
								, "@RuntimeSec", _GLDevicePerformance.RuntimeSec
								, "@DowntimeSec", _GLDevicePerformance.DowntimeSec
								, "@CreatedAt", _dataContext.ConvertDateString(_GLDevicePerformance.CreatedAt)
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes at most the row whose key matches and returns ExecuteNonQuery's result.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid PerformanceId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDevicePerformance] WHERE PerformanceId=@PerformanceId", new object[] {"@PerformanceId", PerformanceId});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's PerformanceId is used; all its other fields are ignored when choosing
		/// the row to delete.
		/// </summary>
		public int DeleteOnSubmit(string schema, GLDevicePerformance _GLDevicePerformance)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDevicePerformance] WHERE PerformanceId=@PerformanceId", new object[] {"@PerformanceId", _GLDevicePerformance.PerformanceId});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended after the table name with no alias. An empty condition gives a
		/// DELETE with no WHERE, which removes every row of the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDevicePerformance] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes by each item's key in list order, discarding the counts. The first exception
		/// stops the loop, and items after it stay in the table.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<GLDevicePerformance> _GLDevicePerformances)
		{
			foreach (var _GLDevicePerformance in _GLDevicePerformances)
            {
                DeleteOnSubmit(schema, _GLDevicePerformance);
            }
		}
    }
}
