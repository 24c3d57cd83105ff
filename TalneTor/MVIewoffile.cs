/*
 * Reads rows of the view_OFFile view in a schema chosen by the caller, through an IDataContext,
 * and returns them as DataTables, as lists of view_OFFile objects, or as a single object. Every
 * method builds a SELECT against schema.[view_OFFile], appends the caller's clause text as given,
 * and passes any parameters to the data context. That context is the only state, and all calls
 * share it. The full-row methods copy each column into the entity by hand and skip DBNull values,
 * while the Limit methods let the caller pick the columns and leave the mapping to the ToList and
 * ToObject extensions. Exceptions from the context or from a conversion reach the caller
 * unchanged, because each catch only rethrows with throw, which keeps the stack trace.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
 namespace TalneTor
{
	public class MVIewoffile : IVIewoffile
	{
		/// <summary>
		/// Set only by the constructor; every query in the class goes through this one context, so
		/// its connection and settings apply to all calls alike.
		/// </summary>
		IDataContext _dataContext;
		public MVIewoffile(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
        /// <summary>
        /// Returns every row and column of the view with no filter. For schema "dbo" the text sent
        /// is SELECT * FROM dbo.[view_OFFile], because schema is concatenated in front of the
        /// bracketed view name without any quoting of its own.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
				var table = _dataContext.GetData("SELECT * FROM "+schema+".[" + "view_OFFile" + "]");
				return table;
			}
			catch
			{ throw; }
		}

		/// <summary>
		/// condition is appended after a single space and no alias is declared here, so it must be
		/// complete clause text such as a WHERE or ORDER BY. Its column references must be
		/// unqualified, unlike the other conditioned methods, which name the view A. The parameters
		/// travel to GetData together with that text.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var table = _dataContext.GetData("SELECT * FROM "+schema+".[" + "view_OFFile" + "] " + condition, parameters);
				return table;
			}
			catch
			{ throw; }
		}

		/// <summary>
		/// Loads the whole view and turns every row into a view_OFFile by reading each column by
		/// name and converting it to the property's type.
		/// </summary>
		public List<view_OFFile> GetListObject(string schema)
		{
			try
			{
				var table = _dataContext.GetData("SELECT * FROM "+schema+".[" + "view_OFFile" + "]");
				var listEntityData = new List<view_OFFile>();
				// An empty result gives back an empty list, not null.
				foreach (DataRow r in table.Rows)
				{
					var entityData = new view_OFFile();
					// A column missing from the result makes the DataRow indexer throw
					// ArgumentException, so the view must expose every column read below. A DBNull
					// value skips the assignment and leaves that property at whatever the new
					// entity starts with.
					if ((r["Id"] != null) && (r["Id"] != DBNull.Value))
					{
						// Id is unboxed directly rather than converted, so the column must already
						// hold a Guid; a string or any other stored type raises
						// InvalidCastException.
						entityData.Id = (System.Guid)r["Id"];
					}

					if ((r["Description"] != null) && (r["Description"] != DBNull.Value))
					{
						entityData.Description = Convert.ToString(r["Description"]);
					}

					if ((r["Owner"] != null) && (r["Owner"] != DBNull.Value))
					{
						entityData.Owner = Convert.ToString(r["Owner"]);
					}

					if ((r["CreateDate"] != null) && (r["CreateDate"] != DBNull.Value))
					{
						// Convert.ToDateTime takes a stored DateTime as it is and parses a string
						// value using the current culture, so a text date in another format can
						// throw FormatException.
						entityData.CreateDate = Convert.ToDateTime(r["CreateDate"]);
					}

					if ((r["FK_SecureType"] != null) && (r["FK_SecureType"] != DBNull.Value))
					{
						entityData.FK_SecureType = Convert.ToString(r["FK_SecureType"]);
					}

					if ((r["FileStatus"] != null) && (r["FileStatus"] != DBNull.Value))
					{
						entityData.FileStatus = Convert.ToString(r["FileStatus"]);
					}

					if ((r["FK_SubDepartment"] != null) && (r["FK_SubDepartment"] != DBNull.Value))
					{
						// The cast to Guid? unboxes a stored Guid. Like Id, it fails with
						// InvalidCastException if the column holds any other type.
						entityData.FK_SubDepartment = (System.Guid?)r["FK_SubDepartment"];
					}

					if ((r["SubDepartmentName"] != null) && (r["SubDepartmentName"] != DBNull.Value))
					{
						entityData.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
					}

					if ((r["CRFullName"] != null) && (r["CRFullName"] != DBNull.Value))
					{
						entityData.CRFullName = Convert.ToString(r["CRFullName"]);
					}

					if ((r["DepartmentID"] != null) && (r["DepartmentID"] != DBNull.Value))
					{
						entityData.DepartmentID = (System.Guid?)r["DepartmentID"];
					}

					if ((r["DepartmentName"] != null) && (r["DepartmentName"] != DBNull.Value))
					{
						entityData.DepartmentName = Convert.ToString(r["DepartmentName"]);
					}

					if ((r["BranchId"] != null) && (r["BranchId"] != DBNull.Value))
					{
						// Convert.ToInt32 accepts other numeric types and numeric strings. A value
						// outside the int range throws OverflowException; for example, a stored
						// 3000000000 cannot fit in 2147483647.
						entityData.BranchId = Convert.ToInt32(r["BranchId"]);
					}

					if ((r["BranchName"] != null) && (r["BranchName"] != DBNull.Value))
					{
						entityData.BranchName = Convert.ToString(r["BranchName"]);
					}

					if ((r["OrganizationID"] != null) && (r["OrganizationID"] != DBNull.Value))
					{
						entityData.OrganizationID = (System.Guid?)r["OrganizationID"];
					}

					if ((r["ShortName"] != null) && (r["ShortName"] != DBNull.Value))
					{
						entityData.ShortName = Convert.ToString(r["ShortName"]);
					}

					if ((r["AccessName"] != null) && (r["AccessName"] != DBNull.Value))
					{
						entityData.AccessName = Convert.ToString(r["AccessName"]);
					}

					if ((r["LevelPermission"] != null) && (r["LevelPermission"] != DBNull.Value))
					{
						entityData.LevelPermission = Convert.ToInt32(r["LevelPermission"]);
					}

					if ((r["ModeAccessTextColor"] != null) && (r["ModeAccessTextColor"] != DBNull.Value))
					{
						entityData.ModeAccessTextColor = Convert.ToString(r["ModeAccessTextColor"]);
					}

					if ((r["TypeName"] != null) && (r["TypeName"] != DBNull.Value))
					{
						entityData.TypeName = Convert.ToString(r["TypeName"]);
					}

					if ((r["TypeTextColor"] != null) && (r["TypeTextColor"] != DBNull.Value))
					{
						entityData.TypeTextColor = Convert.ToString(r["TypeTextColor"]);
					}

					if ((r["StatusName"] != null) && (r["StatusName"] != DBNull.Value))
					{
						entityData.StatusName = Convert.ToString(r["StatusName"]);
					}

					if ((r["StatusColor"] != null) && (r["StatusColor"] != DBNull.Value))
					{
						entityData.StatusColor = Convert.ToString(r["StatusColor"]);
					}

					if ((r["FileCode"] != null) && (r["FileCode"] != DBNull.Value))
					{
						entityData.FileCode = Convert.ToString(r["FileCode"]);
					}

					if ((r["FK_OFFileType"] != null) && (r["FK_OFFileType"] != DBNull.Value))
					{
						entityData.FK_OFFileType = Convert.ToInt32(r["FK_OFFileType"]);
					}

					if ((r["FileTypeName"] != null) && (r["FileTypeName"] != DBNull.Value))
					{
						entityData.FileTypeName = Convert.ToString(r["FileTypeName"]);
					}

					if ((r["FileTypeColor"] != null) && (r["FileTypeColor"] != DBNull.Value))
					{
						entityData.FileTypeColor = Convert.ToString(r["FileTypeColor"]);
					}

					if ((r["FileTypeExtension"] != null) && (r["FileTypeExtension"] != DBNull.Value))
					{
						entityData.FileTypeExtension = Convert.ToString(r["FileTypeExtension"]);
					}

					listEntityData.Add(entityData);
				}
				return listEntityData;
			}
			catch
			{ throw; }
		}

		/// <summary>
		/// Same field-by-field mapping as the unfiltered overload, but the rows are narrowed by the
		/// caller's condition and parameters.
		/// </summary>
		public List<view_OFFile> GetListObject(string schema, string condition, params object[] parameters) 
		{
			try
			{
				// The view is aliased A, so condition can refer to A.column or join other tables.
				// Selecting A.* keeps the result to the view's own columns even when joins are
				// present, so the lookups by name below still find exactly the columns they
				// expect.
				var table = _dataContext.GetData("SELECT A.* FROM "+schema+".[" + "view_OFFile" + "] A " + condition, parameters);
				var listEntityData = new List<view_OFFile>();
				foreach (DataRow r in table.Rows)
				{
					var entityData = new view_OFFile();
					if ((r["Id"] != null) && (r["Id"] != DBNull.Value))
					{
						entityData.Id = (System.Guid)r["Id"];
					}

					if ((r["Description"] != null) && (r["Description"] != DBNull.Value))
					{
						entityData.Description = Convert.ToString(r["Description"]);
					}

					if ((r["Owner"] != null) && (r["Owner"] != DBNull.Value))
					{
						entityData.Owner = Convert.ToString(r["Owner"]);
					}

					if ((r["CreateDate"] != null) && (r["CreateDate"] != DBNull.Value))
					{
						entityData.CreateDate = Convert.ToDateTime(r["CreateDate"]);
					}

					if ((r["FK_SecureType"] != null) && (r["FK_SecureType"] != DBNull.Value))
					{
						entityData.FK_SecureType = Convert.ToString(r["FK_SecureType"]);
					}

					if ((r["FileStatus"] != null) && (r["FileStatus"] != DBNull.Value))
					{
						entityData.FileStatus = Convert.ToString(r["FileStatus"]);
					}

					if ((r["FK_SubDepartment"] != null) && (r["FK_SubDepartment"] != DBNull.Value))
					{
						entityData.FK_SubDepartment = (System.Guid?)r["FK_SubDepartment"];
					}

					if ((r["SubDepartmentName"] != null) && (r["SubDepartmentName"] != DBNull.Value))
					{
						entityData.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
					}

					if ((r["CRFullName"] != null) && (r["CRFullName"] != DBNull.Value))
					{
						entityData.CRFullName = Convert.ToString(r["CRFullName"]);
					}

					if ((r["DepartmentID"] != null) && (r["DepartmentID"] != DBNull.Value))
					{
						entityData.DepartmentID = (System.Guid?)r["DepartmentID"];
					}

					if ((r["DepartmentName"] != null) && (r["DepartmentName"] != DBNull.Value))
					{
						entityData.DepartmentName = Convert.ToString(r["DepartmentName"]);
					}

					if ((r["BranchId"] != null) && (r["BranchId"] != DBNull.Value))
					{
						entityData.BranchId = Convert.ToInt32(r["BranchId"]);
					}

					if ((r["BranchName"] != null) && (r["BranchName"] != DBNull.Value))
					{
						entityData.BranchName = Convert.ToString(r["BranchName"]);
					}

					if ((r["OrganizationID"] != null) && (r["OrganizationID"] != DBNull.Value))
					{
						entityData.OrganizationID = (System.Guid?)r["OrganizationID"];
					}

					if ((r["ShortName"] != null) && (r["ShortName"] != DBNull.Value))
					{
						entityData.ShortName = Convert.ToString(r["ShortName"]);
					}

					if ((r["AccessName"] != null) && (r["AccessName"] != DBNull.Value))
					{
						entityData.AccessName = Convert.ToString(r["AccessName"]);
					}

					if ((r["LevelPermission"] != null) && (r["LevelPermission"] != DBNull.Value))
					{
						entityData.LevelPermission = Convert.ToInt32(r["LevelPermission"]);
					}

					if ((r["ModeAccessTextColor"] != null) && (r["ModeAccessTextColor"] != DBNull.Value))
					{
						entityData.ModeAccessTextColor = Convert.ToString(r["ModeAccessTextColor"]);
					}

					if ((r["TypeName"] != null) && (r["TypeName"] != DBNull.Value))
					{
						entityData.TypeName = Convert.ToString(r["TypeName"]);
					}

					if ((r["TypeTextColor"] != null) && (r["TypeTextColor"] != DBNull.Value))
					{
						entityData.TypeTextColor = Convert.ToString(r["TypeTextColor"]);
					}

					if ((r["StatusName"] != null) && (r["StatusName"] != DBNull.Value))
					{
						entityData.StatusName = Convert.ToString(r["StatusName"]);
					}

					if ((r["StatusColor"] != null) && (r["StatusColor"] != DBNull.Value))
					{
						entityData.StatusColor = Convert.ToString(r["StatusColor"]);
					}

					if ((r["FileCode"] != null) && (r["FileCode"] != DBNull.Value))
					{
						entityData.FileCode = Convert.ToString(r["FileCode"]);
					}

					if ((r["FK_OFFileType"] != null) && (r["FK_OFFileType"] != DBNull.Value))
					{
						entityData.FK_OFFileType = Convert.ToInt32(r["FK_OFFileType"]);
					}

					if ((r["FileTypeName"] != null) && (r["FileTypeName"] != DBNull.Value))
					{
						entityData.FileTypeName = Convert.ToString(r["FileTypeName"]);
					}

					if ((r["FileTypeColor"] != null) && (r["FileTypeColor"] != DBNull.Value))
					{
						entityData.FileTypeColor = Convert.ToString(r["FileTypeColor"]);
					}

					if ((r["FileTypeExtension"] != null) && (r["FileTypeExtension"] != DBNull.Value))
					{
						entityData.FileTypeExtension = Convert.ToString(r["FileTypeExtension"]);
					}

					listEntityData.Add(entityData);
				}
				// An empty result again yields an empty list rather than null.
				return listEntityData;
			}
			catch 
			{ throw; }
		}
        /// <summary>
        /// Lets the caller choose the columns and optionally page the result. columns is inserted
        /// as given between SELECT and FROM, for example "A.Id, A.FileCode", and it may use alias
        /// A.
        /// </summary>
        public List<view_OFFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip ,params object[] parameters)
        {
            try
            {
                DataTable entityTable;
                // Any take at or below zero runs the plain query, and skip is then ignored. For
                // example, take 0 with skip 40 still returns every matching row.
                if (take <=0 || (take==0 && skip == 0))
                {
                    entityTable = _dataContext.GetData("SELECT "+ columns + " FROM " + schema + ".[" + "view_OFFile" + "] A " + condition, parameters);
                }
                else
                {  
                    // A positive take passes skip and take on to GetDataRows; for example, skip 40
                    // with take 20 sends 40 and 20 in that order after the query text.
                    entityTable = _dataContext.GetDataRows("SELECT "+ columns + " FROM " + schema + ".[" + "view_OFFile" + "] A " + condition, skip, take, parameters);
                }
                // Turning rows into objects is left to the ToList extension here, instead of the
                // explicit per-column checks used by GetListObject.
                return entityTable.ToList<view_OFFile>();
            }
            catch
            { throw; }
        }
     
		/// <summary>
		/// Returns null when the query finds no rows; otherwise it returns one entity filled from
		/// the first row, using the same per-column rules as GetListObject.
		/// </summary>
		public view_OFFile GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                var table = _dataContext.GetData("SELECT A.* FROM "+schema+".[" + "view_OFFile" + "] A " + condition, parameters);
				if (table.Rows.Count > 0)
				{
					var entityData = new view_OFFile();
					// The loop body runs at most once because of the break at its end. When
					// several rows match, which one is used depends on the order the condition
					// imposes, such as an ORDER BY.
					foreach (DataRow r in table.Rows)
					{
					if ((r["Id"] != null) && (r["Id"] != DBNull.Value))
					{
						entityData.Id = (System.Guid)r["Id"];
					}

					if ((r["Description"] != null) && (r["Description"] != DBNull.Value))
					{
						entityData.Description = Convert.ToString(r["Description"]);
					}

					if ((r["Owner"] != null) && (r["Owner"] != DBNull.Value))
					{
						entityData.Owner = Convert.ToString(r["Owner"]);
					}

					if ((r["CreateDate"] != null) && (r["CreateDate"] != DBNull.Value))
					{
						entityData.CreateDate = Convert.ToDateTime(r["CreateDate"]);
					}

					if ((r["FK_SecureType"] != null) && (r["FK_SecureType"] != DBNull.Value))
					{
						entityData.FK_SecureType = Convert.ToString(r["FK_SecureType"]);
					}

					if ((r["FileStatus"] != null) && (r["FileStatus"] != DBNull.Value))
					{
						entityData.FileStatus = Convert.ToString(r["FileStatus"]);
					}

					if ((r["FK_SubDepartment"] != null) && (r["FK_SubDepartment"] != DBNull.Value))
					{
						entityData.FK_SubDepartment = (System.Guid?)r["FK_SubDepartment"];
					}

					if ((r["SubDepartmentName"] != null) && (r["SubDepartmentName"] != DBNull.Value))
					{
						entityData.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
					}

					if ((r["CRFullName"] != null) && (r["CRFullName"] != DBNull.Value))
					{
						entityData.CRFullName = Convert.ToString(r["CRFullName"]);
					}

					if ((r["DepartmentID"] != null) && (r["DepartmentID"] != DBNull.Value))
					{
						entityData.DepartmentID = (System.Guid?)r["DepartmentID"];
					}

					if ((r["DepartmentName"] != null) && (r["DepartmentName"] != DBNull.Value))
					{
						entityData.DepartmentName = Convert.ToString(r["DepartmentName"]);
					}

					if ((r["BranchId"] != null) && (r["BranchId"] != DBNull.Value))
					{
						entityData.BranchId = Convert.ToInt32(r["BranchId"]);
					}

					if ((r["BranchName"] != null) && (r["BranchName"] != DBNull.Value))
					{
						entityData.BranchName = Convert.ToString(r["BranchName"]);
					}

					if ((r["OrganizationID"] != null) && (r["OrganizationID"] != DBNull.Value))
					{
						entityData.OrganizationID = (System.Guid?)r["OrganizationID"];
					}

					if ((r["ShortName"] != null) && (r["ShortName"] != DBNull.Value))
					{
						entityData.ShortName = Convert.ToString(r["ShortName"]);
					}

					if ((r["AccessName"] != null) && (r["AccessName"] != DBNull.Value))
					{
						entityData.AccessName = Convert.ToString(r["AccessName"]);
					}

					if ((r["LevelPermission"] != null) && (r["LevelPermission"] != DBNull.Value))
					{
						entityData.LevelPermission = Convert.ToInt32(r["LevelPermission"]);
					}

					if ((r["ModeAccessTextColor"] != null) && (r["ModeAccessTextColor"] != DBNull.Value))
					{
						entityData.ModeAccessTextColor = Convert.ToString(r["ModeAccessTextColor"]);
					}

					if ((r["TypeName"] != null) && (r["TypeName"] != DBNull.Value))
					{
						entityData.TypeName = Convert.ToString(r["TypeName"]);
					}

					if ((r["TypeTextColor"] != null) && (r["TypeTextColor"] != DBNull.Value))
					{
						entityData.TypeTextColor = Convert.ToString(r["TypeTextColor"]);
					}

					if ((r["StatusName"] != null) && (r["StatusName"] != DBNull.Value))
					{
						entityData.StatusName = Convert.ToString(r["StatusName"]);
					}

					if ((r["StatusColor"] != null) && (r["StatusColor"] != DBNull.Value))
					{
						entityData.StatusColor = Convert.ToString(r["StatusColor"]);
					}

					if ((r["FileCode"] != null) && (r["FileCode"] != DBNull.Value))
					{
						entityData.FileCode = Convert.ToString(r["FileCode"]);
					}

					if ((r["FK_OFFileType"] != null) && (r["FK_OFFileType"] != DBNull.Value))
					{
						entityData.FK_OFFileType = Convert.ToInt32(r["FK_OFFileType"]);
					}

					if ((r["FileTypeName"] != null) && (r["FileTypeName"] != DBNull.Value))
					{
						entityData.FileTypeName = Convert.ToString(r["FileTypeName"]);
					}

					if ((r["FileTypeColor"] != null) && (r["FileTypeColor"] != DBNull.Value))
					{
						entityData.FileTypeColor = Convert.ToString(r["FileTypeColor"]);
					}

					if ((r["FileTypeExtension"] != null) && (r["FileTypeExtension"] != DBNull.Value))
					{
						entityData.FileTypeExtension = Convert.ToString(r["FileTypeExtension"]);
					}

						// Stops after the first row. Without it, each later row would overwrite
						// the fields it has values for, while fields that are DBNull in that row
						// would keep values from earlier rows, mixing several records into one
						// object.
						break;
					}
					return entityData;
				}
				return null;
			}
			catch 
			{ throw; }
		}
		/// <summary>
		/// Single-object counterpart of GetListObjectLimit: only the columns the caller lists are
		/// selected, and null comes back when no row matches.
		/// </summary>
		public view_OFFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                var table = _dataContext.GetData("SELECT "+ columns + " FROM "+schema+".[" + "view_OFFile" + "] A " + condition, parameters);
				if (table.Rows.Count > 0)
				{
					// ToObject receives the whole table, not a single row, so the choice of row
					// and the mapping of the selected columns are made by that extension.
					return table.ToObject<view_OFFile>();
				}
				return null;
			}
			catch 
			{ throw; }
		}
	}
}
