/*
 * Reads and writes rows of the HRMeetingAppointment table through an injected IDataContext. Each
 * SQL statement is built from a caller-supplied schema name, plus optional condition text, and
 * values are passed as alternating name/value parameter pairs. Readers return a raw DataTable, a
 * list of HRMeetingAppointment objects, or a single object. The full-row readers copy every column
 * by hand and skip DB nulls, while the Limit readers let the caller choose the columns and hand
 * conversion to ToList or ToObject. Writes run one statement per call, and the AllSubmit variants
 * loop over a list issuing one statement per item, all sharing the data context set in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TalneTor;
using ElleDor;

namespace TalneTor
{
#region HRMeetingAppointment
	/// <summary>
	/// Implements IHRmeetingappointment and holds no state besides the data context, so every call
	/// is an independent database round trip.
	/// </summary>
	public class MHRmeetingappointment : IHRmeetingappointment
	{
	    /// <summary>
	    /// Assigned only in the constructor and used by every method; a null context passed in
	    /// surfaces as a NullReferenceException on the first query, not here.
	    /// </summary>
	    private IDataContext _dataContext;
        /// <summary>
        /// Takes the context as given, with no null check.
        /// </summary>
        public MHRmeetingappointment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		#region Get Datatable
		/// <summary>
		/// Returns every row and every column of the table, unfiltered. The schema text goes
		/// straight in front of the table name, so "dbo" yields SELECT * FROM
		/// dbo.[HRMeetingAppointment].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+ schema+".[HRMeetingAppointment]");
			}
			catch
			{
				// The bare throw rethrows the original exception with its stack trace intact, so
				// callers see exactly what the data context raised; the same pattern recurs in
				// every method below.
				throw;
			}
		}

		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Parameters are forwarded unchanged as the params array, and the names inside
                // condition must match them.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRMeetingAppointment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion Get Datatable

        #region Get List
        /// <summary>
        /// Loads all rows and maps each one into a new HRMeetingAppointment by column name, keeping
        /// the table's row order.
        /// </summary>
        public List<HRMeetingAppointment> GetListObject(string schema)
		{
			try
			{
				// SELECT * is required because the loop below reads all sixteen columns by name; a
				// missing column makes the DataRow indexer throw ArgumentException.
				DataTable _dataTable = _dataContext.GetData("SELECT * FROM "+ schema+".[HRMeetingAppointment]");
				List<HRMeetingAppointment> _list=new List<HRMeetingAppointment>();
				HRMeetingAppointment _info;
				// An empty table yields an empty list, not null.
				foreach(DataRow _dr in _dataTable.Rows)
				{
					_info=new HRMeetingAppointment();
                    // A DataRow stores database NULL as DBNull.Value. When that happens the
                    // property is skipped and keeps whatever value a fresh HRMeetingAppointment
                    // starts with.
                    if (_dr["AppointmentId"] != null && _dr["AppointmentId"] != DBNull.Value)
					{
						// This is a direct unboxing cast, not a conversion, so the column must
						// come back as a Guid; any other stored type throws InvalidCastException.
						_info.AppointmentId =(Guid) _dr["AppointmentId"];
					}
                    if (_dr["Subject"] != null && _dr["Subject"] != DBNull.Value)
					{
						_info.Subject = Convert.ToString(_dr["Subject"]);
					}
                    if (_dr["StartTime"] != null && _dr["StartTime"] != DBNull.Value)
					{
						// Convert.ToDateTime accepts a DateTime value as is and parses a string
						// value, so either column type works here.
						_info.StartTime = Convert.ToDateTime(_dr["StartTime"]);
					}
                    if (_dr["EndTime"] != null && _dr["EndTime"] != DBNull.Value)
					{
						_info.EndTime = Convert.ToDateTime(_dr["EndTime"]);
					}
                    if (_dr["IsAllDayEvent"] != null && _dr["IsAllDayEvent"] != DBNull.Value)
					{
						// Convert.ToBoolean maps a bit column directly and numeric values by
						// nonzero, so 0 gives false and 1 gives true.
						_info.IsAllDayEvent = Convert.ToBoolean(_dr["IsAllDayEvent"]);
					}
                    if (_dr["Note"] != null && _dr["Note"] != DBNull.Value)
					{
						_info.Note = Convert.ToString(_dr["Note"]);
					}
                    if (_dr["FK_MeetingRoom"] != null && _dr["FK_MeetingRoom"] != DBNull.Value)
					{
						// Same unboxing rule as AppointmentId: the foreign key must be stored as a
						// Guid.
						_info.FK_MeetingRoom =(Guid) _dr["FK_MeetingRoom"];
					}
                    if (_dr["IsReminder"] != null && _dr["IsReminder"] != DBNull.Value)
					{
						_info.IsReminder = Convert.ToBoolean(_dr["IsReminder"]);
					}
                    if (_dr["FK_MeetingLabel"] != null && _dr["FK_MeetingLabel"] != DBNull.Value)
					{
						_info.FK_MeetingLabel =(Guid) _dr["FK_MeetingLabel"];
					}
                    if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
					{
						_info.Inactive = Convert.ToBoolean(_dr["Inactive"]);
					}
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
					{
						_info.CreateUser = Convert.ToString(_dr["CreateUser"]);
					}
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
					{
						_info.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
					}
                    if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
					{
						_info.ModifyUser = Convert.ToString(_dr["ModifyUser"]);
					}
                    if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
					{
						_info.ModifyDate = Convert.ToDateTime(_dr["ModifyDate"]);
					}
                    if (_dr["ReminderTime"] != null && _dr["ReminderTime"] != DBNull.Value)
					{
						// Convert.ToInt32 throws OverflowException for values outside the Int32
						// range and FormatException for non-numeric text.
						_info.ReminderTime = Convert.ToInt32(_dr["ReminderTime"]);
					}
                    if (_dr["FK_Status"] != null && _dr["FK_Status"] != DBNull.Value)
					{
						_info.FK_Status = Convert.ToInt32(_dr["FK_Status"]);
					}
					// One object is added per row, so duplicate rows in the result produce
					// duplicate objects.
					_list.Add(_info);
				}
				return _list;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same per-column mapping as the unfiltered overload, but the table is aliased A so the
		/// condition can use A, for example "WHERE A.Inactive=0 ORDER BY A.StartTime".
		/// </summary>
		public List<HRMeetingAppointment> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so a condition that joins other tables still returns just
                // this table's columns, which the mapping below requires.
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRMeetingAppointment] A " + condition, parameters);
                List<HRMeetingAppointment> _list = new List<HRMeetingAppointment>();
                HRMeetingAppointment _info;
                foreach (DataRow _dr in _dataTable.Rows)
                {
                    _info = new HRMeetingAppointment();
                    if (_dr["AppointmentId"] != null && _dr["AppointmentId"] != DBNull.Value)
                    {
                        _info.AppointmentId = (Guid)_dr["AppointmentId"];
                    }
                    if (_dr["Subject"] != null && _dr["Subject"] != DBNull.Value)
                    {
                        _info.Subject = Convert.ToString(_dr["Subject"]);
                    }
                    if (_dr["StartTime"] != null && _dr["StartTime"] != DBNull.Value)
                    {
                        _info.StartTime = Convert.ToDateTime(_dr["StartTime"]);
                    }
                    if (_dr["EndTime"] != null && _dr["EndTime"] != DBNull.Value)
                    {
                        _info.EndTime = Convert.ToDateTime(_dr["EndTime"]);
                    }
                    if (_dr["IsAllDayEvent"] != null && _dr["IsAllDayEvent"] != DBNull.Value)
                    {
                        _info.IsAllDayEvent = Convert.ToBoolean(_dr["IsAllDayEvent"]);
                    }
                    if (_dr["Note"] != null && _dr["Note"] != DBNull.Value)
                    {
                        _info.Note = Convert.ToString(_dr["Note"]);
                    }
                    if (_dr["FK_MeetingRoom"] != null && _dr["FK_MeetingRoom"] != DBNull.Value)
                    {
                        _info.FK_MeetingRoom = (Guid)_dr["FK_MeetingRoom"];
                    }
                    if (_dr["IsReminder"] != null && _dr["IsReminder"] != DBNull.Value)
                    {
                        _info.IsReminder = Convert.ToBoolean(_dr["IsReminder"]);
                    }
                    if (_dr["FK_MeetingLabel"] != null && _dr["FK_MeetingLabel"] != DBNull.Value)
                    {
                        _info.FK_MeetingLabel = (Guid)_dr["FK_MeetingLabel"];
                    }
                    if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
                    {
                        _info.Inactive = Convert.ToBoolean(_dr["Inactive"]);
                    }
                    if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                    {
                        _info.CreateUser = Convert.ToString(_dr["CreateUser"]);
                    }
                    if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                    {
                        _info.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                    }
                    if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
                    {
                        _info.ModifyUser = Convert.ToString(_dr["ModifyUser"]);
                    }
                    if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
                    {
                        _info.ModifyDate = Convert.ToDateTime(_dr["ModifyDate"]);
                    }
                    if (_dr["ReminderTime"] != null && _dr["ReminderTime"] != DBNull.Value)
                    {
                        _info.ReminderTime = Convert.ToInt32(_dr["ReminderTime"]);
                    }
                    if (_dr["FK_Status"] != null && _dr["FK_Status"] != DBNull.Value)
                    {
                        _info.FK_Status = Convert.ToInt32(_dr["FK_Status"]);
                    }
                    _list.Add(_info);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Returns a column subset, optionally paged, and relies on the ToList extension rather
		/// than the hand-written mapping. The columns text is inserted verbatim, for example
		/// "A.AppointmentId, A.Subject". Properties for columns that are not selected are left to
		/// whatever ToList does with them.
		/// </summary>
		public List<HRMeetingAppointment> GetListObjectLimit(string schema,string columns,string condition,int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;
                // Paging is used only when take is positive. With take=0 and skip=40 this branch
                // runs and skip is ignored, so every matching row comes back. A negative take also
                // lands here.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRMeetingAppointment] A " + condition, parameters);
                }
                else
                {
                    // With take=20 and skip=40 the call becomes GetDataRows(sql, 40, 20,
                    // parameters). Skip is passed before take, the reverse of this method's own
                    // parameter order.
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRMeetingAppointment] A " + condition, skip, take, parameters);
                }

                // Conversion from table to list is delegated to the ToList extension on DataTable.
                return _dataTable.ToList<HRMeetingAppointment>();
            }
            catch
            {
                throw;
            }
        }
		#endregion Get List

        #region Get Object
        public HRMeetingAppointment GetObject(string schema,Guid AppointmentId)
		{
			try
			{
				// The key is bound as a parameter rather than spliced into the text, so only
				// schema is concatenated.
				DataTable _dataTable = _dataContext.GetData("SELECT * FROM "+ schema+".[HRMeetingAppointment] where AppointmentId=@AppointmentId", "@AppointmentId", AppointmentId);
				// The Rows.Count check is what makes a missing key give null instead of an empty
				// object.
				if (_dataTable.Rows.Count > 0)
				{
					HRMeetingAppointment _info=new HRMeetingAppointment();
					foreach(DataRow _dr in _dataTable.Rows)
					{
                        // The column mapping matches GetListObject, field for field.
                        if (_dr["AppointmentId"] != null && _dr["AppointmentId"] != DBNull.Value)
						{
							_info.AppointmentId =(Guid) _dr["AppointmentId"];
						}
                        if (_dr["Subject"] != null && _dr["Subject"] != DBNull.Value)
						{
							_info.Subject = Convert.ToString(_dr["Subject"]);
						}
                        if (_dr["StartTime"] != null && _dr["StartTime"] != DBNull.Value)
						{
							_info.StartTime = Convert.ToDateTime(_dr["StartTime"]);
						}
                        if (_dr["EndTime"] != null && _dr["EndTime"] != DBNull.Value)
						{
							_info.EndTime = Convert.ToDateTime(_dr["EndTime"]);
						}
                        if (_dr["IsAllDayEvent"] != null && _dr["IsAllDayEvent"] != DBNull.Value)
						{
							_info.IsAllDayEvent = Convert.ToBoolean(_dr["IsAllDayEvent"]);
						}
                        if (_dr["Note"] != null && _dr["Note"] != DBNull.Value)
						{
							_info.Note = Convert.ToString(_dr["Note"]);
						}
                        if (_dr["FK_MeetingRoom"] != null && _dr["FK_MeetingRoom"] != DBNull.Value)
						{
							_info.FK_MeetingRoom =(Guid) _dr["FK_MeetingRoom"];
						}
                        if (_dr["IsReminder"] != null && _dr["IsReminder"] != DBNull.Value)
						{
							_info.IsReminder = Convert.ToBoolean(_dr["IsReminder"]);
						}
                        if (_dr["FK_MeetingLabel"] != null && _dr["FK_MeetingLabel"] != DBNull.Value)
						{
							_info.FK_MeetingLabel =(Guid) _dr["FK_MeetingLabel"];
						}
                        if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
						{
							_info.Inactive = Convert.ToBoolean(_dr["Inactive"]);
						}
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
						{
							_info.CreateUser = Convert.ToString(_dr["CreateUser"]);
						}
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
						{
							_info.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
						}
                        if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
						{
							_info.ModifyUser = Convert.ToString(_dr["ModifyUser"]);
						}
                        if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
						{
							_info.ModifyDate = Convert.ToDateTime(_dr["ModifyDate"]);
						}
                        if (_dr["ReminderTime"] != null && _dr["ReminderTime"] != DBNull.Value)
						{
							_info.ReminderTime = Convert.ToInt32(_dr["ReminderTime"]);
						}
                        if (_dr["FK_Status"] != null && _dr["FK_Status"] != DBNull.Value)
						{
							_info.FK_Status = Convert.ToInt32(_dr["FK_Status"]);
						}
						// The loop exits after the first row, so if several rows matched only the
						// first is mapped; the foreach merely reaches row zero.
						break;
					}
					return _info;
				}
				// A null return means the key was not found; callers must check for it before use.
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row matching a free-form condition against alias A, or null when none
		/// match. Any ORDER BY in the condition decides which row counts as first.
		/// </summary>
		public HRMeetingAppointment GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // All matching rows are fetched even though only the first one is used.
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRMeetingAppointment] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    HRMeetingAppointment _info = new HRMeetingAppointment();
                    foreach (DataRow _dr in _dataTable.Rows)
                    {
                        if (_dr["AppointmentId"] != null && _dr["AppointmentId"] != DBNull.Value)
                        {
                            _info.AppointmentId = (Guid)_dr["AppointmentId"];
                        }
                        if (_dr["Subject"] != null && _dr["Subject"] != DBNull.Value)
                        {
                            _info.Subject = Convert.ToString(_dr["Subject"]);
                        }
                        if (_dr["StartTime"] != null && _dr["StartTime"] != DBNull.Value)
                        {
                            _info.StartTime = Convert.ToDateTime(_dr["StartTime"]);
                        }
                        if (_dr["EndTime"] != null && _dr["EndTime"] != DBNull.Value)
                        {
                            _info.EndTime = Convert.ToDateTime(_dr["EndTime"]);
                        }
                        if (_dr["IsAllDayEvent"] != null && _dr["IsAllDayEvent"] != DBNull.Value)
                        {
                            _info.IsAllDayEvent = Convert.ToBoolean(_dr["IsAllDayEvent"]);
                        }
                        if (_dr["Note"] != null && _dr["Note"] != DBNull.Value)
                        {
                            _info.Note = Convert.ToString(_dr["Note"]);
                        }
                        if (_dr["FK_MeetingRoom"] != null && _dr["FK_MeetingRoom"] != DBNull.Value)
                        {
                            _info.FK_MeetingRoom = (Guid)_dr["FK_MeetingRoom"];
                        }
                        if (_dr["IsReminder"] != null && _dr["IsReminder"] != DBNull.Value)
                        {
                            _info.IsReminder = Convert.ToBoolean(_dr["IsReminder"]);
                        }
                        if (_dr["FK_MeetingLabel"] != null && _dr["FK_MeetingLabel"] != DBNull.Value)
                        {
                            _info.FK_MeetingLabel = (Guid)_dr["FK_MeetingLabel"];
                        }
                        if (_dr["Inactive"] != null && _dr["Inactive"] != DBNull.Value)
                        {
                            _info.Inactive = Convert.ToBoolean(_dr["Inactive"]);
                        }
                        if (_dr["CreateUser"] != null && _dr["CreateUser"] != DBNull.Value)
                        {
                            _info.CreateUser = Convert.ToString(_dr["CreateUser"]);
                        }
                        if (_dr["CreateDate"] != null && _dr["CreateDate"] != DBNull.Value)
                        {
                            _info.CreateDate = Convert.ToDateTime(_dr["CreateDate"]);
                        }
                        if (_dr["ModifyUser"] != null && _dr["ModifyUser"] != DBNull.Value)
                        {
                            _info.ModifyUser = Convert.ToString(_dr["ModifyUser"]);
                        }
                        if (_dr["ModifyDate"] != null && _dr["ModifyDate"] != DBNull.Value)
                        {
                            _info.ModifyDate = Convert.ToDateTime(_dr["ModifyDate"]);
                        }
                        if (_dr["ReminderTime"] != null && _dr["ReminderTime"] != DBNull.Value)
                        {
                            _info.ReminderTime = Convert.ToInt32(_dr["ReminderTime"]);
                        }
                        if (_dr["FK_Status"] != null && _dr["FK_Status"] != DBNull.Value)
                        {
                            _info.FK_Status = Convert.ToInt32(_dr["FK_Status"]);
                        }
                        // Same first-row rule as the key overload: later matches are discarded.
                        break;
                    }
                    return _info;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Fetches a caller-chosen column list under alias A and returns null when no row matches.
		/// Otherwise the table is handed to ToObject.
		/// </summary>
		public HRMeetingAppointment GetObjectLimit(string schema,string columns,string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRMeetingAppointment] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    
                    // ToObject receives the whole table, and which row it converts is up to that
                    // extension.
                    return _dataTable.ToObject<HRMeetingAppointment>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion Get Object

        #region Insert
        /// <summary>
        /// Inserts all sixteen columns from the object, including AppointmentId. The caller must
        /// therefore set a unique key first, since the default value would be inserted as is.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRMeetingAppointment _HRMeetingAppointment)
		{
			try
			{
				// The four date properties go through ConvertDateString before binding, while
				// every other value is bound directly. Parameter names and values alternate in one
				// argument list, so the order of pairs must be kept.
				_dataContext.ExecuteNonQuery("INSERT INTO "+ schema+".[HRMeetingAppointment](AppointmentId, Subject, StartTime, EndTime, IsAllDayEvent, Note, FK_MeetingRoom, IsReminder, FK_MeetingLabel, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, ReminderTime, FK_Status) VALUES(@AppointmentId, @Subject, @StartTime, @EndTime, @IsAllDayEvent, @Note, @FK_MeetingRoom, @IsReminder, @FK_MeetingLabel, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @ReminderTime, @FK_Status)", "@AppointmentId", _HRMeetingAppointment.AppointmentId, "@Subject", _HRMeetingAppointment.Subject, "@StartTime", _dataContext.ConvertDateString(_HRMeetingAppointment.StartTime), "@EndTime", _dataContext.ConvertDateString(_HRMeetingAppointment.EndTime), "@IsAllDayEvent", _HRMeetingAppointment.IsAllDayEvent, "@Note", _HRMeetingAppointment.Note, "@FK_MeetingRoom", _HRMeetingAppointment.FK_MeetingRoom, "@IsReminder", _HRMeetingAppointment.IsReminder, "@FK_MeetingLabel", _HRMeetingAppointment.FK_MeetingLabel, "@Inactive", _HRMeetingAppointment.Inactive, "@CreateUser", _HRMeetingAppointment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRMeetingAppointment.CreateDate), "@ModifyUser", _HRMeetingAppointment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HRMeetingAppointment.ModifyDate), "@ReminderTime", _HRMeetingAppointment.ReminderTime, "@FK_Status", _HRMeetingAppointment.FK_Status);
				// Always returns true on success; any failure surfaces as an exception, never as
				// false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts the items one by one in list order. An exception on one item stops the loop,
		/// leaving the remaining items uninserted, and a null list throws when enumerated.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRMeetingAppointment> _HRMeetingAppointments)
        {
            foreach (HRMeetingAppointment item in _HRMeetingAppointments)
            {
                this.InsertOnSubmit(schema, item);
            }
        }
        #endregion Insert

        #region Update
        /// <summary>
        /// Updates every column except the key, matching the row by the object's AppointmentId.
        /// Returns the count from ExecuteNonQuery, so 0 means no row had that key.
        /// </summary>
        public int Update(string schema, HRMeetingAppointment _HRMeetingAppointment)
		{
			try
			{
				// @AppointmentId is bound last but is only used in the WHERE clause; the date
				// fields use the same ConvertDateString step as the insert.
				return _dataContext.ExecuteNonQuery("UPDATE "+ schema+".[HRMeetingAppointment] SET Subject=@Subject, StartTime=@StartTime, EndTime=@EndTime, IsAllDayEvent=@IsAllDayEvent, Note=@Note, FK_MeetingRoom=@FK_MeetingRoom, IsReminder=@IsReminder, FK_MeetingLabel=@FK_MeetingLabel, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, ReminderTime=@ReminderTime, FK_Status=@FK_Status WHERE AppointmentId=@AppointmentId", "@Subject", _HRMeetingAppointment.Subject, "@StartTime", _dataContext.ConvertDateString(_HRMeetingAppointment.StartTime), "@EndTime", _dataContext.ConvertDateString(_HRMeetingAppointment.EndTime), "@IsAllDayEvent", _HRMeetingAppointment.IsAllDayEvent, "@Note", _HRMeetingAppointment.Note, "@FK_MeetingRoom", _HRMeetingAppointment.FK_MeetingRoom, "@IsReminder", _HRMeetingAppointment.IsReminder, "@FK_MeetingLabel", _HRMeetingAppointment.FK_MeetingLabel, "@Inactive", _HRMeetingAppointment.Inactive, "@CreateUser", _HRMeetingAppointment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRMeetingAppointment.CreateDate), "@ModifyUser", _HRMeetingAppointment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HRMeetingAppointment.ModifyDate), "@ReminderTime", _HRMeetingAppointment.ReminderTime, "@FK_Status", _HRMeetingAppointment.FK_Status, "@AppointmentId", _HRMeetingAppointment.AppointmentId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls the key-based Update for each item and discards the counts. An item whose key is
		/// absent is silently skipped, and an exception stops the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRMeetingAppointment> _HRMeetingAppointments)
        {
            foreach (HRMeetingAppointment item in _HRMeetingAppointments)
            {
                this.Update(schema, item);
            }
        }
        public int Update(string schema, HRMeetingAppointment _HRMeetingAppointment, string condition)
        {
            try
            {
                // The condition is appended without a leading space, so it must begin with one. An
                // empty condition leaves no WHERE clause and writes the same values, including the
                // same key, to every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRMeetingAppointment] SET AppointmentId=@AppointmentId, Subject=@Subject, StartTime=@StartTime, EndTime=@EndTime, IsAllDayEvent=@IsAllDayEvent, Note=@Note, FK_MeetingRoom=@FK_MeetingRoom, IsReminder=@IsReminder, FK_MeetingLabel=@FK_MeetingLabel, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, ReminderTime=@ReminderTime, FK_Status=@FK_Status " + condition, "@AppointmentId", _HRMeetingAppointment.AppointmentId, "@Subject", _HRMeetingAppointment.Subject, "@StartTime", _dataContext.ConvertDateString(_HRMeetingAppointment.StartTime), "@EndTime", _dataContext.ConvertDateString(_HRMeetingAppointment.EndTime), "@IsAllDayEvent", _HRMeetingAppointment.IsAllDayEvent, "@Note", _HRMeetingAppointment.Note, "@FK_MeetingRoom", _HRMeetingAppointment.FK_MeetingRoom, "@IsReminder", _HRMeetingAppointment.IsReminder, "@FK_MeetingLabel", _HRMeetingAppointment.FK_MeetingLabel, "@Inactive", _HRMeetingAppointment.Inactive, "@CreateUser", _HRMeetingAppointment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRMeetingAppointment.CreateDate), "@ModifyUser", _HRMeetingAppointment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HRMeetingAppointment.ModifyDate), "@ReminderTime", _HRMeetingAppointment.ReminderTime, "@FK_Status", _HRMeetingAppointment.FK_Status);
            }
            catch
            {
                throw;
            }
        }
		#endregion Update

		#region Delete
		/// <summary>
		/// Deletes by primary key and returns the count from ExecuteNonQuery, normally 0 or 1.
		/// </summary>
		public int DeleteOnSubmit(string schema,Guid AppointmentId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema+".[HRMeetingAppointment] WHERE AppointmentId=@AppointmentId", "@AppointmentId", AppointmentId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses only the object's AppointmentId; its other properties play no part in choosing the
		/// row.
		/// </summary>
		public int DeleteOnSubmit(string schema,HRMeetingAppointment _HRMeetingAppointment)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema+".[HRMeetingAppointment] WHERE AppointmentId=@AppointmentId", "@AppointmentId", _HRMeetingAppointment.AppointmentId);
			}
			catch
			{
				throw;
			}
		}
        /// <summary>
        /// Deletes the rows matching condition. The table is not aliased here, so the condition
        /// must use bare column names.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                // An empty condition produces a DELETE with no WHERE clause, which removes every
                // row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRMeetingAppointment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Deletes each item by its AppointmentId in list order, ignoring the counts. An exception
		/// on one item leaves the rest of the list unprocessed.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRMeetingAppointment> _HRMeetingAppointments)
        {
            foreach (HRMeetingAppointment item in _HRMeetingAppointments)
            {
                this.DeleteOnSubmit(schema, item);
            }
        }
        #endregion Delete
	}
	#endregion HRMeetingAppointment
}
