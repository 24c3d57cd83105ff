/*
 * Reads and writes rows of the IVFutureInventory table in a schema the caller names, through an
 * injected IDataContext. Each method builds one SQL string from the schema, the bracketed table
 * name and any caller text. It then hands that string to the context: GetData or GetDataRows
 * return tables, Query or QuerySingle return typed objects, and ExecuteNonQuery runs writes. The
 * context field is the only shared state, so no call has to come before another. The list-based
 * methods loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using ElleDor;

namespace TalneTor
{
	public class MIVfutureinventory : IIVfutureinventory
	{
		/// <summary>
		/// Set once by the constructor and used by every method; the class holds no other state.
		/// </summary>
		IDataContext _dataContext;
		/// <summary>
		/// There is no null check, so a null context only shows up as a NullReferenceException on
		/// the first data call.
		/// </summary>
		public MIVfutureinventory(IDataContext dataContext) { _dataContext = dataContext; }

		#region get Data
				
		/// <summary>
		/// The schema is joined in front of the bracketed table name, so "dbo" gives SELECT * FROM
		/// dbo.[IVFutureInventory]; no alias is declared here, unlike the object readers.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// This catch, like every one below, only rethrows with throw;, which keeps the
			// original stack trace, so callers see the data context's exceptions unchanged.
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVFutureInventory]");
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// condition is appended after a space with no alias in scope, so it must carry its own
		/// WHERE or ORDER BY keyword and use bare column names; parameters reach GetData as given.
		/// </summary>
		public DataTable GetDataTable(string schema, String condition, params object[] parameters) 
		{
			try
			{
				 return _dataContext.GetData("SELECT * FROM " + schema + ".[IVFutureInventory] " + condition, parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public List<IVFutureInventory> GetListObject(string schema)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventory] A";
				return _dataContext.Query<IVFutureInventory>(zSQL).ToList<IVFutureInventory>();
			}
			catch(Exception)
			{
				throw;
			}
		}
				
		public List<IVFutureInventory> GetListObject(string schema, String condition, params object[] parameters)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventory] A " + condition;
				return _dataContext.Query<IVFutureInventory>(zSQL, SqlParamBuilder.Build(parameters)).ToList<IVFutureInventory>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// columns is placed verbatim between SELECT and FROM, so only the listed columns get
		/// filled in the returned objects.
		/// </summary>
		public List<IVFutureInventory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dtb;
				// Any take of zero or below reads every matching row and ignores skip; for example
				// take 0, skip 20 returns the whole result. Only a positive take pages.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVFutureInventory] A " + condition, parameters);
				}
				else 
				{
					// GetDataRows receives skip before take, the reverse of this method's
					// signature, so take 50, skip 100 becomes GetDataRows(sql, 100, 50,
					// parameters).
					dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVFutureInventory] A " + condition, skip, take, parameters);
				}
				return dtb.ToList<IVFutureInventory>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// The key is bound through an anonymous object rather than SqlParamBuilder; what happens
		/// on zero or several matches is up to the data context's QuerySingle.
		/// </summary>
		public IVFutureInventory GetObject(string schema, Guid FutureInventoryId)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventory] A WHERE FutureInventoryId=@FutureInventoryId ";
				return _dataContext.QuerySingle<IVFutureInventory>(zSQL, new {FutureInventoryId = FutureInventoryId});
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public IVFutureInventory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventory] A " + condition;
				return _dataContext.QuerySingle<IVFutureInventory>(zSQL, SqlParamBuilder.Build(parameters));
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null when the query finds no rows; otherwise the table is turned into one object
		/// by ToObject.
		/// </summary>
		public IVFutureInventory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVFutureInventory] A " + condition, parameters);
				if (dtb.Rows.Count > 0) 
				{
					 return dtb.ToObject<IVFutureInventory>();
				}
				return null;
			}
			catch(Exception)
			{
				throw;
			}
		}

		#endregion
		
		#region insert
		
		/// <summary>
		/// Returns true whenever ExecuteNonQuery does not throw, and the affected-row count is not
		/// passed back. The parameters are a flat array of name and value pairs. Both date fields
		/// go through ConvertDateString, while every other value is bound as it is.
		/// </summary>
		public bool InsertOnSubmit(string schema, IVFutureInventory _IVFutureInventory)
		{
			try
			{
				string zSQL = "INSERT INTO " + schema + ".[IVFutureInventory](FutureInventoryId, FK_InventoryItem, TotalQty, AllocatedQty, CreateUser, CreateDate, ModifyUser, ModifyDate, InOrderQuantity) VALUES(@FutureInventoryId, @FK_InventoryItem, @TotalQty, @AllocatedQty, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @InOrderQuantity)";
				_dataContext.ExecuteNonQuery(zSQL, new object[] {"@FutureInventoryId", _IVFutureInventory.FutureInventoryId, "@FK_InventoryItem", _IVFutureInventory.FK_InventoryItem, "@TotalQty", _IVFutureInventory.TotalQty, "@AllocatedQty", _IVFutureInventory.AllocatedQty, "@CreateUser", _IVFutureInventory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventory.CreateDate), "@ModifyUser", _IVFutureInventory.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVFutureInventory.ModifyDate), "@InOrderQuantity", _IVFutureInventory.InOrderQuantity}
				);
				return true;
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Runs one INSERT per item in list order. An empty list does nothing and a null list
		/// throws in foreach. An exception stops the loop, and this method does not undo rows
		/// already inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVFutureInventory> _IVFutureInventorys)
		{
			foreach (IVFutureInventory item in _IVFutureInventorys)
			{
				InsertOnSubmit(schema, item);
			}
		}

		#endregion
		
		#region update
		
		/// <summary>
		/// Matches on FutureInventoryId and rewrites every other column, CreateUser and CreateDate
		/// included, so the object must carry all current values; returns the affected-row count, 0
		/// when no row has that key.
		/// </summary>
		public int Update(string schema, IVFutureInventory _IVFutureInventory)
		{
			try
			{
				string zSQL = "UPDATE " + schema + ".[IVFutureInventory] SET FK_InventoryItem=@FK_InventoryItem, TotalQty=@TotalQty, AllocatedQty=@AllocatedQty, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, InOrderQuantity=@InOrderQuantity WHERE FutureInventoryId=@FutureInventoryId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@FK_InventoryItem", _IVFutureInventory.FK_InventoryItem, "@TotalQty", _IVFutureInventory.TotalQty, "@AllocatedQty", _IVFutureInventory.AllocatedQty, "@CreateUser", _IVFutureInventory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventory.CreateDate), "@ModifyUser", _IVFutureInventory.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVFutureInventory.ModifyDate), "@InOrderQuantity", _IVFutureInventory.InOrderQuantity, "@FutureInventoryId", _IVFutureInventory.FutureInventoryId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<IVFutureInventory> _IVFutureInventorys)
		{
			foreach (IVFutureInventory item in _IVFutureInventorys)
			{
				Update(schema, item);
			}
		}
		
		/// <summary>
		/// condition follows the SET list, and this overload takes no extra parameters, so
		/// condition can only use the nine named parameters below or literals. Because
		/// FutureInventoryId is in the SET list, every matching row receives the same key value.
		/// </summary>
		public int Update(string schema, IVFutureInventory _IVFutureInventory, String condition)
		{
			try
			{
				string zSQL = "UPDATE " + schema + ".[IVFutureInventory] SET FutureInventoryId=@FutureInventoryId, FK_InventoryItem=@FK_InventoryItem, TotalQty=@TotalQty, AllocatedQty=@AllocatedQty, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, InOrderQuantity=@InOrderQuantity " + condition;
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@FutureInventoryId", _IVFutureInventory.FutureInventoryId, "@FK_InventoryItem", _IVFutureInventory.FK_InventoryItem, "@TotalQty", _IVFutureInventory.TotalQty, "@AllocatedQty", _IVFutureInventory.AllocatedQty, "@CreateUser", _IVFutureInventory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventory.CreateDate), "@ModifyUser", _IVFutureInventory.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVFutureInventory.ModifyDate), "@InOrderQuantity", _IVFutureInventory.InOrderQuantity}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}

		#endregion
		
		#region delete
		
		/// <summary>
		/// Deletes by key alone and returns the affected-row count, 0 when the key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid FutureInventoryId)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventory] WHERE FutureInventoryId=@FutureInventoryId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@FutureInventoryId", FutureInventoryId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only FutureInventoryId is read from the object; a null object throws before any SQL is
		/// sent.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVFutureInventory _IVFutureInventory)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventory] WHERE FutureInventoryId=@FutureInventoryId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@FutureInventoryId", _IVFutureInventory.FutureInventoryId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Without a WHERE in condition this removes every row of the table in that schema; the
		/// table carries no alias here.
		/// </summary>
		public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventory] " + condition;
				return _dataContext.ExecuteNonQuery(zSQL, parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes item by item through the object overload; an empty list does nothing and an
		/// exception stops the loop part way.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVFutureInventory> _IVFutureInventorys)
		{
			foreach (IVFutureInventory item in _IVFutureInventorys)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
		
	}
	
}
