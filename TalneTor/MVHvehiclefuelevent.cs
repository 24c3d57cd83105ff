/*
 * Reads, inserts, updates and deletes rows of the VHVehicleFuelEvent table inside a schema the
 * caller chooses, by building SQL text and handing it to the injected IDataContext. Every
 * statement names the table as the schema string plus the bracketed table name, so the schema is
 * spliced into the SQL exactly as passed. Reads either copy each row into a VHVehicleFuelEvent
 * field by field or hand the DataTable to the ToList and ToObject extensions. Writes bind values
 * as alternating parameter-name and value arguments. The list-wide insert, update and delete
 * methods just loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MVHvehiclefuelevent : IVHvehiclefuelevent
	{

		/// <summary>
		/// Set once by the constructor and used by every method; the class holds no other state, so
		/// one instance can serve calls for any schema.
		/// </summary>
		private IDataContext _dataContext;
		public MVHvehiclefuelevent(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the raw table with all columns and rows; the bare throw; rethrows, so exceptions
		/// from GetData reach the caller with their original stack trace.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
		    try {
		        return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEvent]");
		    } catch {
		        throw;
		    }
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
		    try {
		        return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEvent] " + condition, parameters);
		    } catch {
		        throw;
		    }
		}

		/// <summary>
		/// Copies each row into a new VHVehicleFuelEvent; a column holding DBNull is skipped, so
		/// that property keeps whatever the new object was created with.
		/// </summary>
		public List<VHVehicleFuelEvent> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEvent]");
				List<VHVehicleFuelEvent> _VHVehicleFuelEvents = new List<VHVehicleFuelEvent>();
				foreach (DataRow dr in dt.Rows) {
					VHVehicleFuelEvent _VHVehicleFuelEvent = new VHVehicleFuelEvent();
					// The direct cast requires the column to come back as a Guid; any other stored
					// type throws InvalidCastException instead of being converted, unlike the
					// Convert calls below.
					if (dr["EventId"] != null && dr["EventId"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventId = (Guid)dr["EventId"];
					}
					if (dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
					}
					if (dr["ConsumedFuel"] != null && dr["ConsumedFuel"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.ConsumedFuel = Convert.ToDecimal(dr["ConsumedFuel"]);
					}
					if (dr["BeginFuel"] != null && dr["BeginFuel"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.BeginFuel = Convert.ToDecimal(dr["BeginFuel"]);
					}
					if (dr["Distance"] != null && dr["Distance"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.Distance = Convert.ToDecimal(dr["Distance"]);
					}
					if (dr["EventType"] != null && dr["EventType"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventType = Convert.ToString(dr["EventType"]);
					}  if (dr["EventValue"] != null && dr["EventValue"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventValue = Convert.ToDecimal(dr["EventValue"]);
					}
					if (dr["EventTime"] != null && dr["EventTime"] != DBNull.Value)
					{
						// Convert.ToDateTime passes a DateTime value through and parses a string
						// value; an unparseable string throws FormatException and aborts the whole
						// list.
						_VHVehicleFuelEvent.EventTime = Convert.ToDateTime(dr["EventTime"]);
					}
					if (dr["EventAddress"] != null && dr["EventAddress"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventAddress = Convert.ToString(dr["EventAddress"]);
					}
					if (dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
					}
					_VHVehicleFuelEvents.Add(_VHVehicleFuelEvent);
				}
				return _VHVehicleFuelEvents;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects A.* with the table aliased as A, so the condition may use A.column or add joins
		/// and ORDER BY after the alias; every table column is still present, which the name
		/// lookups below need, since DataRow throws on an unknown column name.
		/// </summary>
		public List<VHVehicleFuelEvent> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVehicleFuelEvent] A " + condition, parameters);
				List<VHVehicleFuelEvent> _VHVehicleFuelEvents = new List<VHVehicleFuelEvent>();
				foreach (DataRow dr in dt.Rows) {
					VHVehicleFuelEvent _VHVehicleFuelEvent = new VHVehicleFuelEvent();
					if (dr["EventId"] != null && dr["EventId"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventId = (Guid)dr["EventId"];
					}
					if (dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
					}
					if (dr["ConsumedFuel"] != null && dr["ConsumedFuel"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.ConsumedFuel = Convert.ToDecimal(dr["ConsumedFuel"]);
					}
					if (dr["BeginFuel"] != null && dr["BeginFuel"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.BeginFuel = Convert.ToDecimal(dr["BeginFuel"]);
					}
					if (dr["Distance"] != null && dr["Distance"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.Distance = Convert.ToDecimal(dr["Distance"]);
					}
					if (dr["EventType"] != null && dr["EventType"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventType = Convert.ToString(dr["EventType"]);
					}  if (dr["EventValue"] != null && dr["EventValue"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventValue = Convert.ToDecimal(dr["EventValue"]);
					}
					if (dr["EventTime"] != null && dr["EventTime"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventTime = Convert.ToDateTime(dr["EventTime"]);
					}
					if (dr["EventAddress"] != null && dr["EventAddress"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.EventAddress = Convert.ToString(dr["EventAddress"]);
					}
					if (dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
					{
						_VHVehicleFuelEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
					}
					_VHVehicleFuelEvents.Add(_VHVehicleFuelEvent);
				}
				return _VHVehicleFuelEvents;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The columns string is inserted as written, for example "A.EventId, A.EventTime", and the
		/// rows are mapped by the ToList extension rather than by the field-by-field code used
		/// elsewhere.
		/// </summary>
		public List<VHVehicleFuelEvent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less loads the whole result and ignores skip: take=0,
				// skip=20 returns all rows, while take=10, skip=20 passes 20 and 10 on to
				// GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0)) {
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVehicleFuelEvent] A " + condition, parameters);
				} else {
				    // GetDataRows receives skip before take, the reverse of this method's
				    // parameter order.
				    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHVehicleFuelEvent] A " + condition, skip, take, parameters);
				}
                List<VHVehicleFuelEvent> @_VHVehicleFuelEvents = dt.ToList<VHVehicleFuelEvent>();
                return @_VHVehicleFuelEvents;
            }catch{
                throw;
            }
		}

		/// <summary>
		/// Looks the row up by EventId through a named parameter and returns null when nothing
		/// matches.
		/// </summary>
		public VHVehicleFuelEvent GetObject(string schema, Guid EventId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVehicleFuelEvent] where EventId=@EventId", "@EventId", EventId);
				if (dt.Rows.Count > 0)
				{
					VHVehicleFuelEvent _VHVehicleFuelEvent = new VHVehicleFuelEvent();
					// The break after the first row means at most one row is ever mapped, even if
					// the key is duplicated.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["EventId"] != null && dr["EventId"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.EventId = (Guid)dr["EventId"];
						}
						if (dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
						}
						if (dr["ConsumedFuel"] != null && dr["ConsumedFuel"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.ConsumedFuel = Convert.ToDecimal(dr["ConsumedFuel"]);
						}
						if (dr["BeginFuel"] != null && dr["BeginFuel"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.BeginFuel = Convert.ToDecimal(dr["BeginFuel"]);
						}
						if (dr["Distance"] != null && dr["Distance"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.Distance = Convert.ToDecimal(dr["Distance"]);
						}
						if (dr["EventType"] != null && dr["EventType"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.EventType = Convert.ToString(dr["EventType"]);
						}						
						if (dr["EventValue"] != null && dr["EventValue"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.EventValue = Convert.ToDecimal(dr["EventValue"]);
						}
						
						
						if (dr["EventTime"] != null && dr["EventTime"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.EventTime = Convert.ToDateTime(dr["EventTime"]);
						}
						if (dr["EventAddress"] != null && dr["EventAddress"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.EventAddress = Convert.ToString(dr["EventAddress"]);
						}
						if (dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value)
						{
							_VHVehicleFuelEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
						}
						break;
					}
					return @_VHVehicleFuelEvent;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Maps only the first row the condition returns; without an ORDER BY in the condition SQL
		/// does not fix which row that is, so several matches can give different objects across
		/// calls.
		/// </summary>
		public VHVehicleFuelEvent GetObject(string schema, string condition, params object[] parameters)
		{
            try {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVehicleFuelEvent] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    VHVehicleFuelEvent _VHVehicleFuelEvent = new VHVehicleFuelEvent();
                    foreach (DataRow dr in dt.Rows) {
                        if (dr["EventId"] != null && dr["EventId"] != DBNull.Value) {
                            _VHVehicleFuelEvent.EventId = (Guid) dr["EventId"];
                        }
                        if (dr["FK_BienSo"] != null && dr["FK_BienSo"] != DBNull.Value) {
                            _VHVehicleFuelEvent.FK_BienSo = Convert.ToString(dr["FK_BienSo"]);
                        }
                        if (dr["ConsumedFuel"] != null && dr["ConsumedFuel"] != DBNull.Value) {
                            _VHVehicleFuelEvent.ConsumedFuel = Convert.ToDecimal(dr["ConsumedFuel"]);
                        }
                        if (dr["BeginFuel"] != null && dr["BeginFuel"] != DBNull.Value) {
                            _VHVehicleFuelEvent.BeginFuel = Convert.ToDecimal(dr["BeginFuel"]);
                        }
                        if (dr["Distance"] != null && dr["Distance"] != DBNull.Value) {
                            _VHVehicleFuelEvent.Distance = Convert.ToDecimal(dr["Distance"]);
                        }
                        if (dr["EventType"] != null && dr["EventType"] != DBNull.Value) {
                            _VHVehicleFuelEvent.EventType = Convert.ToString(dr["EventType"]);
                        }
						if (dr["EventValue"] != null && dr["EventValue"] != DBNull.Value) {
                            _VHVehicleFuelEvent.EventValue = Convert.ToDecimal(dr["EventValue"]);
                        }
						
						
                        if (dr["EventTime"] != null && dr["EventTime"] != DBNull.Value) {
                            _VHVehicleFuelEvent.EventTime = Convert.ToDateTime(dr["EventTime"]);
                        }
                        if (dr["EventAddress"] != null && dr["EventAddress"] != DBNull.Value) {
                            _VHVehicleFuelEvent.EventAddress = Convert.ToString(dr["EventAddress"]);
                        }
                        if (dr["LastUpdateDate"] != null && dr["LastUpdateDate"] != DBNull.Value) {
                            _VHVehicleFuelEvent.LastUpdateDate = Convert.ToDateTime(dr["LastUpdateDate"]);
                        }
                        break;
                    }
                    return @_VHVehicleFuelEvent;
                }
                return null;
            } catch {
                throw;
            }
		}	

		/// <summary>
		/// The row count is checked first, so ToObject is only called when at least one row exists;
		/// an empty result yields null.
		/// </summary>
		public VHVehicleFuelEvent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
            try {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVehicleFuelEvent] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    VHVehicleFuelEvent @_VHVehicleFuelEvent = dt.ToObject<VHVehicleFuelEvent>();
                    return @_VHVehicleFuelEvent;
                }
                return null;
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Writes all ten columns, including EventId, which must already be set on the object. The
		/// two date fields go through ConvertDateString before binding. The row count from
		/// ExecuteNonQuery is discarded, so the method returns true on any completed call and
		/// throws otherwise.
		/// </summary>
		public bool InsertOnSubmit(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent)
		{
            try {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VHVehicleFuelEvent](EventId, FK_BienSo, ConsumedFuel, BeginFuel, Distance, EventType, EventValue, EventTime, EventAddress, LastUpdateDate) VALUES(@EventId, @FK_BienSo, @ConsumedFuel, @BeginFuel, @Distance, @EventType, @EventValue, @EventTime, @EventAddress, @LastUpdateDate)","@EventId", _VHVehicleFuelEvent.EventId,"@FK_BienSo", _VHVehicleFuelEvent.FK_BienSo,"@ConsumedFuel", _VHVehicleFuelEvent.ConsumedFuel,"@BeginFuel", _VHVehicleFuelEvent.BeginFuel,"@Distance", _VHVehicleFuelEvent.Distance,"@EventType", _VHVehicleFuelEvent.EventType,"@EventValue", _VHVehicleFuelEvent.EventValue,"@EventTime", _dataContext.ConvertDateString(_VHVehicleFuelEvent.EventTime),"@EventAddress", _VHVehicleFuelEvent.EventAddress,"@LastUpdateDate", _dataContext.ConvertDateString(_VHVehicleFuelEvent.LastUpdateDate));
                return true;
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Inserts one row per call in list order; the first exception ends the loop, and this
		/// method does nothing to undo the inserts already executed.
		/// </summary>
		public void InsertAllSubmit(string schema, List<VHVehicleFuelEvent> _VHVehicleFuelEvents)
		{
			foreach (VHVehicleFuelEvent _VHVehicleFuelEvent in _VHVehicleFuelEvents) {
				this.InsertOnSubmit(schema, _VHVehicleFuelEvent);
			}
		}

		/// <summary>
		/// Matches on EventId and overwrites every other column, so an unset property replaces the
		/// stored value; returns the affected row count, 0 when no row has that EventId.
		/// </summary>
		public int Update(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent)
		{
            try {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVehicleFuelEvent] SET FK_BienSo=@FK_BienSo, ConsumedFuel=@ConsumedFuel, BeginFuel=@BeginFuel, Distance=@Distance, EventType=@EventType, EventValue=@EventValue, EventTime=@EventTime, EventAddress=@EventAddress, LastUpdateDate=@LastUpdateDate WHERE EventId=@EventId","@FK_BienSo", _VHVehicleFuelEvent.FK_BienSo,"@ConsumedFuel", _VHVehicleFuelEvent.ConsumedFuel,"@BeginFuel", _VHVehicleFuelEvent.BeginFuel,"@Distance", _VHVehicleFuelEvent.Distance,"@EventType", _VHVehicleFuelEvent.EventType,"@EventValue", _VHVehicleFuelEvent.EventValue,"@EventTime", _dataContext.ConvertDateString(_VHVehicleFuelEvent.EventTime),"@EventAddress", _VHVehicleFuelEvent.EventAddress,"@LastUpdateDate", _dataContext.ConvertDateString(_VHVehicleFuelEvent.LastUpdateDate),"@EventId", _VHVehicleFuelEvent.EventId);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// The counts from Update are discarded, so an item with no stored match changes nothing
		/// and is not reported.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<VHVehicleFuelEvent> _VHVehicleFuelEvents)
		{
			foreach (VHVehicleFuelEvent _VHVehicleFuelEvent in _VHVehicleFuelEvents) {
				this.Update(schema, _VHVehicleFuelEvent);
			}
		}

		/// <summary>
		/// Unlike the key-based Update, this also sets EventId, so every row the condition matches
		/// receives the same EventId. The condition is appended with no alias and must carry its
		/// own WHERE; an empty condition updates every row. It can use only literals or the column
		/// parameters bound here, since no caller parameters are accepted.
		/// </summary>
		public int Update(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent, string condition)
		{
            try {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVehicleFuelEvent] SET EventId=@EventId, FK_BienSo=@FK_BienSo, ConsumedFuel=@ConsumedFuel, BeginFuel=@BeginFuel, Distance=@Distance, EventType=@EventType, EventValue=@EventValue, EventTime=@EventTime, EventAddress=@EventAddress, LastUpdateDate=@LastUpdateDate " + condition,"@EventId", _VHVehicleFuelEvent.EventId,"@FK_BienSo", _VHVehicleFuelEvent.FK_BienSo,"@ConsumedFuel", _VHVehicleFuelEvent.ConsumedFuel,"@BeginFuel", _VHVehicleFuelEvent.BeginFuel,"@Distance", _VHVehicleFuelEvent.Distance,"@EventType", _VHVehicleFuelEvent.EventType,"@EventValue", _VHVehicleFuelEvent.EventValue,"@EventTime", _dataContext.ConvertDateString(_VHVehicleFuelEvent.EventTime),"@EventAddress", _VHVehicleFuelEvent.EventAddress,"@LastUpdateDate", _dataContext.ConvertDateString(_VHVehicleFuelEvent.LastUpdateDate));
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Returns the number of rows deleted, 0 when the EventId is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid EventId)
		{
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehicleFuelEvent] WHERE EventId=@EventId","@EventId", EventId);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Only the object's EventId is used; its other fields need not match the stored row.
		/// </summary>
		public int DeleteOnSubmit(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent)
		{
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehicleFuelEvent] WHERE EventId=@EventId","@EventId", _VHVehicleFuelEvent.EventId);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// The condition is appended without the A alias, and an empty condition deletes every row
		/// in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVehicleFuelEvent] " + condition, parameters);
            } catch {
                throw;
            }
		}

		/// <summary>
		/// Deletes through the object overload one call at a time; per-row counts are discarded and
		/// the first exception ends the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<VHVehicleFuelEvent> _VHVehicleFuelEvents)
		{
			foreach (VHVehicleFuelEvent _VHVehicleFuelEvent in _VHVehicleFuelEvents) {
				this.DeleteOnSubmit(schema, _VHVehicleFuelEvent);
			}
		}
	}

}
