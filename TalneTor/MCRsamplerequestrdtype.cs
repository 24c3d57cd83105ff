/*
 * Reads and writes rows of the CRSampleRequestRDType table, keyed by an integer TypeId and holding
 * TypeName, TextColor and SortIndex, in a schema the caller names. Every statement joins the
 * schema, the bracketed table name and any caller condition or column list into SQL text, and
 * passes values as parameters to the injected IDataContext. Single-row writes return a row count
 * or true, and the *AllSubmit methods repeat them over a list in order. Exceptions are rethrown as
 * they arrive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// CRSampleRequestRDTypeManager File
	/// </summary>
	public class MCRsamplerequestrdtype : ICRsamplerequestrdtype
	{
		//-----------< Constructor >-------------------
		
		private IDataContext _dataContext;
        /// <summary>
        /// The one data context is shared by all methods. A null argument is not rejected here and
        /// only fails at the first call.
        /// </summary>
        public MCRsamplerequestrdtype (IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
	
		//--------< SELECT DataTable From Database >--------
	
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// For schema "dbo" this runs SELECT * FROM dbo.[CRSampleRequestRDType].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestRDType]");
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
				// The condition must bring its own WHERE or ORDER BY. It is added after the table
				// name with no alias.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestRDType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
	
		//--------< SELECT List<Object> From Database >--------
	
		public List<CRSampleRequestRDType> GetListObject(string schema)
		{
			try
			{
			    string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestRDType] A";
                return _dataContext.Query<CRSampleRequestRDType>(strSql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
	
		public List<CRSampleRequestRDType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
			    // Here the table carries alias A, so a condition such as "WHERE A.SortIndex > @p
			    // ORDER BY A.SortIndex" fits.
			    string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestRDType] A " + condition;
                // The object array goes through SqlParamBuilder.Build before reaching Query.
                // GetDataTable instead passes the array unchanged.
                return _dataContext.Query<CRSampleRequestRDType>(strSql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestRDType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
			    DataTable table = null;
                // A take of zero or less returns all matching rows whatever skip is. With take=25
                // and skip=50, GetDataRows receives skip 50 and take 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestRDType] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestRDType] A " + condition, skip, take, parameters);
                }
                return table.ToList<CRSampleRequestRDType>();
			}
			catch
			{
				throw;
			}
		}
	
		//--------< SELECT Object From Database >--------
	
		public CRSampleRequestRDType GetObject(string schema, int TypeId)
		{
			try
			{
				string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestRDType] A WHERE TypeId=@TypeId ";
				// The anonymous object supplies @TypeId under the property name.
				return _dataContext.QuerySingle<CRSampleRequestRDType>(strSql, new { TypeId});
			}
			catch
			{
				throw;
			}
		}
	
		public CRSampleRequestRDType GetObject(string schema, string condition, params Object[] parameters)
		{
			try
			{
				string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestRDType] A " + condition;
				return _dataContext.QuerySingle<CRSampleRequestRDType>(strSql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestRDType GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
		{
			try
			{
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestRDType] A " + condition, parameters);
                // No rows means null is returned, not an exception.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<CRSampleRequestRDType>();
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
	
		//--------< INSERT Object To Database >--------
		
		public Boolean InsertOnSubmit(string schema, CRSampleRequestRDType _CRSampleRequestRDType)
		{
			try
			{
				// Columns, placeholders and the name/value pairs below must stay in the same order
				// and count, four of each. TypeId is inserted from the object, not generated here.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequestRDType](" +
					"TypeId" + ", " +
					"TypeName" + ", " +
					"TextColor" + ", " +
					"SortIndex" + ") VALUES(" +
					"@TypeId" + ", " +
					"@TypeName" + ", " +
					"@TextColor" + ", " +
					"@SortIndex" + ")", 
					new object[]
					{ 
						"@TypeId", _CRSampleRequestRDType.TypeId, 
						"@TypeName", _CRSampleRequestRDType.TypeName, 
						"@TextColor", _CRSampleRequestRDType.TextColor, 
						"@SortIndex", _CRSampleRequestRDType.SortIndex
					});
				// Always true on success. Failures surface only as exceptions.
				return true;
			}
			catch
			{
				throw;
			}
		}
	
	    public void InsertAllSubmit(string schema, List<CRSampleRequestRDType> _CRSampleRequestRDTypes)
		{
			foreach (CRSampleRequestRDType item in _CRSampleRequestRDTypes)
			{
				// A null list throws at the foreach. A failing item stops the loop, and items
				// already inserted stay.
				InsertOnSubmit(schema, item);
			}
		}
	
		//--------< UPDATE Object To Database >--------
		
		public int Update(string schema, CRSampleRequestRDType _CRSampleRequestRDType)
		{
			try
			{
				// TypeId is excluded from SET and bound last as the WHERE key, so only TypeName,
				// TextColor and SortIndex change.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestRDType] SET " + 
					"TypeName=@TypeName, " + 
					"TextColor=@TextColor, " + 
					"SortIndex=@SortIndex" + " WHERE " + 
					"TypeId=@TypeId",
					new object[]
					{ 
						"@TypeName", _CRSampleRequestRDType.TypeName, 
						"@TextColor", _CRSampleRequestRDType.TextColor, 
						"@SortIndex", _CRSampleRequestRDType.SortIndex, 
						"@TypeId", _CRSampleRequestRDType.TypeId
					 });
			}
			catch
			{
				throw;
			}
		}
	
	    public void UpdateAllSubmit(string schema, List<CRSampleRequestRDType> _CRSampleRequestRDTypes)
		{
			foreach (CRSampleRequestRDType item in _CRSampleRequestRDTypes)
			{
				Update(schema, item);
			}
		}
		
	    public int Update(string schema, CRSampleRequestRDType _CRSampleRequestRDType, string condition)
		{
			try
			{
				// TypeId is also written, and the caller's condition selects the rows. With an
				// empty condition, every row in the table gets this object's four values.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestRDType] SET " + 
					"TypeId=@TypeId, " + 
					"TypeName=@TypeName, " + 
					"TextColor=@TextColor, " + 
					"SortIndex=@SortIndex " + condition,
					new object[]
					{ 
						"@TypeId", _CRSampleRequestRDType.TypeId, 
						"@TypeName", _CRSampleRequestRDType.TypeName, 
						"@TextColor", _CRSampleRequestRDType.TextColor, 
						"@SortIndex", _CRSampleRequestRDType.SortIndex
					});
			}
			catch
			{
				throw;
			}
		}
		
		//--------< DELETE Object To Database >--------
		
		public int DeleteOnSubmit(string schema, int TypeId)
		{
			try
			{
				// Returns the count from ExecuteNonQuery for the row with this TypeId.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestRDType] WHERE TypeId=@TypeId", new object[] { "@TypeId", TypeId });
			}
			catch
			{
				throw;
			}
		}
	
		public int DeleteOnSubmit(string schema, CRSampleRequestRDType _CRSampleRequestRDType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestRDType] WHERE TypeId=@TypeId", 
					new object[] { "@TypeId", _CRSampleRequestRDType.TypeId });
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
				// The condition is added as written, so an empty one deletes the whole table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestRDType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<CRSampleRequestRDType> _CRSampleRequestRDTypes)
		{
			foreach (CRSampleRequestRDType item in _CRSampleRequestRDTypes)
			{
				// Uses the object overload, so only each item's TypeId matters.
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
