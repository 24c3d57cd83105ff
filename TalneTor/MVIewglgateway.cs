/*
 * Reads the view_GLGateway view from a caller-named schema and returns raw DataTables or
 * view_GLGateway objects. Each object carries the gateway's id, name, IP address and port, device
 * count, factory link and name, inactive flag, and create and modify details. Each method
 * concatenates the schema, the view name and any caller condition or column list into a SELECT and
 * sends it, with its parameters, through the IDataContext given to the constructor, the class's
 * only state. GetListObject and GetObject map the fourteen columns by hand and skip DBNull values,
 * while the Limit methods pass the table to the ToList or ToObject conversion. Every catch block
 * rethrows, so failures surface unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
namespace TalneTor
{
    public class MVIewglgateway: IVIewglgateway
    {
        /// <summary>
        /// The single data context that all queries in this class run through; it is set once in
        /// the constructor.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewglgateway(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the view, unfiltered, exactly as the data context builds the
        /// DataTable.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLGateway]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so it must start with its own keyword
        /// such as WHERE and cannot use the A prefix accepted by the aliased readers.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLGateway] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Produces one view_GLGateway per row, in result order; an empty view yields an empty list
        /// rather than null.
        /// </summary>
        public List<view_GLGateway> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLGateway]");
                List<view_GLGateway> returnValue = new List<view_GLGateway>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_GLGateway objbatch = new view_GLGateway();
                    // All fourteen column names read below must exist in the result, because the
                    // DataRow indexer throws ArgumentException for an unknown name. DBNull values
                    // are skipped, leaving those properties as a new instance has them.
                    if (dr["GatewayId"] != null && dr["GatewayId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional value to the nearest even integer,
                        // so 2.5 gives 2 and 3.5 gives 4. It throws OverflowException outside the
                        // Int32 range and FormatException for non-numeric text.
                        objbatch.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                    }
                    if (dr["GateWayName"] != null && dr["GateWayName"] != DBNull.Value)
                    {
                        objbatch.GateWayName = Convert.ToString(dr["GateWayName"]);
                    }
                    if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                    {
                        // The address is stored as the text the view returns; nothing here checks
                        // or parses it.
                        objbatch.IPAddress = Convert.ToString(dr["IPAddress"]);
                    }
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                    {
                        objbatch.Port = Convert.ToInt32(dr["Port"]);
                    }
                    if (dr["DeviceCount"] != null && dr["DeviceCount"] != DBNull.Value)
                    {
                        objbatch.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                    }
                    if (dr["FK_FactoryId"] != null && dr["FK_FactoryId"] != DBNull.Value)
                    {
                        // This is an unboxing cast, so the column must hold a System.Guid; a text
                        // GUID throws InvalidCastException instead of being parsed.
                        objbatch.FK_FactoryId = (Guid)dr["FK_FactoryId"];
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // A bool passes through unchanged, a number maps to true when non-zero (1
                        // gives true, 0 gives false), and only the strings True or False in any
                        // case are accepted as text.
                        objbatch.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        objbatch.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        objbatch.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        objbatch.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        objbatch.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        objbatch.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }
                    if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
                    {
                        objbatch.FactoryName = Convert.ToString(dr["FactoryName"]);
                    }
                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        objbatch.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }
                    returnValue.Add(objbatch);
                }
                return returnValue;
            }
            catch
            {
                throw;
            }
        }

        public List<view_GLGateway> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // With the view aliased as A, the condition can name columns as A.GatewayId or add
                // a JOIN, and SELECT A.* still returns only the view's columns.
                dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLGateway] A " + condition, parameters);
                List<view_GLGateway> returnValue = new List<view_GLGateway>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_GLGateway objbatch = new view_GLGateway();
                    // This block duplicates the unfiltered reader's mapping and GetObject's, so a
                    // column change in the view must be made in all three places.
                    if (dr["GatewayId"] != null && dr["GatewayId"] != DBNull.Value)
                    {
                        objbatch.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                    }
                    if (dr["GateWayName"] != null && dr["GateWayName"] != DBNull.Value)
                    {
                        objbatch.GateWayName = Convert.ToString(dr["GateWayName"]);
                    }
                    if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                    {
                        objbatch.IPAddress = Convert.ToString(dr["IPAddress"]);
                    }
                    if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                    {
                        objbatch.Port = Convert.ToInt32(dr["Port"]);
                    }
                    if (dr["DeviceCount"] != null && dr["DeviceCount"] != DBNull.Value)
                    {
                        objbatch.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                    }
                    if (dr["FK_FactoryId"] != null && dr["FK_FactoryId"] != DBNull.Value)
                    {
                        objbatch.FK_FactoryId = (Guid)dr["FK_FactoryId"];
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        objbatch.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        objbatch.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        objbatch.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        objbatch.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        objbatch.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                    {
                        objbatch.CRFullName = Convert.ToString(dr["CRFullName"]);
                    }
                    if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
                    {
                        objbatch.FactoryName = Convert.ToString(dr["FactoryName"]);
                    }
                    if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                    {
                        objbatch.MDFullName = Convert.ToString(dr["MDFullName"]);
                    }
                    returnValue.Add(objbatch);
                }
                return returnValue;
            }
            catch
            {
                throw;
            }
        }
		
		public List<view_GLGateway> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dataTable;
                // A take of zero or below returns all matching rows and ignores skip; only a
                // positive take leads to the paged call.
                if (take <= 0 || (take == 0 && skip == 0))//Lay het
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLGateway] A " + condition, parameters);
                }
                else //Lay theo take skip
                {
                    // Skip goes before take in the GetDataRows call, the reverse of this method's
                    // parameters; take 25 and skip 50, the third page of 25, passes 50 and then
                    // 25.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLGateway] A " + condition, skip, take, parameters);
                }
                // The ToList conversion receives only the columns named in the caller's list, so
                // other properties get nothing from this query.
                return dataTable.ToList<view_GLGateway>();
            }
            catch
            {
                throw;
            }
        }
        public view_GLGateway GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLGateway] A " + condition, parameters);
                // An empty result returns null, so callers must test for null instead of expecting
                // an empty gateway object.
                if (dataTable.Rows.Count > 0)
                {
                    view_GLGateway objview_GLGateway = new view_GLGateway();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["GatewayId"] != null && dr["GatewayId"] != DBNull.Value)
                        {
                            objview_GLGateway.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                        }
                        if (dr["GateWayName"] != null && dr["GateWayName"] != DBNull.Value)
                        {
                            objview_GLGateway.GateWayName = Convert.ToString(dr["GateWayName"]);
                        }
                        if (dr["IPAddress"] != null && dr["IPAddress"] != DBNull.Value)
                        {
                            objview_GLGateway.IPAddress = Convert.ToString(dr["IPAddress"]);
                        }
                        if (dr["Port"] != null && dr["Port"] != DBNull.Value)
                        {
                            objview_GLGateway.Port = Convert.ToInt32(dr["Port"]);
                        }
                        if (dr["DeviceCount"] != null && dr["DeviceCount"] != DBNull.Value)
                        {
                            objview_GLGateway.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                        }
                        if (dr["FK_FactoryId"] != null && dr["FK_FactoryId"] != DBNull.Value)
                        {
                            objview_GLGateway.FK_FactoryId = (Guid)dr["FK_FactoryId"];
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            objview_GLGateway.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            objview_GLGateway.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            objview_GLGateway.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            objview_GLGateway.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            objview_GLGateway.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                        {
                            objview_GLGateway.CRFullName = Convert.ToString(dr["CRFullName"]);
                        }
                        if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
                        {
                            objview_GLGateway.FactoryName = Convert.ToString(dr["FactoryName"]);
                        }
                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                        {
                            objview_GLGateway.MDFullName = Convert.ToString(dr["MDFullName"]);
                        }
                        // Breaking here keeps only the first returned row; further gateways
                        // matched by the condition are ignored.
                        break;
                    }
                    return objview_GLGateway;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
		
		public view_GLGateway GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLGateway] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // ToObject runs only when at least one row came back; otherwise the method
                    // returns null without calling it.
                    return dataTable.ToObject<view_GLGateway>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
