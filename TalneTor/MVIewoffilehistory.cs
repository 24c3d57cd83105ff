/*
 * Queries the schema-qualified view_OFFileHistory view through an injected IDataContext and
 * returns rows as a DataTable, as a list of ElleDor.view_OFFileHistory objects, or as a single
 * object. SQL text is assembled by concatenating the schema, and where present the column list and
 * condition, onto a fixed SELECT, with the parameters forwarded to the data context. Full-row
 * reads map each column by hand and skip DBNull values. Column-subset reads rely on the ToList and
 * ToObject extensions. Each call issues one query, and the instance holds no other state.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Implements IVIewoffilehistory. The hand-written mappers read each history column by name, so
	/// every one must appear in the query result.
	/// </summary>
	public class MVIewoffilehistory : IVIewoffilehistory
	{
		/// <summary>
		/// Assigned only in the constructor and shared by all methods. It is not null-checked.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewoffilehistory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Unfiltered read of the whole view. With schema dbo the text is SELECT * FROM
		/// dbo.[view_OFFileHistory].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try{
				return this._dataContext.GetData("SELECT * FROM " + schema  + ".[view_OFFileHistory]" );
			}
			catch
			{
  			   // Rethrows the caught exception as is, keeping its stack trace.
  			   throw;	
			}
		}	
		
		/// <summary>
		/// The condition follows the view name with no alias, so it must not use A.-prefixed
		/// columns, unlike the methods below that alias the view as A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
				return this._dataContext.GetData("SELECT * FROM " + schema  + ".[view_OFFileHistory] " + condition, parameters);
			}
			catch
			{
  			   throw;	
			}
		}
		public List<ElleDor.view_OFFileHistory> GetListObject(string schema)
		{
			try{
				// Maps every row of the view. When the view is empty, the result is an empty list
				// rather than null.
				DataTable dataSource = this._dataContext.GetData("SELECT * FROM " + schema  + ".[view_OFFileHistory]");
				List<ElleDor.view_OFFileHistory> lst = new List<ElleDor.view_OFFileHistory>();
                foreach (DataRow dr in dataSource.Rows)
                {
                    ElleDor.view_OFFileHistory obj = new ElleDor.view_OFFileHistory();
// A column is copied only when it is neither null nor DBNull, so missing values leave the property
// at its new-instance value. A column absent from the result makes the indexer throw.
if (dr["Id"] != null && dr["Id"] != DBNull.Value)
{
   	// Id and FK_File are unboxed directly and must arrive as Guid values. The other fields go
   	// through Convert, which accepts any convertible type.
   	obj.Id = (System.Guid)dr["Id"];
}
if (dr["FK_File"] != null && dr["FK_File"] != DBNull.Value)
{
   	obj.FK_File = (System.Guid)dr["FK_File"];
}
if (dr["LogTime"] != null && dr["LogTime"] != DBNull.Value)
{
   	obj.LogTime = Convert.ToDateTime(dr["LogTime"]);
}
if (dr["LogUser"] != null && dr["LogUser"] != DBNull.Value)
{
   	obj.LogUser = Convert.ToString(dr["LogUser"]);
}
if (dr["Description"] != null && dr["Description"] != DBNull.Value)
{
   	obj.Description = Convert.ToString(dr["Description"]);
}
if (dr["LogType"] != null && dr["LogType"] != DBNull.Value)
{
   	obj.LogType = Convert.ToInt32(dr["LogType"]);
}
if (dr["ComputerName"] != null && dr["ComputerName"] != DBNull.Value)
{
   	obj.ComputerName = Convert.ToString(dr["ComputerName"]);
}
if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
{
   	obj.IpAddress = Convert.ToString(dr["IpAddress"]);
}
if (dr["LGAFullName"] != null && dr["LGAFullName"] != DBNull.Value)
{
   	obj.LGAFullName = Convert.ToString(dr["LGAFullName"]);
}
if (dr["FileDescription"] != null && dr["FileDescription"] != DBNull.Value)
{
   	obj.FileDescription = Convert.ToString(dr["FileDescription"]);
}
if (dr["FileCode"] != null && dr["FileCode"] != DBNull.Value)
{
   	obj.FileCode = Convert.ToString(dr["FileCode"]);
}
if (dr["OwnerFullName"] != null && dr["OwnerFullName"] != DBNull.Value)
{
   	obj.OwnerFullName = Convert.ToString(dr["OwnerFullName"]);
}
if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
{
   	obj.StatusName = Convert.ToString(dr["StatusName"]);
}
if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
{
   	obj.StatusColor = Convert.ToString(dr["StatusColor"]);
}
if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value)
{
   	obj.AccessName = Convert.ToString(dr["AccessName"]);
}
if (dr["AccessColor"] != null && dr["AccessColor"] != DBNull.Value)
{
   	obj.AccessColor = Convert.ToString(dr["AccessColor"]);
}

						// Objects are added in the row order returned by the data context.
						lst.Add(obj);
                }
				return lst;
			}
			catch
			{
  			   throw;	
			}
		}	
		
		public List<ElleDor.view_OFFileHistory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try{
				// Aliases the view as A so the condition can refer to A.LogTime or similar. A.*
				// keeps all mapped columns in the result.
				DataTable dataSource = this._dataContext.GetData("SELECT A.* FROM " + schema  + ".[view_OFFileHistory] A " + condition, parameters);
				List<ElleDor.view_OFFileHistory> lst = new List<ElleDor.view_OFFileHistory>();
                foreach (DataRow dr in dataSource.Rows)
                {
                    ElleDor.view_OFFileHistory obj = new ElleDor.view_OFFileHistory();
if (dr["Id"] != null && dr["Id"] != DBNull.Value)
{
   	obj.Id = (System.Guid)dr["Id"];
}
if (dr["FK_File"] != null && dr["FK_File"] != DBNull.Value)
{
   	obj.FK_File = (System.Guid)dr["FK_File"];
}
if (dr["LogTime"] != null && dr["LogTime"] != DBNull.Value)
{
   	obj.LogTime = Convert.ToDateTime(dr["LogTime"]);
}
if (dr["LogUser"] != null && dr["LogUser"] != DBNull.Value)
{
   	obj.LogUser = Convert.ToString(dr["LogUser"]);
}
if (dr["Description"] != null && dr["Description"] != DBNull.Value)
{
   	obj.Description = Convert.ToString(dr["Description"]);
}
if (dr["LogType"] != null && dr["LogType"] != DBNull.Value)
{
   	obj.LogType = Convert.ToInt32(dr["LogType"]);
}
if (dr["ComputerName"] != null && dr["ComputerName"] != DBNull.Value)
{
   	obj.ComputerName = Convert.ToString(dr["ComputerName"]);
}
if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
{
   	obj.IpAddress = Convert.ToString(dr["IpAddress"]);
}
if (dr["LGAFullName"] != null && dr["LGAFullName"] != DBNull.Value)
{
   	obj.LGAFullName = Convert.ToString(dr["LGAFullName"]);
}
if (dr["FileDescription"] != null && dr["FileDescription"] != DBNull.Value)
{
   	obj.FileDescription = Convert.ToString(dr["FileDescription"]);
}
if (dr["FileCode"] != null && dr["FileCode"] != DBNull.Value)
{
   	obj.FileCode = Convert.ToString(dr["FileCode"]);
}
if (dr["OwnerFullName"] != null && dr["OwnerFullName"] != DBNull.Value)
{
   	obj.OwnerFullName = Convert.ToString(dr["OwnerFullName"]);
}
if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
{
   	obj.StatusName = Convert.ToString(dr["StatusName"]);
}
if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
{
   	obj.StatusColor = Convert.ToString(dr["StatusColor"]);
}
if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value)
{
   	obj.AccessName = Convert.ToString(dr["AccessName"]);
}
if (dr["AccessColor"] != null && dr["AccessColor"] != DBNull.Value)
{
   	obj.AccessColor = Convert.ToString(dr["AccessColor"]);
}

						lst.Add(obj);
                }
				return lst;
			}
			catch
			{
  			   throw;	
			}
		}
		
		/// <summary>
		/// The caller picks the columns, and ToList maps whatever comes back, so the selection need
		/// not include every field the hand-written mapper uses.
		/// </summary>
		public List<ElleDor.view_OFFileHistory> GetListObjectLimit(string schema, string columns , string condition ,int take , int skip, params object[] parameters)
		{
			try{
	            DataTable dataSource = null;
                // A take of zero or below returns every matching row and disregards skip. For
                // example, take 0 with skip 50 returns everything, while take 25 with skip 50 uses
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                	dataSource = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_OFFileHistory] A "  + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip first and take second, which is the opposite of
                    // this method's parameter order.
                    dataSource = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_OFFileHistory] A "  + condition, skip, take, parameters);
                }               
				return dataSource.ToList<ElleDor.view_OFFileHistory>();
			}
			catch
			{
  			   throw;	
			}
		}	
		
		public ElleDor.view_OFFileHistory GetObject(string schema, string condition, params object[] parameters)
		{
			try{
				// Null means no matching row. When several rows match, only the first is mapped,
				// so an ordering clause in the condition controls which entry is returned.
				DataTable dataSource = this._dataContext.GetData("SELECT A.* FROM " + schema  + ".[view_OFFileHistory] A " + condition, parameters);
                if (dataSource.Rows.Count > 0)
                {
					ElleDor.view_OFFileHistory obj = new ElleDor.view_OFFileHistory();
					foreach (DataRow dr in dataSource.Rows)
                	{
if (dr["Id"] != null && dr["Id"] != DBNull.Value)
{
   	obj.Id = (System.Guid)dr["Id"];
}
if (dr["FK_File"] != null && dr["FK_File"] != DBNull.Value)
{
   	obj.FK_File = (System.Guid)dr["FK_File"];
}
if (dr["LogTime"] != null && dr["LogTime"] != DBNull.Value)
{
   	obj.LogTime = Convert.ToDateTime(dr["LogTime"]);
}
if (dr["LogUser"] != null && dr["LogUser"] != DBNull.Value)
{
   	obj.LogUser = Convert.ToString(dr["LogUser"]);
}
if (dr["Description"] != null && dr["Description"] != DBNull.Value)
{
   	obj.Description = Convert.ToString(dr["Description"]);
}
if (dr["LogType"] != null && dr["LogType"] != DBNull.Value)
{
   	obj.LogType = Convert.ToInt32(dr["LogType"]);
}
if (dr["ComputerName"] != null && dr["ComputerName"] != DBNull.Value)
{
   	obj.ComputerName = Convert.ToString(dr["ComputerName"]);
}
if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
{
   	obj.IpAddress = Convert.ToString(dr["IpAddress"]);
}
if (dr["LGAFullName"] != null && dr["LGAFullName"] != DBNull.Value)
{
   	obj.LGAFullName = Convert.ToString(dr["LGAFullName"]);
}
if (dr["FileDescription"] != null && dr["FileDescription"] != DBNull.Value)
{
   	obj.FileDescription = Convert.ToString(dr["FileDescription"]);
}
if (dr["FileCode"] != null && dr["FileCode"] != DBNull.Value)
{
   	obj.FileCode = Convert.ToString(dr["FileCode"]);
}
if (dr["OwnerFullName"] != null && dr["OwnerFullName"] != DBNull.Value)
{
   	obj.OwnerFullName = Convert.ToString(dr["OwnerFullName"]);
}
if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
{
   	obj.StatusName = Convert.ToString(dr["StatusName"]);
}
if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
{
   	obj.StatusColor = Convert.ToString(dr["StatusColor"]);
}
if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value)
{
   	obj.AccessName = Convert.ToString(dr["AccessName"]);
}
if (dr["AccessColor"] != null && dr["AccessColor"] != DBNull.Value)
{
   	obj.AccessColor = Convert.ToString(dr["AccessColor"]);
}

						// Stops after the first row, so any further rows are discarded.
						break;
                	}
					return obj;     
				}
				else{
					return null;
				}						 
			}
			catch
			{
  			   throw;	
			}
		}
		
		public ElleDor.view_OFFileHistory GetObjectLimit(string schema, string columns , string condition, params object[] parameters)
		{
			try{
				// Runs the chosen columns under alias A. It returns null when nothing matches and
				// otherwise converts the table with ToObject.
				DataTable dataSource = this._dataContext.GetData("SELECT " + columns + " FROM " + schema  + ".[view_OFFileHistory] A " + condition, parameters);
                if (dataSource.Rows.Count > 0)
                {
					    return dataSource.ToObject<ElleDor.view_OFFileHistory>();         
				}
				else{
					return null;
				}						 
			}
			catch
			{
  			   throw;	
			}
		}
	}
}
