/*
 * Reads and writes rows of a GLGateway table in a schema chosen at call time, through an injected
 * IDataContext that runs every statement. Each method builds SQL text from the schema name, the
 * bracketed table name and, in the overloads that take them, a caller-supplied condition or column
 * list. It then passes that text with name/value parameters to GetData, GetDataRows or
 * ExecuteNonQuery. Readers turn DataTable rows into GLGateway objects either by copying eleven
 * columns by hand or through the ToList and ToObject helpers. The batch methods loop over a list
 * and call the single-row insert, update or delete once for each item.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// The class keeps no state besides the context, so one instance can serve any schema. The
	/// schema string is passed in again on every call and is never stored.
	/// </summary>
	public class MGLgateway : IGLgateway
	{
		/// <summary>
		/// Set only by the constructor and used by every method. Nothing here checks it for null,
		/// so a null context fails at the first call with a NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		public MGLgateway(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the raw DataTable holding every row and column, with no mapping, for callers
		/// that want the untyped result.
		/// </summary>
		public DataTable GetDataTable(String schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[GLGateway]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Appends condition after the table name with a single space and no alias. Unlike the
		/// GetListObject and GetObject overloads, which alias the table as A, a reference such as
		/// A.GatewayId will not resolve here. The parameters array goes to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(String schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[GLGateway] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Builds one GLGateway per row of the whole table, in the order GetData returns them. An
		/// empty table gives an empty list, not null.
		/// </summary>
		public List<GLGateway> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLGateway]");
				var List = new List<GLGateway>(); 
				foreach (DataRow dr in dt.Rows)
				{                    
				
                     // Each column is copied only when it is neither null nor DBNull. A NULL in
                     // the database therefore leaves the property at whatever value a new
                     // GLGateway starts with.
                     GLGateway _GLGateway = new GLGateway();                            
                     if (dr["GatewayId"]!=null && dr["GatewayId"]!= DBNull.Value) 
                     {                    
                          // Convert.ToInt32 accepts any numeric value. For example, a bigint 7
                          // gives 7, while a value above Int32.MaxValue throws OverflowException.
                          _GLGateway.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                     }
					 
				
                     if (dr["GateWayName"]!=null && dr["GateWayName"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GateWayName = Convert.ToString(dr["GateWayName"]);
                     }
					 
				
                     if (dr["IPAddress"]!=null && dr["IPAddress"]!= DBNull.Value) 
                     {                    
                          _GLGateway.IPAddress = Convert.ToString(dr["IPAddress"]);
                     }
					 
				
                     if (dr["Port"]!=null && dr["Port"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Port = Convert.ToInt32(dr["Port"]);
                     }
					 
				
                     if (dr["DeviceCount"]!=null && dr["DeviceCount"]!= DBNull.Value) 
                     {                    
                          _GLGateway.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                     }
					 
				
                     if (dr["FK_FactoryId"]!=null && dr["FK_FactoryId"]!= DBNull.Value) 
                     {                    
                          // Unboxed with a direct cast rather than through Convert, so the column
                          // must come back as a Guid. Any other type, such as a string form of the
                          // id, throws InvalidCastException.
                          _GLGateway.FK_FactoryId = (Guid) dr["FK_FactoryId"];
                     }
					 
				
                     if (dr["Inactive"]!=null && dr["Inactive"]!= DBNull.Value) 
                     {                    
                          // Convert.ToBoolean maps a bit column directly; a numeric 0 gives false
                          // and any other number gives true.
                          _GLGateway.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     }
					 
				
                     if (dr["CreateUser"]!=null && dr["CreateUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateUser = Convert.ToString(dr["CreateUser"]);
                     }
					 
				
                     if (dr["CreateDate"]!=null && dr["CreateDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     }
					 
				
                     if (dr["ModifyUser"]!=null && dr["ModifyUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                     }
					 
				
                     if (dr["ModifyDate"]!=null && dr["ModifyDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                     }
                                      
                    // Every row yields an object, even a row whose columns are all NULL.
                    List.Add(_GLGateway);
				}
				return List;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same mapping as the overload without a condition, but selects A.* with the
		/// table aliased as A. The condition can be any clause text that follows, such as a WHERE
		/// or a JOIN referring to A.GatewayId, with its placeholders bound from parameters. Because
		/// only A.* is selected, columns from joined tables stay out of the rows, so the column
		/// names read below are unambiguous.
		/// </summary>
		public List<GLGateway> GetListObject(string schema,string condition,params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLGateway] A " + condition,parameters);
				var List = new List<GLGateway>(); 
				foreach (DataRow dr in dt.Rows)
				{                    
				
                     GLGateway _GLGateway = new GLGateway();                            
                     if (dr["GatewayId"]!=null && dr["GatewayId"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                     }
					 
				
                     if (dr["GateWayName"]!=null && dr["GateWayName"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GateWayName = Convert.ToString(dr["GateWayName"]);
                     }
					 
				
                     if (dr["IPAddress"]!=null && dr["IPAddress"]!= DBNull.Value) 
                     {                    
                          _GLGateway.IPAddress = Convert.ToString(dr["IPAddress"]);
                     }
					 
				
                     if (dr["Port"]!=null && dr["Port"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Port = Convert.ToInt32(dr["Port"]);
                     }
					 
				
                     if (dr["DeviceCount"]!=null && dr["DeviceCount"]!= DBNull.Value) 
                     {                    
                          _GLGateway.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                     }
					 
				
                     if (dr["FK_FactoryId"]!=null && dr["FK_FactoryId"]!= DBNull.Value) 
                     {                    
                          _GLGateway.FK_FactoryId = (Guid) dr["FK_FactoryId"];
                     }
					 
				
                     if (dr["Inactive"]!=null && dr["Inactive"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     }
					 
				
                     if (dr["CreateUser"]!=null && dr["CreateUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateUser = Convert.ToString(dr["CreateUser"]);
                     }
					 
				
                     if (dr["CreateDate"]!=null && dr["CreateDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     }
					 
				
                     if (dr["ModifyUser"]!=null && dr["ModifyUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                     }
					 
				
                     if (dr["ModifyDate"]!=null && dr["ModifyDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                     }
                                      
                    List.Add(_GLGateway);
				}
				return List;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The caller picks the column list, which is inserted verbatim between SELECT and FROM.
		/// Rows are mapped with the ToList extension instead of by hand.
		/// </summary>
		public List<GLGateway> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt = null;
				// A take of zero or less reads every matching row and ignores skip; only a
				// positive take pages the result. For example, take=10 and skip=20 call
				// GetDataRows with 20 then 10 (skip first, then take), while take=0 and skip=20
				// return the whole result.
				if(take<=0 || (take==0 && skip==0))
				{
					dt = _dataContext.GetData("SELECT "+ columns+" FROM " + schema + ".[GLGateway] A " + condition,parameters);
				}
				else
				{
					 dt = _dataContext.GetDataRows("SELECT "+ columns+" FROM " + schema + ".[GLGateway] A " + condition,skip, take, parameters);
				}
				List<GLGateway> List = dt.ToList<GLGateway>();
				return List;
			}
			catch
			{
				throw;
			}
		}

		public GLGateway GetObject(String schema, Int32 GatewayId)
		{
			try
			{
				// Only the key is bound as a parameter. The schema is joined into the text, so it
				// must be written as a usable schema name.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLGateway] where GatewayId=@GatewayId","@GatewayId", GatewayId);
				if (dt.Rows.Count >0)
				{
					// A single object is created before the loop and is filled from one row.
					var _GLGateway = new GLGateway();                    
					foreach (DataRow dr in dt.Rows) 
					{                    
                     if (dr["GatewayId"]!=null && dr["GatewayId"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                     }
					 
				
                     if (dr["GateWayName"]!=null && dr["GateWayName"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GateWayName = Convert.ToString(dr["GateWayName"]);
                     }
					 
				
                     if (dr["IPAddress"]!=null && dr["IPAddress"]!= DBNull.Value) 
                     {                    
                          _GLGateway.IPAddress = Convert.ToString(dr["IPAddress"]);
                     }
					 
				
                     if (dr["Port"]!=null && dr["Port"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Port = Convert.ToInt32(dr["Port"]);
                     }
					 
				
                     if (dr["DeviceCount"]!=null && dr["DeviceCount"]!= DBNull.Value) 
                     {                    
                          _GLGateway.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                     }
					 
				
                     if (dr["FK_FactoryId"]!=null && dr["FK_FactoryId"]!= DBNull.Value) 
                     {                    
                          _GLGateway.FK_FactoryId = (Guid) dr["FK_FactoryId"];
                     }
					 
				
                     if (dr["Inactive"]!=null && dr["Inactive"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     }
					 
				
                     if (dr["CreateUser"]!=null && dr["CreateUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateUser = Convert.ToString(dr["CreateUser"]);
                     }
					 
				
                     if (dr["CreateDate"]!=null && dr["CreateDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     }
					 
				
                     if (dr["ModifyUser"]!=null && dr["ModifyUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                     }
					 
				
                     if (dr["ModifyDate"]!=null && dr["ModifyDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                     }
                                      
                        // Stopping after the first row keeps the object as a copy of one row.
                        // Without the break, later rows would overwrite the fields they hold
                        // non-NULL and produce a mix of several rows.
                        break;
					}
					return _GLGateway;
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
		/// Returns the first row that the condition matches against the table aliased as A, or null
		/// when nothing matches. An empty condition returns the first row of the whole table, in
		/// whatever order the database yields.
		/// </summary>
		public GLGateway GetObject(String schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLGateway] A " + condition,parameters);
				if (dt.Rows.Count >0)
				{
					var _GLGateway = new GLGateway();                    
					foreach (DataRow dr in dt.Rows) 
					{                    
                     if (dr["GatewayId"]!=null && dr["GatewayId"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GatewayId = Convert.ToInt32(dr["GatewayId"]);
                     }
					 
				
                     if (dr["GateWayName"]!=null && dr["GateWayName"]!= DBNull.Value) 
                     {                    
                          _GLGateway.GateWayName = Convert.ToString(dr["GateWayName"]);
                     }
					 
				
                     if (dr["IPAddress"]!=null && dr["IPAddress"]!= DBNull.Value) 
                     {                    
                          _GLGateway.IPAddress = Convert.ToString(dr["IPAddress"]);
                     }
					 
				
                     if (dr["Port"]!=null && dr["Port"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Port = Convert.ToInt32(dr["Port"]);
                     }
					 
				
                     if (dr["DeviceCount"]!=null && dr["DeviceCount"]!= DBNull.Value) 
                     {                    
                          _GLGateway.DeviceCount = Convert.ToInt32(dr["DeviceCount"]);
                     }
					 
				
                     if (dr["FK_FactoryId"]!=null && dr["FK_FactoryId"]!= DBNull.Value) 
                     {                    
                          _GLGateway.FK_FactoryId = (Guid) dr["FK_FactoryId"];
                     }
					 
				
                     if (dr["Inactive"]!=null && dr["Inactive"]!= DBNull.Value) 
                     {                    
                          _GLGateway.Inactive = Convert.ToBoolean(dr["Inactive"]);
                     }
					 
				
                     if (dr["CreateUser"]!=null && dr["CreateUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateUser = Convert.ToString(dr["CreateUser"]);
                     }
					 
				
                     if (dr["CreateDate"]!=null && dr["CreateDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     }
					 
				
                     if (dr["ModifyUser"]!=null && dr["ModifyUser"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                     }
					 
				
                     if (dr["ModifyDate"]!=null && dr["ModifyDate"]!= DBNull.Value) 
                     {                    
                          _GLGateway.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                     }
                                      
                        // Uses the same first-row cutoff as the key lookup. When several rows
                        // match, the condition needs an ORDER BY to decide which one is returned.
                        break;
					}
					return _GLGateway;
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
		/// Works like GetObject with a condition, but reads only the caller's column list and maps
		/// with ToObject. The null return for an empty result is decided here, before ToObject is
		/// reached.
		/// </summary>
		public GLGateway GetObjectLimit(string schema,string columns, string condition,  params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT "+ columns+" FROM " + schema + ".[GLGateway] A " + condition,parameters);
				if (dt.Rows.Count >0)
				{
					GLGateway _GLGateway = dt.ToObject<GLGateway>();
					return _GLGateway;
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
		/// Inserts all eleven columns, including GatewayId, so the key written is whatever value
		/// the object carries. Parameters are passed as alternating names and values, and both
		/// dates go through the context's ConvertDateString before binding. Returns true whenever
		/// ExecuteNonQuery returns without throwing; its row count is discarded.
		/// </summary>
		public bool InsertOnSubmit(String schema, GLGateway _GLGateway)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[GLGateway](GatewayId, GateWayName, IPAddress, Port, DeviceCount, FK_FactoryId, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate)" + " VALUES(@GatewayId, @GateWayName, @IPAddress, @Port, @DeviceCount, @FK_FactoryId, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)" , "@GatewayId", _GLGateway.GatewayId, "@GateWayName", _GLGateway.GateWayName, "@IPAddress", _GLGateway.IPAddress, "@Port", _GLGateway.Port, "@DeviceCount", _GLGateway.DeviceCount, "@FK_FactoryId", _GLGateway.FK_FactoryId, "@Inactive", _GLGateway.Inactive, "@CreateUser", _GLGateway.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLGateway.CreateDate), "@ModifyUser", _GLGateway.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_GLGateway.ModifyDate));
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Calls InsertOnSubmit once per item, in list order. The first exception ends the loop, so
		/// the items after it are not attempted. An empty list does nothing.
		/// </summary>
		public void InsertAllSubmit(String schema, List<GLGateway> _GLGateways)
		{
			foreach (var item in _GLGateways)
			{
				InsertOnSubmit(schema, item);
			}
		}

		public int Update(string schema,GLGateway _GLGateway)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLGateway] SET GateWayName=@GateWayName, IPAddress=@IPAddress, Port=@Port, DeviceCount=@DeviceCount, FK_FactoryId=@FK_FactoryId, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate" + " WHERE GatewayId=@GatewayId" , "@GateWayName", _GLGateway.GateWayName, "@IPAddress", _GLGateway.IPAddress, "@Port", _GLGateway.Port, "@DeviceCount", _GLGateway.DeviceCount, "@FK_FactoryId", _GLGateway.FK_FactoryId, "@Inactive", _GLGateway.Inactive, "@CreateUser", _GLGateway.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLGateway.CreateDate), "@ModifyUser", _GLGateway.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_GLGateway.ModifyDate), "@GatewayId", _GLGateway.GatewayId);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Updates each item by its own GatewayId. The counts that Update returns are discarded, so
		/// an id with no matching row gives no signal here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GLGateway> _GLGateways)
		{
			foreach (var item in _GLGateways)
			{
				Update(schema,item);
			}
		}

		/// <summary>
		/// Sets all eleven columns, GatewayId included, then appends condition verbatim after the
		/// SET list. Only the object's values are bound, so any placeholder in condition must reuse
		/// one of these names. With an empty condition there is no WHERE, and every row in the
		/// table receives the same values.
		/// </summary>
		public int Update(string schema, GLGateway _GLGateway,string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLGateway] SET GatewayId=@GatewayId, GateWayName=@GateWayName, IPAddress=@IPAddress, Port=@Port, DeviceCount=@DeviceCount, FK_FactoryId=@FK_FactoryId, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition , "@GatewayId", _GLGateway.GatewayId, "@GateWayName", _GLGateway.GateWayName, "@IPAddress", _GLGateway.IPAddress, "@Port", _GLGateway.Port, "@DeviceCount", _GLGateway.DeviceCount, "@FK_FactoryId", _GLGateway.FK_FactoryId, "@Inactive", _GLGateway.Inactive, "@CreateUser", _GLGateway.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLGateway.CreateDate), "@ModifyUser", _GLGateway.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_GLGateway.ModifyDate));
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by key and returns the affected count, which is 0 if the id is absent.
		/// </summary>
		public int DeleteOnSubmit(String schema, Int32 GatewayId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLGateway] WHERE GatewayId=@GatewayId","@GatewayId", GatewayId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's GatewayId is used; its other properties play no part in which row is
		/// removed.
		/// </summary>
		public int DeleteOnSubmit(String schema, GLGateway _GLGateway)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLGateway] WHERE GatewayId=@GatewayId","@GatewayId", _GLGateway.GatewayId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Appends condition to the DELETE with no alias, so the condition refers to columns
		/// unqualified. An empty condition makes the statement delete every row.
		/// </summary>
		public int DeleteOnSubmit(String schema, String condition,params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLGateway] " + condition,parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item by its GatewayId, in list order, and discards the counts. An exception
		/// on one item stops the items after it.
		/// </summary>
		public void DeleteAllSubmit(String schema, List<GLGateway> _GLGateways)
		{
			foreach (var item in _GLGateways)
			{
				DeleteOnSubmit(schema, item);
			}
		}

	}
}
