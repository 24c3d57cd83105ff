/*
 * Reads and writes rows of the CRSampleRequestType table in a schema chosen on each call,
 * returning DataTable rows or ElleDor.CRSampleRequestType objects. Each method builds its SQL by
 * putting the schema in front of the bracketed table name and, where given, adding caller text
 * after it. It then passes the statement to the injected IDataContext, the only state the class
 * keeps. Single-row updates and deletes match on Id. The list methods repeat the single-row call
 * once per item, with no transaction opened here.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Dynamic;
namespace TalneTor
{
	public class MCRsamplerequesttype : ICRsamplerequesttype
    {
        /// <summary>
        /// Set once by the constructor; every query and command in the class runs through it.
        /// </summary>
        private IDataContext _dataContext;
        public MCRsamplerequesttype(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
			try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestType]");
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// The condition follows the table name with no alias, so it must name columns unqualified,
		/// unlike the overloads below that alias the table as A; parameters reach GetData
		/// unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{ 
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestType] " + condition, parameters);
			}
			catch
            {
                throw;
            }
		}
	
		public List<ElleDor.CRSampleRequestType> GetListObject(string schema)
		{
			try
			{
				var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequestType] A";
				return _dataContext.Query<ElleDor.CRSampleRequestType>(sqlQuery).ToList<ElleDor.CRSampleRequestType>();			
			}
			catch
            {
                throw;
            }
		}
	
		public List<ElleDor.CRSampleRequestType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequestType] A " + condition;
				return _dataContext.Query<ElleDor.CRSampleRequestType>(sqlQuery, SqlParamBuilder.Build(parameters)).ToList<ElleDor.CRSampleRequestType>();			
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// columns is spliced in as the SELECT list and may use alias A; the DataTable that comes
		/// back is mapped to objects by ToList.
		/// </summary>
		public List<ElleDor.CRSampleRequestType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less reads every matching row and ignores skip, so take 0 with
				// skip 10 still returns the full result.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestType] A " + condition , parameters);
				}
				else
				{
					// GetDataRows takes skip before take, so take 20 with skip 40 becomes the call
					// (sql, 40, 20, parameters).
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestType] A " + condition, skip, take, parameters);
				}
			   
				return dt.ToList<ElleDor.CRSampleRequestType>();
			}
			catch
            {
                throw;
            }
		}
	
		public ElleDor.CRSampleRequestType GetObject(string schema, int Id)
		{
			try
            {
                var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequestType] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<ElleDor.CRSampleRequestType>(sqlQuery, new { Id = Id });
            }
            catch
            {
                throw;
            }
		}
		
		public ElleDor.CRSampleRequestType GetObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequestType] A " + condition;
				return _dataContext.QuerySingle<ElleDor.CRSampleRequestType>(sqlQuery, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
		}
		
		/// <summary>
		/// Gives null when the query returns no rows; otherwise the table is converted by ToObject.
		/// </summary>
		public ElleDor.CRSampleRequestType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{				
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestType] A " + condition ,parameters);

				if (dt.Rows.Count > 0 )
				{
					return dt.ToObject<ElleDor.CRSampleRequestType>();
				}

				return null;
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// Values are bound as alternating name and value arguments, and Id is inserted exactly as
		/// the caller set it. The method returns true once the statement has run; a failure
		/// propagates as an exception instead of a false result.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CRSampleRequestType _CRSampleRequestType)
		{
			try
			{
				var queryString = "INSERT INTO " + schema + ".[CRSampleRequestType](Id, TypeName, Color) VALUES(@Id, @TypeName, @Color)";
				_dataContext.ExecuteNonQuery(queryString,					
					"@Id", _CRSampleRequestType.Id,
					"@TypeName", _CRSampleRequestType.TypeName,
					"@Color", _CRSampleRequestType.Color
				);
				return true;
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// Runs one INSERT per item in list order; if one throws, the loop stops and rows already
		/// sent are not undone here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CRSampleRequestType> _CRSampleRequestTypes)
		{
			foreach(ElleDor.CRSampleRequestType _CRSampleRequestType in _CRSampleRequestTypes)
			{
				InsertOnSubmit(schema, _CRSampleRequestType);
			}
		}
	
		public int Update(string schema, ElleDor.CRSampleRequestType _CRSampleRequestType)
		{
			try
			{
				// Id appears only in the WHERE clause, so it is never changed; the result is the
				// count reported by ExecuteNonQuery.
				var queryString = "UPDATE " + schema + ".[CRSampleRequestType] SET TypeName=@TypeName, Color=@Color WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(queryString, 
					"@TypeName", _CRSampleRequestType.TypeName,
					"@Color", _CRSampleRequestType.Color,
					"@Id", _CRSampleRequestType.Id
				);
			}
			catch
			{
				throw;
			}
		}
	
		public void UpdateAllSubmit(string schema, List<ElleDor.CRSampleRequestType> _CRSampleRequestTypes)
		{
			foreach(ElleDor.CRSampleRequestType _CRSampleRequestType in _CRSampleRequestTypes)
			{
				Update(schema, _CRSampleRequestType);
			}
		}
	
		public int Update(string schema, ElleDor.CRSampleRequestType _CRSampleRequestType, string condition)
		{
			try
			{
				// This overload also sets Id and writes the same values into every row the
				// condition matches; an empty condition leaves the UPDATE without a WHERE clause,
				// so it changes all rows.
				var queryString = "UPDATE " + schema + ".[CRSampleRequestType] SET Id=@Id, TypeName=@TypeName, Color=@Color " + condition;
				return _dataContext.ExecuteNonQuery(queryString, 
					"@Id", _CRSampleRequestType.Id,
					"@TypeName", _CRSampleRequestType.TypeName,
					"@Color", _CRSampleRequestType.Color
				);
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
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestType] WHERE Id=@Id", 
					"@Id", Id
				);
			}
			catch
			{
				throw;
			}
		}
	
		public int DeleteOnSubmit(string schema, ElleDor.CRSampleRequestType _CRSampleRequestType)
		{
		   try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestType] WHERE Id=@Id", 
					"@Id", _CRSampleRequestType.Id
				);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// An empty condition leaves the DELETE without a WHERE clause and removes all rows in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
		   try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// One DELETE by Id per item; the counts returned by DeleteOnSubmit are discarded.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CRSampleRequestType> _CRSampleRequestTypes)
		{
			foreach(ElleDor.CRSampleRequestType _CRSampleRequestType in _CRSampleRequestTypes)
			{
				DeleteOnSubmit(schema, _CRSampleRequestType);
			}
		}
    }
}
