/*
 * Reads and writes rows of the HRTimekeepingMachine table in a caller-chosen schema through an
 * injected IDataContext, and maps rows to HRTimekeepingMachine objects and back. Every method
 * builds a SQL string by putting the schema name in front of the bracketed table name. It hands
 * that string, with parameter name/value pairs, to the data context's GetData, GetDataRows or
 * ExecuteNonQuery. Read methods return the raw DataTable, copy each column by hand into a new
 * object, or use the ToList/ToObject table conversions. Batch insert, update and delete methods
 * loop over the single-row methods, so each row gets its own ExecuteNonQuery call. The only state
 * is the data context passed to the constructor.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Implements IHRtimekeepingmachine. Each public method takes the schema name first and places
	/// it verbatim before .[HRTimekeepingMachine], so a schema of dbo yields
	/// dbo.[HRTimekeepingMachine].
	/// </summary>
	public class MHRtimekeepingmachine : IHRtimekeepingmachine
	{

        /// <summary>
        /// Used by every method for all queries and commands. It is set once in the constructor and
        /// never reassigned.
        /// </summary>
        private IDataContext _dataContext;
  
        /// <summary>
        /// Stores the given data context without checking it, so a null context only shows up as a
        /// NullReferenceException at the first query or command.
        /// </summary>
        public MHRtimekeepingmachine(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		#region "GetData" 

        /// <summary>
        /// Returns every row and column of the table exactly as the data context's DataTable, with
        /// no filtering, ordering or mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachine]");

				return _table;
            }
            catch
            {
                // Rethrows the original exception with its stack trace, so callers see
                // data-context errors unchanged. Every try/catch in this class uses this pattern
                // except InsertReturnAutonumber.
                throw;
            }

        }

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachine] " + condition, parameters);

				return _table;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Maps each row of an unfiltered SELECT * into a new HRTimekeepingMachine by reading
		/// seventeen columns by name. The list follows the row order of the returned DataTable and
		/// is empty, not null, when the table has no rows.
		/// </summary>
		public List<HRTimekeepingMachine> GetListObject(string schema)
        {
            try
            {
				DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachine]");

                List<HRTimekeepingMachine> objs = new List<HRTimekeepingMachine>();

                // Declared outside the loop but assigned a fresh object on each pass, so no two
                // list entries share an instance.
                HRTimekeepingMachine obj;
                foreach (DataRow dr in _table.Rows)
                {
                    obj = new HRTimekeepingMachine();
					    
                    // A DBNull column is skipped and the property keeps whatever value a new
                    // HRTimekeepingMachine starts with. The Guid columns use a direct unboxing
                    // cast, so the value must come back as a Guid or an InvalidCastException is
                    // thrown.
                    if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value)
                    {
                        obj.MachineID = (System.Guid)dr["MachineID"];
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        obj.FK_OrganizationID = (System.Guid)dr["FK_OrganizationID"];
                    }
                    if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value)
                    {
                        obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                    }
                    if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value)
                    {
                        obj.MachineName = Convert.ToString(dr["MachineName"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        obj.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                    {
                        obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                    }
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type, so Port may be stored
                        // as a smaller or wider integer. A stored value outside Int32 range throws
                        // OverflowException.
                        obj.Port = Convert.ToInt32(dr["Port"]);
                    }
                    if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value)
                    {
                        obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                    }
                    if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value)
                    {
                        obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime reads the stored value directly, whereas the insert
                        // and update methods send dates through _dataContext.ConvertDateString.
                        obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column directly. A numeric value becomes
                        // true when it is non-zero, so 1 gives true and 0 gives false.
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        // The value is cast straight to byte[]. RowVersion is read here, but no
                        // insert or update statement in this class writes it.
                        obj.RowVersion = (byte[])dr["RowVersion"];
                    }
                    if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value)
                    {
                        obj.IsComming = Convert.ToBoolean(dr["IsComming"]);
                    }
								            objs.Add(obj);
                }


                return objs;
            }
            catch
            {
                throw;
            }

        }

		/// <summary>
		/// Uses the same column mapping as the unfiltered overload, but the table is aliased A. The
		/// condition may therefore name columns as A.MachineCode or join other tables against A.
		/// Because the select list is A.*, joined tables add no columns to the mapped rows.
		/// </summary>
		public List<HRTimekeepingMachine> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTimekeepingMachine] A " + condition, parameters);
				
                List<HRTimekeepingMachine> objs = new List<HRTimekeepingMachine>();

                HRTimekeepingMachine obj;
                foreach (DataRow dr in _table.Rows)
                {
                    obj = new HRTimekeepingMachine();
                    				
                    // These seventeen blocks are identical to those in GetListObject(schema) and
                    // both GetObject overloads, so a column change must be made in all four
                    // places.
                    if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value)
                    {
                        obj.MachineID = (System.Guid)dr["MachineID"];
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        obj.FK_OrganizationID = (System.Guid)dr["FK_OrganizationID"];
                    }
                    if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value)
                    {
                        obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                    }
                    if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value)
                    {
                        obj.MachineName = Convert.ToString(dr["MachineName"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        obj.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                    {
                        obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                    }
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                    {
                        obj.Port = Convert.ToInt32(dr["Port"]);
                    }
                    if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value)
                    {
                        obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                    }
                    if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value)
                    {
                        obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        obj.RowVersion = (byte[])dr["RowVersion"];
                    }
                    if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value)
                    {
                        obj.IsComming = Convert.ToBoolean(dr["IsComming"]);
                    }
					
                    objs.Add(obj);
                }


                return objs;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns mapped objects for a caller-chosen column list and condition against alias A,
        /// optionally paged through GetDataRows.
        /// </summary>
        public List<HRTimekeepingMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _table = new DataTable();
                // A take of zero or below reads every matching row through GetData and ignores
                // skip, so take 0 with skip 20 still returns all rows. The second test can only be
                // true when take <= 0 already is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachine] A " + condition, parameters);
                }
                else
                {
                    // With a positive take, GetDataRows receives skip before take, the reverse of
                    // this method's parameter order. For example, take 10 and skip 20 is passed on
                    // as 20, 10.
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachine] A " + condition, skip, take, parameters);
                }
                // Rows are converted by the ToList<HRTimekeepingMachine> table extension instead
                // of the column-by-column mapping used by GetListObject.
                return _table.ToList<HRTimekeepingMachine>();
            }
            catch
            {
                throw;
            }

        }

		
        public HRTimekeepingMachine GetObject(string schema, Guid MachineID)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachine] where MachineID=@MachineID", "@MachineID", MachineID);
				if (_table.Rows.Count > 0)
				{
                HRTimekeepingMachine obj = new HRTimekeepingMachine();
                // The loop body runs at most once because of the break at its end, so only the
                // first row is mapped. If several rows matched, the rest are ignored.
                foreach (DataRow dr in _table.Rows)
                {
					
						if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value)
                        {
                            obj.MachineID = (System.Guid)dr["MachineID"];
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            obj.FK_OrganizationID = (System.Guid)dr["FK_OrganizationID"];
                        }
                        if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value)
                        {
                            obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                        }
                        if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value)
                        {
                            obj.MachineName = Convert.ToString(dr["MachineName"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            obj.Location = Convert.ToString(dr["Location"]);
                        }
                        if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                        {
                            obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                        }
                        if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                        {
                            obj.Port = Convert.ToInt32(dr["Port"]);
                        }
                        if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value)
                        {
                            obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                        }
                        if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value)
                        {
                            obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            obj.RowVersion = (byte[])dr["RowVersion"];
                        }
                        if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value)
                        {
                            obj.IsComming = Convert.ToBoolean(dr["IsComming"]);
                        }
					break;
                }

                return obj;
				}
				// Reached only when the query returned zero rows. Callers can tell this null apart
				// from a failure, which is rethrown instead.
				return null;
            }
            catch
            {
                throw;
            }
        }

         /// <summary>
         /// Works like the MachineID overload but filters with a caller condition against alias A.
         /// When several rows match, only the first one returned is mapped, so an ORDER BY in the
         /// condition decides which row that is.
         /// </summary>
         public HRTimekeepingMachine GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTimekeepingMachine] A " + condition, parameters);
				
				if (_table.Rows.Count > 0)
				{
                    // The object is created only after a row is known to exist, so an empty result
                    // never yields a default-filled object.
                    HRTimekeepingMachine obj = new HRTimekeepingMachine();
                    foreach (DataRow dr in _table.Rows)
                    {
                        					
						if (dr["MachineID"] != null && dr["MachineID"] != DBNull.Value)
                        {
                            obj.MachineID = (System.Guid)dr["MachineID"];
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            obj.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            obj.FK_OrganizationID = (System.Guid)dr["FK_OrganizationID"];
                        }
                        if (dr["MachineCode"] != null && dr["MachineCode"] != DBNull.Value)
                        {
                            obj.MachineCode = Convert.ToString(dr["MachineCode"]);
                        }
                        if (dr["MachineName"] != null && dr["MachineName"] != DBNull.Value)
                        {
                            obj.MachineName = Convert.ToString(dr["MachineName"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            obj.Location = Convert.ToString(dr["Location"]);
                        }
                        if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                        {
                            obj.IPAddress = Convert.ToString(dr["IPAddress"]);
                        }
                        if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                        {
                            obj.Port = Convert.ToInt32(dr["Port"]);
                        }
                        if (dr["PasswordMachine"] != null && dr["PasswordMachine"] != DBNull.Value)
                        {
                            obj.PasswordMachine = Convert.ToString(dr["PasswordMachine"]);
                        }
                        if (dr["MachineNumber"] != null && dr["MachineNumber"] != DBNull.Value)
                        {
                            obj.MachineNumber = Convert.ToInt32(dr["MachineNumber"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            obj.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            obj.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            obj.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            obj.RowVersion = (byte[])dr["RowVersion"];
                        }
                        if (dr["IsComming"] != null && dr["IsComming"] != DBNull.Value)
                        {
                            obj.IsComming = Convert.ToBoolean(dr["IsComming"]);
                        }
						break;
                    }

                    return obj;
				}
				return null;

            }
            catch
            {
                throw;
            }
        }

		 /// <summary>
		 /// Selects only the given columns against alias A. If at least one row comes back, the
		 /// table is converted with ToObject&lt;HRTimekeepingMachine&gt;. An empty result returns
		 /// null without calling ToObject.
		 /// </summary>
		 public HRTimekeepingMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachine] A " + condition, parameters);
                if (_table.Rows.Count > 0)
                {
                    return _table.ToObject<HRTimekeepingMachine>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		#endregion

		#region "Insert" 

		

        /// <summary>
        /// Inserts every mapped column except RowVersion, binding each value by name. CreatedDate
        /// and LastModifyDate are passed through _dataContext.ConvertDateString rather than as
        /// DateTime values.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRTimekeepingMachine _HRTimekeepingMachine)
        {
            try
            {
                // SQL matches the sixteen column names to the sixteen @ names in VALUES by
                // position. Each @ name gets its value from the argument that follows it in the
                // pair list, so a new column needs an entry in all three places.
                _dataContext.ExecuteNonQuery(
    "INSERT INTO " + schema + ".[HRTimekeepingMachine](MachineID, ShortCode, FK_OrganizationID, MachineCode, MachineName, Location, IPAddress, Port, PasswordMachine, MachineNumber, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, IsComming) " +
						"VALUES(@MachineID, @ShortCode, @FK_OrganizationID, @MachineCode, @MachineName, @Location, @IPAddress, @Port, @PasswordMachine, @MachineNumber, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @IsComming)"
                    , "@MachineID", _HRTimekeepingMachine.MachineID, "@ShortCode", _HRTimekeepingMachine.ShortCode, "@FK_OrganizationID", _HRTimekeepingMachine.FK_OrganizationID, "@MachineCode", _HRTimekeepingMachine.MachineCode, "@MachineName", _HRTimekeepingMachine.MachineName, "@Location", _HRTimekeepingMachine.Location, "@IPAddress", _HRTimekeepingMachine.IPAddress, "@Port", _HRTimekeepingMachine.Port, "@PasswordMachine", _HRTimekeepingMachine.PasswordMachine, "@MachineNumber", _HRTimekeepingMachine.MachineNumber, "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.CreatedDate), "@CreateUser", _HRTimekeepingMachine.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.LastModifyDate), "@LastModifyUser", _HRTimekeepingMachine.LastModifyUser, "@Inactive", _HRTimekeepingMachine.Inactive, "@IsComming", _HRTimekeepingMachine.IsComming);
                // True is the only possible return value. A failed insert surfaces as an exception
                // rather than false, and the row count from ExecuteNonQuery is discarded.
                return true;
            }
            catch
            {
                throw;
            }
        }


        
/// <summary>
/// Calls InsertOnSubmit once per item in list order, with no transaction begun here. If the third
/// item throws, the loop stops, the first two items have already been sent, and the rest are never
/// attempted. A null list throws before any insert, and an empty list does nothing.
/// </summary>
public void InsertAllSubmit(string schema, List<HRTimekeepingMachine> _HRTimekeepingMachines)
        {
            foreach (HRTimekeepingMachine _HRTimekeepingMachine in _HRTimekeepingMachines)
            {
                InsertOnSubmit(schema, _HRTimekeepingMachine);
            }


        }


		
		/// <summary>
		/// Any exception from the insert is swallowed here and -1 is returned. Callers must check
		/// for -1, because this method never throws.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HRTimekeepingMachine _HRTimekeepingMachine)
        {
            // The catch also covers the argument list, so an exception from ConvertDateString
            // becomes -1 as well. Because a count of 0 is distinct from -1, 0 means the statement
            // ran but inserted nothing.
            try
            {
                // The column list and values are the same as in InsertOnSubmit.
                int affected = _dataContext.ExecuteNonQuery(
                    "INSERT INTO " + schema + ".[HRTimekeepingMachine](MachineID, ShortCode, FK_OrganizationID, MachineCode, MachineName, Location, IPAddress, Port, PasswordMachine, MachineNumber, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, IsComming) " +
                    "VALUES(@MachineID, @ShortCode, @FK_OrganizationID, @MachineCode, @MachineName, @Location, @IPAddress, @Port, @PasswordMachine, @MachineNumber, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @IsComming)",
                     "@MachineID", _HRTimekeepingMachine.MachineID, "@ShortCode", _HRTimekeepingMachine.ShortCode, "@FK_OrganizationID", _HRTimekeepingMachine.FK_OrganizationID, "@MachineCode", _HRTimekeepingMachine.MachineCode, "@MachineName", _HRTimekeepingMachine.MachineName, "@Location", _HRTimekeepingMachine.Location, "@IPAddress", _HRTimekeepingMachine.IPAddress, "@Port", _HRTimekeepingMachine.Port, "@PasswordMachine", _HRTimekeepingMachine.PasswordMachine, "@MachineNumber", _HRTimekeepingMachine.MachineNumber, "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.CreatedDate), "@CreateUser", _HRTimekeepingMachine.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.LastModifyDate), "@LastModifyUser", _HRTimekeepingMachine.LastModifyUser, "@Inactive", _HRTimekeepingMachine.Inactive, "@IsComming", _HRTimekeepingMachine.IsComming);
                // The table has no integer key, so the affected row count is returned.
                return affected;
            }
            catch
            {
                return -1;

            }
        }
		#endregion

		#region "Update" 

		

        
        /// <summary>
        /// Updates the row whose MachineID matches the object's MachineID and returns the affected
        /// row count, so 0 means no row had that id. MachineID is not in the SET list, so this
        /// overload cannot change the key.
        /// </summary>
        public int Update(string schema, HRTimekeepingMachine _HRTimekeepingMachine)
        {
            try
            {
                    // The fifteen SET values come first and @MachineID is bound last. CreatedDate
                    // and CreateUser are overwritten with the object's values too, so the object
                    // must carry the stored values to keep them unchanged.
                    return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingMachine] SET ShortCode=@ShortCode, FK_OrganizationID=@FK_OrganizationID, MachineCode=@MachineCode, MachineName=@MachineName, Location=@Location, IPAddress=@IPAddress, Port=@Port, PasswordMachine=@PasswordMachine, MachineNumber=@MachineNumber, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, IsComming=@IsComming WHERE MachineID=@MachineID", "@ShortCode", _HRTimekeepingMachine.ShortCode, "@FK_OrganizationID", _HRTimekeepingMachine.FK_OrganizationID, "@MachineCode", _HRTimekeepingMachine.MachineCode, "@MachineName", _HRTimekeepingMachine.MachineName, "@Location", _HRTimekeepingMachine.Location, "@IPAddress", _HRTimekeepingMachine.IPAddress, "@Port", _HRTimekeepingMachine.Port, "@PasswordMachine", _HRTimekeepingMachine.PasswordMachine, "@MachineNumber", _HRTimekeepingMachine.MachineNumber, "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.CreatedDate), "@CreateUser", _HRTimekeepingMachine.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.LastModifyDate), "@LastModifyUser", _HRTimekeepingMachine.LastModifyUser, "@Inactive", _HRTimekeepingMachine.Inactive, "@IsComming", _HRTimekeepingMachine.IsComming, "@MachineID", _HRTimekeepingMachine.MachineID);
            }
            catch
            {
                throw;
            }
        }

        
/// <summary>
/// Updates each item in list order through the key-based Update. Per-row counts are discarded, so
/// an item whose MachineID matches nothing is skipped silently, while an exception stops the loop
/// with earlier updates already sent.
/// </summary>
public void UpdateAllSubmit(string schema, List<HRTimekeepingMachine> _HRTimekeepingMachines)
        {
            foreach (HRTimekeepingMachine _HRTimekeepingMachine in _HRTimekeepingMachines)
            {
                Update(schema, _HRTimekeepingMachine);
            }
        }


		
		public int Update(string schema, HRTimekeepingMachine _HRTimekeepingMachine, string condition)
        {
            try
            {
                    return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingMachine] SET MachineID=@MachineID, ShortCode=@ShortCode, FK_OrganizationID=@FK_OrganizationID, MachineCode=@MachineCode, MachineName=@MachineName, Location=@Location, IPAddress=@IPAddress, Port=@Port, PasswordMachine=@PasswordMachine, MachineNumber=@MachineNumber, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, IsComming=@IsComming " + condition, "@MachineID", _HRTimekeepingMachine.MachineID, "@ShortCode", _HRTimekeepingMachine.ShortCode, "@FK_OrganizationID", _HRTimekeepingMachine.FK_OrganizationID, "@MachineCode", _HRTimekeepingMachine.MachineCode, "@MachineName", _HRTimekeepingMachine.MachineName, "@Location", _HRTimekeepingMachine.Location, "@IPAddress", _HRTimekeepingMachine.IPAddress, "@Port", _HRTimekeepingMachine.Port, "@PasswordMachine", _HRTimekeepingMachine.PasswordMachine, "@MachineNumber", _HRTimekeepingMachine.MachineNumber, "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.CreatedDate), "@CreateUser", _HRTimekeepingMachine.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRTimekeepingMachine.LastModifyDate), "@LastModifyUser", _HRTimekeepingMachine.LastModifyUser, "@Inactive", _HRTimekeepingMachine.Inactive, "@IsComming", _HRTimekeepingMachine.IsComming);
            }
            catch
            {
                throw;

            }
        }
		#endregion

		#region "Delete" 

        /// <summary>
        /// Deletes by key and returns the number of rows removed, which is 0 when no row has that
        /// MachineID.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid MachineID)
        {
            try
            {
                    return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachine] WHERE MachineID=@MachineID", "@MachineID", MachineID);
            }
            catch
            {
                throw;
            }
        }


		
		 /// <summary>
		 /// Reads only MachineID from the object. Its other properties play no part in choosing the
		 /// row to delete.
		 /// </summary>
		 public int DeleteOnSubmit(string schema, HRTimekeepingMachine _HRTimekeepingMachine)
        {
            try
            {
                    return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachine] WHERE MachineID=@MachineID", "@MachineID", _HRTimekeepingMachine.MachineID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever rows the condition selects, with no alias on the table. The condition
        /// must include its WHERE keyword, and an empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachine] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
/// <summary>
/// Deletes each item by its MachineID in list order. Counts are discarded, and an exception stops
/// the loop with the earlier deletes already sent. A null list throws before anything is deleted.
/// </summary>
public void DeleteAllSubmit(string schema, List<HRTimekeepingMachine> _HRTimekeepingMachines)
        {
            foreach (HRTimekeepingMachine _HRTimekeepingMachine in _HRTimekeepingMachines)
            {
                DeleteOnSubmit(schema, _HRTimekeepingMachine);
            }


        }
		#endregion
	}

}
