/*
 * Reads and writes rows of the VHMaintenanceService table, keyed by the integer ServiceId, inside
 * a schema the caller names. Queries go to the shared data context as SQL text with the schema,
 * condition or column list spliced in, together with a flat array of parameter names and values.
 * The resulting DataTables are mapped to VHMaintenanceService objects by hand or through the
 * ToList and ToObject extensions. On the write side, CreateDate and ModifyDate pass through the
 * data context's ConvertDateString before binding, while reads turn them back with
 * Convert.ToDateTime. List methods call the single-row insert, update or delete once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	///<summary>
	///UPOPULATE OBJECT & LIST.
	///</summary>
	public class MVHmaintenanceservice : IVHmaintenanceservice
	{
		#region Private Properties.
		/// <summary>
		/// Set once by the constructor and used by every query, command and date conversion in this
		/// class.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		#region Public Properties.
		#endregion
	    
		#region Constructors.
	    public MVHmaintenanceservice(IDataContext dataContext)
		{
			// The context is kept as passed; a null one is not rejected here and fails only when a
			// method first uses it.
			_dataContext = dataContext;
		}
		#endregion
	    
		#region Public Methods Get.
		///<summary>
		///GET DATA TABLE.
		///</summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// No placeholders appear, so an empty parameter array is sent, and the result
				// holds every column and row of the table in the given schema.
				return _dataContext.GetData("SELECT * FROM "+schema+".[VHMaintenanceService]", new object[] { });
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET DATA TABLE.
		///</summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// This overload has no alias A, so the condition must name columns bare; it is
				// appended after the table name and must include its own WHERE or ORDER BY
				// keyword.
				return _dataContext.GetData("SELECT * FROM "+schema+".[VHMaintenanceService] "+condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT LIST.
		///</summary>
		public List<VHMaintenanceService> GetListObject(string schema)
		{
			try
			{
				// Each row becomes one VHMaintenanceService in the order the database returns
				// them; an empty table yields an empty list, not null.
				DataTable Data = _dataContext.GetData("SELECT * FROM "+schema+".[VHMaintenanceService]", new object[] { });
				List<VHMaintenanceService> lData = new List<VHMaintenanceService>();
				foreach (DataRow Row in Data.Rows)
				{
					VHMaintenanceService DomainObject = new VHMaintenanceService();
		        		// A column is copied only when it holds a value, so DBNull leaves the
		        		// property at its initial value, and a column missing from the result
		        		// makes the row indexer throw.
		        		if (Row["ServiceId"] != null && Row["ServiceId"] != DBNull.Value) DomainObject.ServiceId = Convert.ToInt32(Row["ServiceId"]);
		        		if (Row["ServiceName"] != null && Row["ServiceName"] != DBNull.Value) DomainObject.ServiceName = Convert.ToString(Row["ServiceName"]);
		        		if (Row["MaintenanceType"] != null && Row["MaintenanceType"] != DBNull.Value) DomainObject.MaintenanceType = Convert.ToInt32(Row["MaintenanceType"]);
		        		// Convert.ToBoolean also accepts numeric values, turning 1 into true and 0
		        		// into false.
		        		if (Row["IsRequired"] != null && Row["IsRequired"] != DBNull.Value) DomainObject.IsRequired = Convert.ToBoolean(Row["IsRequired"]);
		        		if (Row["Inactive"] != null && Row["Inactive"] != DBNull.Value) DomainObject.Inactive = Convert.ToBoolean(Row["Inactive"]);
		        		if (Row["CreateUser"] != null && Row["CreateUser"] != DBNull.Value) DomainObject.CreateUser = Convert.ToString(Row["CreateUser"]);
		        		// Dates are read straight into DateTime with Convert.ToDateTime;
		        		// ConvertDateString is used only on the write paths in this class.
		        		if (Row["CreateDate"] != null && Row["CreateDate"] != DBNull.Value) DomainObject.CreateDate = Convert.ToDateTime(Row["CreateDate"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		        		if (Row["ModifyUser"] != null && Row["ModifyUser"] != DBNull.Value) DomainObject.ModifyUser = Convert.ToString(Row["ModifyUser"]);
		        		if (Row["ModifyDate"] != null && Row["ModifyDate"] != DBNull.Value) DomainObject.ModifyDate = Convert.ToDateTime(Row["ModifyDate"]);
		           
					lData.Add(DomainObject);
				}

				return lData;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT LIST.
		///</summary>
		public List<VHMaintenanceService> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// With alias A the condition may qualify columns as A.Column or join other tables;
				// A.* keeps only this table's columns, all of which the mapping below reads.
				DataTable Data = _dataContext.GetData("SELECT A.* FROM "+schema+".[VHMaintenanceService] A " + condition, parameters);
				List<VHMaintenanceService> lData = new List<VHMaintenanceService>();
				foreach (DataRow Row in Data.Rows)
				{
					VHMaintenanceService DomainObject = new VHMaintenanceService();
		        		if (Row["ServiceId"] != null && Row["ServiceId"] != DBNull.Value) DomainObject.ServiceId = Convert.ToInt32(Row["ServiceId"]);
		        		if (Row["ServiceName"] != null && Row["ServiceName"] != DBNull.Value) DomainObject.ServiceName = Convert.ToString(Row["ServiceName"]);
		        		if (Row["MaintenanceType"] != null && Row["MaintenanceType"] != DBNull.Value) DomainObject.MaintenanceType = Convert.ToInt32(Row["MaintenanceType"]);
		        		if (Row["IsRequired"] != null && Row["IsRequired"] != DBNull.Value) DomainObject.IsRequired = Convert.ToBoolean(Row["IsRequired"]);
		        		if (Row["Inactive"] != null && Row["Inactive"] != DBNull.Value) DomainObject.Inactive = Convert.ToBoolean(Row["Inactive"]);
		        		if (Row["CreateUser"] != null && Row["CreateUser"] != DBNull.Value) DomainObject.CreateUser = Convert.ToString(Row["CreateUser"]);
		        		if (Row["CreateDate"] != null && Row["CreateDate"] != DBNull.Value) DomainObject.CreateDate = Convert.ToDateTime(Row["CreateDate"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		        		if (Row["ModifyUser"] != null && Row["ModifyUser"] != DBNull.Value) DomainObject.ModifyUser = Convert.ToString(Row["ModifyUser"]);
		        		if (Row["ModifyDate"] != null && Row["ModifyDate"] != DBNull.Value) DomainObject.ModifyDate = Convert.ToDateTime(Row["ModifyDate"]);
		           
					lData.Add(DomainObject);
				}

				return lData;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT LIST.
		///</summary>
		public List<VHMaintenanceService> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable Data;
				// A take of 0 or below fetches every matching row in one GetData call; a positive
				// take pages through GetDataRows, which receives skip before take, so take 25 with
				// skip 50 is passed on as 50, 25.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					Data = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[VHMaintenanceService] A " + condition, parameters);
				}
				else
				{
					Data = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[VHMaintenanceService] A " + condition, skip, take, parameters);
				}


				// ToList fills the objects from whichever columns the caller listed; the
				// hand-written mapping of the other list methods is not used here.
				return Data.ToList<VHMaintenanceService>();
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT.
		///</summary>
		public VHMaintenanceService GetObject(string schema, int ServiceId)
		{
			try
			{
				// The integer key is bound as @ServiceId, following the name-then-value layout
				// that every parameter array in this class uses.
				DataTable Data = _dataContext.GetData("SELECT * FROM "+schema+".[VHMaintenanceService] where ServiceId=@ServiceId",new object[] { "@ServiceId",ServiceId });
				if (Data.Rows.Count > 0)
				{
					VHMaintenanceService DomainObject = new VHMaintenanceService();
					// Only the first row is mapped before the break; with no rows the method
					// returns null rather than an empty object.
					foreach (DataRow Row in Data.Rows)
					{
		        		if (Row["ServiceId"] != null && Row["ServiceId"] != DBNull.Value) DomainObject.ServiceId = Convert.ToInt32(Row["ServiceId"]);
		        		if (Row["ServiceName"] != null && Row["ServiceName"] != DBNull.Value) DomainObject.ServiceName = Convert.ToString(Row["ServiceName"]);
		        		if (Row["MaintenanceType"] != null && Row["MaintenanceType"] != DBNull.Value) DomainObject.MaintenanceType = Convert.ToInt32(Row["MaintenanceType"]);
		        		if (Row["IsRequired"] != null && Row["IsRequired"] != DBNull.Value) DomainObject.IsRequired = Convert.ToBoolean(Row["IsRequired"]);
		        		if (Row["Inactive"] != null && Row["Inactive"] != DBNull.Value) DomainObject.Inactive = Convert.ToBoolean(Row["Inactive"]);
		        		if (Row["CreateUser"] != null && Row["CreateUser"] != DBNull.Value) DomainObject.CreateUser = Convert.ToString(Row["CreateUser"]);
		        		if (Row["CreateDate"] != null && Row["CreateDate"] != DBNull.Value) DomainObject.CreateDate = Convert.ToDateTime(Row["CreateDate"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		        		if (Row["ModifyUser"] != null && Row["ModifyUser"] != DBNull.Value) DomainObject.ModifyUser = Convert.ToString(Row["ModifyUser"]);
		        		if (Row["ModifyDate"] != null && Row["ModifyDate"] != DBNull.Value) DomainObject.ModifyDate = Convert.ToDateTime(Row["ModifyDate"]);
		           
						break;
					}

					return DomainObject;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT.
		///</summary>
		public VHMaintenanceService GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable Data = _dataContext.GetData("SELECT A.* FROM "+schema+".[VHMaintenanceService] A " + condition, parameters);
				if (Data.Rows.Count > 0)
				{
					VHMaintenanceService DomainObject = new VHMaintenanceService();
					// When the condition matches more than one row, the first in the result wins,
					// so any ORDER BY in the condition decides which one is returned.
					foreach (DataRow Row in Data.Rows)
					{
		        		if (Row["ServiceId"] != null && Row["ServiceId"] != DBNull.Value) DomainObject.ServiceId = Convert.ToInt32(Row["ServiceId"]);
		        		if (Row["ServiceName"] != null && Row["ServiceName"] != DBNull.Value) DomainObject.ServiceName = Convert.ToString(Row["ServiceName"]);
		        		if (Row["MaintenanceType"] != null && Row["MaintenanceType"] != DBNull.Value) DomainObject.MaintenanceType = Convert.ToInt32(Row["MaintenanceType"]);
		        		if (Row["IsRequired"] != null && Row["IsRequired"] != DBNull.Value) DomainObject.IsRequired = Convert.ToBoolean(Row["IsRequired"]);
		        		if (Row["Inactive"] != null && Row["Inactive"] != DBNull.Value) DomainObject.Inactive = Convert.ToBoolean(Row["Inactive"]);
		        		if (Row["CreateUser"] != null && Row["CreateUser"] != DBNull.Value) DomainObject.CreateUser = Convert.ToString(Row["CreateUser"]);
		        		if (Row["CreateDate"] != null && Row["CreateDate"] != DBNull.Value) DomainObject.CreateDate = Convert.ToDateTime(Row["CreateDate"]);
		        		if (Row["Note"] != null && Row["Note"] != DBNull.Value) DomainObject.Note = Convert.ToString(Row["Note"]);
		        		if (Row["ModifyUser"] != null && Row["ModifyUser"] != DBNull.Value) DomainObject.ModifyUser = Convert.ToString(Row["ModifyUser"]);
		        		if (Row["ModifyDate"] != null && Row["ModifyDate"] != DBNull.Value) DomainObject.ModifyDate = Convert.ToDateTime(Row["ModifyDate"]);
		           
						break;
					}

					return DomainObject;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///GET OBJECT.
		///</summary>
		public VHMaintenanceService GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable Data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHMaintenanceService] A " + condition, parameters);
				if (Data.Rows.Count > 0)
				{
					// ToObject runs only when a row exists; an empty result returns null.
					return Data.ToObject<VHMaintenanceService>();
				}
				
				return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Public Methods Insert.
		///<summary>
		///INSERT OBJECT.
		///</summary>
		public bool InsertOnSubmit(string schema, VHMaintenanceService _VHMaintenanceService)
		{
			try
			{
				// ServiceId is written from the object, so the statement generates no key and the
				// caller must set one; both dates go through ConvertDateString before binding.
				_dataContext.ExecuteNonQuery(
				   (@"INSERT INTO "+schema+".[VHMaintenanceService](ServiceId, ServiceName, MaintenanceType, IsRequired, Inactive, CreateUser, CreateDate, Note, ModifyUser, ModifyDate) VALUES(@ServiceId, @ServiceName, @MaintenanceType, @IsRequired, @Inactive, @CreateUser, @CreateDate, @Note, @ModifyUser, @ModifyDate)"), new object[] { "@ServiceId",_VHMaintenanceService.ServiceId,"@ServiceName",_VHMaintenanceService.ServiceName,"@MaintenanceType",_VHMaintenanceService.MaintenanceType,"@IsRequired",_VHMaintenanceService.IsRequired,"@Inactive",_VHMaintenanceService.Inactive,"@CreateUser",_VHMaintenanceService.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_VHMaintenanceService.CreateDate),"@Note",_VHMaintenanceService.Note,"@ModifyUser",_VHMaintenanceService.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_VHMaintenanceService.ModifyDate) }
				);
				// True is returned whenever the command finishes without an exception; the count
				// of inserted rows is ignored.
				return true;
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///INSERT ALL SUBMIT.
		///</summary>
		public void InsertAllSubmit(string schema, List<VHMaintenanceService> _VHMaintenanceServices)
		{
			// Items are inserted one at a time in list order; the first failure stops the loop,
			// and this method does not remove rows already inserted.
			foreach (VHMaintenanceService _VHMaintenanceService in _VHMaintenanceServices)
			{
				InsertOnSubmit(schema, _VHMaintenanceService);
			}
		}
		#endregion

		#region Public Methods Update.
		///<summary>
		///UPDATE OBJECT.
		///</summary>
		public int Update(string schema, VHMaintenanceService _VHMaintenanceService)
		{
			try
			{
				// ServiceId only picks the row in WHERE; the other nine columns, CreateUser and
				// CreateDate among them, are overwritten from the object, so an object built
				// without those values replaces the stored ones.
				return _dataContext.ExecuteNonQuery(
					  @"UPDATE "+schema+".[VHMaintenanceService] SET ServiceName=@ServiceName, MaintenanceType=@MaintenanceType, IsRequired=@IsRequired, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, Note=@Note, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE ServiceId=@ServiceId", new object[] { "@ServiceName",_VHMaintenanceService.ServiceName,"@MaintenanceType",_VHMaintenanceService.MaintenanceType,"@IsRequired",_VHMaintenanceService.IsRequired,"@Inactive",_VHMaintenanceService.Inactive,"@CreateUser",_VHMaintenanceService.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_VHMaintenanceService.CreateDate),"@Note",_VHMaintenanceService.Note,"@ModifyUser",_VHMaintenanceService.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_VHMaintenanceService.ModifyDate),"@ServiceId",_VHMaintenanceService.ServiceId }
				);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///UPDATE ALL SUBMIT.
		///</summary>
		public void UpdateAllSubmit(string schema, List<VHMaintenanceService> _VHMaintenanceServices)
		{
			// One Update per item in list order; the row counts are discarded, so an item whose
			// ServiceId matches no row causes no error.
			foreach (VHMaintenanceService _VHMaintenanceService in _VHMaintenanceServices)
			{
				Update(schema, _VHMaintenanceService);
			}
		}
		#endregion
		
		#region Public Methods Update With A Single Condition.
		///<summary>
		///UPDATE OBJECT With a Single Condition.
		///</summary>
		public int Update(string schema, VHMaintenanceService _VHMaintenanceService, string condition)
		{
			try
			{
				// ServiceId is in the SET list here, so every row the condition matches gets this
				// object's ServiceId and all other values; the condition must begin with WHERE,
				// and an empty one updates every row of the table.
				return _dataContext.ExecuteNonQuery(
					  @"UPDATE "+schema+".[VHMaintenanceService] SET ServiceId=@ServiceId, ServiceName=@ServiceName, MaintenanceType=@MaintenanceType, IsRequired=@IsRequired, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, Note=@Note, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, new object[] { "@ServiceId",_VHMaintenanceService.ServiceId,"@ServiceName",_VHMaintenanceService.ServiceName,"@MaintenanceType",_VHMaintenanceService.MaintenanceType,"@IsRequired",_VHMaintenanceService.IsRequired,"@Inactive",_VHMaintenanceService.Inactive,"@CreateUser",_VHMaintenanceService.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_VHMaintenanceService.CreateDate),"@Note",_VHMaintenanceService.Note,"@ModifyUser",_VHMaintenanceService.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_VHMaintenanceService.ModifyDate) }
				);
			}
			catch
			{
				throw;
			}
		}
		#endregion
		
		#region Public Methods Delete.
		///<summary>
		///DELETE OBJECT.
		///</summary>
		public int DeleteOnSubmit(string schema, int ServiceId)
		{
			try
			{
				// Deletes only rows whose ServiceId equals the argument and returns the data
				// context's count, 0 when none match.
				return _dataContext.ExecuteNonQuery(
					  @"DELETE FROM "+schema+".[VHMaintenanceService] WHERE ServiceId=@ServiceId", new object[] { "@ServiceId",ServiceId }
				);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///DELETE OBJECT.
		///</summary>
		public int DeleteOnSubmit(string schema, VHMaintenanceService _VHMaintenanceService)
		{
			try
			{
				// Only ServiceId is taken from the object; its other fields do not affect which
				// row is deleted.
				return _dataContext.ExecuteNonQuery(
					  @"DELETE FROM "+schema+".[VHMaintenanceService] WHERE ServiceId=@ServiceId", new object[] {"@ServiceId", _VHMaintenanceService.ServiceId}
				);
			}
			catch
			{
				throw;
			}
		}
		
		///<summary>
		///DELETE ALL OBJECT WITH A SINGLE CONDITION.
		///</summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The caller's condition and parameters go straight through; without a WHERE in
				// the condition, the statement deletes every row.
				return _dataContext.ExecuteNonQuery(
					  @"DELETE FROM "+schema+".[VHMaintenanceService] " + condition, parameters
				);
			}
			catch
			{
				throw;
			}
		}

		///<summary>
		///DELETE ALL SUBMIT.
		///</summary>
		public void DeleteAllSubmit(string schema, List<VHMaintenanceService> _VHMaintenanceServices)
		{
			// Calls the object overload of DeleteOnSubmit for each item and discards the counts;
			// an exception stops the remaining deletes.
			foreach (VHMaintenanceService _VHMaintenanceService in _VHMaintenanceServices)
			{
				DeleteOnSubmit(schema, _VHMaintenanceService);
			}
		}
		#endregion
	}
}
