/*
 * Reads and writes rows of the SysZaloConfig table in a schema the caller chooses, through the
 * injected IDataContext, and converts them to and from SysZaloConfig objects. Every statement
 * names the table as schema + ".[SysZaloConfig]", so the schema text is placed in the SQL exactly
 * as given, for example dbo. The read methods do one of three things: return the raw DataTable,
 * map each row column by column in this class, or hand the mapping to the ToList or ToObject
 * extensions. Insert and update bind the five entity properties as named parameters. The batch
 * methods loop over the single-row methods, so each item runs as its own statement.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MSYszaloconfig : ISYszaloconfig
	{
        /// <summary>
        /// Set once in the constructor and used by every method, so all reads and writes go through
        /// the same data context.
        /// </summary>
        private IDataContext _dataContext;

	    public MSYszaloconfig(IDataContext dataContext)
	    {
            _dataContext = dataContext;
            
	    }

		/// <summary>
		/// Returns the whole table unmapped, with whatever column names and types the database
		/// gives for SELECT *.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SysZaloConfig]");
				return _dataTable;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended right after the table name with no alias. It must carry its
		/// own keyword, such as WHERE or ORDER BY, and cannot refer to alias A the way the other
		/// condition overloads can.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SysZaloConfig] " + condition, parameters);
				return _dataTable;
			}
			catch
			{
				throw;
			}
		}
        public  List<SysZaloConfig> GetListObject(string schema)
        {
            try
            {

			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SysZaloConfig]");
			List<SysZaloConfig> _SysZaloConfigList = new List<SysZaloConfig>();
			// Each column is read by name, so a result that lacks any of the five columns throws
			// from the DataRow indexer. A DBNull value is skipped, which leaves that property at
			// whatever a new SysZaloConfig holds.
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   SysZaloConfig _SysZaloConfig=    new SysZaloConfig();
			   if (_dataRow["Id"] != null && _dataRow["Id"] != DBNull.Value)
				{
					// Convert.ToInt32 accepts any convertible numeric value, but a value outside
					// the Int32 range throws OverflowException.
					_SysZaloConfig.Id = Convert.ToInt32(_dataRow["Id"]);
				}
			   if (_dataRow["ZaloKeySearch"] != null && _dataRow["ZaloKeySearch"] != DBNull.Value)
				{
					_SysZaloConfig.ZaloKeySearch = Convert.ToString(_dataRow["ZaloKeySearch"]);
				}
			   if (_dataRow["ModuleName"] != null && _dataRow["ModuleName"] != DBNull.Value)
				{
					_SysZaloConfig.ModuleName = Convert.ToString(_dataRow["ModuleName"]);
				}
			   if (_dataRow["FilterCondition"] != null && _dataRow["FilterCondition"] != DBNull.Value)
				{
					_SysZaloConfig.FilterCondition = Convert.ToString(_dataRow["FilterCondition"]);
				}
			   if (_dataRow["MessageTemplate"] != null && _dataRow["MessageTemplate"] != DBNull.Value)
				{
					_SysZaloConfig.MessageTemplate = Convert.ToString(_dataRow["MessageTemplate"]);
				}

			   // One object is added per row, in DataTable order. An empty table gives an empty
			   // list, not null.
			   _SysZaloConfigList.Add(_SysZaloConfig);
			}
			return _SysZaloConfigList;
            }
            catch
            {
                throw;
            }
        }
        public List<SysZaloConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			// parameters is passed on unchanged, so it must supply every placeholder the condition
			// uses.
			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysZaloConfig] A " + condition, parameters);
			List<SysZaloConfig> _SysZaloConfigList = new List<SysZaloConfig>();
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   SysZaloConfig _SysZaloConfig=    new SysZaloConfig();
			   if (_dataRow["Id"] != null && _dataRow["Id"] != DBNull.Value)
				{
					_SysZaloConfig.Id = Convert.ToInt32(_dataRow["Id"]);
				}
			   if (_dataRow["ZaloKeySearch"] != null && _dataRow["ZaloKeySearch"] != DBNull.Value)
				{
					_SysZaloConfig.ZaloKeySearch = Convert.ToString(_dataRow["ZaloKeySearch"]);
				}
			   if (_dataRow["ModuleName"] != null && _dataRow["ModuleName"] != DBNull.Value)
				{
					_SysZaloConfig.ModuleName = Convert.ToString(_dataRow["ModuleName"]);
				}
			   if (_dataRow["FilterCondition"] != null && _dataRow["FilterCondition"] != DBNull.Value)
				{
					_SysZaloConfig.FilterCondition = Convert.ToString(_dataRow["FilterCondition"]);
				}
			   if (_dataRow["MessageTemplate"] != null && _dataRow["MessageTemplate"] != DBNull.Value)
				{
					_SysZaloConfig.MessageTemplate = Convert.ToString(_dataRow["MessageTemplate"]);
				}

			   _SysZaloConfigList.Add(_SysZaloConfig);
			}
			return _SysZaloConfigList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller pick the column list and page the result. Mapping is left to the ToList
        /// extension instead of the per-column code above.
        /// </summary>
        public List<SysZaloConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable _dataTable;
                // A take of zero or less reads the full result and ignores skip. Otherwise both
                // values go to GetDataRows; for example, take 10 with skip 20 passes skip 20 and
                // take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysZaloConfig] A " + condition, parameters);
                }
                else
                {
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysZaloConfig] A " + condition,skip, take, parameters);
                }

                return _dataTable.ToList<SysZaloConfig>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up a single row by the Id value and returns null when no row matches.
        /// </summary>
        public SysZaloConfig GetObject(string schema, int Id)
        {
            try
            {
			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SysZaloConfig] where Id=@Id", "@Id", Id);
			if (_dataTable.Rows.Count > 0)
			{
				SysZaloConfig _SysZaloConfig = new SysZaloConfig();
			// The loop maps only the first row and then breaks. If several rows share the Id, only
			// the first one returned is used.
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   if (_dataRow["Id"] != null && _dataRow["Id"] != DBNull.Value)
				{
					_SysZaloConfig.Id = Convert.ToInt32(_dataRow["Id"]);
				}
			   if (_dataRow["ZaloKeySearch"] != null && _dataRow["ZaloKeySearch"] != DBNull.Value)
				{
					_SysZaloConfig.ZaloKeySearch = Convert.ToString(_dataRow["ZaloKeySearch"]);
				}
			   if (_dataRow["ModuleName"] != null && _dataRow["ModuleName"] != DBNull.Value)
				{
					_SysZaloConfig.ModuleName = Convert.ToString(_dataRow["ModuleName"]);
				}
			   if (_dataRow["FilterCondition"] != null && _dataRow["FilterCondition"] != DBNull.Value)
				{
					_SysZaloConfig.FilterCondition = Convert.ToString(_dataRow["FilterCondition"]);
				}
			   if (_dataRow["MessageTemplate"] != null && _dataRow["MessageTemplate"] != DBNull.Value)
				{
					_SysZaloConfig.MessageTemplate = Convert.ToString(_dataRow["MessageTemplate"]);
				}

			   break;
			}
			return _SysZaloConfig;
			}
			return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row, mapped as above, or null when the condition matches
        /// nothing. Which row comes first depends on any ORDER BY the condition contains.
        /// </summary>
        public  SysZaloConfig GetObject(string schema,  string condition,params object[] parameters)
        {
            try
            {
			System.Data.DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysZaloConfig] A " + condition, parameters);
			if (_dataTable.Rows.Count > 0)
			{
				SysZaloConfig _SysZaloConfig = new SysZaloConfig();
			foreach (DataRow _dataRow in _dataTable.Rows)
			{
			   if (_dataRow["Id"] != null && _dataRow["Id"] != DBNull.Value)
				{
					_SysZaloConfig.Id = Convert.ToInt32(_dataRow["Id"]);
				}
			   if (_dataRow["ZaloKeySearch"] != null && _dataRow["ZaloKeySearch"] != DBNull.Value)
				{
					_SysZaloConfig.ZaloKeySearch = Convert.ToString(_dataRow["ZaloKeySearch"]);
				}
			   if (_dataRow["ModuleName"] != null && _dataRow["ModuleName"] != DBNull.Value)
				{
					_SysZaloConfig.ModuleName = Convert.ToString(_dataRow["ModuleName"]);
				}
			   if (_dataRow["FilterCondition"] != null && _dataRow["FilterCondition"] != DBNull.Value)
				{
					_SysZaloConfig.FilterCondition = Convert.ToString(_dataRow["FilterCondition"]);
				}
			   if (_dataRow["MessageTemplate"] != null && _dataRow["MessageTemplate"] != DBNull.Value)
				{
					_SysZaloConfig.MessageTemplate = Convert.ToString(_dataRow["MessageTemplate"]);
				}

			   break;
			}
			return _SysZaloConfig;
			}
			return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Follows the same first-row-or-null rule, but the column list is chosen by the caller and
        /// the mapping is done by the ToObject extension.
        /// </summary>
        public SysZaloConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysZaloConfig] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<SysZaloConfig>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


		/// <summary>
		/// Id is written from the object, so the caller supplies the key value. The row count from
		/// ExecuteNonQuery is ignored, and the method returns true whenever no exception escapes.
		/// </summary>
		public bool InsertOnSubmit(string schema,SysZaloConfig _SysZaloConfig)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysZaloConfig](Id, ZaloKeySearch, ModuleName, FilterCondition, MessageTemplate) VALUES(@Id, @ZaloKeySearch, @ModuleName, @FilterCondition, @MessageTemplate)"
							, "@Id", _SysZaloConfig.Id,"@ZaloKeySearch", _SysZaloConfig.ZaloKeySearch,"@ModuleName", _SysZaloConfig.ModuleName,"@FilterCondition", _SysZaloConfig.FilterCondition,"@MessageTemplate", _SysZaloConfig.MessageTemplate);
                return true;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Runs one insert per item and opens no transaction here. An exception stops the loop, and
		/// the items already inserted stay in the table.
		/// </summary>
		public void InsertAllSubmit(string schema,List<SysZaloConfig> _SysZaloConfigs)
		{
		    foreach( SysZaloConfig _SysZaloConfig in _SysZaloConfigs)
			{
			    InsertOnSubmit(schema,_SysZaloConfig);
			}
		}
		/// <summary>
		/// Id appears only in the WHERE clause, so this overload never changes a key. It returns 0
		/// when no row has that Id.
		/// </summary>
		public int Update(string schema,SysZaloConfig _SysZaloConfig)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysZaloConfig] SET ZaloKeySearch=@ZaloKeySearch, ModuleName=@ModuleName, FilterCondition=@FilterCondition, MessageTemplate=@MessageTemplate WHERE Id=@Id"
							, "@ZaloKeySearch", _SysZaloConfig.ZaloKeySearch,"@ModuleName", _SysZaloConfig.ModuleName,"@FilterCondition", _SysZaloConfig.FilterCondition,"@MessageTemplate", _SysZaloConfig.MessageTemplate,"@Id", _SysZaloConfig.Id);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Calls the keyed Update for each item and discards each count, so items whose Id matches
		/// no row are passed over without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<SysZaloConfig> _SysZaloConfigs)
		{
		    foreach( SysZaloConfig _SysZaloConfig in _SysZaloConfigs)
			{
			    Update(schema,_SysZaloConfig);
			}
		}
        /// <summary>
        /// Unlike the keyed Update, this overload also sets Id and affects whatever rows the raw
        /// condition selects. An empty condition means no WHERE clause, so every row in the table
        /// gets the same five values.
        /// </summary>
        public int Update(string schema, SysZaloConfig _SysZaloConfig, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysZaloConfig] SET Id=@Id, ZaloKeySearch=@ZaloKeySearch, ModuleName=@ModuleName, FilterCondition=@FilterCondition, MessageTemplate=@MessageTemplate " + condition
							, "@Id", _SysZaloConfig.Id,"@ZaloKeySearch", _SysZaloConfig.ZaloKeySearch,"@ModuleName", _SysZaloConfig.ModuleName,"@FilterCondition", _SysZaloConfig.FilterCondition,"@MessageTemplate", _SysZaloConfig.MessageTemplate);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the number of rows removed, which is 0 when the Id is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysZaloConfig] WHERE Id=@Id","@Id", Id);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Matches on the object's Id only; the other properties play no part.
		/// </summary>
		public int DeleteOnSubmit(string schema,SysZaloConfig _SysZaloConfig)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysZaloConfig] WHERE Id=@Id", "@Id", _SysZaloConfig.Id);
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// The condition is appended with no alias, and an empty condition deletes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysZaloConfig] " + condition,parameters);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Deletes each item by its Id in separate statements with no transaction here, and
		/// discards the counts; an exception stops the remaining deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema,List<SysZaloConfig> _SysZaloConfigs)
		{
		    foreach( SysZaloConfig _SysZaloConfig in _SysZaloConfigs)
			{
			    DeleteOnSubmit(schema,_SysZaloConfig);
			}
		}
	}
}
