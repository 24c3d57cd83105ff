/*
 * Reads and writes rows of the CRFactory table, which has the columns Id and FactoryName, in a
 * caller-named schema through an IDataContext given at construction. Queries are built as SQL
 * strings and sent to GetData or GetDataRows. The resulting DataTable is mapped into CRFactory
 * objects, either column by column or by the ToList and ToObject extensions. Inserts, updates and
 * deletes go through ExecuteNonQuery with name and value parameter pairs, and the list methods
 * loop over the single-item versions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using ElleDor;

namespace TalneTor
{
	public class MCRfactory : ICRfactory
	{
		/// <summary>
		/// Used by every method; set once in the constructor and never replaced.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCRfactory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRFactory]";
				return _dataContext.GetData(sql);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended with no table alias, so it must be a full clause using bare
		/// column names.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRFactory] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// SELECT * makes sure both Id and FactoryName are present in the table being read; a
		/// DBNull value leaves that property at its default in the new object instead of making
		/// Convert throw.
		/// </summary>
		public List<CRFactory> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRFactory]";
				DataTable dt = _dataContext.GetData(sql);
				
				List<CRFactory> _CRFactorys = new List<CRFactory>();
				
				CRFactory _CRFactory;
				foreach (DataRow dr in dt.Rows)
				{
					_CRFactory = new CRFactory();
					
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						_CRFactory.Id = Convert.ToInt32(dr["Id"]);
					}
					
					if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
					{
						_CRFactory.FactoryName = Convert.ToString(dr["FactoryName"]);
					}
					
					_CRFactorys.Add(_CRFactory);
				}
				
				return _CRFactorys;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The table is aliased A, so the condition can name A.Id or A.FactoryName or join other
		/// tables against A.
		/// </summary>
		public List<CRFactory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRFactory] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				
				List<CRFactory> _CRFactorys = new List<CRFactory>();
				
				CRFactory _CRFactory;
				foreach (DataRow dr in dt.Rows)
				{
					_CRFactory = new CRFactory();
					
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						_CRFactory.Id = Convert.ToInt32(dr["Id"]);
					}
					
					if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
					{
						_CRFactory.FactoryName = Convert.ToString(dr["FactoryName"]);
					}
					
					_CRFactorys.Add(_CRFactory);
				}
				
				return _CRFactorys;
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				
				// A take of zero or below returns all matching rows through GetData and ignores
				// skip; a positive take pages instead, for example take 10, skip 30 calls
				// GetDataRows(sql, 30, 10, parameters).
				if (take <= 0 || (take == 0 && skip == 0)){
					string sql = "SELECT " + columns + " FROM " + schema + ".[CRFactory] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}else{
					string sql = "SELECT " + columns + " FROM " + schema + ".[CRFactory] A " + condition;
					dt = _dataContext.GetDataRows(sql, skip, take, parameters);
				}

			    return dt.ToList<CRFactory>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null when no row has the given Id; otherwise the loop maps the first row and
		/// breaks, so any duplicate Ids after it are ignored.
		/// </summary>
		public CRFactory GetObject(string schema, int Id)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRFactory] where Id=@Id";
				
				DataTable dt = _dataContext.GetData(sql,"@Id",Id);

			    if (dt.Rows.Count > 0)
				{
					CRFactory _CRFactory = new CRFactory();
					
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							_CRFactory.Id = Convert.ToInt32(dr["Id"]);
						}
						
						if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
						{
							_CRFactory.FactoryName = Convert.ToString(dr["FactoryName"]);
						}
						
						break;
					}
					
					return _CRFactory;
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

		/// <summary>
		/// When several rows match the condition, their order decides which single factory is
		/// returned.
		/// </summary>
		public CRFactory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string sql = "SELECT A.* FROM " + schema + ".[CRFactory] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);

			    if (dt.Rows.Count > 0)
				{
					CRFactory _CRFactory = new CRFactory();
					
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							_CRFactory.Id = Convert.ToInt32(dr["Id"]);
						}
						
						if (dr["FactoryName"] != null && dr["FactoryName"] != DBNull.Value)
						{
							_CRFactory.FactoryName = Convert.ToString(dr["FactoryName"]);
						}
						
						break;
					}
					
					return _CRFactory;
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

		/// <summary>
		/// Checks the row count first, so an empty result yields null instead of reaching ToObject.
		/// </summary>
		public CRFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                string sql = "SELECT " + columns + " FROM " + schema + ".[CRFactory] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				
			    if (dt.Rows.Count > 0)
				{
				    return dt.ToObject<CRFactory>();;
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

		/// <summary>
		/// Id is written explicitly, so the caller supplies the key. Returns true once
		/// ExecuteNonQuery completes, ignoring its return value, so failures arrive only as
		/// exceptions.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRFactory _CRFactory)
		{ 
			try
			{
				string sql = "INSERT INTO " + schema + ".[CRFactory](Id, FactoryName) VALUES(@Id, @FactoryName)";
				
				_dataContext.ExecuteNonQuery(sql, "@Id",_CRFactory.Id,"@FactoryName",_CRFactory.FactoryName);
				
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// One insert per item in list order; an exception stops the loop with earlier items
		/// already sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRFactory> _CRFactorys)
		{
			foreach(CRFactory _CRFactory in _CRFactorys)
			{
				InsertOnSubmit(schema, _CRFactory);
			}
		}
		
		/// <summary>
		/// Changes only FactoryName on the row whose Id matches the object and returns the
		/// ExecuteNonQuery result.
		/// </summary>
		public int Update(string schema, CRFactory _CRFactory)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[CRFactory] SET FactoryName=@FactoryName WHERE Id=@Id";

				return _dataContext.ExecuteNonQuery(sql, "@FactoryName",_CRFactory.FactoryName,"@Id",_CRFactory.Id);
			}
			catch
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<CRFactory> _CRFactorys)
		{
			foreach(CRFactory _CRFactory in _CRFactorys)
			{
				Update(schema, _CRFactory);
			}
		}

		/// <summary>
		/// Writes Id and FactoryName to every row the condition selects; with an empty condition
		/// both values are applied to the whole table.
		/// </summary>
		public int Update(string schema, CRFactory _CRFactory, string condition)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[CRFactory] SET Id=@Id, FactoryName=@FactoryName " + condition;

				return _dataContext.ExecuteNonQuery(sql, "@Id",_CRFactory.Id,"@FactoryName",_CRFactory.FactoryName);
			}
			catch
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, int Id)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[CRFactory] WHERE Id=@Id";

				return _dataContext.ExecuteNonQuery(sql, "@Id",Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's Id selects the row to delete.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRFactory _CRFactory)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[CRFactory] WHERE Id=@Id";

				return _dataContext.ExecuteNonQuery(sql, "@Id",_CRFactory.Id);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// An empty condition leaves the DELETE without a WHERE, which removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
                string sql = "DELETE FROM " + schema + ".[CRFactory] " + condition;

				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each item by Id in list order; a failure stops the loop partway.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRFactory> _CRFactorys)
		{
			foreach(CRFactory _CRFactory in _CRFactorys)
			{
				DeleteOnSubmit(schema, _CRFactory);
			}
		}
	}
}
