/*
 * Reads and writes rows of the SysGridColumnConfig table, each keyed by Id and holding FK_UserId,
 * PageName, TableId and VisibleColumns. Every statement goes through the injected IDataContext,
 * with the schema supplied on each call. Select methods return a DataTable, a typed list or a
 * single object. The Limit variants take a caller-chosen column list and, for lists, optional
 * paging. Writes bind the record's fields as name/value argument pairs, and the bulk methods
 * repeat the single-row method once per list item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System;

namespace TalneTor
{
    public class MSYsgridcolumnconfig : ISYsgridcolumnconfig
    {
        /// <summary>
        /// Assigned only by the constructor and shared by every method of the class.
        /// </summary>
        private IDataContext _dataContext;
        public MSYsgridcolumnconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region SELECT
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The caller's schema is spliced into the SQL text ahead of the bracketed table
                // name, and the full table is returned.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[SysGridColumnConfig]");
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
                // The condition follows the table name after a single space, so it has to begin
                // with a keyword such as WHERE.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[SysGridColumnConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<SysGridColumnConfig> GetListObject(string schema)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysGridColumnConfig] A";
                // Fetches all rows as typed objects under the alias A, with no parameters.
                return this._dataContext.Query<SysGridColumnConfig>(sqlSelect).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<SysGridColumnConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysGridColumnConfig] A " + condition;
                // SqlParamBuilder.Build reshapes the params array before Query sees it, so this
                // overload and GetObject take parameters in a different path than GetDataTable.
                return this._dataContext.Query<SysGridColumnConfig>(sqlSelect, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<SysGridColumnConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less returns every matching row; for example, take=0 and
                // skip=10 skips nothing. A positive take, such as take=25 with skip=50, goes to
                // GetDataRows with the skip argument first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysGridColumnConfig] A " + condition, parameters);
                }
                else
                {
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysGridColumnConfig] A " + condition, skip, take, parameters);
                }

                // Both paths end in a DataTable, which the ToList extension turns into
                // SysGridColumnConfig objects.
                return dt.ToList<SysGridColumnConfig>();
            }
            catch
            {
                throw;
            }
        }
        public SysGridColumnConfig GetObject(string schema, Guid Id)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysGridColumnConfig] A WHERE Id=@Id ";
                // The anonymous member Id binds to the @Id placeholder.
                return this._dataContext.QuerySingle<SysGridColumnConfig>(sqlSelect, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }
        public SysGridColumnConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysGridColumnConfig] A " + condition;
                // No row-count check is made before QuerySingle, so an empty result is handled by
                // QuerySingle itself.
                return this._dataContext.QuerySingle<SysGridColumnConfig>(sqlSelect, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public SysGridColumnConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysGridColumnConfig] A " + condition, parameters);
                // Zero rows gives null. ToObject is reached only when at least one row came back.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<SysGridColumnConfig>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region INSERT
        public bool InsertOnSubmit(string schema, SysGridColumnConfig _SysGridColumnConfig)
        {
            try
            {
                // Id is taken from the object and not generated here. The five columns are bound
                // without any conversion, since this table has no date fields.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysGridColumnConfig](Id, FK_UserId, PageName, TableId, VisibleColumns) VALUES(@Id, @FK_UserId, @PageName, @TableId, @VisibleColumns)", "@Id", _SysGridColumnConfig.Id, "@FK_UserId", _SysGridColumnConfig.FK_UserId, "@PageName", _SysGridColumnConfig.PageName, "@TableId", _SysGridColumnConfig.TableId, "@VisibleColumns", _SysGridColumnConfig.VisibleColumns);
                // The method returns true when the INSERT runs, and exceptions propagate
                // unchanged.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SysGridColumnConfig> _SysGridColumnConfigs)
        {
            // Inserts run one at a time in list order, and an exception ends the loop before the
            // remaining items.
            foreach (var _SysGridColumnConfig in _SysGridColumnConfigs)
            {
                this.InsertOnSubmit(schema, _SysGridColumnConfig);
            }
        }
        #endregion

        #region UPDATE
        public int Update(string schema, SysGridColumnConfig _SysGridColumnConfig)
        {
            try
            {
                // Overwrites FK_UserId, PageName, TableId and VisibleColumns on the row whose Id
                // matches. The Id itself is left unchanged.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysGridColumnConfig] SET FK_UserId=@FK_UserId, PageName=@PageName, TableId=@TableId, VisibleColumns=@VisibleColumns WHERE Id=@Id", "@FK_UserId", _SysGridColumnConfig.FK_UserId, "@PageName", _SysGridColumnConfig.PageName, "@TableId", _SysGridColumnConfig.TableId, "@VisibleColumns", _SysGridColumnConfig.VisibleColumns, "@Id", _SysGridColumnConfig.Id); ;
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SysGridColumnConfig> _SysGridColumnConfigs)
        {
            // The counts returned by Update are ignored, so missing rows are not reported.
            foreach (var _SysGridColumnConfig in _SysGridColumnConfigs)
            {
                this.Update(schema, _SysGridColumnConfig);
            }
        }
        public int Update(string schema, SysGridColumnConfig _SysGridColumnConfig, string condition)
        {
            try
            {
                // Also writes Id, and the rows are chosen by the condition alone. Every matched
                // row therefore receives the same Id and values, and an empty condition leaves the
                // UPDATE unfiltered.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysGridColumnConfig] SET Id=@Id, FK_UserId=@FK_UserId, PageName=@PageName, TableId=@TableId, VisibleColumns=@VisibleColumns " + condition, "@Id", _SysGridColumnConfig.Id, "@FK_UserId", _SysGridColumnConfig.FK_UserId, "@PageName", _SysGridColumnConfig.PageName, "@TableId", _SysGridColumnConfig.TableId, "@VisibleColumns", _SysGridColumnConfig.VisibleColumns); ;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region DELETE
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysGridColumnConfig] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, SysGridColumnConfig _SysGridColumnConfig)
        {
            try
            {
                // Removal depends only on the object's Id.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysGridColumnConfig] WHERE Id=@Id", "@Id", _SysGridColumnConfig.Id);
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
                // The condition is spliced in verbatim, and the parameters go to ExecuteNonQuery
                // as given, where the other calls pass name/value pairs.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysGridColumnConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<SysGridColumnConfig> _SysGridColumnConfigs)
        {
            // Each item is deleted by its Id through the object overload. A throw stops the loop.
            foreach (var _SysGridColumnConfig in _SysGridColumnConfigs)
            {
                this.DeleteOnSubmit(schema, _SysGridColumnConfig);
            }
        }
        #endregion
    }
}
