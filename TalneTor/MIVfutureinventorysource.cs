/*
 * Gives typed and DataTable access to the IVFutureInventorySource table, keyed by SourceId, for
 * whichever schema each call names. Each method forms a single SQL statement from the schema, the
 * bracketed table name and optional caller text, and runs it on the IDataContext received at
 * construction. Reads map rows to IVFutureInventorySource objects or return raw tables. Inserts
 * and updates bind the six columns by name. The list methods call the single-row versions in a
 * loop, and no method depends on an earlier call.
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
	public class MIVfutureinventorysource : IIVfutureinventorysource
	{
		/// <summary>
		/// Holds the data context given to the constructor; all SQL in the class goes through this
		/// one field.
		/// </summary>
		IDataContext _dataContext;
		/// <summary>
		/// No check is made here, so passing null defers the failure to the first data call.
		/// </summary>
		public MIVfutureinventorysource(IDataContext dataContext) { _dataContext = dataContext; }

		#region get Data
				
		/// <summary>
		/// Builds SELECT * with the schema prefixed, for example dbo.[IVFutureInventorySource]; the
		/// caller must pass a schema the database knows.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The catch below and its copies throughout the class just rethrow with throw;, so
			// exceptions and their stack traces reach the caller unchanged.
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVFutureInventorySource]");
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
				 return _dataContext.GetData("SELECT * FROM " + schema + ".[IVFutureInventorySource] " + condition, parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public List<IVFutureInventorySource> GetListObject(string schema)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventorySource] A";
				return _dataContext.Query<IVFutureInventorySource>(zSQL).ToList<IVFutureInventorySource>();
			}
			catch(Exception)
			{
				throw;
			}
		}
				
		/// <summary>
		/// Here the table is aliased A and the parameters are wrapped by SqlParamBuilder.Build
		/// before Query, so conditions may use A.Quantity-style names.
		/// </summary>
		public List<IVFutureInventorySource> GetListObject(string schema, String condition, params object[] parameters)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventorySource] A " + condition;
				return _dataContext.Query<IVFutureInventorySource>(zSQL, SqlParamBuilder.Build(parameters)).ToList<IVFutureInventorySource>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only the columns named in columns, inserted verbatim after SELECT, are read, so other
		/// properties of the returned objects come from ToList defaults.
		/// </summary>
		public List<IVFutureInventorySource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dtb;
				// Paging happens only for a positive take; take 0 or below returns every matching
				// row, whatever skip holds.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVFutureInventorySource] A " + condition, parameters);
				}
				else 
				{
					// GetDataRows takes skip before take, so a call with take 10, skip 30 sends
					// GetDataRows(sql, 30, 10, parameters).
					dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVFutureInventorySource] A " + condition, skip, take, parameters);
				}
				return dtb.ToList<IVFutureInventorySource>();
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// The key is bound through an anonymous object; the outcome when no row or several rows
		/// match is decided by the data context's QuerySingle.
		/// </summary>
		public IVFutureInventorySource GetObject(string schema, Guid SourceId)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventorySource] A WHERE SourceId=@SourceId ";
				return _dataContext.QuerySingle<IVFutureInventorySource>(zSQL, new {SourceId = SourceId});
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public IVFutureInventorySource GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string zSQL = "SELECT A.* FROM " + schema + ".[IVFutureInventorySource] A " + condition;
				return _dataContext.QuerySingle<IVFutureInventorySource>(zSQL, SqlParamBuilder.Build(parameters));
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null if no row comes back; otherwise the table is converted to a single object
		/// by ToObject.
		/// </summary>
		public IVFutureInventorySource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVFutureInventorySource] A " + condition, parameters);
				if (dtb.Rows.Count > 0) 
				{
					 return dtb.ToObject<IVFutureInventorySource>();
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
		/// Returns true whenever the insert does not throw, and the affected-row count is dropped.
		/// CreateDate is passed through ConvertDateString, and the key, both order references and
		/// Quantity are bound as they are.
		/// </summary>
		public bool InsertOnSubmit(string schema, IVFutureInventorySource _IVFutureInventorySource)
		{
			try
			{
				string zSQL = "INSERT INTO " + schema + ".[IVFutureInventorySource](SourceId, FK_FutureInventoryId, FK_OrderDetailId, FK_OrderId, Quantity, CreateDate) VALUES(@SourceId, @FK_FutureInventoryId, @FK_OrderDetailId, @FK_OrderId, @Quantity, @CreateDate)";
				_dataContext.ExecuteNonQuery(zSQL, new object[] {"@SourceId", _IVFutureInventorySource.SourceId, "@FK_FutureInventoryId", _IVFutureInventorySource.FK_FutureInventoryId, "@FK_OrderDetailId", _IVFutureInventorySource.FK_OrderDetailId, "@FK_OrderId", _IVFutureInventorySource.FK_OrderId, "@Quantity", _IVFutureInventorySource.Quantity, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventorySource.CreateDate)}
				);
				return true;
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts one statement per item in order; an empty list does nothing, a null list throws,
		/// and a failure stops the loop after the items already written.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVFutureInventorySource> _IVFutureInventorySources)
		{
			foreach (IVFutureInventorySource item in _IVFutureInventorySources)
			{
				InsertOnSubmit(schema, item);
			}
		}

		#endregion
		
		#region update
		
		/// <summary>
		/// Matches by SourceId and overwrites the other five columns, CreateDate included, so the
		/// object must hold full current values; returns the affected-row count, 0 when the key is
		/// absent.
		/// </summary>
		public int Update(string schema, IVFutureInventorySource _IVFutureInventorySource)
		{
			try
			{
				string zSQL = "UPDATE " + schema + ".[IVFutureInventorySource] SET FK_FutureInventoryId=@FK_FutureInventoryId, FK_OrderDetailId=@FK_OrderDetailId, FK_OrderId=@FK_OrderId, Quantity=@Quantity, CreateDate=@CreateDate WHERE SourceId=@SourceId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@FK_FutureInventoryId", _IVFutureInventorySource.FK_FutureInventoryId, "@FK_OrderDetailId", _IVFutureInventorySource.FK_OrderDetailId, "@FK_OrderId", _IVFutureInventorySource.FK_OrderId, "@Quantity", _IVFutureInventorySource.Quantity, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventorySource.CreateDate), "@SourceId", _IVFutureInventorySource.SourceId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<IVFutureInventorySource> _IVFutureInventorySources)
		{
			foreach (IVFutureInventorySource item in _IVFutureInventorySources)
			{
				Update(schema, item);
			}
		}
		
		/// <summary>
		/// condition can use only the six parameters below or literals, because this overload
		/// accepts none of its own. SourceId is in the SET list, so every row matched by condition
		/// gets the same SourceId.
		/// </summary>
		public int Update(string schema, IVFutureInventorySource _IVFutureInventorySource, String condition)
		{
			try
			{
				string zSQL = "UPDATE " + schema + ".[IVFutureInventorySource] SET SourceId=@SourceId, FK_FutureInventoryId=@FK_FutureInventoryId, FK_OrderDetailId=@FK_OrderDetailId, FK_OrderId=@FK_OrderId, Quantity=@Quantity, CreateDate=@CreateDate " + condition;
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@SourceId", _IVFutureInventorySource.SourceId, "@FK_FutureInventoryId", _IVFutureInventorySource.FK_FutureInventoryId, "@FK_OrderDetailId", _IVFutureInventorySource.FK_OrderDetailId, "@FK_OrderId", _IVFutureInventorySource.FK_OrderId, "@Quantity", _IVFutureInventorySource.Quantity, "@CreateDate", _dataContext.ConvertDateString(_IVFutureInventorySource.CreateDate)}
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
		/// Returns the number of rows removed for this key, 0 if it does not exist.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid SourceId)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventorySource] WHERE SourceId=@SourceId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@SourceId", SourceId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Only SourceId is read, and a null object throws before the DELETE is sent.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVFutureInventorySource _IVFutureInventorySource)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventorySource] WHERE SourceId=@SourceId";
				return _dataContext.ExecuteNonQuery(zSQL, new object[] {"@SourceId", _IVFutureInventorySource.SourceId}
				);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// An empty condition deletes the whole table in that schema; names in condition must be
		/// bare because the table has no alias.
		/// </summary>
		public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
		{
			try
			{
				string zSQL = "DELETE FROM " + schema + ".[IVFutureInventorySource] " + condition;
				return _dataContext.ExecuteNonQuery(zSQL, parameters);
			}
			catch(Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each item through the object overload in turn; an exception ends the loop and
		/// earlier deletes stay done.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVFutureInventorySource> _IVFutureInventorySources)
		{
			foreach (IVFutureInventorySource item in _IVFutureInventorySources)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
		
	}
	
}
