/*
 * Reads and writes rows of the HRMeetingRoom table in a caller-named schema through the injected
 * IDataContext, following the same pattern as the meeting label code. Hand-written readers copy
 * nine columns into an HRMeetingRoom, converting each with a cast or a Convert call. The Limit
 * readers let the caller choose the columns and hand mapping to the ToList and ToObject
 * extensions. On the write side, every INSERT and UPDATE passes CreateDate through the context's
 * ConvertDateString instead of sending the DateTime directly. Batch methods repeat the single-row
 * calls one statement at a time, and the context field is the only shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Schema;
using TalneTor;
using ElleDor;

namespace TalneTor
{
    public class MHRmeetingroom : IHRmeetingroom
    {
		/// <summary>
		/// Assigned only in the constructor and never null-checked, so a null context fails on the
		/// first query with a NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		public MHRmeetingroom(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the raw table with every column. Passing schema dbo produces SELECT * FROM
		/// dbo.[HRMeetingRoom].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingRoom]");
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
				return _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingRoom] " + condition + "", parameters);
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// Builds one HRMeetingRoom per row. Database nulls leave the matching property at its
		/// initial value, and an empty table yields an empty list.
		/// </summary>
		public List<HRMeetingRoom> GetListObject(string schema)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingRoom]");
				List<HRMeetingRoom> lst = new List<HRMeetingRoom>();
				foreach (DataRow record in records.Rows)
				{
					HRMeetingRoom _HRMeetingRoom = new HRMeetingRoom();
					// Database nulls arrive as DBNull.Value, so that comparison does the
					// filtering. A column absent from the result makes the indexer throw, so
					// callers relying on these mappers need every one of the nine columns present.
					if (record["MeetingRoomId"] != null && record["MeetingRoomId"] != DBNull.Value)
                    {
						_HRMeetingRoom.MeetingRoomId = (Guid)record["MeetingRoomId"];
					}

					if (record["MeetinRoomName"] != null && record["MeetinRoomName"] != DBNull.Value)
                    {
						_HRMeetingRoom.MeetinRoomName = Convert.ToString(record["MeetinRoomName"]);
					}

					if (record["FK_Organization"] != null && record["FK_Organization"] != DBNull.Value)
                    {
						// A plain cast, so FK_Organization must be stored as a Guid; any other
						// stored type throws InvalidCastException.
						_HRMeetingRoom.FK_Organization = (Guid)record["FK_Organization"];
					}

					if (record["CreateUser"] != null && record["CreateUser"] != DBNull.Value)
                    {
						_HRMeetingRoom.CreateUser = Convert.ToString(record["CreateUser"]);
					}

					if (record["CreateDate"] != null && record["CreateDate"] != DBNull.Value)
                    {
						// Convert.ToDateTime accepts a DateTime or a parsable string. Unparsable
						// text throws a FormatException that reaches the caller.
						_HRMeetingRoom.CreateDate = Convert.ToDateTime(record["CreateDate"]);
					}

					if (record["Inactive"] != null && record["Inactive"] != DBNull.Value)
                    {
						// Convert.ToBoolean turns a stored bit or bool into true or false, and
						// numeric 1 also becomes true and 0 false.
						_HRMeetingRoom.Inactive = Convert.ToBoolean(record["Inactive"]);
					}

					if (record["Location"] != null && record["Location"] != DBNull.Value)
                    {
						_HRMeetingRoom.Location = Convert.ToString(record["Location"]);
					}

					if (record["Capacity"] != null && record["Capacity"] != DBNull.Value)
                    {
						// A stored 12 gives Capacity 12, and a value outside the Int32 range
						// throws OverflowException.
						_HRMeetingRoom.Capacity = Convert.ToInt32(record["Capacity"]);
					}

					if (record["FK_MettingStatus"] != null && record["FK_MettingStatus"] != DBNull.Value)
                    {
						_HRMeetingRoom.FK_MettingStatus = Convert.ToInt32(record["FK_MettingStatus"]);
					}

                    lst.Add(_HRMeetingRoom);
				}
				return lst;
			}
			catch
			{
				throw;
			}
        }

		public List<HRMeetingRoom> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRMeetingRoom] A " + condition + "", parameters);
				List<HRMeetingRoom> lst = new List<HRMeetingRoom>();
				foreach (DataRow record in records.Rows)
				{
					HRMeetingRoom _HRMeetingRoom = new HRMeetingRoom();
					if (record["MeetingRoomId"] != null && record["MeetingRoomId"] != DBNull.Value)
                    {
						_HRMeetingRoom.MeetingRoomId = (Guid)record["MeetingRoomId"];
					}

					if (record["MeetinRoomName"] != null && record["MeetinRoomName"] != DBNull.Value)
                    {
						_HRMeetingRoom.MeetinRoomName = Convert.ToString(record["MeetinRoomName"]);
					}

					if (record["FK_Organization"] != null && record["FK_Organization"] != DBNull.Value)
                    {
						_HRMeetingRoom.FK_Organization = (Guid)record["FK_Organization"];
					}

					if (record["CreateUser"] != null && record["CreateUser"] != DBNull.Value)
                    {
						_HRMeetingRoom.CreateUser = Convert.ToString(record["CreateUser"]);
					}

					if (record["CreateDate"] != null && record["CreateDate"] != DBNull.Value)
                    {
						_HRMeetingRoom.CreateDate = Convert.ToDateTime(record["CreateDate"]);
					}

					if (record["Inactive"] != null && record["Inactive"] != DBNull.Value)
                    {
						_HRMeetingRoom.Inactive = Convert.ToBoolean(record["Inactive"]);
					}

					if (record["Location"] != null && record["Location"] != DBNull.Value)
                    {
						_HRMeetingRoom.Location = Convert.ToString(record["Location"]);
					}

					if (record["Capacity"] != null && record["Capacity"] != DBNull.Value)
                    {
						_HRMeetingRoom.Capacity = Convert.ToInt32(record["Capacity"]);
					}

					if (record["FK_MettingStatus"] != null && record["FK_MettingStatus"] != DBNull.Value)
                    {
						_HRMeetingRoom.FK_MettingStatus = Convert.ToInt32(record["FK_MettingStatus"]);
					}

                    lst.Add(_HRMeetingRoom);
				}
				return lst;
			}
			catch
			{
				throw;
			}
        }

     
        /// <summary>
        /// Columns is inserted verbatim and may reference A. The resulting rows go to the ToList
        /// extension, so only properties whose columns were selected can be filled.
        /// </summary>
        public List<HRMeetingRoom> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable records;
				// Take 0 or less reads all matching rows with GetData and ignores skip. For
				// example, take 25 with skip 50 calls GetDataRows with skip 50 and take 25.
				if (take <= 0 || take == 0 && skip == 0)
					records = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRMeetingRoom] A " + condition + "", parameters);
				else
					records = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[HRMeetingRoom] A " + condition + "", skip, take, parameters);
				return records.ToList<HRMeetingRoom>();
			}
			catch
			{
				throw;
			}
        }

		public HRMeetingRoom GetObject(string schema, Guid MeetingRoomId)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT * FROM "+schema+".[HRMeetingRoom] where "+
					"MeetingRoomId=@MeetingRoomId",
                    new object[]{"@MeetingRoomId", MeetingRoomId});

				if (records.Rows.Count > 0)
				{
					HRMeetingRoom _HRMeetingRoom = new HRMeetingRoom();
					foreach (DataRow record in records.Rows)
					{
						if (record["MeetingRoomId"] != null && record["MeetingRoomId"] != DBNull.Value)
                        {
							_HRMeetingRoom.MeetingRoomId = (Guid)record["MeetingRoomId"];
						}
						if (record["MeetinRoomName"] != null && record["MeetinRoomName"] != DBNull.Value)
                        {
							_HRMeetingRoom.MeetinRoomName = Convert.ToString(record["MeetinRoomName"]);
						}
						if (record["FK_Organization"] != null && record["FK_Organization"] != DBNull.Value)
                        {
							_HRMeetingRoom.FK_Organization = (Guid)record["FK_Organization"];
						}
						if (record["CreateUser"] != null && record["CreateUser"] != DBNull.Value)
                        {
							_HRMeetingRoom.CreateUser = Convert.ToString(record["CreateUser"]);
						}
						if (record["CreateDate"] != null && record["CreateDate"] != DBNull.Value)
                        {
							_HRMeetingRoom.CreateDate = Convert.ToDateTime(record["CreateDate"]);
						}
						if (record["Inactive"] != null && record["Inactive"] != DBNull.Value)
                        {
							_HRMeetingRoom.Inactive = Convert.ToBoolean(record["Inactive"]);
						}
						if (record["Location"] != null && record["Location"] != DBNull.Value)
                        {
							_HRMeetingRoom.Location = Convert.ToString(record["Location"]);
						}
						if (record["Capacity"] != null && record["Capacity"] != DBNull.Value)
                        {
							_HRMeetingRoom.Capacity = Convert.ToInt32(record["Capacity"]);
						}
						if (record["FK_MettingStatus"] != null && record["FK_MettingStatus"] != DBNull.Value)
                        {
							_HRMeetingRoom.FK_MettingStatus = Convert.ToInt32(record["FK_MettingStatus"]);
						}
						// Leaves after the first row, so later rows never overwrite what was
						// copied.
						break;
					}
					return _HRMeetingRoom;
				}
				// Null signals that no room matched, so callers must test for it before use.
				return null;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// The first returned row wins when the condition matches several, so ordering belongs in
		/// the condition if the choice matters.
		/// </summary>
		public HRMeetingRoom GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRMeetingRoom] A " + condition + "", parameters);

				if (records.Rows.Count > 0)
				{
					HRMeetingRoom _HRMeetingRoom = new HRMeetingRoom();
					foreach (DataRow record in records.Rows)
					{
						if (record["MeetingRoomId"] != null && record["MeetingRoomId"] != DBNull.Value)
                        {
							_HRMeetingRoom.MeetingRoomId = (Guid)record["MeetingRoomId"];
						}
						if (record["MeetinRoomName"] != null && record["MeetinRoomName"] != DBNull.Value)
                        {
							_HRMeetingRoom.MeetinRoomName = Convert.ToString(record["MeetinRoomName"]);
						}
						if (record["FK_Organization"] != null && record["FK_Organization"] != DBNull.Value)
                        {
							_HRMeetingRoom.FK_Organization = (Guid)record["FK_Organization"];
						}
						if (record["CreateUser"] != null && record["CreateUser"] != DBNull.Value)
                        {
							_HRMeetingRoom.CreateUser = Convert.ToString(record["CreateUser"]);
						}
						if (record["CreateDate"] != null && record["CreateDate"] != DBNull.Value)
                        {
							_HRMeetingRoom.CreateDate = Convert.ToDateTime(record["CreateDate"]);
						}
						if (record["Inactive"] != null && record["Inactive"] != DBNull.Value)
                        {
							_HRMeetingRoom.Inactive = Convert.ToBoolean(record["Inactive"]);
						}
						if (record["Location"] != null && record["Location"] != DBNull.Value)
                        {
							_HRMeetingRoom.Location = Convert.ToString(record["Location"]);
						}
						if (record["Capacity"] != null && record["Capacity"] != DBNull.Value)
                        {
							_HRMeetingRoom.Capacity = Convert.ToInt32(record["Capacity"]);
						}
						if (record["FK_MettingStatus"] != null && record["FK_MettingStatus"] != DBNull.Value)
                        {
							_HRMeetingRoom.FK_MettingStatus = Convert.ToInt32(record["FK_MettingStatus"]);
						}
						break;
					}
					return _HRMeetingRoom;
				}
				return null;
			}
			catch
			{
				throw;
			}
        }

       
        /// <summary>
        /// Returns null on no rows; otherwise ToObject builds the room from the narrowed column
        /// set.
        /// </summary>
        public HRMeetingRoom GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable records = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRMeetingRoom] A " + condition + "", parameters);
				if (records.Rows.Count > 0)
				{
					return records.ToObject<HRMeetingRoom>();
				}
				return null;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// All nine columns are written, with MeetingRoomId taken from the object as is. CreateDate
		/// goes through ConvertDateString first, and a failure throws instead of returning false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRMeetingRoom _HRMeetingRoom)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRMeetingRoom](MeetingRoomId, MeetinRoomName, FK_Organization, CreateUser, CreateDate, Inactive, Location, Capacity, " +
                      "FK_MettingStatus) " +
					  "VALUES(@MeetingRoomId, @MeetinRoomName, @FK_Organization, @CreateUser, @CreateDate, @Inactive, @Location, @Capacity, @FK_MettingStatus)", 
                    new object[]{"@MeetingRoomId", _HRMeetingRoom.MeetingRoomId, "@MeetinRoomName", _HRMeetingRoom.MeetinRoomName, "@FK_Organization", _HRMeetingRoom.FK_Organization, "@CreateUser", _HRMeetingRoom.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRMeetingRoom.CreateDate), "@Inactive", _HRMeetingRoom.Inactive, "@Location", _HRMeetingRoom.Location, "@Capacity", _HRMeetingRoom.Capacity, "@FK_MettingStatus", _HRMeetingRoom.FK_MettingStatus});
				return true;
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// Inserts one room per statement. An exception ends the loop, and the rooms already
		/// processed stay sent. A null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRMeetingRoom> _HRMeetingRooms)
		{
			foreach (HRMeetingRoom _HRMeetingRoom in _HRMeetingRooms)
			{
				InsertOnSubmit(schema, _HRMeetingRoom);
			}
		}
		/// <summary>
		/// Every column except MeetingRoomId is overwritten, CreateUser and CreateDate included. An
		/// object filled by a Limit reader from a narrow column list therefore sends initial values
		/// for the columns it never read.
		/// </summary>
		public int Update(string schema, HRMeetingRoom _HRMeetingRoom)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRMeetingRoom] SET "+
					"MeetinRoomName=@MeetinRoomName, FK_Organization=@FK_Organization, CreateUser=@CreateUser, "+
					"CreateDate=@CreateDate, Inactive=@Inactive, Location=@Location, Capacity=@Capacity, FK_MettingStatus=@FK_MettingStatus WHERE MeetingRoomId=@MeetingRoomId",
                    new object[]{"@MeetinRoomName", _HRMeetingRoom.MeetinRoomName, "@FK_Organization", _HRMeetingRoom.FK_Organization, "@CreateUser", _HRMeetingRoom.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRMeetingRoom.CreateDate), "@Inactive", _HRMeetingRoom.Inactive, "@Location", _HRMeetingRoom.Location, "@Capacity", _HRMeetingRoom.Capacity, "@FK_MettingStatus", _HRMeetingRoom.FK_MettingStatus, "@MeetingRoomId", _HRMeetingRoom.MeetingRoomId});
			}
			catch
			{
				throw;
			}
        }

		/// <summary>
		/// The int from each Update is dropped, so a room whose key matched nothing goes unnoticed
		/// here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRMeetingRoom> _HRMeetingRooms)
		{
			foreach (HRMeetingRoom _HRMeetingRoom in _HRMeetingRooms)
			{
				Update(schema, _HRMeetingRoom);
			}

		}
		/// <summary>
		/// MeetingRoomId is in the SET list and the condition provides the WHERE, so each selected
		/// row takes this room's values, key included. With an empty condition, that is every row.
		/// Only the nine fixed @ names are available to the condition.
		/// </summary>
		public int Update(string schema, HRMeetingRoom _HRMeetingRoom, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRMeetingRoom] " + 
					"SET MeetingRoomId=@MeetingRoomId, MeetinRoomName=@MeetinRoomName, FK_Organization=@FK_Organization, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, Location=@Location, Capacity=@Capacity, FK_MettingStatus=@FK_MettingStatus " + condition + "",
                     new object[]{"@MeetingRoomId", _HRMeetingRoom.MeetingRoomId, "@MeetinRoomName", _HRMeetingRoom.MeetinRoomName, "@FK_Organization", _HRMeetingRoom.FK_Organization, "@CreateUser", _HRMeetingRoom.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRMeetingRoom.CreateDate), "@Inactive", _HRMeetingRoom.Inactive, "@Location", _HRMeetingRoom.Location, "@Capacity", _HRMeetingRoom.Capacity, "@FK_MettingStatus", _HRMeetingRoom.FK_MettingStatus});
			}
			catch
			{
				throw;
			}
        }
      
       
        /// <summary>
        /// Deletes the row whose MeetingRoomId equals the given id.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid MeetingRoomId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRMeetingRoom] WHERE "+
					"MeetingRoomId=@MeetingRoomId",
                     new object[]{"@MeetingRoomId", MeetingRoomId});
			}
			catch
			{
				throw;
			}
        }
		/// <summary>
		/// Reads only MeetingRoomId from the room; its other properties play no part in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRMeetingRoom _HRMeetingRoom)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRMeetingRoom] WHERE "+
					"MeetingRoomId=@MeetingRoomId",
                    new object[]{"@MeetingRoomId", _HRMeetingRoom.MeetingRoomId});
			}
			catch
			{
				throw;
			}
        }

        /// <summary>
        /// The condition is appended without an alias and must start with WHERE; an empty one
        /// removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRMeetingRoom] " + condition + "",
                    parameters);
			}
			catch
			{
				throw;
			}
        }
	
		/// <summary>
		/// Each room is deleted through the overload taking the object, one statement per room,
		/// stopping at the first exception.
		/// </summary>
		public  void DeleteAllSubmit(string schema, List<HRMeetingRoom> _HRMeetingRooms)
		{
			foreach (HRMeetingRoom _HRMeetingRoom in _HRMeetingRooms)
			{
				DeleteOnSubmit(schema, _HRMeetingRoom);
			}
		}
    }
}
