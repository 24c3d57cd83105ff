/*
 * Reads the schema-qualified view_OFFileGroup view through an injected IDataContext and returns it
 * as a raw DataTable, as a list of ElleDor.view_OFFileGroup objects, or as one such object. Every
 * query is built by appending the caller's schema, and where given the column list and condition
 * text, to a fixed SELECT, while the parameters are passed separately to the data context. The
 * full-row methods copy each column into the object by hand. The methods taking a column list hand
 * the table to the ToList and ToObject extensions instead. Each call runs one query, and the
 * instance keeps no state besides the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
	/// <summary>
	/// Implements IVIewoffilegroup. The hand-written mappers below expect every column they read to
	/// be present in each result row.
	/// </summary>
	public class MVIewoffilegroup : IVIewoffilegroup
	{
		/// <summary>
		/// Set once by the constructor and used by every query. A null passed in is not checked, so
		/// it only fails on the first method call.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewoffilegroup(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column of the view, unfiltered. The schema goes directly before
		/// the bracketed view name, so a schema of dbo yields SELECT * FROM dbo.[view_OFFileGroup].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try{
				return this._dataContext.GetData("SELECT * FROM " + schema  + ".[view_OFFileGroup]" );
			}
			catch
			{
  			   // The bare rethrow keeps the original exception and stack trace, so callers see the
  			   // data context's error unchanged.
  			   throw;	
			}
		}	
		
		/// <summary>
		/// The condition is appended after a space with no table alias. It can hold a WHERE or
		/// ORDER BY clause, but not A.-prefixed column names, since only the other condition-taking
		/// methods alias the view as A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{
				return this._dataContext.GetData("SELECT * FROM " + schema  + ".[view_OFFileGroup] " + condition, parameters);
			}
			catch
			{
  			   throw;	
			}
		}
		public List<ElleDor.view_OFFileGroup> GetListObject(string schema)
		{
			try{
				// Loads all rows. An empty view gives an empty list, not null.
				DataTable dataSource = this._dataContext.GetData("SELECT * FROM " + schema  + ".[view_OFFileGroup]");
				List<ElleDor.view_OFFileGroup> lst = new List<ElleDor.view_OFFileGroup>();
                foreach (DataRow dr in dataSource.Rows)
                {
                    ElleDor.view_OFFileGroup obj = new ElleDor.view_OFFileGroup();
// Each column is copied only when it holds a value, so a DBNull leaves the property as a new
// instance has it. Reading a column that the result lacks throws, which is why the query selects
// every column.
if (dr["FK_FileId"] != null && dr["FK_FileId"] != DBNull.Value)
{
   	// Guid columns are unboxed directly, so the column must come back as a Guid. The Convert calls
   	// below instead accept any value convertible to the target type.
   	obj.FK_FileId = (System.Guid)dr["FK_FileId"];
}
if (dr["FK_Group"] != null && dr["FK_Group"] != DBNull.Value)
{
   	obj.FK_Group = (System.Guid)dr["FK_Group"];
}
if (dr["RoleFile"] != null && dr["RoleFile"] != DBNull.Value)
{
   	obj.RoleFile = Convert.ToInt32(dr["RoleFile"]);
}
if (dr["AddByUser"] != null && dr["AddByUser"] != DBNull.Value)
{
   	obj.AddByUser = Convert.ToString(dr["AddByUser"]);
}
if (dr["AddTime"] != null && dr["AddTime"] != DBNull.Value)
{
   	obj.AddTime = Convert.ToDateTime(dr["AddTime"]);
}
if (dr["ModeAccess"] != null && dr["ModeAccess"] != DBNull.Value)
{
   	obj.ModeAccess = Convert.ToString(dr["ModeAccess"]);
}
if (dr["LimitTime"] != null && dr["LimitTime"] != DBNull.Value)
{
   	obj.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
}
if (dr["IsAllowAddGroup"] != null && dr["IsAllowAddGroup"] != DBNull.Value)
{
   	obj.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
}
if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
{
   	obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
}
if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
{
   	obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
}
if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
{
   	obj.BranchName = Convert.ToString(dr["BranchName"]);
}
if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
{
   	obj.ShortName = Convert.ToString(dr["ShortName"]);
}
if (dr["Description"] != null && dr["Description"] != DBNull.Value)
{
   	obj.Description = Convert.ToString(dr["Description"]);
}
if (dr["Owner"] != null && dr["Owner"] != DBNull.Value)
{
   	obj.Owner = Convert.ToString(dr["Owner"]);
}
if (dr["OWNFullName"] != null && dr["OWNFullName"] != DBNull.Value)
{
   	obj.OWNFullName = Convert.ToString(dr["OWNFullName"]);
}
if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value)
{
   	obj.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
}
if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
{
   	obj.TextColor = Convert.ToString(dr["TextColor"]);
}

						// One object is added per row, in the order the data context returns the
						// rows.
						lst.Add(obj);
                }
				return lst;
			}
			catch
			{
  			   throw;	
			}
		}	
		
		public List<ElleDor.view_OFFileGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try{
				// Uses the same mapping as the overload without a condition, but aliases the view
				// as A so the condition can name columns as A.Column. Selecting A.* keeps every
				// mapped column present.
				DataTable dataSource = this._dataContext.GetData("SELECT A.* FROM " + schema  + ".[view_OFFileGroup] A " + condition, parameters);
				List<ElleDor.view_OFFileGroup> lst = new List<ElleDor.view_OFFileGroup>();
                foreach (DataRow dr in dataSource.Rows)
                {
                    ElleDor.view_OFFileGroup obj = new ElleDor.view_OFFileGroup();
if (dr["FK_FileId"] != null && dr["FK_FileId"] != DBNull.Value)
{
   	obj.FK_FileId = (System.Guid)dr["FK_FileId"];
}
if (dr["FK_Group"] != null && dr["FK_Group"] != DBNull.Value)
{
   	obj.FK_Group = (System.Guid)dr["FK_Group"];
}
if (dr["RoleFile"] != null && dr["RoleFile"] != DBNull.Value)
{
   	obj.RoleFile = Convert.ToInt32(dr["RoleFile"]);
}
if (dr["AddByUser"] != null && dr["AddByUser"] != DBNull.Value)
{
   	obj.AddByUser = Convert.ToString(dr["AddByUser"]);
}
if (dr["AddTime"] != null && dr["AddTime"] != DBNull.Value)
{
   	obj.AddTime = Convert.ToDateTime(dr["AddTime"]);
}
if (dr["ModeAccess"] != null && dr["ModeAccess"] != DBNull.Value)
{
   	obj.ModeAccess = Convert.ToString(dr["ModeAccess"]);
}
if (dr["LimitTime"] != null && dr["LimitTime"] != DBNull.Value)
{
   	obj.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
}
if (dr["IsAllowAddGroup"] != null && dr["IsAllowAddGroup"] != DBNull.Value)
{
   	obj.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
}
if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
{
   	obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
}
if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
{
   	obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
}
if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
{
   	obj.BranchName = Convert.ToString(dr["BranchName"]);
}
if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
{
   	obj.ShortName = Convert.ToString(dr["ShortName"]);
}
if (dr["Description"] != null && dr["Description"] != DBNull.Value)
{
   	obj.Description = Convert.ToString(dr["Description"]);
}
if (dr["Owner"] != null && dr["Owner"] != DBNull.Value)
{
   	obj.Owner = Convert.ToString(dr["Owner"]);
}
if (dr["OWNFullName"] != null && dr["OWNFullName"] != DBNull.Value)
{
   	obj.OWNFullName = Convert.ToString(dr["OWNFullName"]);
}
if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value)
{
   	obj.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
}
if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
{
   	obj.TextColor = Convert.ToString(dr["TextColor"]);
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
		/// The columns text replaces the star, so any subset may be chosen. Mapping is left to
		/// ToList, so the selected columns need not match the hand-written field list.
		/// </summary>
		public List<ElleDor.view_OFFileGroup> GetListObjectLimit(string schema, string columns , string condition ,int take , int skip, params object[] parameters)
		{
			try{
	            DataTable dataSource = null;
                // Any take of zero or less fetches every matching row and ignores skip. For
                // example, take 0 with skip 20 returns all rows, while take 10 with skip 20 goes
                // to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                	dataSource = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_OFFileGroup] A "  + condition, parameters);
                }
                else
                {
                    // Skip is passed before take here, which is the reverse of this method's own
                    // parameter order.
                    dataSource = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_OFFileGroup] A "  + condition, skip, take, parameters);
                }               
				return dataSource.ToList<ElleDor.view_OFFileGroup>();
			}
			catch
			{
  			   throw;	
			}
		}	
		
		public ElleDor.view_OFFileGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try{
				// Returns null when no row matches. Otherwise only the first row is mapped, so
				// when several rows match, the ordering in the condition decides which one is
				// returned.
				DataTable dataSource = this._dataContext.GetData("SELECT A.* FROM " + schema  + ".[view_OFFileGroup] A " + condition, parameters);
                if (dataSource.Rows.Count > 0)
                {
					ElleDor.view_OFFileGroup obj = new ElleDor.view_OFFileGroup();
					foreach (DataRow dr in dataSource.Rows)
                	{
if (dr["FK_FileId"] != null && dr["FK_FileId"] != DBNull.Value)
{
   	obj.FK_FileId = (System.Guid)dr["FK_FileId"];
}
if (dr["FK_Group"] != null && dr["FK_Group"] != DBNull.Value)
{
   	obj.FK_Group = (System.Guid)dr["FK_Group"];
}
if (dr["RoleFile"] != null && dr["RoleFile"] != DBNull.Value)
{
   	obj.RoleFile = Convert.ToInt32(dr["RoleFile"]);
}
if (dr["AddByUser"] != null && dr["AddByUser"] != DBNull.Value)
{
   	obj.AddByUser = Convert.ToString(dr["AddByUser"]);
}
if (dr["AddTime"] != null && dr["AddTime"] != DBNull.Value)
{
   	obj.AddTime = Convert.ToDateTime(dr["AddTime"]);
}
if (dr["ModeAccess"] != null && dr["ModeAccess"] != DBNull.Value)
{
   	obj.ModeAccess = Convert.ToString(dr["ModeAccess"]);
}
if (dr["LimitTime"] != null && dr["LimitTime"] != DBNull.Value)
{
   	obj.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
}
if (dr["IsAllowAddGroup"] != null && dr["IsAllowAddGroup"] != DBNull.Value)
{
   	obj.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
}
if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
{
   	obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
}
if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
{
   	obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
}
if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
{
   	obj.BranchName = Convert.ToString(dr["BranchName"]);
}
if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
{
   	obj.ShortName = Convert.ToString(dr["ShortName"]);
}
if (dr["Description"] != null && dr["Description"] != DBNull.Value)
{
   	obj.Description = Convert.ToString(dr["Description"]);
}
if (dr["Owner"] != null && dr["Owner"] != DBNull.Value)
{
   	obj.Owner = Convert.ToString(dr["Owner"]);
}
if (dr["OWNFullName"] != null && dr["OWNFullName"] != DBNull.Value)
{
   	obj.OWNFullName = Convert.ToString(dr["OWNFullName"]);
}
if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value)
{
   	obj.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
}
if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
{
   	obj.TextColor = Convert.ToString(dr["TextColor"]);
}

						// Leaving after the first row means any later matching rows are ignored.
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
		
		public ElleDor.view_OFFileGroup GetObjectLimit(string schema, string columns , string condition, params object[] parameters)
		{
			try{
				// Selects the chosen columns with alias A. It returns null on an empty result and
				// otherwise hands the whole table to ToObject.
				DataTable dataSource = this._dataContext.GetData("SELECT " + columns + " FROM " + schema  + ".[view_OFFileGroup] A " + condition, parameters);
                if (dataSource.Rows.Count > 0)
                {
					    return dataSource.ToObject<ElleDor.view_OFFileGroup>();         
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
