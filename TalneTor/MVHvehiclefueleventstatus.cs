/*
 * Reads, inserts, updates and deletes rows of the VHVehicleFuelEventStatus table in a schema the
 * caller chooses, building SQL text that it hands to the injected IDataContext. Each row carries a
 * string key EventTypeId, an EventName and an integer Increase. The field-by-field reads skip
 * DBNull columns, while the Limit variants leave mapping to the ToList and ToObject extensions.
 * The list-wide methods loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MVHvehiclefueleventstatus : IVHvehiclefueleventstatus
	{

		/// <summary>
		/// The only state in the class; it is set by the constructor and shared by every method.
		/// </summary>
		private IDataContext _dataContext;
		public MVHvehiclefueleventstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
		    try {
		        return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEventStatus]");
		    } catch {
		        throw;
		    }
		}

		/// <summary>
		/// The condition follows the table name without an alias, so it must hold its own WHERE and
		/// cannot refer to A.column.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
		    try {
		        return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEventStatus] " + condition, parameters);
		    } catch {
		        throw;
		    }
		}

		/// <summary>
		/// Loads every row; DBNull columns are skipped and leave the property as the new object set
		/// it.
		/// </summary>
		public List<VHVehicleFuelEventStatus> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEventStatus]");
				List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss = new List<VHVehicleFuelEventStatus>();
				foreach (DataRow dr in dt.Rows) {
					VHVehicleFuelEventStatus _VHVehicleFuelEventStatus = new VHVehicleFuelEventStatus();
					if (dr["EventTypeId"] != null && dr["EventTypeId"] != DBNull.Value)
					{
						_VHVehicleFuelEventStatus.EventTypeId = Convert.ToString(dr["EventTypeId"]);
					}
					if (dr["EventName"] != null && dr["EventName"] != DBNull.Value)
					{
						_VHVehicleFuelEventStatus.EventName = Convert.ToString(dr["EventName"]);
					}					
					// Convert.ToInt32 rounds a fractional value to the nearest integer with ties
					// to even, so 2.5 becomes 2 and 3.5 becomes 4. It throws OverflowException
					// outside the Int32 range.
					if (dr["Increase"] != null && dr["Increase"] != DBNull.Value)
					{
						_VHVehicleFuelEventStatus.Increase = Convert.ToInt32(dr["Increase"]);
					}
					_VHVehicleFuelEventStatuss.Add(_VHVehicleFuelEventStatus);
				}
				return _VHVehicleFuelEventStatuss;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects A.* under the alias A, so the condition may refer to A.column while every column
		/// stays available to the name lookups below.
		/// </summary>
		public List<VHVehicleFuelEventStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVehicleFuelEventStatus] A " + condition, parameters);
				List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss = new List<VHVehicleFuelEventStatus>();
				foreach (DataRow dr in dt.Rows) {
					VHVehicleFuelEventStatus _VHVehicleFuelEventStatus = new VHVehicleFuelEventStatus();
					if (dr["EventTypeId"] != null && dr["EventTypeId"] != DBNull.Value)
					{
						_VHVehicleFuelEventStatus.EventTypeId = Convert.ToString(dr["EventTypeId"]);
					}
					if (dr["EventName"] != null && dr["EventName"] != DBNull.Value)
					{
						_VHVehicleFuelEventStatus.EventName = Convert.ToString(dr["EventName"]);
					}					
					if (dr["Increase"] != null && dr["Increase"] != DBNull.Value)
					{
						_VHVehicleFuelEventStatus.Increase = Convert.ToInt32(dr["Increase"]);
					}
					_VHVehicleFuelEventStatuss.Add(_VHVehicleFuelEventStatus);
				}
				return _VHVehicleFuelEventStatuss;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// A take of zero or less reads all rows and ignores skip; a positive take sends skip and
		/// then take to GetDataRows. The columns string is inserted as written, for example
		/// "A.EventTypeId, A.EventName".
		/// </summary>
		public List<VHVehicleFuelEventStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				if (take <= 0 || (take == 0 && skip == 0)) {
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVehicleFuelEventStatus] A " + condition, parameters);
				} else {
				    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHVehicleFuelEventStatus] A " + condition, skip, take, parameters);
				}
                List<VHVehicleFuelEventStatus> @_VHVehicleFuelEventStatuss = dt.ToList<VHVehicleFuelEventStatus>();
                return @_VHVehicleFuelEventStatuss;
            }catch{
                throw;
            }
		}

		/// <summary>
		/// A call with exactly two strings binds to this key overload rather than the condition
		/// overload below, because C# prefers a method that applies without expanding params.
		/// GetObject(schema, "WHERE A.Increase=1") therefore compares EventTypeId to that text.
		/// </summary>
		public VHVehicleFuelEventStatus GetObject(string schema, string EventTypeId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEventStatus] where EventTypeId=@EventTypeId", "@EventTypeId", EventTypeId);
				if (dt.Rows.Count > 0)
				{
					VHVehicleFuelEventStatus _VHVehicleFuelEventStatus = new VHVehicleFuelEventStatus();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["EventTypeId"] != null && dr["EventTypeId"] != DBNull.Value)
						{
							_VHVehicleFuelEventStatus.EventTypeId = Convert.ToString(dr["EventTypeId"]);
						}
						if (dr["EventName"] != null && dr["EventName"] != DBNull.Value)
						{
							_VHVehicleFuelEventStatus.EventName = Convert.ToString(dr["EventName"]);
						}						
						if (dr["Increase"] != null && dr["Increase"] != DBNull.Value)
						{
							_VHVehicleFuelEventStatus.Increase = Convert.ToInt32(dr["Increase"]);
						}
						// Stops after the first row, so a duplicated EventTypeId still yields a
						// single object.
						break;
					}
					return @_VHVehicleFuelEventStatus;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Given the overload rule above, this overload is chosen only with at least one parameter
		/// argument or an explicit array. It maps the first returned row, which SQL does not fix
		/// without an ORDER BY.
		/// </summary>
		public VHVehicleFuelEventStatus GetObject(string schema, string condition, params object[] parameters)
		{
            try {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVehicleFuelEventStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    VHVehicleFuelEventStatus _VHVehicleFuelEventStatus = new VHVehicleFuelEventStatus();
                    foreach (DataRow dr in dt.Rows) {
                        if (dr["EventTypeId"] != null && dr["EventTypeId"] != DBNull.Value) {
                            _VHVehicleFuelEventStatus.EventTypeId = Convert.ToString(dr["EventTypeId"]);
                        }
                        if (dr["EventName"] != null && dr["EventName"] != DBNull.Value) {
                            _VHVehicleFuelEventStatus.EventName = Convert.ToString(dr["EventName"]);
                        }
						if (dr["Increase"] != null && dr["Increase"] != DBNull.Value) {
                            _VHVehicleFuelEventStatus.Increase = Convert.ToInt32(dr["Increase"]);
                        }
                        break;
                    }
                    return @_VHVehicleFuelEventStatus;
                }
                return null;
            } catch {
                throw;
            }
		}	

		/// <summary>
		/// Returns null for an empty result, otherwise the ToObject mapping of the selected
		/// columns.
		/// </summary>
		public VHVehicleFuelEventStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
            try {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVehicleFuelEventStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    VHVehicleFuelEventStatus @_VHVehicleFuelEventStatus = dt.ToObject<VHVehicleFuelEventStatus>();
                    return @_VHVehicleFuelEventStatus;
                }
                return null;
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Binds all three columns, including the key supplied on the object; it ignores the row
		/// count and returns true whenever ExecuteNonQuery completes, throwing otherwise.
		/// </summary>
		public bool InsertOnSubmit(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus)
		{
            try {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VHVehicleFuelEventStatus](EventTypeId, EventName, Increase) VALUES(@EventTypeId, @EventName, @Increase)","@EventTypeId", _VHVehicleFuelEventStatus.EventTypeId,"@EventName", _VHVehicleFuelEventStatus.EventName,"@Increase", _VHVehicleFuelEventStatus.Increase);
                return true;
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Makes one insert per item in list order; the first exception ends the loop, and earlier
		/// inserts are left in place by this method.
		/// </summary>
		public void InsertAllSubmit(string schema, List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss)
		{
			foreach (VHVehicleFuelEventStatus _VHVehicleFuelEventStatus in _VHVehicleFuelEventStatuss) {
				this.InsertOnSubmit(schema, _VHVehicleFuelEventStatus);
			}
		}

		/// <summary>
		/// Keeps EventTypeId as the match key and overwrites EventName and Increase; returns the
		/// rows changed, 0 if the key is absent.
		/// </summary>
		public int Update(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus)
		{
            try {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVehicleFuelEventStatus] SET EventName=@EventName, Increase=@Increase WHERE EventTypeId=@EventTypeId","@EventName", _VHVehicleFuelEventStatus.EventName,"@Increase", _VHVehicleFuelEventStatus.Increase,"@EventTypeId", _VHVehicleFuelEventStatus.EventTypeId);
            } catch {
                throw;
            }
		}

		public void UpdateAllSubmit(string schema, List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss)
		{
			foreach (VHVehicleFuelEventStatus _VHVehicleFuelEventStatus in _VHVehicleFuelEventStatuss) {
				this.Update(schema, _VHVehicleFuelEventStatus);
			}
		}

		/// <summary>
		/// Also sets EventTypeId, so every row the condition matches gets the same key; an empty
		/// condition updates the whole table.
		/// </summary>
		public int Update(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus, string condition)
		{
            try {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVehicleFuelEventStatus] SET EventTypeId=@EventTypeId, EventName=@EventName, Increase=@Increase " + condition,"@EventTypeId", _VHVehicleFuelEventStatus.EventTypeId,"@EventName", _VHVehicleFuelEventStatus.EventName,"@Increase", _VHVehicleFuelEventStatus.Increase);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// As with GetObject, a two-string call binds here, so DeleteOnSubmit(schema,
		/// someCondition) deletes rows whose EventTypeId equals that text instead of running it as
		/// a clause.
		/// </summary>
		public int DeleteOnSubmit(string schema, string EventTypeId)
		{
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehicleFuelEventStatus] WHERE EventTypeId=@EventTypeId","@EventTypeId", EventTypeId);
            } catch {
                throw;
            }
		}

		public int DeleteOnSubmit(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus)
		{
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehicleFuelEventStatus] WHERE EventTypeId=@EventTypeId","@EventTypeId", _VHVehicleFuelEventStatus.EventTypeId);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// This overload is chosen only with at least one parameter argument or an explicit array;
		/// an empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehicleFuelEventStatus] " + condition, parameters);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Deletes each item by its EventTypeId through the object overload; the counts are
		/// discarded and the first exception ends the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss)
		{
			foreach (VHVehicleFuelEventStatus _VHVehicleFuelEventStatus in _VHVehicleFuelEventStatuss) {
				this.DeleteOnSubmit(schema, _VHVehicleFuelEventStatus);
			}
		}
	}

}
