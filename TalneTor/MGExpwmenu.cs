/*
 * Reads and writes rows of the GExpWMenu table in a schema the caller chooses, through the
 * injected IDataContext. Each SQL text is built by concatenating the schema name and, where given,
 * a caller condition or column list. Read methods return either the raw DataTable or GExpWMenu
 * objects filled column by column, skipping null and DBNull values so those properties keep their
 * defaults; the Limit variants hand conversion to the ToList and ToObject extensions instead.
 * Write methods pass values to ExecuteNonQuery as name/value pairs, and the batch methods loop
 * over the single-row ones. Every catch rethrows with a bare throw, so exceptions reach the caller
 * unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MGExpwmenu : IGExpwmenu
    {
        /// <summary>
        /// Set once in the constructor and shared by every query; nothing here checks it for null,
        /// so a null context fails only at the first call, with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext = null;
        public MGExpwmenu(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the table, unfiltered and unconverted, with whatever columns the
        /// table has.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {       
                // schema is pasted in verbatim, so a value such as dbo yields SELECT * FROM
                // dbo.[GExpWMenu]; it must already be a valid schema identifier.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenu]");
                return dt;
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
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenu] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and maps each row to a new GExpWMenu in the order GetData returns
        /// it; an empty table gives an empty list, not null.
        /// </summary>
        public List<GExpWMenu> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenu]");
                List<GExpWMenu> ls = new List<GExpWMenu>();
            GExpWMenu _GExpWMenu;
            foreach (DataRow row in dt.Rows)
            {
                _GExpWMenu = new GExpWMenu();
                // Each column is read by name, so a missing column throws from the DataRow
                // indexer; a null or DBNull value skips the assignment and leaves the property at
                // its default.
                if (row["Id"] != null && row["Id"] != DBNull.Value)
                    _GExpWMenu.Id = Convert.ToString(row["Id"]);

                if (row["MenuName"] != null && row["MenuName"] != DBNull.Value)
                    _GExpWMenu.MenuName = Convert.ToString(row["MenuName"]);

                if (row["IconClass"] != null && row["IconClass"] != DBNull.Value)
                    _GExpWMenu.IconClass = Convert.ToString(row["IconClass"]);

                if (row["Controller"] != null && row["Controller"] != DBNull.Value)
                    _GExpWMenu.Controller = Convert.ToString(row["Controller"]);

                if (row["Acction"] != null && row["Acction"] != DBNull.Value)
                    _GExpWMenu.Acction = Convert.ToString(row["Acction"]);

                if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                    _GExpWMenu.FK_Group = Convert.ToString(row["FK_Group"]);

                // SortIndex goes through Convert.ToInt32, so a stored value outside the Int32
                // range throws OverflowException and aborts the whole list.
                if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    _GExpWMenu.SortIndex = Convert.ToInt32(row["SortIndex"]);

                // A bit column arrives as bool and converts directly; a string value such as True
                // also converts, but an unparsable string throws FormatException.
                if (row["IsAdminMenu"] != null && row["IsAdminMenu"] != DBNull.Value)
                    _GExpWMenu.IsAdminMenu = Convert.ToBoolean(row["IsAdminMenu"]);

                if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value)
                    _GExpWMenu.FK_Parrent = Convert.ToString(row["FK_Parrent"]);

                ls.Add(_GExpWMenu);
            }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the parameterless overload, but the table is aliased A so
        /// condition can be a WHERE, JOIN or ORDER BY that refers to A columns; A.* keeps only this
        /// table's columns even when a join is added.
        /// </summary>
        public List<GExpWMenu> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[GExpWMenu] A " + condition, parameters);
                List<GExpWMenu> ls = new List<GExpWMenu>();
            GExpWMenu _GExpWMenu;
            foreach (DataRow row in dt.Rows)
            {
                _GExpWMenu = new GExpWMenu();
                if (row["Id"] != null && row["Id"] != DBNull.Value)
                    _GExpWMenu.Id = Convert.ToString(row["Id"]);

                if (row["MenuName"] != null && row["MenuName"] != DBNull.Value)
                    _GExpWMenu.MenuName = Convert.ToString(row["MenuName"]);

                if (row["IconClass"] != null && row["IconClass"] != DBNull.Value)
                    _GExpWMenu.IconClass = Convert.ToString(row["IconClass"]);

                if (row["Controller"] != null && row["Controller"] != DBNull.Value)
                    _GExpWMenu.Controller = Convert.ToString(row["Controller"]);

                if (row["Acction"] != null && row["Acction"] != DBNull.Value)
                    _GExpWMenu.Acction = Convert.ToString(row["Acction"]);

                if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                    _GExpWMenu.FK_Group = Convert.ToString(row["FK_Group"]);

                if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    _GExpWMenu.SortIndex = Convert.ToInt32(row["SortIndex"]);

                if (row["IsAdminMenu"] != null && row["IsAdminMenu"] != DBNull.Value)
                    _GExpWMenu.IsAdminMenu = Convert.ToBoolean(row["IsAdminMenu"]);

                if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value)
                    _GExpWMenu.FK_Parrent = Convert.ToString(row["FK_Parrent"]);

                ls.Add(_GExpWMenu);
            }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// columns is inserted literally, e.g. "A.Id, A.MenuName", and the result is converted by
        /// the ToList extension rather than by the column-by-column mapping used above.
        /// </summary>
        public List<GExpWMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less fetches all matching rows and ignores skip; for example
                // take 0 with skip 20 still returns everything. Only a positive take sends skip
                // and take on to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GExpWMenu] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GExpWMenu] A " + condition, skip, take, parameters);
                return dt.ToList<GExpWMenu>();
            }
            catch
            {
                throw;
            }
        }

        public GExpWMenu GetObject(string schema, string Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenu] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    GExpWMenu _GExpWMenu = new GExpWMenu();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _GExpWMenu.Id = Convert.ToString(row["Id"]);

                        if (row["MenuName"] != null && row["MenuName"] != DBNull.Value)
                            _GExpWMenu.MenuName = Convert.ToString(row["MenuName"]);

                        if (row["IconClass"] != null && row["IconClass"] != DBNull.Value)
                            _GExpWMenu.IconClass = Convert.ToString(row["IconClass"]);

                        if (row["Controller"] != null && row["Controller"] != DBNull.Value)
                            _GExpWMenu.Controller = Convert.ToString(row["Controller"]);

                        if (row["Acction"] != null && row["Acction"] != DBNull.Value)
                            _GExpWMenu.Acction = Convert.ToString(row["Acction"]);

                        if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                            _GExpWMenu.FK_Group = Convert.ToString(row["FK_Group"]);

                        if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                            _GExpWMenu.SortIndex = Convert.ToInt32(row["SortIndex"]);

                        if (row["IsAdminMenu"] != null && row["IsAdminMenu"] != DBNull.Value)
                            _GExpWMenu.IsAdminMenu = Convert.ToBoolean(row["IsAdminMenu"]);

                        if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value)
                            _GExpWMenu.FK_Parrent = Convert.ToString(row["FK_Parrent"]);

                        // Only the first row is mapped; if several rows share the Id, the rest are
                        // ignored.
                        break;
                    }
                    return _GExpWMenu;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition is appended after alias A; when it matches several rows, only the first in the
        /// order GetData returns is mapped, so an ORDER BY in condition decides which row comes
        /// back.
        /// </summary>
        public GExpWMenu GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[GExpWMenu] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    GExpWMenu _GExpWMenu = new GExpWMenu();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _GExpWMenu.Id = Convert.ToString(row["Id"]);

                        if (row["MenuName"] != null && row["MenuName"] != DBNull.Value)
                            _GExpWMenu.MenuName = Convert.ToString(row["MenuName"]);

                        if (row["IconClass"] != null && row["IconClass"] != DBNull.Value)
                            _GExpWMenu.IconClass = Convert.ToString(row["IconClass"]);

                        if (row["Controller"] != null && row["Controller"] != DBNull.Value)
                            _GExpWMenu.Controller = Convert.ToString(row["Controller"]);

                        if (row["Acction"] != null && row["Acction"] != DBNull.Value)
                            _GExpWMenu.Acction = Convert.ToString(row["Acction"]);

                        if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value)
                            _GExpWMenu.FK_Group = Convert.ToString(row["FK_Group"]);

                        if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                            _GExpWMenu.SortIndex = Convert.ToInt32(row["SortIndex"]);

                        if (row["IsAdminMenu"] != null && row["IsAdminMenu"] != DBNull.Value)
                            _GExpWMenu.IsAdminMenu = Convert.ToBoolean(row["IsAdminMenu"]);

                        if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value)
                            _GExpWMenu.FK_Parrent = Convert.ToString(row["FK_Parrent"]);

                        break;
                    }
                    return _GExpWMenu;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches; otherwise the ToObject extension builds the result
        /// from a table that holds only the listed columns.
        /// </summary>
        public GExpWMenu GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GExpWMenu] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<GExpWMenu>();
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all nine columns including Id, so the caller must supply the key; the row count
        /// from ExecuteNonQuery is discarded and true is returned whenever no exception occurs.
        /// </summary>
        public bool InsertOnSubmit(string schema, GExpWMenu _GExpWMenu)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[GExpWMenu](Id, MenuName, IconClass, Controller, Acction, FK_Group, SortIndex, IsAdminMenu, FK_Parrent) VALUES(@Id, @MenuName, @IconClass, @Controller, @Acction, @FK_Group, @SortIndex, @IsAdminMenu, @FK_Parrent)",
                    "@Id", _GExpWMenu.Id, 
                    "@MenuName", _GExpWMenu.MenuName, 
                    "@IconClass", _GExpWMenu.IconClass, 
                    "@Controller", _GExpWMenu.Controller, 
                    "@Acction", _GExpWMenu.Acction, 
                    "@FK_Group", _GExpWMenu.FK_Group, 
                    "@SortIndex", _GExpWMenu.SortIndex, 
                    "@IsAdminMenu", _GExpWMenu.IsAdminMenu, 
                    "@FK_Parrent", _GExpWMenu.FK_Parrent);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one at a time in list order; an exception stops the loop, and rows already
        /// inserted are not removed by this method. A null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GExpWMenu> _GExpWMenus)
        {
            foreach (GExpWMenu item in _GExpWMenus)
            {
                InsertOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Matches the row by Id and overwrites the other eight columns with the object's values;
        /// returns the affected row count, which is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, GExpWMenu _GExpWMenu)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[GExpWMenu] SET MenuName=@MenuName, IconClass=@IconClass, Controller=@Controller, Acction=@Acction, FK_Group=@FK_Group, SortIndex=@SortIndex, IsAdminMenu=@IsAdminMenu, FK_Parrent=@FK_Parrent WHERE Id=@Id",
                    "@MenuName", _GExpWMenu.MenuName, 
                    "@IconClass", _GExpWMenu.IconClass, 
                    "@Controller", _GExpWMenu.Controller, 
                    "@Acction", _GExpWMenu.Acction, 
                    "@FK_Group", _GExpWMenu.FK_Group, 
                    "@SortIndex", _GExpWMenu.SortIndex, 
                    "@IsAdminMenu", _GExpWMenu.IsAdminMenu, 
                    "@FK_Parrent", _GExpWMenu.FK_Parrent,
                    "@Id", _GExpWMenu.Id);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by Id in list order; the per-row counts are discarded, so items with
        /// no matching row go unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GExpWMenu> _GExpWMenus)
        {
            foreach (GExpWMenu item in _GExpWMenus)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// This overload also writes Id, and condition supplies the WHERE clause; an empty
        /// condition applies these values to every row of the table. condition can use only the
        /// nine @ parameters bound here, since no extra parameters are accepted.
        /// </summary>
        public int Update(string schema, GExpWMenu _GExpWMenu, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[GExpWMenu] SET Id=@Id, MenuName=@MenuName, IconClass=@IconClass, Controller=@Controller, Acction=@Acction, FK_Group=@FK_Group, SortIndex=@SortIndex, IsAdminMenu=@IsAdminMenu, FK_Parrent=@FK_Parrent " + condition, 
                    "@Id", _GExpWMenu.Id, 
                    "@MenuName", _GExpWMenu.MenuName, 
                    "@IconClass", _GExpWMenu.IconClass, 
                    "@Controller", _GExpWMenu.Controller, 
                    "@Acction", _GExpWMenu.Acction, 
                    "@FK_Group", _GExpWMenu.FK_Group, 
                    "@SortIndex", _GExpWMenu.SortIndex, 
                    "@IsAdminMenu", _GExpWMenu.IsAdminMenu, 
                    "@FK_Parrent", _GExpWMenu.FK_Parrent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Id and returns the number of rows removed, 0 if none matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GExpWMenu] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's Id; its other properties play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, GExpWMenu _GExpWMenu)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GExpWMenu] WHERE Id=@Id", "@Id", _GExpWMenu.Id);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name with no alias, and an empty condition deletes every
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GExpWMenu] " + condition, parameters);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by each item's Id in list order; the counts are discarded, and an exception
        /// stops the remaining deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GExpWMenu> _GExpWMenus)
        {
            foreach (GExpWMenu item in _GExpWMenus)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
