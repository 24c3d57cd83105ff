/*
 * Maps the GLDevice table to GLDevice objects and back for a schema chosen at call time, sending
 * every statement through one IDataContext. Read methods build a SELECT by joining the schema, the
 * table name and an optional caller-supplied tail, then either return the raw DataTable or copy
 * each row's columns into new GLDevice instances. Write methods bind each GLDevice property as a
 * named parameter, passing dates through the context's ConvertDateString first. The batch methods
 * just loop over the single-item methods. No state is kept between calls beyond the injected
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MGLdevice : IGLdevice
    {
        /// <summary>
        /// The only shared state; it is set once in the constructor and every query and command in
        /// this class runs through it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given, with no check, so each later call depends on the caller
        /// having passed a usable one.
        /// </summary>
        public MGLdevice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		/// <summary>
		/// Returns every row of the table unmapped, leaving column handling to the caller.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevice]");
            }
            catch { throw; }
        }
        
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevice] " + condition, parameters);
            }
            catch { throw; }
        }        

		/// <summary>
		/// Builds one GLDevice per row, so an empty table gives an empty list rather than null.
		/// </summary>
		public List<GLDevice> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevice]");
				
                List<GLDevice> objList = new List<GLDevice>();
                GLDevice _GLDevice;

                // A fresh object is created for each row, so no value carries over from one row to
                // the next.
                foreach (DataRow _dataRow in table.Rows)
                {
					_GLDevice = new GLDevice();
					
					// Each column is copied only when it holds a value; a NULL column is skipped
					// and that property keeps whatever a new GLDevice holds. Reading a column name
					// the result lacks throws, so every listed column must exist in the table.
					if (_dataRow["DeviceId"] != null && !_dataRow["DeviceId"].Equals(DBNull.Value))
						_GLDevice.DeviceId = Convert.ToInt32(_dataRow["DeviceId"]);
					if (_dataRow["DeviceName"] != null && !_dataRow["DeviceName"].Equals(DBNull.Value))
						_GLDevice.DeviceName = Convert.ToString(_dataRow["DeviceName"]);
					if (_dataRow["FK_GateWayId"] != null && !_dataRow["FK_GateWayId"].Equals(DBNull.Value))
						_GLDevice.FK_GateWayId = Convert.ToInt32(_dataRow["FK_GateWayId"]);
					if (_dataRow["LastRPM"] != null && !_dataRow["LastRPM"].Equals(DBNull.Value))
						_GLDevice.LastRPM = Convert.ToInt32(_dataRow["LastRPM"]);
					if (_dataRow["LastCount"] != null && !_dataRow["LastCount"].Equals(DBNull.Value))
						_GLDevice.LastCount = Convert.ToInt32(_dataRow["LastCount"]);
					if (_dataRow["LastQC"] != null && !_dataRow["LastQC"].Equals(DBNull.Value))
						_GLDevice.LastQC = Convert.ToInt32(_dataRow["LastQC"]);
					// This column is read as a decimal, unlike the integer columns around it.
					if (_dataRow["LastTherminal"] != null && !_dataRow["LastTherminal"].Equals(DBNull.Value))
						_GLDevice.LastTherminal = Convert.ToDecimal(_dataRow["LastTherminal"]);
					// Convert.ToBoolean accepts a bit or bool value, and also a number, where any
					// nonzero value becomes true.
					if (_dataRow["Inactive"] != null && !_dataRow["Inactive"].Equals(DBNull.Value))
						_GLDevice.Inactive = Convert.ToBoolean(_dataRow["Inactive"]);
					if (_dataRow["CreateUser"] != null && !_dataRow["CreateUser"].Equals(DBNull.Value))
						_GLDevice.CreateUser = Convert.ToString(_dataRow["CreateUser"]);
					if (_dataRow["CreateDate"] != null && !_dataRow["CreateDate"].Equals(DBNull.Value))
						_GLDevice.CreateDate = Convert.ToDateTime(_dataRow["CreateDate"]);
					if (_dataRow["MofifyUser"] != null && !_dataRow["MofifyUser"].Equals(DBNull.Value))
						_GLDevice.MofifyUser = Convert.ToString(_dataRow["MofifyUser"]);
					if (_dataRow["ModifyDate"] != null && !_dataRow["ModifyDate"].Equals(DBNull.Value))
						_GLDevice.ModifyDate = Convert.ToDateTime(_dataRow["ModifyDate"]);
					if (_dataRow["FK_GLine"] != null && !_dataRow["FK_GLine"].Equals(DBNull.Value))
						_GLDevice.FK_GLine = Convert.ToString(_dataRow["FK_GLine"]);
					if (_dataRow["LastStatus"] != null && !_dataRow["LastStatus"].Equals(DBNull.Value))
						_GLDevice.LastStatus = Convert.ToInt32(_dataRow["LastStatus"]);
                    objList.Add(_GLDevice);
                }

                return objList;
            }
            catch { throw; }
        }

        /// <summary>
        /// The table is aliased A and only A.* is selected, so the condition may join other tables
        /// and refer to them without adding their columns to the mapped rows.
        /// </summary>
        public List<GLDevice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            { 
                // The parameters are passed through unchanged; the shown calls to GetData pass
                // them as alternating name and value entries, such as "@DeviceId", 5.
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDevice] A " + condition, parameters);
				
                List<GLDevice> objList = new List<GLDevice>();
                GLDevice _GLDevice;

                foreach (DataRow _dataRow in table.Rows)
                {
					_GLDevice = new GLDevice();
					
					if (_dataRow["DeviceId"] != null && !_dataRow["DeviceId"].Equals(DBNull.Value))
						_GLDevice.DeviceId = Convert.ToInt32(_dataRow["DeviceId"]);
					if (_dataRow["DeviceName"] != null && !_dataRow["DeviceName"].Equals(DBNull.Value))
						_GLDevice.DeviceName = Convert.ToString(_dataRow["DeviceName"]);
					if (_dataRow["FK_GateWayId"] != null && !_dataRow["FK_GateWayId"].Equals(DBNull.Value))
						_GLDevice.FK_GateWayId = Convert.ToInt32(_dataRow["FK_GateWayId"]);
					if (_dataRow["LastRPM"] != null && !_dataRow["LastRPM"].Equals(DBNull.Value))
						_GLDevice.LastRPM = Convert.ToInt32(_dataRow["LastRPM"]);
					if (_dataRow["LastCount"] != null && !_dataRow["LastCount"].Equals(DBNull.Value))
						_GLDevice.LastCount = Convert.ToInt32(_dataRow["LastCount"]);
					if (_dataRow["LastQC"] != null && !_dataRow["LastQC"].Equals(DBNull.Value))
						_GLDevice.LastQC = Convert.ToInt32(_dataRow["LastQC"]);
					if (_dataRow["LastTherminal"] != null && !_dataRow["LastTherminal"].Equals(DBNull.Value))
						_GLDevice.LastTherminal = Convert.ToDecimal(_dataRow["LastTherminal"]);
					if (_dataRow["Inactive"] != null && !_dataRow["Inactive"].Equals(DBNull.Value))
						_GLDevice.Inactive = Convert.ToBoolean(_dataRow["Inactive"]);
					if (_dataRow["CreateUser"] != null && !_dataRow["CreateUser"].Equals(DBNull.Value))
						_GLDevice.CreateUser = Convert.ToString(_dataRow["CreateUser"]);
					if (_dataRow["CreateDate"] != null && !_dataRow["CreateDate"].Equals(DBNull.Value))
						_GLDevice.CreateDate = Convert.ToDateTime(_dataRow["CreateDate"]);
					if (_dataRow["MofifyUser"] != null && !_dataRow["MofifyUser"].Equals(DBNull.Value))
						_GLDevice.MofifyUser = Convert.ToString(_dataRow["MofifyUser"]);
					if (_dataRow["ModifyDate"] != null && !_dataRow["ModifyDate"].Equals(DBNull.Value))
						_GLDevice.ModifyDate = Convert.ToDateTime(_dataRow["ModifyDate"]);
					if (_dataRow["FK_GLine"] != null && !_dataRow["FK_GLine"].Equals(DBNull.Value))
						_GLDevice.FK_GLine = Convert.ToString(_dataRow["FK_GLine"]);
					if (_dataRow["LastStatus"] != null && !_dataRow["LastStatus"].Equals(DBNull.Value))
						_GLDevice.LastStatus = Convert.ToInt32(_dataRow["LastStatus"]);
                    objList.Add(_GLDevice);
                }
				
                return objList;
            }
            catch { throw; }
        }	
		
		/// <summary>
		/// The caller chooses the columns and the paging, and the rows are mapped by the generic
		/// ToList extension instead of the per-column copying used above.
		/// </summary>
		public List<GLDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable table;
				// With take=0 or take=-5 the whole result comes from GetData and skip is ignored.
				// With take=10 and skip=20 the statement goes to GetDataRows with skip 20 and take
				// 10.
				if (take <= 0 | (take == 0 && skip == 0))
					table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDevice] A " + condition, parameters);
				else
					table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLDevice] A " + condition, skip, take, parameters);

                // Only the selected columns reach ToList, so properties with no matching column
                // depend on how that extension fills them.
                return table.ToList<GLDevice>();
            }
            catch { throw; }
        }	

        public GLDevice GetObject(string schema, Int32 DeviceId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDevice] where DeviceId=@DeviceId", "@DeviceId", DeviceId);

                // An empty result gives null rather than an empty object, so callers must check
                // for null before using the result.
                if (dt.Rows.Count > 0)
                {
					GLDevice _GLDevice = new GLDevice();
                    // The loop always stops after its first pass, so only the first row is mapped
                    // even if several rows match.
                    foreach (DataRow _dataRow in dt.Rows)
                    {
						if (_dataRow["DeviceId"] != null && !_dataRow["DeviceId"].Equals(DBNull.Value))
							_GLDevice.DeviceId = Convert.ToInt32(_dataRow["DeviceId"]);
						if (_dataRow["DeviceName"] != null && !_dataRow["DeviceName"].Equals(DBNull.Value))
							_GLDevice.DeviceName = Convert.ToString(_dataRow["DeviceName"]);
						if (_dataRow["FK_GateWayId"] != null && !_dataRow["FK_GateWayId"].Equals(DBNull.Value))
							_GLDevice.FK_GateWayId = Convert.ToInt32(_dataRow["FK_GateWayId"]);
						if (_dataRow["LastRPM"] != null && !_dataRow["LastRPM"].Equals(DBNull.Value))
							_GLDevice.LastRPM = Convert.ToInt32(_dataRow["LastRPM"]);
						if (_dataRow["LastCount"] != null && !_dataRow["LastCount"].Equals(DBNull.Value))
							_GLDevice.LastCount = Convert.ToInt32(_dataRow["LastCount"]);
						if (_dataRow["LastQC"] != null && !_dataRow["LastQC"].Equals(DBNull.Value))
							_GLDevice.LastQC = Convert.ToInt32(_dataRow["LastQC"]);
						if (_dataRow["LastTherminal"] != null && !_dataRow["LastTherminal"].Equals(DBNull.Value))
							_GLDevice.LastTherminal = Convert.ToDecimal(_dataRow["LastTherminal"]);
						if (_dataRow["Inactive"] != null && !_dataRow["Inactive"].Equals(DBNull.Value))
							_GLDevice.Inactive = Convert.ToBoolean(_dataRow["Inactive"]);
						if (_dataRow["CreateUser"] != null && !_dataRow["CreateUser"].Equals(DBNull.Value))
							_GLDevice.CreateUser = Convert.ToString(_dataRow["CreateUser"]);
						if (_dataRow["CreateDate"] != null && !_dataRow["CreateDate"].Equals(DBNull.Value))
							_GLDevice.CreateDate = Convert.ToDateTime(_dataRow["CreateDate"]);
						if (_dataRow["MofifyUser"] != null && !_dataRow["MofifyUser"].Equals(DBNull.Value))
							_GLDevice.MofifyUser = Convert.ToString(_dataRow["MofifyUser"]);
						if (_dataRow["ModifyDate"] != null && !_dataRow["ModifyDate"].Equals(DBNull.Value))
							_GLDevice.ModifyDate = Convert.ToDateTime(_dataRow["ModifyDate"]);
						if (_dataRow["FK_GLine"] != null && !_dataRow["FK_GLine"].Equals(DBNull.Value))
							_GLDevice.FK_GLine = Convert.ToString(_dataRow["FK_GLine"]);
						if (_dataRow["LastStatus"] != null && !_dataRow["LastStatus"].Equals(DBNull.Value))
							_GLDevice.LastStatus = Convert.ToInt32(_dataRow["LastStatus"]);
						// Leaving here means any further rows in the result are ignored.
						break;
                    }
                    return _GLDevice;
                }
                else
                    return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Takes the first row the condition returns, so the condition should include an ORDER BY
        /// if more than one row can match and a particular one is wanted.
        /// </summary>
        public GLDevice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDevice] A " + condition, parameters);

                if (dt.Rows.Count > 0)
                {
					GLDevice _GLDevice = new GLDevice();
                    // As in the lookup by id, the break below ends the loop after one row.
                    foreach (DataRow _dataRow in dt.Rows)
                    {
						if (_dataRow["DeviceId"] != null && !_dataRow["DeviceId"].Equals(DBNull.Value))
							_GLDevice.DeviceId = Convert.ToInt32(_dataRow["DeviceId"]);
						if (_dataRow["DeviceName"] != null && !_dataRow["DeviceName"].Equals(DBNull.Value))
							_GLDevice.DeviceName = Convert.ToString(_dataRow["DeviceName"]);
						if (_dataRow["FK_GateWayId"] != null && !_dataRow["FK_GateWayId"].Equals(DBNull.Value))
							_GLDevice.FK_GateWayId = Convert.ToInt32(_dataRow["FK_GateWayId"]);
						if (_dataRow["LastRPM"] != null && !_dataRow["LastRPM"].Equals(DBNull.Value))
							_GLDevice.LastRPM = Convert.ToInt32(_dataRow["LastRPM"]);
						if (_dataRow["LastCount"] != null && !_dataRow["LastCount"].Equals(DBNull.Value))
							_GLDevice.LastCount = Convert.ToInt32(_dataRow["LastCount"]);
						if (_dataRow["LastQC"] != null && !_dataRow["LastQC"].Equals(DBNull.Value))
							_GLDevice.LastQC = Convert.ToInt32(_dataRow["LastQC"]);
						if (_dataRow["LastTherminal"] != null && !_dataRow["LastTherminal"].Equals(DBNull.Value))
							_GLDevice.LastTherminal = Convert.ToDecimal(_dataRow["LastTherminal"]);
						if (_dataRow["Inactive"] != null && !_dataRow["Inactive"].Equals(DBNull.Value))
							_GLDevice.Inactive = Convert.ToBoolean(_dataRow["Inactive"]);
						if (_dataRow["CreateUser"] != null && !_dataRow["CreateUser"].Equals(DBNull.Value))
							_GLDevice.CreateUser = Convert.ToString(_dataRow["CreateUser"]);
						if (_dataRow["CreateDate"] != null && !_dataRow["CreateDate"].Equals(DBNull.Value))
							_GLDevice.CreateDate = Convert.ToDateTime(_dataRow["CreateDate"]);
						if (_dataRow["MofifyUser"] != null && !_dataRow["MofifyUser"].Equals(DBNull.Value))
							_GLDevice.MofifyUser = Convert.ToString(_dataRow["MofifyUser"]);
						if (_dataRow["ModifyDate"] != null && !_dataRow["ModifyDate"].Equals(DBNull.Value))
							_GLDevice.ModifyDate = Convert.ToDateTime(_dataRow["ModifyDate"]);
						if (_dataRow["FK_GLine"] != null && !_dataRow["FK_GLine"].Equals(DBNull.Value))
							_GLDevice.FK_GLine = Convert.ToString(_dataRow["FK_GLine"]);
						if (_dataRow["LastStatus"] != null && !_dataRow["LastStatus"].Equals(DBNull.Value))
							_GLDevice.LastStatus = Convert.ToInt32(_dataRow["LastStatus"]);
						break;
                    }
                    return _GLDevice;
                }
                else
                    return null;
            }
            catch { throw; }
        }
		
		/// <summary>
		/// Returns null for an empty result; otherwise it hands the whole table to ToObject and
		/// lets that extension decide which row and which columns fill the object.
		/// </summary>
		public GLDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDevice] A " + condition, parameters);

                if (dt.Rows.Count > 0)
                    return dt.ToObject<GLDevice>();
                else
                    return null;
            }
            catch { throw; }
        }        


        /// <summary>
        /// DeviceId is written explicitly along with every other column, so the caller supplies the
        /// key.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, GLDevice _GLDevice)
        {
            try
            {
                // Both dates go through ConvertDateString before binding, while every other
                // property is bound as it is.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLDevice](DeviceId, DeviceName, FK_GateWayId, LastRPM, LastCount, LastQC, LastTherminal, Inactive, CreateUser, CreateDate, MofifyUser, ModifyDate, FK_GLine, LastStatus)" +
                				   " VALUES(@DeviceId, @DeviceName, @FK_GateWayId, @LastRPM, @LastCount, @LastQC, @LastTherminal, @Inactive, @CreateUser, @CreateDate, @MofifyUser, @ModifyDate, @FK_GLine, @LastStatus)",
                                    "@DeviceId", _GLDevice.DeviceId, "@DeviceName", _GLDevice.DeviceName, "@FK_GateWayId", _GLDevice.FK_GateWayId, "@LastRPM", _GLDevice.LastRPM, "@LastCount", _GLDevice.LastCount, "@LastQC", _GLDevice.LastQC, "@LastTherminal", _GLDevice.LastTherminal, "@Inactive", _GLDevice.Inactive, "@CreateUser", _GLDevice.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLDevice.CreateDate), "@MofifyUser", _GLDevice.MofifyUser, "@ModifyDate", _dataContext.ConvertDateString(_GLDevice.ModifyDate), "@FK_GLine", _GLDevice.FK_GLine, "@LastStatus", _GLDevice.LastStatus);

                // The result of ExecuteNonQuery is not checked, so true is returned whenever no
                // exception occurs; a failure reaches the caller as an exception, not as false.
                return true;
            }
            catch { throw; }
        }
		
		/// <summary>
		/// Inserts the items one at a time in list order; an exception from one item ends the loop,
		/// so later items are not inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GLDevice> _GLDevices)
        {
            foreach (GLDevice _GLDevice in _GLDevices)
                this.InsertOnSubmit(schema, _GLDevice);
        }		
				
        /// <summary>
        /// Overwrites every column except DeviceId on the row whose DeviceId matches the object,
        /// and returns whatever ExecuteNonQuery returns.
        /// </summary>
        public Int32 Update(string schema, GLDevice _GLDevice)
        {
            try
            {
                // The object's DeviceId is used only in the WHERE clause, so this overload cannot
                // change a device's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDevice]"
                    + " SET DeviceName=@DeviceName, FK_GateWayId=@FK_GateWayId, LastRPM=@LastRPM, LastCount=@LastCount, LastQC=@LastQC, LastTherminal=@LastTherminal, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, MofifyUser=@MofifyUser, ModifyDate=@ModifyDate, FK_GLine=@FK_GLine, LastStatus=@LastStatus"
                    + " WHERE DeviceId=@DeviceId",
                    "@DeviceName", _GLDevice.DeviceName, "@FK_GateWayId", _GLDevice.FK_GateWayId, "@LastRPM", _GLDevice.LastRPM, "@LastCount", _GLDevice.LastCount, "@LastQC", _GLDevice.LastQC, "@LastTherminal", _GLDevice.LastTherminal, "@Inactive", _GLDevice.Inactive, "@CreateUser", _GLDevice.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLDevice.CreateDate), "@MofifyUser", _GLDevice.MofifyUser, "@ModifyDate", _dataContext.ConvertDateString(_GLDevice.ModifyDate), "@FK_GLine", _GLDevice.FK_GLine, "@LastStatus", _GLDevice.LastStatus, "@DeviceId", _GLDevice.DeviceId);
            }
            catch { throw; }
        }				
			
		/// <summary>
		/// Updates each item in order and discards the individual results; an exception stops the
		/// remaining updates.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GLDevice> _GLDevices)
        {
            foreach (GLDevice _GLDevice in _GLDevices)
                this.Update(schema, _GLDevice);
        }
		
        /// <summary>
        /// Unlike the keyed overload, this also sets DeviceId, and the rows affected are chosen
        /// only by the condition text. An empty condition leaves the UPDATE with no WHERE, so every
        /// row in the table receives these values.
        /// </summary>
        public Int32 Update(string schema, GLDevice _GLDevice, string condition)
        {
            try
            {
                // The condition follows a space at the end of the SET list, so it should begin
                // with WHERE. Its parameters cannot be bound, because only the object's fields are
                // passed.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDevice] SET DeviceId=@DeviceId, DeviceName=@DeviceName, FK_GateWayId=@FK_GateWayId, LastRPM=@LastRPM, LastCount=@LastCount, LastQC=@LastQC, LastTherminal=@LastTherminal, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, MofifyUser=@MofifyUser, ModifyDate=@ModifyDate, FK_GLine=@FK_GLine, LastStatus=@LastStatus " + condition,
                   "@DeviceId", _GLDevice.DeviceId, "@DeviceName", _GLDevice.DeviceName, "@FK_GateWayId", _GLDevice.FK_GateWayId, "@LastRPM", _GLDevice.LastRPM, "@LastCount", _GLDevice.LastCount, "@LastQC", _GLDevice.LastQC, "@LastTherminal", _GLDevice.LastTherminal, "@Inactive", _GLDevice.Inactive, "@CreateUser", _GLDevice.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLDevice.CreateDate), "@MofifyUser", _GLDevice.MofifyUser, "@ModifyDate", _dataContext.ConvertDateString(_GLDevice.ModifyDate), "@FK_GLine", _GLDevice.FK_GLine, "@LastStatus", _GLDevice.LastStatus);
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes by key alone and returns whatever ExecuteNonQuery returns.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, Int32 DeviceId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDevice] WHERE DeviceId=@DeviceId",
                                                    "@DeviceId", DeviceId);
            }
            catch { throw; }
        }

        /// <summary>
        /// Only the object's DeviceId is used; its other fields play no part in choosing the row to
        /// delete.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, GLDevice _GLDevice)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDevice] WHERE DeviceId=@DeviceId",
                                                    "@DeviceId", _GLDevice.DeviceId);
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended directly after the table name, so an empty string deletes
        /// every row in the table.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDevice] " + condition, parameters);
            }
            catch { throw; }
        }
		
		/// <summary>
		/// Deletes each item by its DeviceId in list order; an exception stops the loop, so later
		/// items are not deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<GLDevice> _GLDevices)
        {
            foreach (GLDevice _GLDevice in _GLDevices)
                this.DeleteOnSubmit(schema, _GLDevice);
        }

    }
}
