/*
 * Reads and writes rows of the [MDDevice] table in a schema the caller names, by building SQL text
 * and passing it to the injected IDataContext with parameters given as alternating name and value
 * arguments. Read methods return the raw DataTable, map rows into MDDevice objects column by
 * column, or hand the table to the ToList/ToObject extensions when the caller picks the columns.
 * Writes go through ExecuteNonQuery, and each *AllSubmit method repeats the single-row call for
 * every list item in order. The only shared state is the data context passed to the constructor,
 * so the only ordering rule is to construct the object before calling anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;


namespace TalneTor
{
	public class MMDdevice : IMDdevice
	{
		/// <summary>
		/// Every query and command in this class is sent through this context, which is assigned
		/// only in the constructor.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// The context is stored as given with no null check, so a null context only fails later,
		/// with a NullReferenceException on the first query or command.
		/// </summary>
		public MMDdevice(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region ----- DataSource -----
		/// <summary>
		/// Returns every row of the table unmapped. The schema text is concatenated in front of the
		/// bracketed table name as it is, without quoting, so it must already be a usable schema
		/// identifier.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDDevice]");
			}
			catch { throw; }
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDDevice] " + condition, parameters);
			}
			catch { throw; }
		}
		#endregion ----- DataSource -----

		#region ----- GetListObject -----
		/// <summary>
		/// Rows are mapped by hand. Each column is read by name and assigned only when it is
		/// neither null nor DBNull, so a NULL column leaves that property at the value a new
		/// MDDevice starts with. Because every column is indexed by name, a result lacking any of
		/// these columns makes the DataRow indexer throw, and the catch rethrows that exception
		/// unchanged.
		/// </summary>
		public List<MDDevice> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDDevice]");

				List<MDDevice> _MDDevices = new List<MDDevice>();
				// An empty table yields an empty list, never null.
				foreach (DataRow dr in dt.Rows)
				{
					var _MDDevice = new MDDevice();
					// DeviceId is read with a direct unboxing cast, so the stored value must
					// already be a Guid. The Convert calls used for the text, number, boolean and
					// date columns also accept compatible stored types, such as a decimal for an
					// int column.
					if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
						_MDDevice.DeviceId = (Guid)dr["DeviceId"];
					if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
						_MDDevice.DeviceName = Convert.ToString(dr["DeviceName"]);
					if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
						_MDDevice.SerialNumber = Convert.ToString(dr["SerialNumber"]);
					if (dr["Manufacturer"] != null && dr["Manufacturer"] != DBNull.Value)
						_MDDevice.Manufacturer = Convert.ToString(dr["Manufacturer"]);
					if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
						_MDDevice.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
					if (dr["FK_MDDeviceStatus"] != null && dr["FK_MDDeviceStatus"] != DBNull.Value)
						_MDDevice.FK_MDDeviceStatus = Convert.ToInt32(dr["FK_MDDeviceStatus"]);
					if (dr["Lat"] != null && dr["Lat"] != DBNull.Value)
						_MDDevice.Lat = Convert.ToString(dr["Lat"]);
					if (dr["Lng"] != null && dr["Lng"] != DBNull.Value)
						_MDDevice.Lng = Convert.ToString(dr["Lng"]);
					// Convert.ToBoolean accepts a stored boolean or a number, where any non-zero
					// number becomes true.
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_MDDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["FK_MDDeviceType"] != null && dr["FK_MDDeviceType"] != DBNull.Value)
						_MDDevice.FK_MDDeviceType = Convert.ToInt32(dr["FK_MDDeviceType"]);
					// The nullable Guid columns are also direct casts, and the DBNull check before
					// each one is what keeps a NULL from reaching the cast.
					if (dr["FK_TLPhone"] != null && dr["FK_TLPhone"] != DBNull.Value)
						_MDDevice.FK_TLPhone = (Guid?)dr["FK_TLPhone"];
					if (dr["FK_ITAsset"] != null && dr["FK_ITAsset"] != DBNull.Value)
						_MDDevice.FK_ITAsset = (Guid?)dr["FK_ITAsset"];
					if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
						_MDDevice.AssignedUser = (Guid?)dr["AssignedUser"];
					if (dr["OSVersion"] != null && dr["OSVersion"] != DBNull.Value)
						_MDDevice.OSVersion = Convert.ToString(dr["OSVersion"]);
					if (dr["AppCount"] != null && dr["AppCount"] != DBNull.Value)
						_MDDevice.AppCount = Convert.ToInt32(dr["AppCount"]);
					// Reads use Convert.ToDateTime, while the insert and update methods pass
					// LastUpdate through ConvertDateString instead.
					if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
						_MDDevice.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
					if (dr["BatteryPercent"] != null && dr["BatteryPercent"] != DBNull.Value)
						_MDDevice.BatteryPercent = Convert.ToInt32(dr["BatteryPercent"]);
					if (dr["Capacity"] != null && dr["Capacity"] != DBNull.Value)
						_MDDevice.Capacity = Convert.ToInt32(dr["Capacity"]);
					if (dr["FreeSpace"] != null && dr["FreeSpace"] != DBNull.Value)
						_MDDevice.FreeSpace = Convert.ToInt32(dr["FreeSpace"]);
					if (dr["IPAdress"] != null && dr["IPAdress"] != DBNull.Value)
						_MDDevice.IPAdress = Convert.ToString(dr["IPAdress"]);
					if (dr["MACAddress"] != null && dr["MACAddress"] != DBNull.Value)
						_MDDevice.MACAddress = Convert.ToString(dr["MACAddress"]);
					if (dr["SyncStatus"] != null && dr["SyncStatus"] != DBNull.Value)
						_MDDevice.SyncStatus = Convert.ToInt32(dr["SyncStatus"]);
					// Each row produces exactly one object, added in the order the table returned
					// the rows.
					_MDDevices.Add(_MDDevice);
				}

				return _MDDevices;
			}
			catch { throw; }
		}

		/// <summary>
		/// Uses the same mapping as the schema-only overload, but the table is aliased A and the
		/// condition text follows the alias. The condition can therefore be a WHERE, ORDER BY or
		/// join clause that refers to A.Column. Only A.* is selected, so columns from any joined
		/// table are not in the result.
		/// </summary>
		public List<MDDevice> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDevice] A " + condition, parameters);

				List<MDDevice> _MDDevices = new List<MDDevice>();
				// No matching rows gives an empty list.
				foreach (DataRow dr in dt.Rows)
				{
					var _MDDevice = new MDDevice();
					if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
						_MDDevice.DeviceId = (Guid)dr["DeviceId"];
					if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
						_MDDevice.DeviceName = Convert.ToString(dr["DeviceName"]);
					if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
						_MDDevice.SerialNumber = Convert.ToString(dr["SerialNumber"]);
					if (dr["Manufacturer"] != null && dr["Manufacturer"] != DBNull.Value)
						_MDDevice.Manufacturer = Convert.ToString(dr["Manufacturer"]);
					if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
						_MDDevice.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
					if (dr["FK_MDDeviceStatus"] != null && dr["FK_MDDeviceStatus"] != DBNull.Value)
						_MDDevice.FK_MDDeviceStatus = Convert.ToInt32(dr["FK_MDDeviceStatus"]);
					if (dr["Lat"] != null && dr["Lat"] != DBNull.Value)
						_MDDevice.Lat = Convert.ToString(dr["Lat"]);
					if (dr["Lng"] != null && dr["Lng"] != DBNull.Value)
						_MDDevice.Lng = Convert.ToString(dr["Lng"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_MDDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["FK_MDDeviceType"] != null && dr["FK_MDDeviceType"] != DBNull.Value)
						_MDDevice.FK_MDDeviceType = Convert.ToInt32(dr["FK_MDDeviceType"]);
					if (dr["FK_TLPhone"] != null && dr["FK_TLPhone"] != DBNull.Value)
						_MDDevice.FK_TLPhone = (Guid?)dr["FK_TLPhone"];
					if (dr["FK_ITAsset"] != null && dr["FK_ITAsset"] != DBNull.Value)
						_MDDevice.FK_ITAsset = (Guid?)dr["FK_ITAsset"];
					if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
						_MDDevice.AssignedUser = (Guid?)dr["AssignedUser"];
					if (dr["OSVersion"] != null && dr["OSVersion"] != DBNull.Value)
						_MDDevice.OSVersion = Convert.ToString(dr["OSVersion"]);
					if (dr["AppCount"] != null && dr["AppCount"] != DBNull.Value)
						_MDDevice.AppCount = Convert.ToInt32(dr["AppCount"]);
					if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
						_MDDevice.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
					if (dr["BatteryPercent"] != null && dr["BatteryPercent"] != DBNull.Value)
						_MDDevice.BatteryPercent = Convert.ToInt32(dr["BatteryPercent"]);
					if (dr["Capacity"] != null && dr["Capacity"] != DBNull.Value)
						_MDDevice.Capacity = Convert.ToInt32(dr["Capacity"]);
					if (dr["FreeSpace"] != null && dr["FreeSpace"] != DBNull.Value)
						_MDDevice.FreeSpace = Convert.ToInt32(dr["FreeSpace"]);
					if (dr["IPAdress"] != null && dr["IPAdress"] != DBNull.Value)
						_MDDevice.IPAdress = Convert.ToString(dr["IPAdress"]);
					if (dr["MACAddress"] != null && dr["MACAddress"] != DBNull.Value)
						_MDDevice.MACAddress = Convert.ToString(dr["MACAddress"]);
					if (dr["SyncStatus"] != null && dr["SyncStatus"] != DBNull.Value)
						_MDDevice.SyncStatus = Convert.ToInt32(dr["SyncStatus"]);
					_MDDevices.Add(_MDDevice);
				}

				return _MDDevices;
			}
			catch { throw; }
		}

		/// <summary>
		/// Lets the caller choose the selected columns and optionally page the result. The rows are
		/// converted by the ToList&lt;MDDevice&gt; extension instead of the per-column checks used
		/// by the other list methods.
		/// </summary>
		public List<MDDevice> GetListObjectLimit(string schema, string columns, string condition
												, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less means no paging: skip is ignored and GetData returns
				// every matching row. Otherwise GetDataRows receives skip before take. For
				// example, take 10 with skip 20 passes 20 as the skip argument and 10 as the take
				// argument.
				if (take <= 0 || (take == 0 && skip == 0))
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDevice] A " + condition, parameters);
				else
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDDevice] A " + condition
														, skip, take, parameters);

				// Unlike GetObjectLimit, there is no row-count check here, so an empty table is
				// also passed to ToList.
				return dt.ToList<MDDevice>();
			}
			catch { throw; }
		}
		#endregion ----- GetListObject -----

		#region ----- GetObject -----	
		public MDDevice GetObject(string schema, Guid DeviceId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDDevice] where DeviceId=@DeviceId"
											, "@DeviceId", DeviceId);

				if (dt.Rows.Count > 0)
				{
					MDDevice _MDDevice = new MDDevice();
					// Only the first row is mapped, because the loop ends with break after one
					// pass. If several rows share the DeviceId, the rest are ignored.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
							_MDDevice.DeviceId = (Guid)dr["DeviceId"];
						if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
							_MDDevice.DeviceName = Convert.ToString(dr["DeviceName"]);
						if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
							_MDDevice.SerialNumber = Convert.ToString(dr["SerialNumber"]);
						if (dr["Manufacturer"] != null && dr["Manufacturer"] != DBNull.Value)
							_MDDevice.Manufacturer = Convert.ToString(dr["Manufacturer"]);
						if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
							_MDDevice.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
						if (dr["FK_MDDeviceStatus"] != null && dr["FK_MDDeviceStatus"] != DBNull.Value)
							_MDDevice.FK_MDDeviceStatus = Convert.ToInt32(dr["FK_MDDeviceStatus"]);
						if (dr["Lat"] != null && dr["Lat"] != DBNull.Value)
							_MDDevice.Lat = Convert.ToString(dr["Lat"]);
						if (dr["Lng"] != null && dr["Lng"] != DBNull.Value)
							_MDDevice.Lng = Convert.ToString(dr["Lng"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_MDDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["FK_MDDeviceType"] != null && dr["FK_MDDeviceType"] != DBNull.Value)
							_MDDevice.FK_MDDeviceType = Convert.ToInt32(dr["FK_MDDeviceType"]);
						if (dr["FK_TLPhone"] != null && dr["FK_TLPhone"] != DBNull.Value)
							_MDDevice.FK_TLPhone = (Guid?)dr["FK_TLPhone"];
						if (dr["FK_ITAsset"] != null && dr["FK_ITAsset"] != DBNull.Value)
							_MDDevice.FK_ITAsset = (Guid?)dr["FK_ITAsset"];
						if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
							_MDDevice.AssignedUser = (Guid?)dr["AssignedUser"];
						if (dr["OSVersion"] != null && dr["OSVersion"] != DBNull.Value)
							_MDDevice.OSVersion = Convert.ToString(dr["OSVersion"]);
						if (dr["AppCount"] != null && dr["AppCount"] != DBNull.Value)
							_MDDevice.AppCount = Convert.ToInt32(dr["AppCount"]);
						if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
							_MDDevice.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
						if (dr["BatteryPercent"] != null && dr["BatteryPercent"] != DBNull.Value)
							_MDDevice.BatteryPercent = Convert.ToInt32(dr["BatteryPercent"]);
						if (dr["Capacity"] != null && dr["Capacity"] != DBNull.Value)
							_MDDevice.Capacity = Convert.ToInt32(dr["Capacity"]);
						if (dr["FreeSpace"] != null && dr["FreeSpace"] != DBNull.Value)
							_MDDevice.FreeSpace = Convert.ToInt32(dr["FreeSpace"]);
						if (dr["IPAdress"] != null && dr["IPAdress"] != DBNull.Value)
							_MDDevice.IPAdress = Convert.ToString(dr["IPAdress"]);
						if (dr["MACAddress"] != null && dr["MACAddress"] != DBNull.Value)
							_MDDevice.MACAddress = Convert.ToString(dr["MACAddress"]);
						if (dr["SyncStatus"] != null && dr["SyncStatus"] != DBNull.Value)
							_MDDevice.SyncStatus = Convert.ToInt32(dr["SyncStatus"]);
						break;
					}
					return _MDDevice;
				}

				// Reached only when the key lookup matched nothing.
				return null;
			}
			catch { throw; }
		}

		/// <summary>
		/// Returns the first row of the aliased, condition-filtered query, or null if there is
		/// none. Which row counts as first depends on the condition: without an ORDER BY in it, the
		/// database chooses the order.
		/// </summary>
		public MDDevice GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDevice] A " + condition, parameters);

				if (dt.Rows.Count > 0)
				{
					MDDevice _MDDevice = new MDDevice();
					// As in the key lookup, break stops after the first row, so later matches are
					// never read.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
							_MDDevice.DeviceId = (Guid)dr["DeviceId"];
						if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
							_MDDevice.DeviceName = Convert.ToString(dr["DeviceName"]);
						if (dr["SerialNumber"] != null && dr["SerialNumber"] != DBNull.Value)
							_MDDevice.SerialNumber = Convert.ToString(dr["SerialNumber"]);
						if (dr["Manufacturer"] != null && dr["Manufacturer"] != DBNull.Value)
							_MDDevice.Manufacturer = Convert.ToString(dr["Manufacturer"]);
						if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
							_MDDevice.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
						if (dr["FK_MDDeviceStatus"] != null && dr["FK_MDDeviceStatus"] != DBNull.Value)
							_MDDevice.FK_MDDeviceStatus = Convert.ToInt32(dr["FK_MDDeviceStatus"]);
						if (dr["Lat"] != null && dr["Lat"] != DBNull.Value)
							_MDDevice.Lat = Convert.ToString(dr["Lat"]);
						if (dr["Lng"] != null && dr["Lng"] != DBNull.Value)
							_MDDevice.Lng = Convert.ToString(dr["Lng"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_MDDevice.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["FK_MDDeviceType"] != null && dr["FK_MDDeviceType"] != DBNull.Value)
							_MDDevice.FK_MDDeviceType = Convert.ToInt32(dr["FK_MDDeviceType"]);
						if (dr["FK_TLPhone"] != null && dr["FK_TLPhone"] != DBNull.Value)
							_MDDevice.FK_TLPhone = (Guid?)dr["FK_TLPhone"];
						if (dr["FK_ITAsset"] != null && dr["FK_ITAsset"] != DBNull.Value)
							_MDDevice.FK_ITAsset = (Guid?)dr["FK_ITAsset"];
						if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
							_MDDevice.AssignedUser = (Guid?)dr["AssignedUser"];
						if (dr["OSVersion"] != null && dr["OSVersion"] != DBNull.Value)
							_MDDevice.OSVersion = Convert.ToString(dr["OSVersion"]);
						if (dr["AppCount"] != null && dr["AppCount"] != DBNull.Value)
							_MDDevice.AppCount = Convert.ToInt32(dr["AppCount"]);
						if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
							_MDDevice.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
						if (dr["BatteryPercent"] != null && dr["BatteryPercent"] != DBNull.Value)
							_MDDevice.BatteryPercent = Convert.ToInt32(dr["BatteryPercent"]);
						if (dr["Capacity"] != null && dr["Capacity"] != DBNull.Value)
							_MDDevice.Capacity = Convert.ToInt32(dr["Capacity"]);
						if (dr["FreeSpace"] != null && dr["FreeSpace"] != DBNull.Value)
							_MDDevice.FreeSpace = Convert.ToInt32(dr["FreeSpace"]);
						if (dr["IPAdress"] != null && dr["IPAdress"] != DBNull.Value)
							_MDDevice.IPAdress = Convert.ToString(dr["IPAdress"]);
						if (dr["MACAddress"] != null && dr["MACAddress"] != DBNull.Value)
							_MDDevice.MACAddress = Convert.ToString(dr["MACAddress"]);
						if (dr["SyncStatus"] != null && dr["SyncStatus"] != DBNull.Value)
							_MDDevice.SyncStatus = Convert.ToInt32(dr["SyncStatus"]);
						break;
					}
					return _MDDevice;
				}

				return null;
			}
			catch { throw; }
		}

		/// <summary>
		/// Selects only the caller's columns and converts the table with the
		/// ToObject&lt;MDDevice&gt; extension. The method returns null before any conversion when
		/// the table has no rows, so the extension is never given an empty table.
		/// </summary>
		public MDDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDevice] A " + condition, parameters);

				if (dt.Rows.Count > 0)
					return dt.ToObject<MDDevice>();

				return null;
			}
			catch { throw; }
		}
		#endregion ----- GetObject -----	

		#region ----- InsertOnSubmit -----	
		/// <summary>
		/// Inserts every column, DeviceId included, so the caller must assign the key before
		/// calling. LastUpdate is sent through the context's ConvertDateString rather than as the
		/// raw DateTime. The method returns true whenever ExecuteNonQuery does not throw and never
		/// inspects its returned count.
		/// </summary>
		public bool InsertOnSubmit(string schema, MDDevice _MDDevice)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDDevice](DeviceId, DeviceName, SerialNumber, Manufacturer, FK_MDDeviceGroup, FK_MDDeviceStatus, Lat, Lng, Inactive, FK_MDDeviceType, FK_TLPhone, FK_ITAsset, AssignedUser, OSVersion, AppCount, LastUpdate, BatteryPercent, Capacity, FreeSpace, IPAdress, MACAddress, SyncStatus) VALUES(@DeviceId, @DeviceName, @SerialNumber, @Manufacturer, @FK_MDDeviceGroup, @FK_MDDeviceStatus, @Lat, @Lng, @Inactive, @FK_MDDeviceType, @FK_TLPhone, @FK_ITAsset, @AssignedUser, @OSVersion, @AppCount, @LastUpdate, @BatteryPercent, @Capacity, @FreeSpace, @IPAdress, @MACAddress, @SyncStatus)", "@DeviceId", _MDDevice.DeviceId, "@DeviceName", _MDDevice.DeviceName, "@SerialNumber", _MDDevice.SerialNumber, "@Manufacturer", _MDDevice.Manufacturer, "@FK_MDDeviceGroup", _MDDevice.FK_MDDeviceGroup, "@FK_MDDeviceStatus", _MDDevice.FK_MDDeviceStatus, "@Lat", _MDDevice.Lat, "@Lng", _MDDevice.Lng, "@Inactive", _MDDevice.Inactive, "@FK_MDDeviceType", _MDDevice.FK_MDDeviceType, "@FK_TLPhone", _MDDevice.FK_TLPhone, "@FK_ITAsset", _MDDevice.FK_ITAsset, "@AssignedUser", _MDDevice.AssignedUser, "@OSVersion", _MDDevice.OSVersion, "@AppCount", _MDDevice.AppCount, "@LastUpdate", _dataContext.ConvertDateString(_MDDevice.LastUpdate), "@BatteryPercent", _MDDevice.BatteryPercent, "@Capacity", _MDDevice.Capacity, "@FreeSpace", _MDDevice.FreeSpace, "@IPAdress", _MDDevice.IPAdress, "@MACAddress", _MDDevice.MACAddress, "@SyncStatus", _MDDevice.SyncStatus);

				return true;
			}
			catch { throw; }
		}

		/// <summary>
		/// Inserts the items one at a time in list order, and no transaction is opened here. If one
		/// insert throws, the loop stops, and the statements for the earlier items have already
		/// been sent. An empty list does nothing, and a null list throws when the foreach starts.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MDDevice> _MDDevices)
		{
			foreach (var _obj in _MDDevices)
			{
				InsertOnSubmit(schema, _obj);
			}
		}
		#endregion ----- InsertOnSubmit -----	

		#region ----- UpdateOnSubmit  -----	
		/// <summary>
		/// Overwrites every non-key column of the row whose DeviceId matches. DeviceId appears only
		/// in the WHERE clause, so this overload cannot change a key. The returned count comes from
		/// ExecuteNonQuery, and a missing id is not treated as an error here.
		/// </summary>
		public int Update(string schema, MDDevice _MDDevice)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDevice] SET DeviceName=@DeviceName, SerialNumber=@SerialNumber, Manufacturer=@Manufacturer, FK_MDDeviceGroup=@FK_MDDeviceGroup, FK_MDDeviceStatus=@FK_MDDeviceStatus, Lat=@Lat, Lng=@Lng, Inactive=@Inactive, FK_MDDeviceType=@FK_MDDeviceType, FK_TLPhone=@FK_TLPhone, FK_ITAsset=@FK_ITAsset, AssignedUser=@AssignedUser, OSVersion=@OSVersion, AppCount=@AppCount, LastUpdate=@LastUpdate, BatteryPercent=@BatteryPercent, Capacity=@Capacity, FreeSpace=@FreeSpace, IPAdress=@IPAdress, MACAddress=@MACAddress, SyncStatus=@SyncStatus WHERE DeviceId=@DeviceId", "@DeviceName", _MDDevice.DeviceName, "@SerialNumber", _MDDevice.SerialNumber, "@Manufacturer", _MDDevice.Manufacturer, "@FK_MDDeviceGroup", _MDDevice.FK_MDDeviceGroup, "@FK_MDDeviceStatus", _MDDevice.FK_MDDeviceStatus, "@Lat", _MDDevice.Lat, "@Lng", _MDDevice.Lng, "@Inactive", _MDDevice.Inactive, "@FK_MDDeviceType", _MDDevice.FK_MDDeviceType, "@FK_TLPhone", _MDDevice.FK_TLPhone, "@FK_ITAsset", _MDDevice.FK_ITAsset, "@AssignedUser", _MDDevice.AssignedUser, "@OSVersion", _MDDevice.OSVersion, "@AppCount", _MDDevice.AppCount, "@LastUpdate", _dataContext.ConvertDateString(_MDDevice.LastUpdate), "@BatteryPercent", _MDDevice.BatteryPercent, "@Capacity", _MDDevice.Capacity, "@FreeSpace", _MDDevice.FreeSpace, "@IPAdress", _MDDevice.IPAdress, "@MACAddress", _MDDevice.MACAddress, "@SyncStatus", _MDDevice.SyncStatus, "@DeviceId", _MDDevice.DeviceId);
			}
			catch { throw; }
		}

		/// <summary>
		/// Calls the key-based Update for each item and discards the returned counts, so an item
		/// with no matching row passes silently. As with InsertAllSubmit, the first exception stops
		/// the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<MDDevice> _MDDevices)
		{
			foreach (var _obj in _MDDevices)
			{
				Update(schema, _obj);
			}
		}

		/// <summary>
		/// Unlike the key-based overload, this one also sets DeviceId and leaves row selection to
		/// the condition, which is appended after the SET list. With an empty condition the
		/// statement has no WHERE, so every row in the table receives these values, DeviceId
		/// included. Only the object's values are passed as parameters, so a placeholder written in
		/// the condition has no value supplied here.
		/// </summary>
		public int Update(string schema, MDDevice _MDDevice, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDevice] SET DeviceId=@DeviceId, DeviceName=@DeviceName, SerialNumber=@SerialNumber, Manufacturer=@Manufacturer, FK_MDDeviceGroup=@FK_MDDeviceGroup, FK_MDDeviceStatus=@FK_MDDeviceStatus, Lat=@Lat, Lng=@Lng, Inactive=@Inactive, FK_MDDeviceType=@FK_MDDeviceType, FK_TLPhone=@FK_TLPhone, FK_ITAsset=@FK_ITAsset, AssignedUser=@AssignedUser, OSVersion=@OSVersion, AppCount=@AppCount, LastUpdate=@LastUpdate, BatteryPercent=@BatteryPercent, Capacity=@Capacity, FreeSpace=@FreeSpace, IPAdress=@IPAdress, MACAddress=@MACAddress, SyncStatus=@SyncStatus " + condition, "@DeviceId", _MDDevice.DeviceId, "@DeviceName", _MDDevice.DeviceName, "@SerialNumber", _MDDevice.SerialNumber, "@Manufacturer", _MDDevice.Manufacturer, "@FK_MDDeviceGroup", _MDDevice.FK_MDDeviceGroup, "@FK_MDDeviceStatus", _MDDevice.FK_MDDeviceStatus, "@Lat", _MDDevice.Lat, "@Lng", _MDDevice.Lng, "@Inactive", _MDDevice.Inactive, "@FK_MDDeviceType", _MDDevice.FK_MDDeviceType, "@FK_TLPhone", _MDDevice.FK_TLPhone, "@FK_ITAsset", _MDDevice.FK_ITAsset, "@AssignedUser", _MDDevice.AssignedUser, "@OSVersion", _MDDevice.OSVersion, "@AppCount", _MDDevice.AppCount, "@LastUpdate", _dataContext.ConvertDateString(_MDDevice.LastUpdate), "@BatteryPercent", _MDDevice.BatteryPercent, "@Capacity", _MDDevice.Capacity, "@FreeSpace", _MDDevice.FreeSpace, "@IPAdress", _MDDevice.IPAdress, "@MACAddress", _MDDevice.MACAddress, "@SyncStatus", _MDDevice.SyncStatus);
			}
			catch { throw; }
		}
		#endregion ----- UpdateOnSubmit  -----

		#region ----- DeleteOnSubmit -----	
		/// <summary>
		/// Deletes by key and returns the count reported by ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid DeviceId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDevice] WHERE DeviceId=@DeviceId", "@DeviceId", DeviceId);
			}
			catch { throw; }
		}

		/// <summary>
		/// Only the object's DeviceId is used, so its other properties have no effect on which row
		/// is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, MDDevice _MDDevice)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDevice] WHERE DeviceId=@DeviceId", "@DeviceId", _MDDevice.DeviceId);
			}
			catch { throw; }
		}

		/// <summary>
		/// The condition follows the table name with no alias, so it must use bare column names. An
		/// empty condition leaves the DELETE without a WHERE, which removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDevice] " + condition, parameters);
			}
			catch { throw; }
		}

		/// <summary>
		/// Deletes each item by its DeviceId in list order and ignores the returned counts. The
		/// first exception stops the loop with the earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MDDevice> _MDDevices)
		{
			foreach (var _obj in _MDDevices)
			{
				DeleteOnSubmit(schema, _obj);
			}
		}
		#endregion ----- DeleteOnSubmit -----

	}
}
