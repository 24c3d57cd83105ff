/*
 * Gives the [DSDesignPoint] table the same set of read, write and delete operations, over an Id
 * key, a FK_TaskId Guid, a PointDate, a FK_DesignerId string and an integer PointValue. Every
 * statement goes through the IDataContext from the constructor as text built from the schema, the
 * fixed table name and any caller column list or condition. The hand-written readers copy
 * non-DBNull columns into new DSDesignPoint objects, the Limit readers leave mapping to the ToList
 * and ToObject extensions, and the writers bind each property by name with PointDate passed
 * through ConvertDateString. The list methods repeat the single-item calls in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;



namespace TalneTor
{
	public class MDSdesignpoint : IDSdesignpoint
	{
        /// <summary>
        /// The class's only state, set in the constructor and shared by all methods.
        /// </summary>
        private IDataContext _dataContext;
		
		public MDSdesignpoint(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		public DataTable GetDataTable(string schema)
        {
        	try
        	{
            	// Returns the whole table unmapped; schema "dbo" gives SELECT * FROM
            	// dbo.[DSDesignPoint].
            	return _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignPoint]");
            }
            catch 
            { 
            	// Rethrows the original exception with its stack trace, as every catch in this
            	// class does.
            	throw; 
            }
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
        	try
        	{
            	// No alias is given here, so the condition names columns bare.
            	return _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignPoint] " + condition, parameters);
            }
            catch 
            { 
            	throw; 
            }
		}
		
		public List<DSDesignPoint> GetListObject(string schema)
		{
			try
			{
				// A DBNull column leaves that property at its starting value, and a column missing
				// from the result makes the DataRow indexer throw.
				DataTable _DataTable = _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignPoint]");
				List<DSDesignPoint> _DSDesignPoints = new List<DSDesignPoint>();
				
				foreach (DataRow row in _DataTable.Rows)
				{
				    var _DSDesignPoint = new DSDesignPoint();
					
					if (row["Id"] != null && !DBNull.Value.Equals(row["Id"]))
					{
					    // Id and FK_TaskId are unboxed by direct casts and need Guid values;
					    // PointValue goes through Convert.ToInt32, which throws if a stored number
					    // lies outside the int range.
					    _DSDesignPoint.Id = (Guid)row["Id"];
					}
					
					if (row["FK_TaskId"] != null && !DBNull.Value.Equals(row["FK_TaskId"]))
					{
					    _DSDesignPoint.FK_TaskId = (Guid)row["FK_TaskId"];
					}
					
					if (row["PointDate"] != null && !DBNull.Value.Equals(row["PointDate"]))
					{
					    _DSDesignPoint.PointDate = Convert.ToDateTime(row["PointDate"]);
					}
					
					if (row["FK_DesignerId"] != null && !DBNull.Value.Equals(row["FK_DesignerId"]))
					{
					    _DSDesignPoint.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
					}
					
					if (row["PointValue"] != null && !DBNull.Value.Equals(row["PointValue"]))
					{
					    _DSDesignPoint.PointValue = Convert.ToInt32(row["PointValue"]);
					}
					
					_DSDesignPoints.Add(_DSDesignPoint);
                }

				// No rows gives an empty list, not null.
				return _DSDesignPoints;
			}
			catch 
			{
				throw;
			}
		}

		public List<DSDesignPoint> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition qualify columns: "WHERE A.FK_TaskId=@TaskId"
				// gives SELECT A.* FROM dbo.[DSDesignPoint] A WHERE A.FK_TaskId=@TaskId for schema
				// "dbo".
				DataTable _DataTable = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[DSDesignPoint] A " + condition, parameters);
				List<DSDesignPoint> _DSDesignPoints = new List<DSDesignPoint>();
				
				foreach (DataRow row in _DataTable.Rows)
				{
				    var _DSDesignPoint = new DSDesignPoint();
					
					if (row["Id"] != null && !DBNull.Value.Equals(row["Id"]))
					{
					    _DSDesignPoint.Id = (Guid)row["Id"];
					}
					
					if (row["FK_TaskId"] != null && !DBNull.Value.Equals(row["FK_TaskId"]))
					{
					    _DSDesignPoint.FK_TaskId = (Guid)row["FK_TaskId"];
					}
					
					if (row["PointDate"] != null && !DBNull.Value.Equals(row["PointDate"]))
					{
					    _DSDesignPoint.PointDate = Convert.ToDateTime(row["PointDate"]);
					}
					
					if (row["FK_DesignerId"] != null && !DBNull.Value.Equals(row["FK_DesignerId"]))
					{
					    _DSDesignPoint.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
					}
					
					if (row["PointValue"] != null && !DBNull.Value.Equals(row["PointValue"]))
					{
					    _DSDesignPoint.PointValue = Convert.ToInt32(row["PointValue"]);
					}
					
					_DSDesignPoints.Add(_DSDesignPoint);
                }

				return _DSDesignPoints;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Selects only the caller's columns and hands the table to ToList instead of the hand
		/// mapping above.
		/// </summary>
		public List<DSDesignPoint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
                DataTable dataTable = null;
                
 				// Zero or negative take reads everything through GetData and ignores skip; take 25
 				// with skip 50 calls GetDataRows(sql, 50, 25, parameters), while take 0 with skip
 				// 50 returns every matching row.
 				if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[DSDesignPoint] A " + condition, parameters);
                }
                else
                {
                    dataTable = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[DSDesignPoint] A " + condition, skip, take, parameters);
                }
                
                return dataTable.ToList<DSDesignPoint>();
			}
			catch 
			{
				throw;
			}
		}
		
		public DSDesignPoint GetObject(string schema, Guid Id)
		{
			try
			{
				// Looks the point up by its key, bound as @Id.
				DataTable _DataTable = _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignPoint] where Id=@Id", "@Id", Id);
				
				// An empty result returns null.
				if (_DataTable.Rows.Count > 0)
				{
				    DSDesignPoint _DSDesignPoint = new DSDesignPoint();
				
				    foreach (DataRow row in _DataTable.Rows)
				    {
    					if (row["Id"] != null && !DBNull.Value.Equals(row["Id"]))
					    {
					        _DSDesignPoint.Id = (Guid)row["Id"];
					    }
					    
					    if (row["FK_TaskId"] != null && !DBNull.Value.Equals(row["FK_TaskId"]))
					    {
					        _DSDesignPoint.FK_TaskId = (Guid)row["FK_TaskId"];
					    }
					    
					    if (row["PointDate"] != null && !DBNull.Value.Equals(row["PointDate"]))
					    {
					        _DSDesignPoint.PointDate = Convert.ToDateTime(row["PointDate"]);
					    }
					    
					    if (row["FK_DesignerId"] != null && !DBNull.Value.Equals(row["FK_DesignerId"]))
					    {
					        _DSDesignPoint.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
					    }
					    
					    if (row["PointValue"] != null && !DBNull.Value.Equals(row["PointValue"]))
					    {
					        _DSDesignPoint.PointValue = Convert.ToInt32(row["PointValue"]);
					    }
					    // Stops after the first row, so extra rows in the result are ignored.
					    break;
					}//end foreach

					return _DSDesignPoint;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Same first-row mapping and null on no match, but over the table aliased A and filtered
		/// by the caller's condition.
		/// </summary>
		public DSDesignPoint GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable _DataTable = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[DSDesignPoint] A " + condition, parameters);
				
				if (_DataTable.Rows.Count > 0)
				{
				    DSDesignPoint _DSDesignPoint = new DSDesignPoint();
				
				    foreach (DataRow row in _DataTable.Rows)
				    {
    					if (row["Id"] != null && !DBNull.Value.Equals(row["Id"]))
					    {
					        _DSDesignPoint.Id = (Guid)row["Id"];
					    }
					    
					    if (row["FK_TaskId"] != null && !DBNull.Value.Equals(row["FK_TaskId"]))
					    {
					        _DSDesignPoint.FK_TaskId = (Guid)row["FK_TaskId"];
					    }
					    
					    if (row["PointDate"] != null && !DBNull.Value.Equals(row["PointDate"]))
					    {
					        _DSDesignPoint.PointDate = Convert.ToDateTime(row["PointDate"]);
					    }
					    
					    if (row["FK_DesignerId"] != null && !DBNull.Value.Equals(row["FK_DesignerId"]))
					    {
					        _DSDesignPoint.FK_DesignerId = Convert.ToString(row["FK_DesignerId"]);
					    }
					    
					    if (row["PointValue"] != null && !DBNull.Value.Equals(row["PointValue"]))
					    {
					        _DSDesignPoint.PointValue = Convert.ToInt32(row["PointValue"]);
					    }
					    break;
					}//end foreach

					return _DSDesignPoint;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null for no rows; otherwise ToObject turns the table into the single returned
		/// object.
		/// </summary>
		public DSDesignPoint GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable _DataTable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[DSDesignPoint] A " + condition, parameters);
				
				if (_DataTable.Rows.Count > 0)
				{
				    return _DataTable.ToObject<DSDesignPoint>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Binds all five columns, Id included, so the caller supplies the key; returns true
		/// whenever ExecuteNonQuery returns, with failures seen only as exceptions.
		/// </summary>
		public bool InsertOnSubmit(string schema, DSDesignPoint _DSDesignPoint)
		{		
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[DSDesignPoint](Id, FK_TaskId, PointDate, FK_DesignerId, PointValue) VALUES(@Id, @FK_TaskId, @PointDate, @FK_DesignerId, @PointValue)",
				"@Id", _DSDesignPoint.Id,
				"@FK_TaskId", _DSDesignPoint.FK_TaskId,
				"@PointDate", _dataContext.ConvertDateString(_DSDesignPoint.PointDate),
				"@FK_DesignerId", _DSDesignPoint.FK_DesignerId,
				"@PointValue", _DSDesignPoint.PointValue
				);
				return true;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// One insert per item in order; the first exception ends the loop and later items are not
		/// attempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<DSDesignPoint> _DSDesignPoints)
		{
			foreach (var _DSDesignPoint in _DSDesignPoints)
			{
				InsertOnSubmit(schema, _DSDesignPoint);
			}
		}
		
		/// <summary>
		/// Id appears only in the WHERE clause, so this overload cannot change a point's key; every
		/// other column is overwritten from the object.
		/// </summary>
		public int Update(string schema, DSDesignPoint _DSDesignPoint)
		{
			try
			{
 				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[DSDesignPoint] SET FK_TaskId=@FK_TaskId, PointDate=@PointDate, FK_DesignerId=@FK_DesignerId, PointValue=@PointValue WHERE Id=@Id",
                "@FK_TaskId", _DSDesignPoint.FK_TaskId,
                "@PointDate", _dataContext.ConvertDateString(_DSDesignPoint.PointDate),
                "@FK_DesignerId", _DSDesignPoint.FK_DesignerId,
                "@PointValue", _DSDesignPoint.PointValue,
                "@Id", _DSDesignPoint.Id
				);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// The counts from Update are discarded, so items whose Id matches no row are not reported.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<DSDesignPoint> _DSDesignPoints)
		{
			foreach (var _DSDesignPoint in _DSDesignPoints)
			{
				Update(schema, _DSDesignPoint);
			}
		}
		
		/// <summary>
		/// Also sets Id from the object, and the condition follows the SET list with no alias; an
		/// empty condition updates every row of the table.
		/// </summary>
		public int Update(string schema, DSDesignPoint _DSDesignPoint, string condition)
		{
			try
			{
 				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[DSDesignPoint] SET Id=@Id, FK_TaskId=@FK_TaskId, PointDate=@PointDate, FK_DesignerId=@FK_DesignerId, PointValue=@PointValue " + condition, 
                "@Id", _DSDesignPoint.Id,
                "@FK_TaskId", _DSDesignPoint.FK_TaskId,
                "@PointDate", _dataContext.ConvertDateString(_DSDesignPoint.PointDate),
                "@FK_DesignerId", _DSDesignPoint.FK_DesignerId,
                "@PointValue", _DSDesignPoint.PointValue
				);
			}
			catch 
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				// Returns the count ExecuteNonQuery reports for the delete by key.
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[DSDesignPoint] WHERE Id=@Id", "@Id", Id);
			}
			catch 
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, DSDesignPoint _DSDesignPoint)
		{
			try
			{
				// Only the object's Id is used to find the row.
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[DSDesignPoint] WHERE Id=@Id", "@Id", _DSDesignPoint.Id);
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
				// Appended as written; an empty condition removes every row of the table.
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[DSDesignPoint] " + condition, parameters);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each item by Id in order; an exception stops the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<DSDesignPoint> _DSDesignPoints)
		{
			foreach (var _DSDesignPoint in _DSDesignPoints)
			{
				DeleteOnSubmit(schema, _DSDesignPoint);
			}
		}
	}
}
