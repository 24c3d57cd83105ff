/*
 * Reads and writes rows of the TablePermission table in a caller-chosen schema through the
 * injected IDataContext, converting them to and from TablePermission objects. A row is identified
 * by the pair TableName and ColumnName, and the keyed lookup, update and delete methods all match
 * on both. Each statement names the table as schema + ".[TablePermission]" with the schema text
 * inserted as given. The read methods either return the raw DataTable, map the six columns row by
 * row here, or defer mapping to the ToList or ToObject extensions. The batch methods call the
 * single-row methods once per item with no transaction here.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MTAblepermission : ITAblepermission
	{
        /// <summary>
        /// Assigned once in the constructor and shared by every query and command in the class.
        /// </summary>
        private IDataContext _dataContext;

	    public MTAblepermission(IDataContext dataContext)
	    {
            _dataContext = dataContext;
            
	    }

		/// <summary>
		/// Gives back the table exactly as SELECT * returns it, with no conversion to
		/// TablePermission objects.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermission]");
				return _dataTable;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name directly with no alias, so it must begin with its
		/// own keyword such as WHERE and must use bare column names rather than A.Column.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermission] " + condition, parameters);
				return _dataTable;
			}
			catch
			{
				throw;
			}
		}
        public  List<TablePermission> GetListObject(string schema)
        {
            try
            {

			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermission]");
			List<TablePermission> _TablePermissionList = new List<TablePermission>();
			// Every one of the six columns is read by name, so a result set missing any of them
			// makes the DataRow indexer throw. A DBNull column is skipped and leaves the property
			// at the value a new TablePermission starts with.
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   TablePermission _TablePermission=    new TablePermission();
			   if (_dataRow["TableName"] != null && _dataRow["TableName"] != DBNull.Value)
				{
					_TablePermission.TableName = Convert.ToString(_dataRow["TableName"]);
				}
			   if (_dataRow["ColumnName"] != null && _dataRow["ColumnName"] != DBNull.Value)
				{
					_TablePermission.ColumnName = Convert.ToString(_dataRow["ColumnName"]);
				}
			   if (_dataRow["IsDeleted"] != null && _dataRow["IsDeleted"] != DBNull.Value)
				{
					// IsDeleted goes through Convert.ToBoolean. A bit column arrives as a bool,
					// while a numeric value becomes true when it is non-zero.
					_TablePermission.IsDeleted = Convert.ToBoolean(_dataRow["IsDeleted"]);
				}
			   if (_dataRow["TableDisplay"] != null && _dataRow["TableDisplay"] != DBNull.Value)
				{
					_TablePermission.TableDisplay = Convert.ToString(_dataRow["TableDisplay"]);
				}
			   if (_dataRow["ColumnDisplay"] != null && _dataRow["ColumnDisplay"] != DBNull.Value)
				{
					_TablePermission.ColumnDisplay = Convert.ToString(_dataRow["ColumnDisplay"]);
				}
			   if (_dataRow["Note"] != null && _dataRow["Note"] != DBNull.Value)
				{
					_TablePermission.Note = Convert.ToString(_dataRow["Note"]);
				}

			   // Rows keep their DataTable order, and an empty result yields an empty list rather
			   // than null.
			   _TablePermissionList.Add(_TablePermission);
			}
			return _TablePermissionList;
            }
            catch
            {
                throw;
            }
        }
        public List<TablePermission> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TablePermission] A " + condition, parameters);
			List<TablePermission> _TablePermissionList = new List<TablePermission>();
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   TablePermission _TablePermission=    new TablePermission();
			   if (_dataRow["TableName"] != null && _dataRow["TableName"] != DBNull.Value)
				{
					_TablePermission.TableName = Convert.ToString(_dataRow["TableName"]);
				}
			   if (_dataRow["ColumnName"] != null && _dataRow["ColumnName"] != DBNull.Value)
				{
					_TablePermission.ColumnName = Convert.ToString(_dataRow["ColumnName"]);
				}
			   if (_dataRow["IsDeleted"] != null && _dataRow["IsDeleted"] != DBNull.Value)
				{
					_TablePermission.IsDeleted = Convert.ToBoolean(_dataRow["IsDeleted"]);
				}
			   if (_dataRow["TableDisplay"] != null && _dataRow["TableDisplay"] != DBNull.Value)
				{
					_TablePermission.TableDisplay = Convert.ToString(_dataRow["TableDisplay"]);
				}
			   if (_dataRow["ColumnDisplay"] != null && _dataRow["ColumnDisplay"] != DBNull.Value)
				{
					_TablePermission.ColumnDisplay = Convert.ToString(_dataRow["ColumnDisplay"]);
				}
			   if (_dataRow["Note"] != null && _dataRow["Note"] != DBNull.Value)
				{
					_TablePermission.Note = Convert.ToString(_dataRow["Note"]);
				}

			   _TablePermissionList.Add(_TablePermission);
			}
			return _TablePermissionList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller chooses the column list and optional paging, and the ToList extension turns
        /// the result into objects instead of the column-by-column code used above.
        /// </summary>
        public List<TablePermission> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable _dataTable;
                // Zero or a negative take means no paging: the whole result is read and skip has
                // no effect. A positive take, such as take 25 with skip 50, goes to GetDataRows as
                // skip 50, take 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TablePermission] A " + condition, parameters);
                }
                else
                {
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TablePermission] A " + condition,skip, take, parameters);
                }

                return _dataTable.ToList<TablePermission>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Finds the row for one table and column pair; both values are bound as parameters and
        /// must both match.
        /// </summary>
        public TablePermission GetObject(string schema, string TableName,string ColumnName)
        {
            try
            {
			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermission] where TableName=@TableName and ColumnName=@ColumnName", "@TableName", TableName,"@ColumnName", ColumnName);
			if (_dataTable.Rows.Count > 0)
			{
				TablePermission _TablePermission = new TablePermission();
			// Only the first row is mapped before the break. Any further rows for the same pair
			// are ignored, and zero rows make the method return null below.
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   if (_dataRow["TableName"] != null && _dataRow["TableName"] != DBNull.Value)
				{
					_TablePermission.TableName = Convert.ToString(_dataRow["TableName"]);
				}
			   if (_dataRow["ColumnName"] != null && _dataRow["ColumnName"] != DBNull.Value)
				{
					_TablePermission.ColumnName = Convert.ToString(_dataRow["ColumnName"]);
				}
			   if (_dataRow["IsDeleted"] != null && _dataRow["IsDeleted"] != DBNull.Value)
				{
					_TablePermission.IsDeleted = Convert.ToBoolean(_dataRow["IsDeleted"]);
				}
			   if (_dataRow["TableDisplay"] != null && _dataRow["TableDisplay"] != DBNull.Value)
				{
					_TablePermission.TableDisplay = Convert.ToString(_dataRow["TableDisplay"]);
				}
			   if (_dataRow["ColumnDisplay"] != null && _dataRow["ColumnDisplay"] != DBNull.Value)
				{
					_TablePermission.ColumnDisplay = Convert.ToString(_dataRow["ColumnDisplay"]);
				}
			   if (_dataRow["Note"] != null && _dataRow["Note"] != DBNull.Value)
				{
					_TablePermission.Note = Convert.ToString(_dataRow["Note"]);
				}

			   break;
			}
			return _TablePermission;
			}
			return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row the condition yields, or null if it yields none. An ORDER BY in
        /// the condition decides which row counts as first.
        /// </summary>
        public  TablePermission GetObject(string schema,  string condition,params object[] parameters)
        {
            try
            {
			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TablePermission] A " + condition, parameters);
			if (_dataTable.Rows.Count > 0)
			{
				TablePermission _TablePermission = new TablePermission();
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   if (_dataRow["TableName"] != null && _dataRow["TableName"] != DBNull.Value)
				{
					_TablePermission.TableName = Convert.ToString(_dataRow["TableName"]);
				}
			   if (_dataRow["ColumnName"] != null && _dataRow["ColumnName"] != DBNull.Value)
				{
					_TablePermission.ColumnName = Convert.ToString(_dataRow["ColumnName"]);
				}
			   if (_dataRow["IsDeleted"] != null && _dataRow["IsDeleted"] != DBNull.Value)
				{
					_TablePermission.IsDeleted = Convert.ToBoolean(_dataRow["IsDeleted"]);
				}
			   if (_dataRow["TableDisplay"] != null && _dataRow["TableDisplay"] != DBNull.Value)
				{
					_TablePermission.TableDisplay = Convert.ToString(_dataRow["TableDisplay"]);
				}
			   if (_dataRow["ColumnDisplay"] != null && _dataRow["ColumnDisplay"] != DBNull.Value)
				{
					_TablePermission.ColumnDisplay = Convert.ToString(_dataRow["ColumnDisplay"]);
				}
			   if (_dataRow["Note"] != null && _dataRow["Note"] != DBNull.Value)
				{
					_TablePermission.Note = Convert.ToString(_dataRow["Note"]);
				}

			   break;
			}
			return _TablePermission;
			}
			return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Keeps the first-row-or-null rule, but the selected columns come from the caller and
        /// ToObject does the conversion.
        /// </summary>
        public TablePermission GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TablePermission] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<TablePermission>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
		/// All six properties are inserted, including both key parts. The affected-row count is
		/// discarded, so true only means no exception was thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema,TablePermission _TablePermission)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TablePermission](TableName, ColumnName, IsDeleted, TableDisplay, ColumnDisplay, Note) VALUES(@TableName, @ColumnName, @IsDeleted, @TableDisplay, @ColumnDisplay, @Note)"
							, "@TableName", _TablePermission.TableName,"@ColumnName", _TablePermission.ColumnName,"@IsDeleted", _TablePermission.IsDeleted,"@TableDisplay", _TablePermission.TableDisplay,"@ColumnDisplay", _TablePermission.ColumnDisplay,"@Note", _TablePermission.Note);
                return true;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Inserts each item with its own statement. A failure partway leaves the earlier items
		/// inserted and skips the rest.
		/// </summary>
		public void InsertAllSubmit(string schema,List<TablePermission> _TablePermissions)
		{
		    foreach( TablePermission _TablePermission in _TablePermissions)
			{
			    InsertOnSubmit(schema,_TablePermission);
			}
		}
		/// <summary>
		/// TableName and ColumnName are used only to find the row, so this overload cannot rename a
		/// key. It returns 0 when the pair does not exist.
		/// </summary>
		public int Update(string schema,TablePermission _TablePermission)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TablePermission] SET IsDeleted=@IsDeleted, TableDisplay=@TableDisplay, ColumnDisplay=@ColumnDisplay, Note=@Note WHERE TableName=@TableName and ColumnName=@ColumnName"
							, "@IsDeleted", _TablePermission.IsDeleted,"@TableDisplay", _TablePermission.TableDisplay,"@ColumnDisplay", _TablePermission.ColumnDisplay,"@Note", _TablePermission.Note,"@TableName", _TablePermission.TableName,"@ColumnName", _TablePermission.ColumnName);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Runs the keyed Update per item and ignores the counts, so items whose pair matches no
		/// row produce no signal.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<TablePermission> _TablePermissions)
		{
		    foreach( TablePermission _TablePermission in _TablePermissions)
			{
			    Update(schema,_TablePermission);
			}
		}
        /// <summary>
        /// Sets all six columns, key parts included, on every row the raw condition selects. With
        /// an empty condition there is no WHERE clause, so the whole table receives the same
        /// values.
        /// </summary>
        public int Update(string schema, TablePermission _TablePermission, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TablePermission] SET TableName=@TableName, ColumnName=@ColumnName, IsDeleted=@IsDeleted, TableDisplay=@TableDisplay, ColumnDisplay=@ColumnDisplay, Note=@Note " + condition
							, "@TableName", _TablePermission.TableName,"@ColumnName", _TablePermission.ColumnName,"@IsDeleted", _TablePermission.IsDeleted,"@TableDisplay", _TablePermission.TableDisplay,"@ColumnDisplay", _TablePermission.ColumnDisplay,"@Note", _TablePermission.Note);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by the key pair passed in and returns the number of rows removed, 0 if the pair
        /// is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, string TableName,string ColumnName)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TablePermission] WHERE TableName=@TableName and ColumnName=@ColumnName","@TableName", TableName,"@ColumnName", ColumnName);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Uses only the object's TableName and ColumnName to match. IsDeleted and the display and
		/// note fields are not consulted.
		/// </summary>
		public int DeleteOnSubmit(string schema,TablePermission _TablePermission)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TablePermission] WHERE TableName=@TableName and ColumnName=@ColumnName", "@TableName", _TablePermission.TableName,"@ColumnName", _TablePermission.ColumnName);
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// The condition is appended without an alias, and an empty condition removes every row in
		/// the table.
		/// </summary>
		public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TablePermission] " + condition,parameters);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Deletes each item by its key pair in separate statements, discarding the counts. An
		/// exception ends the loop with earlier deletions already applied.
		/// </summary>
		public void DeleteAllSubmit(string schema,List<TablePermission> _TablePermissions)
		{
		    foreach( TablePermission _TablePermission in _TablePermissions)
			{
			    DeleteOnSubmit(schema,_TablePermission);
			}
		}
	}
}
