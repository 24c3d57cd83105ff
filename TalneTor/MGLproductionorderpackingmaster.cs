/*
 * Stores GLProductionOrderPackingMaster rows in a schema named per call by building SQL strings
 * and handing them to the IDataContext in _dataContext. Each row is identified by a Guid
 * PackingMasterId. It carries FK_Packaging, FK_Volume, FK_Specifications, FK_Cases and
 * FK_QuantityOfCont alongside QuantityOfCont, Inactive and the creation fields, all bound from the
 * entity on insert and update. Condition-based reads and deletes splice caller text into the
 * statement and forward parameters in the form each context method takes: params arrays,
 * SqlParamBuilder.Build output, or name/value pairs. The list methods run the single-row methods
 * in sequence, and every catch only rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
	public class MGLproductionorderpackingmaster : IGLproductionorderpackingmaster
	{
		/// <summary>
		/// The only state the class holds, assigned in the constructor and shared by every query
		/// and command below.
		/// </summary>
		private IDataContext _dataContext;
		
		public MGLproductionorderpackingmaster(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{				
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[GLProductionOrderPackingMaster]");
			}
			catch
			{
				throw;
			}
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{				
				// This statement declares no alias, so a condition that refers to A.column fails
				// here even though it works with GetListObject.
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[GLProductionOrderPackingMaster] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderPackingMaster> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackingMaster] A";
				// Passing null tells Query there are no parameters, which matches the
				// placeholder-free SQL.
				return _dataContext.Query<GLProductionOrderPackingMaster>(sql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderPackingMaster> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackingMaster] A " + condition;
				// The condition text may use alias A, and its values are packaged by
				// SqlParamBuilder.Build for Query.
				return _dataContext.Query<GLProductionOrderPackingMaster>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<GLProductionOrderPackingMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable oData;
				// A take above zero enables paging: take 50 with skip 100 passes skip 100 and take
				// 50 to GetDataRows. A take of zero or less returns all matching rows, and skip
				// has no effect.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					oData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPackingMaster] A " + condition, parameters);
				}
				else
				{
					oData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPackingMaster] A " + condition, skip, take, parameters);
				}

				// Because columns is chosen by the caller, the mapped objects are built from only
				// the selected columns.
				return oData.ToList<GLProductionOrderPackingMaster>();
			}
			catch
			{
				throw;
			}
		}
		
		public GLProductionOrderPackingMaster GetObject(string schema, Guid PackingMasterId)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackingMaster] A WHERE PackingMasterId=@PackingMasterId ";
				// The member name PackingMasterId binds the Guid argument to the @PackingMasterId
				// placeholder; the @ is C# escaping only.
				return _dataContext.QuerySingle<GLProductionOrderPackingMaster>(sql, new
					{
						@PackingMasterId = PackingMasterId
					});
			}
			catch
			{
				throw;
			}
		}
		
		public GLProductionOrderPackingMaster GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLProductionOrderPackingMaster] A " + condition;
				// The condition alone decides which rows QuerySingle receives, and its parameters
				// are built by SqlParamBuilder.Build.
				return _dataContext.QuerySingle<GLProductionOrderPackingMaster>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Lấy về LinQ object
		/// </summary>
		/// <param name="schema">Ví dụ: dbo</param>
		/// <param name="condition">WHERE...</param>
		/// <param name="parameters"></param>
		/// <returns>GLProductionOrderPackingMaster</returns>
		public GLProductionOrderPackingMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable oData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPackingMaster] A " + condition, parameters);
				// An empty table returns null, and ToObject is used to build the result only when
				// rows exist.
				if(oData.Rows.Count > 0)
				{
					return oData.ToObject<GLProductionOrderPackingMaster>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster)
		{
			try
			{
				// The Guid key is not generated here; whatever PackingMasterId the entity holds is
				// inserted, along with each FK_ value and QuantityOfCont exactly as set.
				// CreateDate is the only value that passes through ConvertDateString.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderPackingMaster](PackingMasterId, FK_Packaging, FK_Volume, FK_Specifications, FK_Cases, FK_QuantityOfCont, Inactive, CreateUser, CreateDate, QuantityOfCont) VALUES(@PackingMasterId, @FK_Packaging, @FK_Volume, @FK_Specifications, @FK_Cases, @FK_QuantityOfCont, @Inactive, @CreateUser, @CreateDate, @QuantityOfCont)"
					, "@PackingMasterId", _GLProductionOrderPackingMaster.PackingMasterId
					, "@FK_Packaging", _GLProductionOrderPackingMaster.FK_Packaging
					, "@FK_Volume", _GLProductionOrderPackingMaster.FK_Volume
					, "@FK_Specifications", _GLProductionOrderPackingMaster.FK_Specifications
					, "@FK_Cases", _GLProductionOrderPackingMaster.FK_Cases
					, "@FK_QuantityOfCont", _GLProductionOrderPackingMaster.FK_QuantityOfCont
					, "@Inactive", _GLProductionOrderPackingMaster.Inactive
					, "@CreateUser", _GLProductionOrderPackingMaster.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderPackingMaster.CreateDate)
					, "@QuantityOfCont", _GLProductionOrderPackingMaster.QuantityOfCont
					);
				
				// True only signals that ExecuteNonQuery returned without throwing; its count is
				// not examined.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<GLProductionOrderPackingMaster> _GLProductionOrderPackingMasters)
		{
			// One INSERT runs per entity, in list order. An exception from any insert ends the
			// loop, so entities after it are not sent.
			foreach(var _GLProductionOrderPackingMaster in _GLProductionOrderPackingMasters)
			{				
				
				(this as IGLproductionorderpackingmaster).InsertOnSubmit(schema, _GLProductionOrderPackingMaster);
			}
		}

		public int Update(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster)
		{
			try
			{
				// The nine non-key columns are replaced from the entity, so properties the caller
				// did not fill still overwrite the stored values with whatever they hold.
				// PackingMasterId, bound last, limits the update to the row with that key.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPackingMaster] SET FK_Packaging=@FK_Packaging, FK_Volume=@FK_Volume, FK_Specifications=@FK_Specifications, FK_Cases=@FK_Cases, FK_QuantityOfCont=@FK_QuantityOfCont, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, QuantityOfCont=@QuantityOfCont WHERE PackingMasterId=@PackingMasterId"
					, "@FK_Packaging", _GLProductionOrderPackingMaster.FK_Packaging
					, "@FK_Volume", _GLProductionOrderPackingMaster.FK_Volume
					, "@FK_Specifications", _GLProductionOrderPackingMaster.FK_Specifications
					, "@FK_Cases", _GLProductionOrderPackingMaster.FK_Cases
					, "@FK_QuantityOfCont", _GLProductionOrderPackingMaster.FK_QuantityOfCont
					, "@Inactive", _GLProductionOrderPackingMaster.Inactive
					, "@CreateUser", _GLProductionOrderPackingMaster.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderPackingMaster.CreateDate)
					, "@QuantityOfCont", _GLProductionOrderPackingMaster.QuantityOfCont
					, "@PackingMasterId", _GLProductionOrderPackingMaster.PackingMasterId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<GLProductionOrderPackingMaster> _GLProductionOrderPackingMasters)
		{
			// Each entity is updated by its key on its own. The counts from Update are discarded,
			// so a key that matches no row does not stop the loop.
			foreach(var _GLProductionOrderPackingMaster in _GLProductionOrderPackingMasters)
			{
				(this as IGLproductionorderpackingmaster).Update(schema, _GLProductionOrderPackingMaster);
			}
		}

		
		public int Update(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster, string condition)
		{
			try
			{
				// This overload sets PackingMasterId too, so every row matched by the condition
				// receives the entity's Guid. Only the ten entity values are parameters, and an
				// empty condition applies them to all rows.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPackingMaster] SET PackingMasterId=@PackingMasterId, FK_Packaging=@FK_Packaging, FK_Volume=@FK_Volume, FK_Specifications=@FK_Specifications, FK_Cases=@FK_Cases, FK_QuantityOfCont=@FK_QuantityOfCont, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, QuantityOfCont=@QuantityOfCont " + condition
					, "@PackingMasterId", _GLProductionOrderPackingMaster.PackingMasterId
					, "@FK_Packaging", _GLProductionOrderPackingMaster.FK_Packaging
					, "@FK_Volume", _GLProductionOrderPackingMaster.FK_Volume
					, "@FK_Specifications", _GLProductionOrderPackingMaster.FK_Specifications
					, "@FK_Cases", _GLProductionOrderPackingMaster.FK_Cases
					, "@FK_QuantityOfCont", _GLProductionOrderPackingMaster.FK_QuantityOfCont
					, "@Inactive", _GLProductionOrderPackingMaster.Inactive
					, "@CreateUser", _GLProductionOrderPackingMaster.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_GLProductionOrderPackingMaster.CreateDate)
					, "@QuantityOfCont", _GLProductionOrderPackingMaster.QuantityOfCont
					);
				
			}
			catch
			{
				throw;
			}
		}
		
		
		public int DeleteOnSubmit(string schema, Guid PackingMasterId)
		{
			try
			{
				// Deletes by the Guid key without loading the row first; the return value is
				// whatever ExecuteNonQuery reports.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPackingMaster] WHERE PackingMasterId=@PackingMasterId"
					, "@PackingMasterId", PackingMasterId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPackingMaster] WHERE PackingMasterId=@PackingMasterId"
					, "@PackingMasterId", _GLProductionOrderPackingMaster.PackingMasterId
					);
				
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition text goes after the bare table name with no alias, and an empty
				// condition deletes the whole table. Parameters pass to ExecuteNonQuery as given.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPackingMaster] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<GLProductionOrderPackingMaster> _GLProductionOrderPackingMasters)
		{
			// Each entity is deleted by its PackingMasterId through the entity overload of
			// DeleteOnSubmit. A null list throws before any delete.
			foreach(var _GLProductionOrderPackingMaster in _GLProductionOrderPackingMasters)
			{
				(this as IGLproductionorderpackingmaster).DeleteOnSubmit(schema, _GLProductionOrderPackingMaster);
			}
		}
	}
	
}
