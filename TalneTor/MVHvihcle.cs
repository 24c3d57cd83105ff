/*
 * Implements table access for VHVihcle: every method builds SQL text for schema.[VHVihcle], hands
 * it to the shared IDataContext with parameters laid out as alternating name and value entries,
 * and either returns the raw DataTable, copies rows into VHVihcle objects, or returns the count
 * from ExecuteNonQuery. The read methods have three forms: whole table, a caller-supplied
 * condition appended after the table (with alias A on most reads), and a caller-chosen column list
 * mapped by the ToList and ToObject extensions. Writes key on BienSo. The bulk methods loop over
 * the single-row ones in list order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so one instance can be reused across calls. The
	/// schema argument comes first on every method and is placed in front of the bracketed table
	/// name, so passing "dbo" produces dbo.[VHVihcle] in each statement.
	/// </summary>
	public class MVHvihcle:IVHvihcle
	{
		/// <summary>
		/// Set only by the constructor and never reassigned in this class. Every query and command
		/// below goes through this one object.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// Stores the context without checking it. A null context is not rejected here and would
		/// surface as a NullReferenceException on the first method that queries.
		/// </summary>
		public MVHvihcle(IDataContext dataContext)
		{
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column and row of the table as an untyped DataTable, with no mapping to
        /// VHVihcle. For schema "dbo" the text sent is SELECT * FROM dbo.[VHVihcle].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
			// The bare throw in this catch rethrows the same exception with its original stack
			// trace. Callers therefore see the data context's own exception type, and every other
			// method here follows the same pattern.
			try
			{
			  // Array.Empty supplies a zero-length parameter list because the statement has no
			  // placeholders.
			  return _dataContext.GetData("SELECT * FROM "+ schema + ".[VHVihcle]", Array.Empty<object>());
			}
			catch
			{
				throw;
			}
		}
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
			try
			{
			   return _dataContext.GetData("SELECT * FROM "+ schema + ".[VHVihcle] "+ condition,parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads the whole table and copies each row into a new VHVihcle, one guarded column at a
		/// time. An empty table yields an empty list rather than null. A conversion error on any
		/// row throws out of the method, so no partial list is returned.
		/// </summary>
		public List<VHVihcle> GetListObject(string schema)
		{
			try
			{
			    DataTable dt=_dataContext.GetData("SELECT * FROM "+ schema + ".[VHVihcle]", Array.Empty<object>());
			    List<VHVihcle> _VHVihcles=new List<VHVihcle>();
				// Declared once outside the loop, but a fresh instance is assigned on every pass.
				// Each list entry is therefore a separate object, not the same reference reused.
				VHVihcle _VHVihcle;
				foreach(DataRow row in dt.Rows)
				{
					_VHVihcle=new VHVihcle();
				    	// Each read checks for DBNull first, so a SQL NULL leaves the property at
				    	// whatever value new VHVihcle() gives it. The name-based DataRow indexer
				    	// throws ArgumentException when a column is absent, so every column read
				    	// here must be in the result set.
				    	if(row["BienSo"] != null && row["BienSo"] != DBNull.Value)
                        {
                            _VHVihcle.BienSo = Convert.ToString(row["BienSo"]);
                        }
				    	if(row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                        {
                            _VHVihcle.TenXe = Convert.ToString(row["TenXe"]);
                        }
				    	if(row["NgayMua"] != null && row["NgayMua"] != DBNull.Value)
                        {
                            // Convert.ToDateTime passes a DateTime through unchanged but parses a
                            // string using the current culture. A value that does not parse throws
                            // FormatException, which aborts the whole list.
                            _VHVihcle.NgayMua = Convert.ToDateTime(row["NgayMua"]);
                        }
				    	if(row["SoKhung"] != null && row["SoKhung"] != DBNull.Value)
                        {
                            _VHVihcle.SoKhung = Convert.ToString(row["SoKhung"]);
                        }
				    	if(row["SoMay"] != null && row["SoMay"] != DBNull.Value)
                        {
                            _VHVihcle.SoMay = Convert.ToString(row["SoMay"]);
                        }
				    	if(row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                        {
                            _VHVihcle.DongCo = Convert.ToString(row["DongCo"]);
                        }
				    	if(row["SoChoNgoi"] != null && row["SoChoNgoi"] != DBNull.Value)
                        {
                            // Convert.ToInt32 rounds a non-integer numeric value to the nearest
                            // even integer, so 2.5 becomes 2 and 3.5 becomes 4. A value outside
                            // the Int32 range throws OverflowException.
                            _VHVihcle.SoChoNgoi = Convert.ToInt32(row["SoChoNgoi"]);
                        }
				    	if(row["KLCCP"] != null && row["KLCCP"] != DBNull.Value)
                        {
                            _VHVihcle.KLCCP = Convert.ToInt32(row["KLCCP"]);
                        }
				    	if(row["SoGiayDangKy"] != null && row["SoGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.SoGiayDangKy = Convert.ToString(row["SoGiayDangKy"]);
                        }
				    	if(row["GiaTriGiayDangKy"] != null && row["GiaTriGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(row["GiaTriGiayDangKy"]);
                        }
				    	if(row["IsCoThoiHan"] != null && row["IsCoThoiHan"] != DBNull.Value)
                        {
                            // Convert.ToBoolean maps a bit value directly and any non-zero number
                            // to true. A string is accepted only as "True" or "False" in any
                            // letter case, so a string "1" throws FormatException.
                            _VHVihcle.IsCoThoiHan = Convert.ToBoolean(row["IsCoThoiHan"]);
                        }
				    	if(row["NgayCapGiay"] != null && row["NgayCapGiay"] != DBNull.Value)
                        {
                            _VHVihcle.NgayCapGiay = Convert.ToDateTime(row["NgayCapGiay"]);
                        }
				    	if(row["NoiCap"] != null && row["NoiCap"] != DBNull.Value)
                        {
                            _VHVihcle.NoiCap = Convert.ToString(row["NoiCap"]);
                        }
				    	if(row["MaDangKiem"] != null && row["MaDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.MaDangKiem = Convert.ToString(row["MaDangKiem"]);
                        }
				    	if(row["HanDangKiem"] != null && row["HanDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.HanDangKiem = Convert.ToDateTime(row["HanDangKiem"]);
                        }
				    	if(row["FK_VihcleType"] != null && row["FK_VihcleType"] != DBNull.Value)
                        {
                            _VHVihcle.FK_VihcleType = Convert.ToInt32(row["FK_VihcleType"]);
                        }
				    	if(row["ETCTag"] != null && row["ETCTag"] != DBNull.Value)
                        {
                            _VHVihcle.ETCTag = Convert.ToString(row["ETCTag"]);
                        }
				    	if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        }
				    	if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _VHVihcle.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
				    	if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _VHVihcle.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
				    	if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
				    	if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
				    	if(row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            _VHVihcle.Note = Convert.ToString(row["Note"]);
                        }
				    	if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _VHVihcle.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
				    	if(row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Group = Convert.ToInt32(row["FK_Group"]);
                        }
				    	if(row["ApiId"] != null && row["ApiId"] != DBNull.Value)
                        {
                            _VHVihcle.ApiId = Convert.ToString(row["ApiId"]);
                        }
				    	if(row["FK_ApiTrack"] != null && row["FK_ApiTrack"] != DBNull.Value)
                        {
                            _VHVihcle.FK_ApiTrack = Convert.ToInt32(row["FK_ApiTrack"]);
                        }
				    	if(row["FuelSensor"] != null && row["FuelSensor"] != DBNull.Value)
                        {
                            _VHVihcle.FuelSensor = Convert.ToBoolean(row["FuelSensor"]);
                        }
				    	if(row["ConsumedFuel"] != null && row["ConsumedFuel"] != DBNull.Value)
                        {
                            // Convert.ToDecimal converts a float or double source with rounding. A
                            // double beyond the decimal range throws OverflowException.
                            _VHVihcle.ConsumedFuel = Convert.ToDecimal(row["ConsumedFuel"]);
                        }
				    	if(row["API_Lat"] != null && row["API_Lat"] != DBNull.Value)
                        {
                            // Latitude and longitude are read as text. If the column is numeric,
                            // Convert.ToString formats it with the current culture, so a value
                            // like 10.5 can come back as "10,5" when the thread culture uses a
                            // comma separator.
                            _VHVihcle.API_Lat = Convert.ToString(row["API_Lat"]);
                        }
				    	if(row["API_Lng"] != null && row["API_Lng"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lng = Convert.ToString(row["API_Lng"]);
                        }
				    	if(row["API_Angle"] != null && row["API_Angle"] != DBNull.Value)
                        {
                            _VHVihcle.API_Angle = Convert.ToInt32(row["API_Angle"]);
                        }
				    	if(row["API_IsStop"] != null && row["API_IsStop"] != DBNull.Value)
                        {
                            _VHVihcle.API_IsStop = Convert.ToBoolean(row["API_IsStop"]);
                        }
				    	if(row["API_DriverName"] != null && row["API_DriverName"] != DBNull.Value)
                        {
                            _VHVihcle.API_DriverName = Convert.ToString(row["API_DriverName"]);
                        }
				    	if(row["API_License"] != null && row["API_License"] != DBNull.Value)
                        {
                            _VHVihcle.API_License = Convert.ToString(row["API_License"]);
                        }
				    	if(row["API_TripKm"] != null && row["API_TripKm"] != DBNull.Value)
                        {
                            _VHVihcle.API_TripKm = Convert.ToDecimal(row["API_TripKm"]);
                        }
				    	if(row["API_Speed"] != null && row["API_Speed"] != DBNull.Value)
                        {
                            _VHVihcle.API_Speed = Convert.ToInt32(row["API_Speed"]);
                        }
				    	if(row["API_Address"] != null && row["API_Address"] != DBNull.Value)
                        {
                            _VHVihcle.API_Address = Convert.ToString(row["API_Address"]);
                        }
				    	if(row["API_LastCheck"] != null && row["API_LastCheck"] != DBNull.Value)
                        {
                            _VHVihcle.API_LastCheck = Convert.ToDateTime(row["API_LastCheck"]);
                        }
				    	if(row["DeviceSerial"] != null && row["DeviceSerial"] != DBNull.Value)
                        {
                            _VHVihcle.DeviceSerial = Convert.ToString(row["DeviceSerial"]);
                        }
				    // The object is added only after all columns are copied, and the list keeps
				    // the DataTable's row order.
				    _VHVihcles.Add(_VHVihcle);
				}
                return _VHVihcles;
			}
			catch
			{
				throw;
			}
		}
		public List<VHVihcle> GetListObject(string schema,string condition, params object[] parameters)
		{
			try
			{
			    // With only two arguments, GetListObject(schema, condition) still binds here,
			    // since the other overload takes a single string. The params array is then empty.
			    DataTable dt=_dataContext.GetData("SELECT A.* FROM "+ schema + ".[VHVihcle] A " + condition,parameters);
			    List<VHVihcle> _VHVihcles=new List<VHVihcle>();
				VHVihcle _VHVihcle;
				foreach(DataRow row in dt.Rows)
				{
					_VHVihcle=new VHVihcle();
				    	// This guarded copy is repeated in GetListObject twice and in GetObject
				    	// twice. A column added to the table has to be added to all four copies
				    	// and to the insert and both update statements to round-trip.
				    	if(row["BienSo"] != null && row["BienSo"] != DBNull.Value)
                        {
                            _VHVihcle.BienSo = Convert.ToString(row["BienSo"]);
                        }
				    	if(row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                        {
                            _VHVihcle.TenXe = Convert.ToString(row["TenXe"]);
                        }
				    	if(row["NgayMua"] != null && row["NgayMua"] != DBNull.Value)
                        {
                            _VHVihcle.NgayMua = Convert.ToDateTime(row["NgayMua"]);
                        }
				    	if(row["SoKhung"] != null && row["SoKhung"] != DBNull.Value)
                        {
                            _VHVihcle.SoKhung = Convert.ToString(row["SoKhung"]);
                        }
				    	if(row["SoMay"] != null && row["SoMay"] != DBNull.Value)
                        {
                            _VHVihcle.SoMay = Convert.ToString(row["SoMay"]);
                        }
				    	if(row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                        {
                            _VHVihcle.DongCo = Convert.ToString(row["DongCo"]);
                        }
				    	if(row["SoChoNgoi"] != null && row["SoChoNgoi"] != DBNull.Value)
                        {
                            _VHVihcle.SoChoNgoi = Convert.ToInt32(row["SoChoNgoi"]);
                        }
				    	if(row["KLCCP"] != null && row["KLCCP"] != DBNull.Value)
                        {
                            _VHVihcle.KLCCP = Convert.ToInt32(row["KLCCP"]);
                        }
				    	if(row["SoGiayDangKy"] != null && row["SoGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.SoGiayDangKy = Convert.ToString(row["SoGiayDangKy"]);
                        }
				    	if(row["GiaTriGiayDangKy"] != null && row["GiaTriGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(row["GiaTriGiayDangKy"]);
                        }
				    	if(row["IsCoThoiHan"] != null && row["IsCoThoiHan"] != DBNull.Value)
                        {
                            _VHVihcle.IsCoThoiHan = Convert.ToBoolean(row["IsCoThoiHan"]);
                        }
				    	if(row["NgayCapGiay"] != null && row["NgayCapGiay"] != DBNull.Value)
                        {
                            _VHVihcle.NgayCapGiay = Convert.ToDateTime(row["NgayCapGiay"]);
                        }
				    	if(row["NoiCap"] != null && row["NoiCap"] != DBNull.Value)
                        {
                            _VHVihcle.NoiCap = Convert.ToString(row["NoiCap"]);
                        }
				    	if(row["MaDangKiem"] != null && row["MaDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.MaDangKiem = Convert.ToString(row["MaDangKiem"]);
                        }
				    	if(row["HanDangKiem"] != null && row["HanDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.HanDangKiem = Convert.ToDateTime(row["HanDangKiem"]);
                        }
				    	if(row["FK_VihcleType"] != null && row["FK_VihcleType"] != DBNull.Value)
                        {
                            _VHVihcle.FK_VihcleType = Convert.ToInt32(row["FK_VihcleType"]);
                        }
				    	if(row["ETCTag"] != null && row["ETCTag"] != DBNull.Value)
                        {
                            _VHVihcle.ETCTag = Convert.ToString(row["ETCTag"]);
                        }
				    	if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        }
				    	if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _VHVihcle.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
				    	if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _VHVihcle.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
				    	if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
				    	if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
				    	if(row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            _VHVihcle.Note = Convert.ToString(row["Note"]);
                        }
				    	if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _VHVihcle.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
				    	if(row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Group = Convert.ToInt32(row["FK_Group"]);
                        }
				    	if(row["ApiId"] != null && row["ApiId"] != DBNull.Value)
                        {
                            _VHVihcle.ApiId = Convert.ToString(row["ApiId"]);
                        }
				    	if(row["FK_ApiTrack"] != null && row["FK_ApiTrack"] != DBNull.Value)
                        {
                            _VHVihcle.FK_ApiTrack = Convert.ToInt32(row["FK_ApiTrack"]);
                        }
				    	if(row["FuelSensor"] != null && row["FuelSensor"] != DBNull.Value)
                        {
                            _VHVihcle.FuelSensor = Convert.ToBoolean(row["FuelSensor"]);
                        }
				    	if(row["ConsumedFuel"] != null && row["ConsumedFuel"] != DBNull.Value)
                        {
                            _VHVihcle.ConsumedFuel = Convert.ToDecimal(row["ConsumedFuel"]);
                        }
				    	if(row["API_Lat"] != null && row["API_Lat"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lat = Convert.ToString(row["API_Lat"]);
                        }
				    	if(row["API_Lng"] != null && row["API_Lng"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lng = Convert.ToString(row["API_Lng"]);
                        }
				    	if(row["API_Angle"] != null && row["API_Angle"] != DBNull.Value)
                        {
                            _VHVihcle.API_Angle = Convert.ToInt32(row["API_Angle"]);
                        }
				    	if(row["API_IsStop"] != null && row["API_IsStop"] != DBNull.Value)
                        {
                            _VHVihcle.API_IsStop = Convert.ToBoolean(row["API_IsStop"]);
                        }
				    	if(row["API_DriverName"] != null && row["API_DriverName"] != DBNull.Value)
                        {
                            _VHVihcle.API_DriverName = Convert.ToString(row["API_DriverName"]);
                        }
				    	if(row["API_License"] != null && row["API_License"] != DBNull.Value)
                        {
                            _VHVihcle.API_License = Convert.ToString(row["API_License"]);
                        }
				    	if(row["API_TripKm"] != null && row["API_TripKm"] != DBNull.Value)
                        {
                            _VHVihcle.API_TripKm = Convert.ToDecimal(row["API_TripKm"]);
                        }
				    	if(row["API_Speed"] != null && row["API_Speed"] != DBNull.Value)
                        {
                            _VHVihcle.API_Speed = Convert.ToInt32(row["API_Speed"]);
                        }
				    	if(row["API_Address"] != null && row["API_Address"] != DBNull.Value)
                        {
                            _VHVihcle.API_Address = Convert.ToString(row["API_Address"]);
                        }
				    	if(row["API_LastCheck"] != null && row["API_LastCheck"] != DBNull.Value)
                        {
                            _VHVihcle.API_LastCheck = Convert.ToDateTime(row["API_LastCheck"]);
                        }
				    	if(row["DeviceSerial"] != null && row["DeviceSerial"] != DBNull.Value)
                        {
                            _VHVihcle.DeviceSerial = Convert.ToString(row["DeviceSerial"]);
                        }
				    _VHVihcles.Add(_VHVihcle);
				}
                return _VHVihcles;
			}
			catch
			{
				throw;
			}
		}
        /// <summary>
        /// The caller chooses the select list, for example "A.BienSo, A.TenXe". Mapping is handed
        /// to the ToList&lt;VHVihcle&gt; extension, so the conversion rules come from that
        /// extension rather than from the guarded reads above. This code copies no column that is
        /// not selected.
        /// </summary>
        public List<VHVihcle> GetListObjectLimit(string schema,string columns, string condition,int take, int skip,params object[] parameters)
		{
			try
			{
				// Starts as null but is always assigned by one of the two branches before use.
				DataTable dt = null;
				// Any take of zero or below reads the full result through GetData, whatever skip
				// is. For example, take 0 with skip 10 still returns every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
                {
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVihcle] A " + condition, parameters);

				}
				else
                {
					// GetDataRows receives skip before take. For take 20 and skip 40, the call is
					// GetDataRows(sql, 40, 20, parameters). How those numbers limit the rows is
					// decided by the data context.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHVihcle] A " + condition, skip, take, parameters);
				}
            
            return dt.ToList<VHVihcle>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one row by BienSo through a bound parameter rather than by splicing the value
		/// into the text. It returns null when no row matches. A call with exactly two string
		/// arguments resolves to this overload, not the condition overload.
		/// </summary>
		public VHVihcle GetObject(string schema,string BienSo)
		{
			try
			{
			
			// The array pairs the placeholder name with its value, and the name must match the
			// @BienSo in the text.
			DataTable dt=_dataContext.GetData("SELECT * FROM "+ schema + ".[VHVihcle] where BienSo=@BienSo",  new object[] { "@BienSo",BienSo });
				// An empty result skips mapping entirely and falls through to the null return
				// below.
				if (dt.Rows.Count > 0)
                {
					VHVihcle _VHVihcle=new VHVihcle();
					// Only the first row is mapped. If several rows share a BienSo, which one
					// comes first is whatever order the query returns.
					foreach(DataRow row in dt.Rows)
					{
				    	if(row["BienSo"] != null && row["BienSo"] != DBNull.Value)
                        {
                            _VHVihcle.BienSo = Convert.ToString(row["BienSo"]);
                        }
				    	if(row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                        {
                            _VHVihcle.TenXe = Convert.ToString(row["TenXe"]);
                        }
				    	if(row["NgayMua"] != null && row["NgayMua"] != DBNull.Value)
                        {
                            _VHVihcle.NgayMua = Convert.ToDateTime(row["NgayMua"]);
                        }
				    	if(row["SoKhung"] != null && row["SoKhung"] != DBNull.Value)
                        {
                            _VHVihcle.SoKhung = Convert.ToString(row["SoKhung"]);
                        }
				    	if(row["SoMay"] != null && row["SoMay"] != DBNull.Value)
                        {
                            _VHVihcle.SoMay = Convert.ToString(row["SoMay"]);
                        }
				    	if(row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                        {
                            _VHVihcle.DongCo = Convert.ToString(row["DongCo"]);
                        }
				    	if(row["SoChoNgoi"] != null && row["SoChoNgoi"] != DBNull.Value)
                        {
                            _VHVihcle.SoChoNgoi = Convert.ToInt32(row["SoChoNgoi"]);
                        }
				    	if(row["KLCCP"] != null && row["KLCCP"] != DBNull.Value)
                        {
                            _VHVihcle.KLCCP = Convert.ToInt32(row["KLCCP"]);
                        }
				    	if(row["SoGiayDangKy"] != null && row["SoGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.SoGiayDangKy = Convert.ToString(row["SoGiayDangKy"]);
                        }
				    	if(row["GiaTriGiayDangKy"] != null && row["GiaTriGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(row["GiaTriGiayDangKy"]);
                        }
				    	if(row["IsCoThoiHan"] != null && row["IsCoThoiHan"] != DBNull.Value)
                        {
                            _VHVihcle.IsCoThoiHan = Convert.ToBoolean(row["IsCoThoiHan"]);
                        }
				    	if(row["NgayCapGiay"] != null && row["NgayCapGiay"] != DBNull.Value)
                        {
                            _VHVihcle.NgayCapGiay = Convert.ToDateTime(row["NgayCapGiay"]);
                        }
				    	if(row["NoiCap"] != null && row["NoiCap"] != DBNull.Value)
                        {
                            _VHVihcle.NoiCap = Convert.ToString(row["NoiCap"]);
                        }
				    	if(row["MaDangKiem"] != null && row["MaDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.MaDangKiem = Convert.ToString(row["MaDangKiem"]);
                        }
				    	if(row["HanDangKiem"] != null && row["HanDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.HanDangKiem = Convert.ToDateTime(row["HanDangKiem"]);
                        }
				    	if(row["FK_VihcleType"] != null && row["FK_VihcleType"] != DBNull.Value)
                        {
                            _VHVihcle.FK_VihcleType = Convert.ToInt32(row["FK_VihcleType"]);
                        }
				    	if(row["ETCTag"] != null && row["ETCTag"] != DBNull.Value)
                        {
                            _VHVihcle.ETCTag = Convert.ToString(row["ETCTag"]);
                        }
				    	if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        }
				    	if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _VHVihcle.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
				    	if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _VHVihcle.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
				    	if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
				    	if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
				    	if(row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            _VHVihcle.Note = Convert.ToString(row["Note"]);
                        }
				    	if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _VHVihcle.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
				    	if(row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Group = Convert.ToInt32(row["FK_Group"]);
                        }
				    	if(row["ApiId"] != null && row["ApiId"] != DBNull.Value)
                        {
                            _VHVihcle.ApiId = Convert.ToString(row["ApiId"]);
                        }
				    	if(row["FK_ApiTrack"] != null && row["FK_ApiTrack"] != DBNull.Value)
                        {
                            _VHVihcle.FK_ApiTrack = Convert.ToInt32(row["FK_ApiTrack"]);
                        }
				    	if(row["FuelSensor"] != null && row["FuelSensor"] != DBNull.Value)
                        {
                            _VHVihcle.FuelSensor = Convert.ToBoolean(row["FuelSensor"]);
                        }
				    	if(row["ConsumedFuel"] != null && row["ConsumedFuel"] != DBNull.Value)
                        {
                            _VHVihcle.ConsumedFuel = Convert.ToDecimal(row["ConsumedFuel"]);
                        }
				    	if(row["API_Lat"] != null && row["API_Lat"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lat = Convert.ToString(row["API_Lat"]);
                        }
				    	if(row["API_Lng"] != null && row["API_Lng"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lng = Convert.ToString(row["API_Lng"]);
                        }
				    	if(row["API_Angle"] != null && row["API_Angle"] != DBNull.Value)
                        {
                            _VHVihcle.API_Angle = Convert.ToInt32(row["API_Angle"]);
                        }
				    	if(row["API_IsStop"] != null && row["API_IsStop"] != DBNull.Value)
                        {
                            _VHVihcle.API_IsStop = Convert.ToBoolean(row["API_IsStop"]);
                        }
				    	if(row["API_DriverName"] != null && row["API_DriverName"] != DBNull.Value)
                        {
                            _VHVihcle.API_DriverName = Convert.ToString(row["API_DriverName"]);
                        }
				    	if(row["API_License"] != null && row["API_License"] != DBNull.Value)
                        {
                            _VHVihcle.API_License = Convert.ToString(row["API_License"]);
                        }
				    	if(row["API_TripKm"] != null && row["API_TripKm"] != DBNull.Value)
                        {
                            _VHVihcle.API_TripKm = Convert.ToDecimal(row["API_TripKm"]);
                        }
				    	if(row["API_Speed"] != null && row["API_Speed"] != DBNull.Value)
                        {
                            _VHVihcle.API_Speed = Convert.ToInt32(row["API_Speed"]);
                        }
				    	if(row["API_Address"] != null && row["API_Address"] != DBNull.Value)
                        {
                            _VHVihcle.API_Address = Convert.ToString(row["API_Address"]);
                        }
				    	if(row["API_LastCheck"] != null && row["API_LastCheck"] != DBNull.Value)
                        {
                            _VHVihcle.API_LastCheck = Convert.ToDateTime(row["API_LastCheck"]);
                        }
				    	if(row["DeviceSerial"] != null && row["DeviceSerial"] != DBNull.Value)
                        {
                            _VHVihcle.DeviceSerial = Convert.ToString(row["DeviceSerial"]);
                        }
				    // Leaving after the first row stops a later row from overwriting the non-null
				    // fields. Without it, the result could mix values from different rows, because
				    // NULLs leave earlier values in place.
				    break;
				}
                return _VHVihcle;
				}
                return null;
			}
			catch
			{
				throw;
			}
		}
		public VHVihcle GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
			// Alias A lets the condition qualify columns or join other tables, as in
			// GetListObject. A.* keeps the selected columns to this table's.
			DataTable dt=_dataContext.GetData("SELECT A.* FROM "+ schema + ".[VHVihcle] A " + condition , parameters);
				if (dt.Rows.Count > 0)
                {
					VHVihcle _VHVihcle=new VHVihcle();
					foreach(DataRow row in dt.Rows)
					{
				    	if(row["BienSo"] != null && row["BienSo"] != DBNull.Value)
                        {
                            _VHVihcle.BienSo = Convert.ToString(row["BienSo"]);
                        }
				    	if(row["TenXe"] != null && row["TenXe"] != DBNull.Value)
                        {
                            _VHVihcle.TenXe = Convert.ToString(row["TenXe"]);
                        }
				    	if(row["NgayMua"] != null && row["NgayMua"] != DBNull.Value)
                        {
                            _VHVihcle.NgayMua = Convert.ToDateTime(row["NgayMua"]);
                        }
				    	if(row["SoKhung"] != null && row["SoKhung"] != DBNull.Value)
                        {
                            _VHVihcle.SoKhung = Convert.ToString(row["SoKhung"]);
                        }
				    	if(row["SoMay"] != null && row["SoMay"] != DBNull.Value)
                        {
                            _VHVihcle.SoMay = Convert.ToString(row["SoMay"]);
                        }
				    	if(row["DongCo"] != null && row["DongCo"] != DBNull.Value)
                        {
                            _VHVihcle.DongCo = Convert.ToString(row["DongCo"]);
                        }
				    	if(row["SoChoNgoi"] != null && row["SoChoNgoi"] != DBNull.Value)
                        {
                            _VHVihcle.SoChoNgoi = Convert.ToInt32(row["SoChoNgoi"]);
                        }
				    	if(row["KLCCP"] != null && row["KLCCP"] != DBNull.Value)
                        {
                            _VHVihcle.KLCCP = Convert.ToInt32(row["KLCCP"]);
                        }
				    	if(row["SoGiayDangKy"] != null && row["SoGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.SoGiayDangKy = Convert.ToString(row["SoGiayDangKy"]);
                        }
				    	if(row["GiaTriGiayDangKy"] != null && row["GiaTriGiayDangKy"] != DBNull.Value)
                        {
                            _VHVihcle.GiaTriGiayDangKy = Convert.ToDateTime(row["GiaTriGiayDangKy"]);
                        }
				    	if(row["IsCoThoiHan"] != null && row["IsCoThoiHan"] != DBNull.Value)
                        {
                            _VHVihcle.IsCoThoiHan = Convert.ToBoolean(row["IsCoThoiHan"]);
                        }
				    	if(row["NgayCapGiay"] != null && row["NgayCapGiay"] != DBNull.Value)
                        {
                            _VHVihcle.NgayCapGiay = Convert.ToDateTime(row["NgayCapGiay"]);
                        }
				    	if(row["NoiCap"] != null && row["NoiCap"] != DBNull.Value)
                        {
                            _VHVihcle.NoiCap = Convert.ToString(row["NoiCap"]);
                        }
				    	if(row["MaDangKiem"] != null && row["MaDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.MaDangKiem = Convert.ToString(row["MaDangKiem"]);
                        }
				    	if(row["HanDangKiem"] != null && row["HanDangKiem"] != DBNull.Value)
                        {
                            _VHVihcle.HanDangKiem = Convert.ToDateTime(row["HanDangKiem"]);
                        }
				    	if(row["FK_VihcleType"] != null && row["FK_VihcleType"] != DBNull.Value)
                        {
                            _VHVihcle.FK_VihcleType = Convert.ToInt32(row["FK_VihcleType"]);
                        }
				    	if(row["ETCTag"] != null && row["ETCTag"] != DBNull.Value)
                        {
                            _VHVihcle.ETCTag = Convert.ToString(row["ETCTag"]);
                        }
				    	if(row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        }
				    	if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _VHVihcle.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
				    	if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _VHVihcle.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
				    	if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
				    	if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _VHVihcle.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
				    	if(row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            _VHVihcle.Note = Convert.ToString(row["Note"]);
                        }
				    	if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _VHVihcle.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
				    	if(row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                        {
                            _VHVihcle.FK_Group = Convert.ToInt32(row["FK_Group"]);
                        }
				    	if(row["ApiId"] != null && row["ApiId"] != DBNull.Value)
                        {
                            _VHVihcle.ApiId = Convert.ToString(row["ApiId"]);
                        }
				    	if(row["FK_ApiTrack"] != null && row["FK_ApiTrack"] != DBNull.Value)
                        {
                            _VHVihcle.FK_ApiTrack = Convert.ToInt32(row["FK_ApiTrack"]);
                        }
				    	if(row["FuelSensor"] != null && row["FuelSensor"] != DBNull.Value)
                        {
                            _VHVihcle.FuelSensor = Convert.ToBoolean(row["FuelSensor"]);
                        }
				    	if(row["ConsumedFuel"] != null && row["ConsumedFuel"] != DBNull.Value)
                        {
                            _VHVihcle.ConsumedFuel = Convert.ToDecimal(row["ConsumedFuel"]);
                        }
				    	if(row["API_Lat"] != null && row["API_Lat"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lat = Convert.ToString(row["API_Lat"]);
                        }
				    	if(row["API_Lng"] != null && row["API_Lng"] != DBNull.Value)
                        {
                            _VHVihcle.API_Lng = Convert.ToString(row["API_Lng"]);
                        }
				    	if(row["API_Angle"] != null && row["API_Angle"] != DBNull.Value)
                        {
                            _VHVihcle.API_Angle = Convert.ToInt32(row["API_Angle"]);
                        }
				    	if(row["API_IsStop"] != null && row["API_IsStop"] != DBNull.Value)
                        {
                            _VHVihcle.API_IsStop = Convert.ToBoolean(row["API_IsStop"]);
                        }
				    	if(row["API_DriverName"] != null && row["API_DriverName"] != DBNull.Value)
                        {
                            _VHVihcle.API_DriverName = Convert.ToString(row["API_DriverName"]);
                        }
				    	if(row["API_License"] != null && row["API_License"] != DBNull.Value)
                        {
                            _VHVihcle.API_License = Convert.ToString(row["API_License"]);
                        }
				    	if(row["API_TripKm"] != null && row["API_TripKm"] != DBNull.Value)
                        {
                            _VHVihcle.API_TripKm = Convert.ToDecimal(row["API_TripKm"]);
                        }
				    	if(row["API_Speed"] != null && row["API_Speed"] != DBNull.Value)
                        {
                            _VHVihcle.API_Speed = Convert.ToInt32(row["API_Speed"]);
                        }
				    	if(row["API_Address"] != null && row["API_Address"] != DBNull.Value)
                        {
                            _VHVihcle.API_Address = Convert.ToString(row["API_Address"]);
                        }
				    	if(row["API_LastCheck"] != null && row["API_LastCheck"] != DBNull.Value)
                        {
                            _VHVihcle.API_LastCheck = Convert.ToDateTime(row["API_LastCheck"]);
                        }
				    	if(row["DeviceSerial"] != null && row["DeviceSerial"] != DBNull.Value)
                        {
                            _VHVihcle.DeviceSerial = Convert.ToString(row["DeviceSerial"]);
                        }
				    // Same reason as in the BienSo overload: stopping after one row keeps the
				    // returned object from mixing several rows.
				    break;
				}
                return _VHVihcle;
				}
                return null;
			}
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Selects only the caller's columns and lets ToObject&lt;VHVihcle&gt; build the result.
        /// The code here only ensures the table is non-empty first and returns null otherwise.
        /// Which row ToObject reads is decided by that extension.
        /// </summary>
        public VHVihcle GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
			DataTable dt=_dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVihcle] A " + condition, parameters);
				if (dt.Rows.Count > 0)
                {
					
                    return dt.ToObject<VHVihcle>();
				}
                return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Writes one row with all 40 columns, including the BienSo key. It returns true whenever
		/// ExecuteNonQuery completes without throwing, and ignores the count it reports. Failures
		/// reach the caller only as exceptions.
		/// </summary>
		public bool InsertOnSubmit(string schema,VHVihcle _VHVihcle)
		{
			try
			{
		    // The seven date properties are passed through ConvertDateString before binding, while
		    // every other value is bound exactly as the property holds it. The array holds 80
		    // entries, one name followed by one value per column. A new column needs an entry in
		    // the column list, one in VALUES, and a name/value pair here.
		    _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[VHVihcle](BienSo, TenXe, NgayMua, SoKhung, SoMay, DongCo, SoChoNgoi, KLCCP, SoGiayDangKy, GiaTriGiayDangKy, IsCoThoiHan, NgayCapGiay, NoiCap, MaDangKiem, HanDangKiem, FK_VihcleType, ETCTag, FK_Status, CreateUser, CreateDate, ModifyUser, ModifyDate, Note, Inactive, FK_Group, ApiId, FK_ApiTrack, FuelSensor, ConsumedFuel, API_Lat, API_Lng, API_Angle, API_IsStop, API_DriverName, API_License, API_TripKm, API_Speed, API_Address, API_LastCheck, DeviceSerial) VALUES(@BienSo, @TenXe, @NgayMua, @SoKhung, @SoMay, @DongCo, @SoChoNgoi, @KLCCP, @SoGiayDangKy, @GiaTriGiayDangKy, @IsCoThoiHan, @NgayCapGiay, @NoiCap, @MaDangKiem, @HanDangKiem, @FK_VihcleType, @ETCTag, @FK_Status, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Note, @Inactive, @FK_Group, @ApiId, @FK_ApiTrack, @FuelSensor, @ConsumedFuel, @API_Lat, @API_Lng, @API_Angle, @API_IsStop, @API_DriverName, @API_License, @API_TripKm, @API_Speed, @API_Address, @API_LastCheck, @DeviceSerial)",  new object[] { "@BienSo",_VHVihcle.BienSo, "@TenXe",_VHVihcle.TenXe, "@NgayMua", _dataContext.ConvertDateString(_VHVihcle.NgayMua), "@SoKhung",_VHVihcle.SoKhung, "@SoMay",_VHVihcle.SoMay, "@DongCo",_VHVihcle.DongCo, "@SoChoNgoi",_VHVihcle.SoChoNgoi, "@KLCCP",_VHVihcle.KLCCP, "@SoGiayDangKy",_VHVihcle.SoGiayDangKy, "@GiaTriGiayDangKy", _dataContext.ConvertDateString(_VHVihcle.GiaTriGiayDangKy), "@IsCoThoiHan",_VHVihcle.IsCoThoiHan, "@NgayCapGiay", _dataContext.ConvertDateString(_VHVihcle.NgayCapGiay), "@NoiCap",_VHVihcle.NoiCap, "@MaDangKiem",_VHVihcle.MaDangKiem, "@HanDangKiem",_dataContext.ConvertDateString(_VHVihcle.HanDangKiem), "@FK_VihcleType",_VHVihcle.FK_VihcleType, "@ETCTag",_VHVihcle.ETCTag, "@FK_Status",_VHVihcle.FK_Status, "@CreateUser",_VHVihcle.CreateUser, "@CreateDate",_dataContext.ConvertDateString(_VHVihcle.CreateDate), "@ModifyUser",_VHVihcle.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVihcle.ModifyDate), "@Note",_VHVihcle.Note, "@Inactive",_VHVihcle.Inactive, "@FK_Group",_VHVihcle.FK_Group, "@ApiId",_VHVihcle.ApiId, "@FK_ApiTrack",_VHVihcle.FK_ApiTrack, "@FuelSensor",_VHVihcle.FuelSensor, "@ConsumedFuel",_VHVihcle.ConsumedFuel, "@API_Lat",_VHVihcle.API_Lat, "@API_Lng",_VHVihcle.API_Lng, "@API_Angle",_VHVihcle.API_Angle, "@API_IsStop",_VHVihcle.API_IsStop, "@API_DriverName",_VHVihcle.API_DriverName, "@API_License",_VHVihcle.API_License, "@API_TripKm",_VHVihcle.API_TripKm, "@API_Speed",_VHVihcle.API_Speed, "@API_Address",_VHVihcle.API_Address, "@API_LastCheck", _dataContext.ConvertDateString(_VHVihcle.API_LastCheck), "@DeviceSerial",_VHVihcle.DeviceSerial });
			return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one object per call, in list order, and discards each true result. No
		/// transaction is opened here, so if an insert throws, the loop stops and earlier inserts
		/// are not undone by this method. An empty list does nothing, and a null list throws
		/// NullReferenceException at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema,List<VHVihcle> _VHVihcles)
		{
            foreach (VHVihcle item in _VHVihcles)
            {
				InsertOnSubmit(schema, item);
            }
		}
    /// <summary>
    /// Overwrites 39 columns of the row whose BienSo matches the object's, so this overload cannot
    /// change the key. CreateUser and CreateDate are written too, so the object must carry the
    /// stored values or they are replaced. It returns the count from ExecuteNonQuery unchecked.
    /// </summary>
    public int Update(string schema,VHVihcle _VHVihcle)
		{
			try
			{
		    // @BienSo is the last pair in the array because it is used only in the WHERE clause.
		    // Each name is still immediately followed by its value.
		    return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[VHVihcle] SET TenXe=@TenXe, NgayMua=@NgayMua, SoKhung=@SoKhung, SoMay=@SoMay, DongCo=@DongCo, SoChoNgoi=@SoChoNgoi, KLCCP=@KLCCP, SoGiayDangKy=@SoGiayDangKy, GiaTriGiayDangKy=@GiaTriGiayDangKy, IsCoThoiHan=@IsCoThoiHan, NgayCapGiay=@NgayCapGiay, NoiCap=@NoiCap, MaDangKiem=@MaDangKiem, HanDangKiem=@HanDangKiem, FK_VihcleType=@FK_VihcleType, ETCTag=@ETCTag, FK_Status=@FK_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Note=@Note, Inactive=@Inactive, FK_Group=@FK_Group, ApiId=@ApiId, FK_ApiTrack=@FK_ApiTrack, FuelSensor=@FuelSensor, ConsumedFuel=@ConsumedFuel, API_Lat=@API_Lat, API_Lng=@API_Lng, API_Angle=@API_Angle, API_IsStop=@API_IsStop, API_DriverName=@API_DriverName, API_License=@API_License, API_TripKm=@API_TripKm, API_Speed=@API_Speed, API_Address=@API_Address, API_LastCheck=@API_LastCheck, DeviceSerial=@DeviceSerial WHERE BienSo=@BienSo",  new object[] { "@TenXe",_VHVihcle.TenXe, "@NgayMua", _dataContext.ConvertDateString(_VHVihcle.NgayMua), "@SoKhung",_VHVihcle.SoKhung, "@SoMay",_VHVihcle.SoMay, "@DongCo",_VHVihcle.DongCo, "@SoChoNgoi",_VHVihcle.SoChoNgoi, "@KLCCP",_VHVihcle.KLCCP, "@SoGiayDangKy",_VHVihcle.SoGiayDangKy, "@GiaTriGiayDangKy", _dataContext.ConvertDateString(_VHVihcle.GiaTriGiayDangKy), "@IsCoThoiHan",_VHVihcle.IsCoThoiHan, "@NgayCapGiay", _dataContext.ConvertDateString(_VHVihcle.NgayCapGiay), "@NoiCap",_VHVihcle.NoiCap, "@MaDangKiem",_VHVihcle.MaDangKiem, "@HanDangKiem",_dataContext.ConvertDateString(_VHVihcle.HanDangKiem), "@FK_VihcleType",_VHVihcle.FK_VihcleType, "@ETCTag",_VHVihcle.ETCTag, "@FK_Status",_VHVihcle.FK_Status, "@CreateUser",_VHVihcle.CreateUser, "@CreateDate",_dataContext.ConvertDateString(_VHVihcle.CreateDate), "@ModifyUser",_VHVihcle.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVihcle.ModifyDate), "@Note",_VHVihcle.Note, "@Inactive",_VHVihcle.Inactive, "@FK_Group",_VHVihcle.FK_Group, "@ApiId",_VHVihcle.ApiId, "@FK_ApiTrack",_VHVihcle.FK_ApiTrack, "@FuelSensor",_VHVihcle.FuelSensor, "@ConsumedFuel",_VHVihcle.ConsumedFuel, "@API_Lat",_VHVihcle.API_Lat, "@API_Lng",_VHVihcle.API_Lng, "@API_Angle",_VHVihcle.API_Angle, "@API_IsStop",_VHVihcle.API_IsStop, "@API_DriverName",_VHVihcle.API_DriverName, "@API_License",_VHVihcle.API_License, "@API_TripKm",_VHVihcle.API_TripKm, "@API_Speed",_VHVihcle.API_Speed, "@API_Address",_VHVihcle.API_Address, "@API_LastCheck", _dataContext.ConvertDateString(_VHVihcle.API_LastCheck), "@DeviceSerial",_VHVihcle.DeviceSerial, "@BienSo", _VHVihcle.BienSo });
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls the key-based Update for each item and discards every count. An item whose BienSo
		/// matches no row does not stop the loop, but an exception does, and earlier updates are
		/// not undone here.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<VHVihcle> _VHVihcles)
		{
            foreach (VHVihcle item in _VHVihcles)
            {
				Update(schema, item);
            }
		}
		public int Update(string schema,VHVihcle _VHVihcle, string condition)
		{
			try
			{
		    // The array has the same 80-entry layout as the insert, with @BienSo first, because
		    // here the key is one of the SET targets.
		    return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[VHVihcle] SET BienSo=@BienSo, TenXe=@TenXe, NgayMua=@NgayMua, SoKhung=@SoKhung, SoMay=@SoMay, DongCo=@DongCo, SoChoNgoi=@SoChoNgoi, KLCCP=@KLCCP, SoGiayDangKy=@SoGiayDangKy, GiaTriGiayDangKy=@GiaTriGiayDangKy, IsCoThoiHan=@IsCoThoiHan, NgayCapGiay=@NgayCapGiay, NoiCap=@NoiCap, MaDangKiem=@MaDangKiem, HanDangKiem=@HanDangKiem, FK_VihcleType=@FK_VihcleType, ETCTag=@ETCTag, FK_Status=@FK_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Note=@Note, Inactive=@Inactive, FK_Group=@FK_Group, ApiId=@ApiId, FK_ApiTrack=@FK_ApiTrack, FuelSensor=@FuelSensor, ConsumedFuel=@ConsumedFuel, API_Lat=@API_Lat, API_Lng=@API_Lng, API_Angle=@API_Angle, API_IsStop=@API_IsStop, API_DriverName=@API_DriverName, API_License=@API_License, API_TripKm=@API_TripKm, API_Speed=@API_Speed, API_Address=@API_Address, API_LastCheck=@API_LastCheck, DeviceSerial=@DeviceSerial "+condition, new object[] { "@BienSo",_VHVihcle.BienSo, "@TenXe",_VHVihcle.TenXe, "@NgayMua", _dataContext.ConvertDateString(_VHVihcle.NgayMua), "@SoKhung",_VHVihcle.SoKhung, "@SoMay",_VHVihcle.SoMay, "@DongCo",_VHVihcle.DongCo, "@SoChoNgoi",_VHVihcle.SoChoNgoi, "@KLCCP",_VHVihcle.KLCCP, "@SoGiayDangKy",_VHVihcle.SoGiayDangKy, "@GiaTriGiayDangKy", _dataContext.ConvertDateString(_VHVihcle.GiaTriGiayDangKy), "@IsCoThoiHan",_VHVihcle.IsCoThoiHan, "@NgayCapGiay", _dataContext.ConvertDateString(_VHVihcle.NgayCapGiay), "@NoiCap",_VHVihcle.NoiCap, "@MaDangKiem",_VHVihcle.MaDangKiem, "@HanDangKiem",_dataContext.ConvertDateString(_VHVihcle.HanDangKiem), "@FK_VihcleType",_VHVihcle.FK_VihcleType, "@ETCTag",_VHVihcle.ETCTag, "@FK_Status",_VHVihcle.FK_Status, "@CreateUser",_VHVihcle.CreateUser, "@CreateDate",_dataContext.ConvertDateString(_VHVihcle.CreateDate), "@ModifyUser",_VHVihcle.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_VHVihcle.ModifyDate), "@Note",_VHVihcle.Note, "@Inactive",_VHVihcle.Inactive, "@FK_Group",_VHVihcle.FK_Group, "@ApiId",_VHVihcle.ApiId, "@FK_ApiTrack",_VHVihcle.FK_ApiTrack, "@FuelSensor",_VHVihcle.FuelSensor, "@ConsumedFuel",_VHVihcle.ConsumedFuel, "@API_Lat",_VHVihcle.API_Lat, "@API_Lng",_VHVihcle.API_Lng, "@API_Angle",_VHVihcle.API_Angle, "@API_IsStop",_VHVihcle.API_IsStop, "@API_DriverName",_VHVihcle.API_DriverName, "@API_License",_VHVihcle.API_License, "@API_TripKm",_VHVihcle.API_TripKm, "@API_Speed",_VHVihcle.API_Speed, "@API_Address",_VHVihcle.API_Address, "@API_LastCheck", _dataContext.ConvertDateString(_VHVihcle.API_LastCheck), "@DeviceSerial",_VHVihcle.DeviceSerial });
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key through a bound parameter and returns the count from ExecuteNonQuery. A
		/// call with exactly two string arguments binds here, so text like "WHERE Inactive=1"
		/// passed without parameters is used as a BienSo value.
		/// </summary>
		public int DeleteOnSubmit(string schema,string BienSo)
		{
			try
			{
		    return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[VHVihcle] WHERE BienSo=@BienSo",  new object[] { "@BienSo",BienSo });
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses only the object's BienSo, and the other properties play no part. A null object
		/// throws NullReferenceException while the parameter array is being built.
		/// </summary>
		public int DeleteOnSubmit(string schema,VHVihcle _VHVihcle)
		{
			try
			{
		    return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[VHVihcle] WHERE BienSo=@BienSo",  new object[] { "@BienSo",_VHVihcle.BienSo });
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
		{
			try
			{
		    return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[VHVihcle] "+ condition ,parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its BienSo through the object overload and discards the counts. An
		/// item already gone simply affects no rows. An exception ends the loop without restoring
		/// earlier deletions.
		/// </summary>
		public void DeleteAllSubmit(string schema,List<VHVihcle> _VHVihcles)
		{
            foreach (VHVihcle item in _VHVihcles)
            {
				DeleteOnSubmit(schema, item);
            }
		}
	}
}
