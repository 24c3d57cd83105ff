/*
 * Loads, inserts, updates and deletes rows of the IVFutureInventoryAllocation table, keyed by
 * AllocationId, through an IDataContext handed to the constructor. Each call concatenates a schema
 * name, the bracketed table name and optional caller SQL into one statement and sends it through
 * the context. Reads come back as DataTables or as IVFutureInventoryAllocation objects. Writes
 * bind each column from the object as name and value pairs. The batch methods repeat the
 * single-row methods once per list item, and the context field is the only state they share.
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
	public class MIVfutureinventoryallocation : IIVfutureinventoryallocation
	{
		/// <summary>
		/// The only state the class holds; the constructor assigns it once and every query and
		/// write runs through it.
		/// </summary>
		IDataContext _dataContext;
		/// <summary>
		/// The context is stored without validation; a null value fails at the first method that
		/// uses it.
		/// </summary>
		public MIVfutureinventoryallocation(IDataContext dataContext) { _dataContext = dataContext; }

		#region get Data
				
		/// <summary>
		/// Returns every column of every row; the schema text is joined in front of the bracketed
		/// name, so the caller must supply a valid schema such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The catch blocks in this class add nothing but a bare throw;, so exceptions from the
			// data context reach the caller with their stack trace intact.
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVFutureInventoryAllocation]");
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public DataTable GetDataTable(string schema, String condition, params object[] parameters) 
		{
			try
			{
				 return _dataContext.GetData("SELECT * FROM " + schema + ".[IVFutureInventoryAllocation] " + condition, parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public List<IVFutureInventoryAllocation> GetListObject(string schema)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventoryAllocation] A";
				return _dataContext.Query<IVFutureInventoryAllocation>(zSQL).ToList<IVFutureInventoryAllocation>();
			}
			catch(Exception)
			{
				throw;
			}
		}
				
		/// <summary>
		/// The A alias lets condition use A.AllocatedQty and similar names; the parameters are
		/// first converted by SqlParamBuilder.Build, unlike the GetData paths, which take the array
		/// directly.
		/// </summary>
		public List<IVFutureInventoryAllocation> GetListObject(string schema, String condition, params object[] parameters)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventoryAllocation] A " + condition;
				return _dataContext.Query<IVFutureInventoryAllocation>(zSQL, SqlParamBuilder.Build(parameters)).ToList<IVFutureInventoryAllocation>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns objects built from only the columns named in columns, which is inserted verbatim
		/// after SELECT; unlisted properties are left as ToList produces them.
		/// </summary>
		public List<IVFutureInventoryAllocation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dtb;
				// A take of zero or below selects the unpaged branch whatever skip is, so take 0,
				// skip 10 still returns every matching row.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVFutureInventoryAllocation] A " + condition, parameters);
				}
				else 
				{
					// Paging is left to GetDataRows, which gets skip first and take second: take
					// 25, skip 75 is sent as GetDataRows(sql, 75, 25, parameters).
					dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVFutureInventoryAllocation] A " + condition, skip, take, parameters);
				}
				return dtb.ToList<IVFutureInventoryAllocation>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Looks a row up by AllocationId alone; the result on no match or several matches depends
		/// on the data context's QuerySingle.
		/// </summary>
		public IVFutureInventoryAllocation GetObject(string schema, Guid AllocationId)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventoryAllocation] A WHERE AllocationId=@AllocationId ";
				return _dataContext.QuerySingle<IVFutureInventoryAllocation>(zSQL, new {AllocationId = AllocationId});
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// condition is appended after the alias A and must bring its own WHERE; it should narrow
		/// the result to the row wanted, since QuerySingle is used.
		/// </summary>
		public IVFutureInventoryAllocation GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventoryAllocation] A " + condition;
				return _dataContext.QuerySingle<IVFutureInventoryAllocation>(zSQL, SqlParamBuilder.Build(parameters));
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Gives null on an empty result, so callers must check for null; any rows found are turned
		/// into one object by ToObject.
		/// </summary>
		public IVFutureInventoryAllocation GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVFutureInventoryAllocation] A " + condition, parameters);
				if (dtb.Rows.Count > 0) 
				{
					 return dtb.ToObject<IVFutureInventoryAllocation>();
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
		/// Writes all nine columns from the object. CreateDate goes through ConvertDateString, and
		/// Note and the four FK_ values are bound as they are. The method returns true whenever
		/// ExecuteNonQuery finishes without throwing, and the row count is not returned.
		/// </summary>
		public bool InsertOnSubmit(string schema, IVFutureInventoryAllocation _IVFutureInventoryAllocation)
		{
			try
			{
				string zSQL = "INSERT INTO " + schema + ".[IVFutureInventoryAllocation](AllocationId, FK_FutureInventoryId, FK_InventoryItem, FK_GLOrder, FK_RequirementId, AllocatedQty, Note, CreateUser, CreateDate) VALUES(@AllocationId, @FK_FutureInventoryId, @FK_InventoryItem, @FK_GLOrder, @FK_RequirementId, @AllocatedQty, @Note, @CreateUser, @CreateDate)";
				_dataContext.ExecuteNonQuery(zSQL, new object[] {"@AllocationId", _IVFutureInventoryAllocation.AllocationId, "@FK_FutureInventoryId", _IVFutureInventoryAllocation.FK_FutureInventoryId, "@FK_InventoryItem", _IVFutureInventoryAllocation.FK_InventoryItem, "@FK_GLOrder", _IVFutureInventoryAllocation.FK_GLOrder, "@FK_RequirementId", _IVFutureInventoryAllocation.FK_RequirementId, "@AllocatedQty", _IVFutureInventoryAllocation.AllocatedQty, "@Note", _IVFutureInventoryAllocation.Note, "@CreateUser", _IVFutureInventoryAllocation.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventoryAllocation.CreateDate)}
				);
				return true;
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts each allocation with its own statement, in list order. Nothing runs for an empty
		/// list, and a null list throws. If an item fails, later items are skipped and earlier ones
		/// stay written as far as this method is concerned.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVFutureInventoryAllocation> _IVFutureInventoryAllocations)
		{
			foreach (IVFutureInventoryAllocation item in _IVFutureInventoryAllocations)
			{
				InsertOnSubmit(schema, item);
			}
		}

		#endregion
		
		#region update
		
		/// <summary>
		/// The WHERE uses AllocationId and the SET list covers every other column, so fields left
		/// unset on the object overwrite stored values; the result is the affected-row count, 0 if
		/// the key matches nothing.
		/// </summary>
		public int Update(string schema, IVFutureInventoryAllocation _IVFutureInventoryAllocation)
		{
			try
			{
				string zSQL = "UPDATE " + schema + ".[IVFutureInventoryAllocation] SET FK_FutureInventoryId=@FK_FutureInventoryId, FK_InventoryItem=@FK_InventoryItem, FK_GLOrder=@FK_GLOrder, FK_RequirementId=@FK_RequirementId, AllocatedQty=@AllocatedQty, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE AllocationId=@AllocationId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@FK_FutureInventoryId", _IVFutureInventoryAllocation.FK_FutureInventoryId, "@FK_InventoryItem", _IVFutureInventoryAllocation.FK_InventoryItem, "@FK_GLOrder", _IVFutureInventoryAllocation.FK_GLOrder, "@FK_RequirementId", _IVFutureInventoryAllocation.FK_RequirementId, "@AllocatedQty", _IVFutureInventoryAllocation.AllocatedQty, "@Note", _IVFutureInventoryAllocation.Note, "@CreateUser", _IVFutureInventoryAllocation.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventoryAllocation.CreateDate), "@AllocationId", _IVFutureInventoryAllocation.AllocationId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<IVFutureInventoryAllocation> _IVFutureInventoryAllocations)
		{
			foreach (IVFutureInventoryAllocation item in _IVFutureInventoryAllocations)
			{
				Update(schema, item);
			}
		}
		
		/// <summary>
		/// This overload has no parameters argument, so condition can reference only the nine
		/// parameters below or literal values. AllocationId is also assigned, so if condition
		/// matches several rows they all get the same AllocationId.
		/// </summary>
		public int Update(string schema, IVFutureInventoryAllocation _IVFutureInventoryAllocation, String condition)
		{
			try
			{
				string zSQL = "UPDATE " + schema + ".[IVFutureInventoryAllocation] SET AllocationId=@AllocationId, FK_FutureInventoryId=@FK_FutureInventoryId, FK_InventoryItem=@FK_InventoryItem, FK_GLOrder=@FK_GLOrder, FK_RequirementId=@FK_RequirementId, AllocatedQty=@AllocatedQty, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate " + condition;
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@AllocationId", _IVFutureInventoryAllocation.AllocationId, "@FK_FutureInventoryId", _IVFutureInventoryAllocation.FK_FutureInventoryId, "@FK_InventoryItem", _IVFutureInventoryAllocation.FK_InventoryItem, "@FK_GLOrder", _IVFutureInventoryAllocation.FK_GLOrder, "@FK_RequirementId", _IVFutureInventoryAllocation.FK_RequirementId, "@AllocatedQty", _IVFutureInventoryAllocation.AllocatedQty, "@Note", _IVFutureInventoryAllocation.Note, "@CreateUser", _IVFutureInventoryAllocation.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventoryAllocation.CreateDate)}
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
		/// Removes the row with this key and returns how many rows were deleted, 0 if none.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid AllocationId)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventoryAllocation] WHERE AllocationId=@AllocationId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@AllocationId", AllocationId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Uses only the object's AllocationId; a null object raises a NullReferenceException
		/// before the statement is sent.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVFutureInventoryAllocation _IVFutureInventoryAllocation)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventoryAllocation] WHERE AllocationId=@AllocationId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@AllocationId", _IVFutureInventoryAllocation.AllocationId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// condition is appended to the unaliased table, so it needs bare column names; an empty
		/// condition deletes every row in the schema's table.
		/// </summary>
		public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventoryAllocation] " + condition;
				return _dataContext.ExecuteNonQuery(zSQL, parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Calls the object overload once per item, so a failing item ends the loop and earlier
		/// deletes remain.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVFutureInventoryAllocation> _IVFutureInventoryAllocations)
		{
			foreach (IVFutureInventoryAllocation item in _IVFutureInventoryAllocations)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
		
	}
	
}
