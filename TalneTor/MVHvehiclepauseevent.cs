/*
 * Reads and writes rows of the VHVehiclePauseEvent table in whatever schema the caller names,
 * through an injected IDataContext that runs the SQL. Every query is built by joining the schema,
 * a fixed table name and an optional caller-written condition, with parameter values handed on as
 * name/value pairs. The read methods either return the raw DataTable or copy each row column by
 * column into VHVehiclePauseEvent objects. The write methods bind every property as a parameter,
 * sending the three date fields through the context's ConvertDateString first. The batch methods
 * loop over a list and call the single-item methods one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ElleDor;
using System.Data.SqlClient;
using MongoDB.Bson;
using MongoDB.Driver;
namespace TalneTor
{
 
	/// <summary>
	/// Implements IVHvehiclepauseevent. The only state is the data context, so one instance can
	/// serve any schema because the schema is passed on each call.
	/// </summary>
	public class MVHvehiclepauseevent : IVHvehiclepauseevent
	{
		
		/// <summary>
		/// Every query and command goes through this context. Reads use GetData or GetDataRows,
		/// writes use ExecuteNonQuery, and dates are formatted with ConvertDateString.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// The context is stored without a null check. A null argument surfaces only on the first
		/// data call, as a NullReferenceException.
		/// </summary>
		public MVHvehiclepauseevent(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region Lấy danh sách DataTable
		/// <summary>
		/// Returns the whole table unmapped, with one DataTable column per table column, for
		/// callers that want raw rows instead of objects.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehiclePauseEvent]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended straight after the table name with a space, so it must start
		/// with WHERE, ORDER BY or similar. Unlike the other condition overloads the table has no
		/// alias A here, so the condition must name columns without the A. prefix.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehiclePauseEvent] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		#endregion
		
		
		#region Lấy danh sách đối tượng VHVehiclePauseEvent
		/// <summary>
		/// Maps every row in the table. An empty table gives an empty list, not null.
		/// </summary>
		public List<VHVehiclePauseEvent> GetListObject(string schema)
		{
			try
			{
			    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehiclePauseEvent]");
				List<VHVehiclePauseEvent> _ListVHVehiclePauseEvent = new List<VHVehiclePauseEvent>();
				// Each row becomes a new object. A column that is NULL in the database is skipped,
				// so that property keeps the default from the VHVehiclePauseEvent constructor.
				foreach (DataRow dr in dt.Rows)
				{
					VHVehiclePauseEvent _VHVehiclePauseEvent = new VHVehiclePauseEvent();

					// Looking up dr["PauseEventId"] by name throws if the result has no such
					// column. The SELECT * above is what guarantees all seventeen columns are
					// present.
					if( dr["PauseEventId"] != null && dr["PauseEventId"] != DBNull.Value)
					{
						// This column uses a direct cast instead of Convert, so it must come back
						// from the provider as a Guid. A string or binary value here would throw
						// InvalidCastException.
						_VHVehiclePauseEvent.PauseEventId = (System.Guid)dr["PauseEventId"];
					}
        			
					// Convert.ToInt32 accepts any numeric or numeric-string value. A value outside
					// the Int32 range throws OverflowException rather than being truncated.
					if( dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Id = Convert.ToInt32(dr["Id"]);
					}
        			
					if( dr["Serial"] != null && dr["Serial"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Serial = Convert.ToString(dr["Serial"]);
					}
        			
					if( dr["Lat"] != null && dr["Lat"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Lat = Convert.ToDecimal(dr["Lat"]);
					}
        			
					if( dr["Lng"] != null && dr["Lng"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Lng = Convert.ToDecimal(dr["Lng"]);
					}
        			
					if( dr["Address"] != null && dr["Address"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Address = Convert.ToString(dr["Address"]);
					}
        			
					if( dr["BeginTime"] != null && dr["BeginTime"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.BeginTime = Convert.ToDateTime(dr["BeginTime"]);
					}
        			
					if( dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.EndTime = Convert.ToDateTime(dr["EndTime"]);
					}
        			
					if( dr["DriverId"] != null && dr["DriverId"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.DriverId = Convert.ToInt32(dr["DriverId"]);
					}
        			
					if( dr["Speed"] != null && dr["Speed"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Speed = Convert.ToDecimal(dr["Speed"]);
					}
        			
					if( dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
					}
        			
					if( dr["DriverName"] != null && dr["DriverName"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.DriverName = Convert.ToString(dr["DriverName"]);
					}
        			
					if( dr["Gplx"] != null && dr["Gplx"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Gplx = Convert.ToString(dr["Gplx"]);
					}
        			
					if( dr["PauseTime"] != null && dr["PauseTime"] != DBNull.Value)
					{
						// PauseTime is read as a string, whatever SQL type the column has, so no
						// duration or time parsing happens here.
						_VHVehiclePauseEvent.PauseTime = Convert.ToString(dr["PauseTime"]);
					}
        			
					if( dr["ActivityType"] != null && dr["ActivityType"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.ActivityType = Convert.ToString(dr["ActivityType"]);
					}
        			
					if( dr["ModelName"] != null && dr["ModelName"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.ModelName = Convert.ToString(dr["ModelName"]);
					}
        			
					if( dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
					}
        				
					// Rows are added in the order the DataTable returns them. There is no ORDER BY
					// in this query, so that order is whatever the database produces.
					_ListVHVehiclePauseEvent.Add(_VHVehiclePauseEvent);
				}
	            return _ListVHVehiclePauseEvent;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The table carries alias A, so the condition can reference A.column and can add joins.
		/// Only A's columns are selected, so joined columns never reach the mapping below.
		/// </summary>
		public List<VHVehiclePauseEvent> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
			    // The parameters array is passed through unchanged, so its name/value pairs must
			    // match the placeholders the caller put in the condition.
			    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVehiclePauseEvent] A " + condition, parameters);
				List<VHVehiclePauseEvent> _ListVHVehiclePauseEvent = new List<VHVehiclePauseEvent>();
				foreach (DataRow dr in dt.Rows)
				{
					VHVehiclePauseEvent _VHVehiclePauseEvent = new VHVehiclePauseEvent();

					if( dr["PauseEventId"] != null && dr["PauseEventId"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.PauseEventId = (System.Guid)dr["PauseEventId"];
					}
        			
					if( dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Id = Convert.ToInt32(dr["Id"]);
					}
        			
					if( dr["Serial"] != null && dr["Serial"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Serial = Convert.ToString(dr["Serial"]);
					}
        			
					if( dr["Lat"] != null && dr["Lat"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Lat = Convert.ToDecimal(dr["Lat"]);
					}
        			
					if( dr["Lng"] != null && dr["Lng"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Lng = Convert.ToDecimal(dr["Lng"]);
					}
        			
					if( dr["Address"] != null && dr["Address"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Address = Convert.ToString(dr["Address"]);
					}
        			
					if( dr["BeginTime"] != null && dr["BeginTime"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.BeginTime = Convert.ToDateTime(dr["BeginTime"]);
					}
        			
					if( dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.EndTime = Convert.ToDateTime(dr["EndTime"]);
					}
        			
					if( dr["DriverId"] != null && dr["DriverId"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.DriverId = Convert.ToInt32(dr["DriverId"]);
					}
        			
					if( dr["Speed"] != null && dr["Speed"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Speed = Convert.ToDecimal(dr["Speed"]);
					}
        			
					if( dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
					}
        			
					if( dr["DriverName"] != null && dr["DriverName"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.DriverName = Convert.ToString(dr["DriverName"]);
					}
        			
					if( dr["Gplx"] != null && dr["Gplx"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.Gplx = Convert.ToString(dr["Gplx"]);
					}
        			
					if( dr["PauseTime"] != null && dr["PauseTime"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.PauseTime = Convert.ToString(dr["PauseTime"]);
					}
        			
					if( dr["ActivityType"] != null && dr["ActivityType"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.ActivityType = Convert.ToString(dr["ActivityType"]);
					}
        			
					if( dr["ModelName"] != null && dr["ModelName"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.ModelName = Convert.ToString(dr["ModelName"]);
					}
        			
					if( dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
					{
						_VHVehiclePauseEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
					}
        				
					_ListVHVehiclePauseEvent.Add(_VHVehiclePauseEvent);
				}
	            return _ListVHVehiclePauseEvent;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lets the caller choose the column list and page through results. Mapping is done by the
		/// ToList extension, not by the per-column copying used in the other readers.
		/// </summary>
		public List<VHVehiclePauseEvent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or below returns every matching row and ignores skip. For
				// example, take 0 with skip 40 still returns the full result.
				if (take <= 0 || ((take == 0) && (skip == 0)))
			    {
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVehiclePauseEvent] A " + condition, parameters);
			    }
			    else
			    {
					// With a positive take, GetDataRows receives skip before take. For example,
					// skip 40 and take 20 asks for the third page of twenty rows.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHVehiclePauseEvent] A " + condition, skip, take, parameters);
			    }
				// Because columns is free text, it can be A.* or a subset. Which properties get
				// filled then depends on how ToList matches result columns to properties.
				return dt.ToList<VHVehiclePauseEvent>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Lấy đối tượng
		public VHVehiclePauseEvent GetObject(string schema, System.Guid PauseEventId)
		{
			try
			{
			    DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehiclePauseEvent] where PauseEventId=@PauseEventId",
					"@PauseEventId",PauseEventId);
			    // No matching row gives null instead of an exception, so callers must null-check
			    // the result.
			    if (dt.Rows.Count > 0)
				{
					VHVehiclePauseEvent _VHVehiclePauseEvent = new VHVehiclePauseEvent();
					// The loop is used only to reach the first row. The break at its end means
					// only that row is copied, even if the query returned several.
					foreach (DataRow dr in dt.Rows)
					{

						if( dr["PauseEventId"] != null && dr["PauseEventId"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.PauseEventId = (System.Guid)dr["PauseEventId"];
						}
        			
						if( dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Id = Convert.ToInt32(dr["Id"]);
						}
        			
						if( dr["Serial"] != null && dr["Serial"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Serial = Convert.ToString(dr["Serial"]);
						}
        			
						if( dr["Lat"] != null && dr["Lat"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Lat = Convert.ToDecimal(dr["Lat"]);
						}
        			
						if( dr["Lng"] != null && dr["Lng"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Lng = Convert.ToDecimal(dr["Lng"]);
						}
        			
						if( dr["Address"] != null && dr["Address"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Address = Convert.ToString(dr["Address"]);
						}
        			
						if( dr["BeginTime"] != null && dr["BeginTime"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.BeginTime = Convert.ToDateTime(dr["BeginTime"]);
						}
        			
						if( dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.EndTime = Convert.ToDateTime(dr["EndTime"]);
						}
        			
						if( dr["DriverId"] != null && dr["DriverId"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.DriverId = Convert.ToInt32(dr["DriverId"]);
						}
        			
						if( dr["Speed"] != null && dr["Speed"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Speed = Convert.ToDecimal(dr["Speed"]);
						}
        			
						if( dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
						}
        			
						if( dr["DriverName"] != null && dr["DriverName"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.DriverName = Convert.ToString(dr["DriverName"]);
						}
        			
						if( dr["Gplx"] != null && dr["Gplx"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Gplx = Convert.ToString(dr["Gplx"]);
						}
        			
						if( dr["PauseTime"] != null && dr["PauseTime"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.PauseTime = Convert.ToString(dr["PauseTime"]);
						}
        			
						if( dr["ActivityType"] != null && dr["ActivityType"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.ActivityType = Convert.ToString(dr["ActivityType"]);
						}
        			
						if( dr["ModelName"] != null && dr["ModelName"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.ModelName = Convert.ToString(dr["ModelName"]);
						}
        			
						if( dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
						}
						// Stops after the first row. If the key or condition matches more than one
						// row, the rest are silently ignored.
						break;
					}
					return _VHVehiclePauseEvent;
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
		/// Same first-row-or-null logic as the key lookup, but the filter comes from the caller.
		/// Ordering is deterministic only if the condition includes an ORDER BY.
		/// </summary>
		public VHVehiclePauseEvent GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
			    // The table is aliased A here too, so the condition may refer to A.columns.
			    DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVehiclePauseEvent] A " + condition, parameters);
			    if (dt.Rows.Count > 0)
				{
					VHVehiclePauseEvent _VHVehiclePauseEvent = new VHVehiclePauseEvent();
					foreach (DataRow dr in dt.Rows)
					{

						if( dr["PauseEventId"] != null && dr["PauseEventId"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.PauseEventId = (System.Guid)dr["PauseEventId"];
						}
        			
						if( dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Id = Convert.ToInt32(dr["Id"]);
						}
        			
						if( dr["Serial"] != null && dr["Serial"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Serial = Convert.ToString(dr["Serial"]);
						}
        			
						if( dr["Lat"] != null && dr["Lat"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Lat = Convert.ToDecimal(dr["Lat"]);
						}
        			
						if( dr["Lng"] != null && dr["Lng"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Lng = Convert.ToDecimal(dr["Lng"]);
						}
        			
						if( dr["Address"] != null && dr["Address"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Address = Convert.ToString(dr["Address"]);
						}
        			
						if( dr["BeginTime"] != null && dr["BeginTime"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.BeginTime = Convert.ToDateTime(dr["BeginTime"]);
						}
        			
						if( dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.EndTime = Convert.ToDateTime(dr["EndTime"]);
						}
        			
						if( dr["DriverId"] != null && dr["DriverId"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.DriverId = Convert.ToInt32(dr["DriverId"]);
						}
        			
						if( dr["Speed"] != null && dr["Speed"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Speed = Convert.ToDecimal(dr["Speed"]);
						}
        			
						if( dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
						}
        			
						if( dr["DriverName"] != null && dr["DriverName"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.DriverName = Convert.ToString(dr["DriverName"]);
						}
        			
						if( dr["Gplx"] != null && dr["Gplx"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.Gplx = Convert.ToString(dr["Gplx"]);
						}
        			
						if( dr["PauseTime"] != null && dr["PauseTime"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.PauseTime = Convert.ToString(dr["PauseTime"]);
						}
        			
						if( dr["ActivityType"] != null && dr["ActivityType"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.ActivityType = Convert.ToString(dr["ActivityType"]);
						}
        			
						if( dr["ModelName"] != null && dr["ModelName"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.ModelName = Convert.ToString(dr["ModelName"]);
						}
        			
						if( dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
						{
							_VHVehiclePauseEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
						}
						break;
					}
					return _VHVehiclePauseEvent;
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
		/// Single-object counterpart of GetListObjectLimit. The caller picks the columns, and the
		/// result is null when the query returns no rows.
		/// </summary>
		public VHVehiclePauseEvent GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
		{
			try
			{
			    DataTable dt =  _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVehiclePauseEvent] A " + condition, parameters);
			    if (dt.Rows.Count > 0)
				{
					// ToObject builds the object from the DataTable. Which row it uses when there
					// are several is decided by that extension.
					return dt.ToObject<VHVehiclePauseEvent>();
				}
				else
					return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Insert dữ liệu
		/// <summary>
		/// Inserts one event with all seventeen columns. The caller must supply PauseEventId,
		/// because this code does not generate a key.
		/// </summary>
		public Boolean InsertOnSubmit(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent)
		{
			try
			{
				 // Parameters go in as alternating name and value arguments, so each name must be
				 // followed by its value. The three dates are passed through ConvertDateString,
				 // while the other values are bound as they are.
				 _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VHVehiclePauseEvent](PauseEventId, Id, Serial, Lat, Lng, Address, BeginTime, EndTime, DriverId, Speed, FK_BienSo, DriverName, Gplx, PauseTime, ActivityType, ModelName, LastUpdateDate) VALUES(@PauseEventId, @Id, @Serial, @Lat, @Lng, @Address, @BeginTime, @EndTime, @DriverId, @Speed, @FK_BienSo, @DriverName, @Gplx, @PauseTime, @ActivityType, @ModelName, @LastUpdateDate)",
					"@PauseEventId", _VHVehiclePauseEvent.PauseEventId,
					"@Id", _VHVehiclePauseEvent.Id,
					"@Serial", _VHVehiclePauseEvent.Serial,
					"@Lat", _VHVehiclePauseEvent.Lat,
					"@Lng", _VHVehiclePauseEvent.Lng,
					"@Address", _VHVehiclePauseEvent.Address,
					"@BeginTime", _dataContext.ConvertDateString(_VHVehiclePauseEvent.BeginTime),
					"@EndTime", _dataContext.ConvertDateString(_VHVehiclePauseEvent.EndTime),
					"@DriverId", _VHVehiclePauseEvent.DriverId,
					"@Speed", _VHVehiclePauseEvent.Speed,
					"@FK_BienSo", _VHVehiclePauseEvent.FK_BienSo,
					"@DriverName", _VHVehiclePauseEvent.DriverName,
					"@Gplx", _VHVehiclePauseEvent.Gplx,
					"@PauseTime", _VHVehiclePauseEvent.PauseTime,
					"@ActivityType", _VHVehiclePauseEvent.ActivityType,
					"@ModelName", _VHVehiclePauseEvent.ModelName,
					"@LastUpdateDate", _dataContext.ConvertDateString(_VHVehiclePauseEvent.LastUpdateDate));
				
				// True is the only value this method returns. A failed insert comes back as an
				// exception from ExecuteNonQuery, never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts the list in order, one command per item. This method opens no transaction of its
		/// own, and an exception on one item stops the loop, so later items are never sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<VHVehiclePauseEvent> _VHVehiclePauseEvents)
		{
			foreach (VHVehiclePauseEvent _VHVehiclePauseEvent in _VHVehiclePauseEvents)
			{
				InsertOnSubmit(schema, _VHVehiclePauseEvent);
			}
		} 
		#endregion
		#region update dữ liệu
		/// <summary>
		/// Rewrites every column except the key for the row whose PauseEventId matches the
		/// object's. The count from ExecuteNonQuery is returned unchanged to the caller.
		/// </summary>
		public int Update(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent)
		{
			try
			{
				// PauseEventId appears only in the WHERE clause, so this overload cannot change a
				// row's key. Its parameter pair is listed last, but it is matched by name, not by
				// position.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVehiclePauseEvent] SET Id=@Id, Serial=@Serial, Lat=@Lat, Lng=@Lng, Address=@Address, BeginTime=@BeginTime, EndTime=@EndTime, DriverId=@DriverId, Speed=@Speed, FK_BienSo=@FK_BienSo, DriverName=@DriverName, Gplx=@Gplx, PauseTime=@PauseTime, ActivityType=@ActivityType, ModelName=@ModelName, LastUpdateDate=@LastUpdateDate WHERE PauseEventId=@PauseEventId",
					"@Id", _VHVehiclePauseEvent.Id,
					"@Serial", _VHVehiclePauseEvent.Serial,
					"@Lat", _VHVehiclePauseEvent.Lat,
					"@Lng", _VHVehiclePauseEvent.Lng,
					"@Address", _VHVehiclePauseEvent.Address,
					"@BeginTime", _dataContext.ConvertDateString(_VHVehiclePauseEvent.BeginTime),
					"@EndTime", _dataContext.ConvertDateString(_VHVehiclePauseEvent.EndTime),
					"@DriverId", _VHVehiclePauseEvent.DriverId,
					"@Speed", _VHVehiclePauseEvent.Speed,
					"@FK_BienSo", _VHVehiclePauseEvent.FK_BienSo,
					"@DriverName", _VHVehiclePauseEvent.DriverName,
					"@Gplx", _VHVehiclePauseEvent.Gplx,
					"@PauseTime", _VHVehiclePauseEvent.PauseTime,
					"@ActivityType", _VHVehiclePauseEvent.ActivityType,
					"@ModelName", _VHVehiclePauseEvent.ModelName,
					"@LastUpdateDate", _dataContext.ConvertDateString(_VHVehiclePauseEvent.LastUpdateDate),
											"@PauseEventId",_VHVehiclePauseEvent.PauseEventId);
				
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls Update once per item in list order. The individual results are discarded, so
		/// callers cannot tell from here which items matched a row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<VHVehiclePauseEvent> _VHVehiclePauseEvents)
		{
			foreach (VHVehiclePauseEvent _VHVehiclePauseEvent in _VHVehiclePauseEvents)
			{
				Update(schema, _VHVehiclePauseEvent);
			}
		}
		/// <summary>
		/// Writes the same values, including PauseEventId, to every row the condition selects. If
		/// condition is empty, the statement has no WHERE clause and every row in the schema's
		/// table gets these values.
		/// </summary>
		public int  Update(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent, string condition)
		{
			try
			{
				// No extra parameters are accepted, so the condition can only use literals or the
				// seventeen parameter names bound here, such as @PauseEventId.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVehiclePauseEvent] SET PauseEventId=@PauseEventId, Id=@Id, Serial=@Serial, Lat=@Lat, Lng=@Lng, Address=@Address, BeginTime=@BeginTime, EndTime=@EndTime, DriverId=@DriverId, Speed=@Speed, FK_BienSo=@FK_BienSo, DriverName=@DriverName, Gplx=@Gplx, PauseTime=@PauseTime, ActivityType=@ActivityType, ModelName=@ModelName, LastUpdateDate=@LastUpdateDate " + condition,
					"@PauseEventId", _VHVehiclePauseEvent.PauseEventId,
					"@Id", _VHVehiclePauseEvent.Id,
					"@Serial", _VHVehiclePauseEvent.Serial,
					"@Lat", _VHVehiclePauseEvent.Lat,
					"@Lng", _VHVehiclePauseEvent.Lng,
					"@Address", _VHVehiclePauseEvent.Address,
					"@BeginTime", _dataContext.ConvertDateString(_VHVehiclePauseEvent.BeginTime),
					"@EndTime", _dataContext.ConvertDateString(_VHVehiclePauseEvent.EndTime),
					"@DriverId", _VHVehiclePauseEvent.DriverId,
					"@Speed", _VHVehiclePauseEvent.Speed,
					"@FK_BienSo", _VHVehiclePauseEvent.FK_BienSo,
					"@DriverName", _VHVehiclePauseEvent.DriverName,
					"@Gplx", _VHVehiclePauseEvent.Gplx,
					"@PauseTime", _VHVehiclePauseEvent.PauseTime,
					"@ActivityType", _VHVehiclePauseEvent.ActivityType,
					"@ModelName", _VHVehiclePauseEvent.ModelName,
					"@LastUpdateDate", _dataContext.ConvertDateString(_VHVehiclePauseEvent.LastUpdateDate));
				
			}
			catch
			{
				throw;
			}
		}
		#endregion
		#region delete dữ liệu
		/// <summary>
		/// Deletes by key alone and returns whatever ExecuteNonQuery reports.
		/// </summary>
		public int DeleteOnSubmit(string schema, System.Guid PauseEventId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehiclePauseEvent] WHERE PauseEventId=@PauseEventId",
					"@PauseEventId", PauseEventId);
				
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same delete as the Guid overload, with the key read from the object. None of the
		/// object's other fields are used.
		/// </summary>
		public int  DeleteOnSubmit(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent)
		{
			try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehiclePauseEvent] WHERE PauseEventId=@PauseEventId",
					"@PauseEventId", _VHVehiclePauseEvent.PauseEventId);
				
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended with no alias, so it must use bare column names. An empty
		/// condition produces DELETE with no WHERE, which removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehiclePauseEvent] " + condition, parameters);
				
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its PauseEventId through the object overload, in list order. Counts
		/// are discarded, and an exception stops the remaining deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<VHVehiclePauseEvent> _VHVehiclePauseEvents)
		{
			foreach (VHVehiclePauseEvent _VHVehiclePauseEvent in _VHVehiclePauseEvents)
			{
				DeleteOnSubmit(schema, _VHVehiclePauseEvent);
			}
		} 
		#endregion
	}
}
