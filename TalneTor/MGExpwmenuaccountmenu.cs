/*
 * Reads and writes rows of the GExpWMenuAccountMenu table, which holds FK_Menu, FK_Account and
 * Allow, through the injected IDataContext in a schema the caller chooses. GetObject, Update and
 * DeleteOnSubmit select a row by the FK_Menu and FK_Account pair together. Reads return raw
 * DataTables or objects filled column by column, skipping null and DBNull; the Limit variants use
 * the ToList and ToObject extensions. Writes go through ExecuteNonQuery with name/value parameter
 * pairs, the batch methods loop over single-row calls, and every catch rethrows unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MGExpwmenuaccountmenu : IGExpwmenuaccountmenu
    {
        /// <summary>
        /// Set once by the constructor and used by every method; a null context surfaces only at
        /// the first query.
        /// </summary>
        private IDataContext _dataContext = null;
        public MGExpwmenuaccountmenu(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {       
                // schema is concatenated verbatim in front of the bracketed table name, so it must
                // already be a valid schema identifier.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenuAccountMenu]");
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name without an alias, so it must not qualify columns with
        /// A.; parameters is forwarded unchanged to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenuAccountMenu] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row to an object in the order GetData returns it; an empty table yields an
        /// empty list.
        /// </summary>
        public List<GExpWMenuAccountMenu> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenuAccountMenu]");
                List<GExpWMenuAccountMenu> ls = new List<GExpWMenuAccountMenu>();
            GExpWMenuAccountMenu _GExpWMenuAccountMenu;
            foreach (DataRow row in dt.Rows)
            {
                _GExpWMenuAccountMenu = new GExpWMenuAccountMenu();
                // A missing column throws from the DataRow indexer, while a null or DBNull value
                // leaves the property at its default.
                if (row["FK_Menu"] != null && row["FK_Menu"] != DBNull.Value)
                    _GExpWMenuAccountMenu.FK_Menu = Convert.ToString(row["FK_Menu"]);

                if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                    _GExpWMenuAccountMenu.FK_Account = Convert.ToString(row["FK_Account"]);

                // A bit column converts directly through Convert.ToBoolean; an unparsable string
                // value throws FormatException and aborts the list.
                if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                    _GExpWMenuAccountMenu.Allow = Convert.ToBoolean(row["Allow"]);

                ls.Add(_GExpWMenuAccountMenu);
            }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table as A so condition may join other tables or filter on A columns; A.*
        /// limits the result to this table's columns.
        /// </summary>
        public List<GExpWMenuAccountMenu> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[GExpWMenuAccountMenu] A " + condition, parameters);
                List<GExpWMenuAccountMenu> ls = new List<GExpWMenuAccountMenu>();
            GExpWMenuAccountMenu _GExpWMenuAccountMenu;
            foreach (DataRow row in dt.Rows)
            {
                _GExpWMenuAccountMenu = new GExpWMenuAccountMenu();
                if (row["FK_Menu"] != null && row["FK_Menu"] != DBNull.Value)
                    _GExpWMenuAccountMenu.FK_Menu = Convert.ToString(row["FK_Menu"]);

                if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                    _GExpWMenuAccountMenu.FK_Account = Convert.ToString(row["FK_Account"]);

                if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                    _GExpWMenuAccountMenu.Allow = Convert.ToBoolean(row["Allow"]);

                ls.Add(_GExpWMenuAccountMenu);
            }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// columns is inserted literally after SELECT and the table is converted by ToList. A take
        /// of zero or less returns all matching rows whatever skip is, e.g. take 0 with skip 10;
        /// only a positive take passes skip and take to GetDataRows.
        /// </summary>
        public List<GExpWMenuAccountMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GExpWMenuAccountMenu] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GExpWMenuAccountMenu] A " + condition, skip, take, parameters);
                return dt.ToList<GExpWMenuAccountMenu>();
            }
            catch
            {
                throw;
            }
        }

        public GExpWMenuAccountMenu GetObject(string schema, string FK_Menu, string FK_Account)
        {
            try
            {
                // Both keys are bound as parameters and joined with and, so a row must match both
                // to be found.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GExpWMenuAccountMenu] where FK_Menu=@FK_Menu and FK_Account=@FK_Account", "@FK_Menu", FK_Menu, "@FK_Account", FK_Account);
                if (dt.Rows.Count > 0)
                {
                    GExpWMenuAccountMenu _GExpWMenuAccountMenu = new GExpWMenuAccountMenu();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["FK_Menu"] != null && row["FK_Menu"] != DBNull.Value)
                            _GExpWMenuAccountMenu.FK_Menu = Convert.ToString(row["FK_Menu"]);

                        if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                            _GExpWMenuAccountMenu.FK_Account = Convert.ToString(row["FK_Account"]);

                        if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                            _GExpWMenuAccountMenu.Allow = Convert.ToBoolean(row["Allow"]);

                        // Only the first row is mapped; further rows with the same key pair are
                        // ignored, and no rows at all yields null below.
                        break;
                    }
                    return _GExpWMenuAccountMenu;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// With several matches only the first row returned by GetData is mapped, so any ordering
        /// must come from condition.
        /// </summary>
        public GExpWMenuAccountMenu GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[GExpWMenuAccountMenu] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    GExpWMenuAccountMenu _GExpWMenuAccountMenu = new GExpWMenuAccountMenu();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["FK_Menu"] != null && row["FK_Menu"] != DBNull.Value)
                            _GExpWMenuAccountMenu.FK_Menu = Convert.ToString(row["FK_Menu"]);

                        if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                            _GExpWMenuAccountMenu.FK_Account = Convert.ToString(row["FK_Account"]);

                        if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                            _GExpWMenuAccountMenu.Allow = Convert.ToBoolean(row["Allow"]);

                        break;
                    }
                    return _GExpWMenuAccountMenu;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on no match; otherwise ToObject builds the result from the selected columns
        /// only.
        /// </summary>
        public GExpWMenuAccountMenu GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GExpWMenuAccountMenu] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<GExpWMenuAccountMenu>();
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The result of ExecuteNonQuery is ignored, so true means only that no exception was
        /// thrown.
        /// </summary>
        public bool InsertOnSubmit(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[GExpWMenuAccountMenu](FK_Menu, FK_Account, Allow) VALUES(@FK_Menu, @FK_Account, @Allow)",
                    "@FK_Menu", _GExpWMenuAccountMenu.FK_Menu, 
                    "@FK_Account", _GExpWMenuAccountMenu.FK_Account, 
                    "@Allow", _GExpWMenuAccountMenu.Allow);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts in list order; a failure stops the loop without removing rows already inserted,
        /// and a null list throws at once.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GExpWMenuAccountMenu> _GExpWMenuAccountMenus)
        {
            foreach (GExpWMenuAccountMenu item in _GExpWMenuAccountMenus)
            {
                InsertOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Only Allow is changed; the two keys select the row and cannot be altered here. Returns
        /// the affected count, 0 when the pair is absent.
        /// </summary>
        public int Update(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[GExpWMenuAccountMenu] SET Allow=@Allow WHERE FK_Menu=@FK_Menu and FK_Account=@FK_Account",
                    "@Allow", _GExpWMenuAccountMenu.Allow, 
                    "@FK_Menu", _GExpWMenuAccountMenu.FK_Menu,
                    "@FK_Account", _GExpWMenuAccountMenu.FK_Account);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Per-item counts are discarded, so items whose key pair does not exist pass silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GExpWMenuAccountMenu> _GExpWMenuAccountMenus)
        {
            foreach (GExpWMenuAccountMenu item in _GExpWMenuAccountMenus)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// Rewrites both keys and Allow on every row matched by condition; an empty condition gives
        /// all rows the same pair and flag. condition can use only the three @ parameters bound
        /// here.
        /// </summary>
        public int Update(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[GExpWMenuAccountMenu] SET FK_Menu=@FK_Menu, FK_Account=@FK_Account, Allow=@Allow " + condition, 
                    "@FK_Menu", _GExpWMenuAccountMenu.FK_Menu, 
                    "@FK_Account", _GExpWMenuAccountMenu.FK_Account, 
                    "@Allow", _GExpWMenuAccountMenu.Allow);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the row matching both keys and returns how many rows were deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string FK_Menu, string FK_Account)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GExpWMenuAccountMenu] WHERE FK_Menu=@FK_Menu and FK_Account=@FK_Account", "@FK_Menu", FK_Menu, "@FK_Account", FK_Account);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only FK_Menu and FK_Account of the object are used; Allow is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GExpWMenuAccountMenu] WHERE FK_Menu=@FK_Menu and FK_Account=@FK_Account", "@FK_Menu", _GExpWMenuAccountMenu.FK_Menu, "@FK_Account", _GExpWMenuAccountMenu.FK_Account);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name without an alias, and an empty condition deletes every
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GExpWMenuAccountMenu] " + condition, parameters);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by each item's key pair in list order; the counts are discarded, and an
        /// exception stops the rest.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GExpWMenuAccountMenu> _GExpWMenuAccountMenus)
        {
            foreach (GExpWMenuAccountMenu item in _GExpWMenuAccountMenus)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
