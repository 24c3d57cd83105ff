/*
 * Reads rows of the view_GExpWMenu view from a caller-chosen schema through the injected
 * IDataContext. It returns them as raw DataTables, or as lists and single instances of
 * view_GExpWMenu. Each method concatenates one SELECT from the schema, the bracketed view name and
 * an optional column list and condition. It passes that query with any parameters to GetData, or
 * to GetDataRows when a positive take asks for a page. The full-row methods copy each column by
 * name with null and DBNull checks, while the Limit variants leave mapping to ToList and ToObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MVIewgexpwmenu : IVIewgexpwmenu
    {
        /// <summary>
        /// Set once by the constructor and shared by every query method.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewgexpwmenu(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view with every column; schema "dbo" gives SELECT * FROM
        /// dbo.[view_GExpWMenu].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GExpWMenu]");
            }
            catch (Exception)
            {
                // Rethrows the original exception and stack trace unchanged.
                throw;
            }
        }
        /// <summary>
        /// There is no alias A here, so the condition cannot use A.Column the way the other
        /// condition overloads can.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GExpWMenu] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<view_GExpWMenu> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GExpWMenu]");
                List<view_GExpWMenu> list = new List<view_GExpWMenu>();
                view_GExpWMenu obj;
                // No rows gives an empty list, not null.
                foreach (DataRow row in table.Rows)
                {
                    obj = new view_GExpWMenu();
                    // Id and the FK_ keys are read with Convert.ToString, so a numeric or Guid key
                    // column still comes through in its text form. Any listed column missing from
                    // the result makes the DataRow indexer throw and aborts the list.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) obj.Id = System.Convert.ToString(row["Id"]);
if (row["MenuName"] != null && row["MenuName"] != DBNull.Value) obj.MenuName = System.Convert.ToString(row["MenuName"]);
if (row["IconClass"] != null && row["IconClass"] != DBNull.Value) obj.IconClass = System.Convert.ToString(row["IconClass"]);
if (row["Controller"] != null && row["Controller"] != DBNull.Value) obj.Controller = System.Convert.ToString(row["Controller"]);
if (row["Acction"] != null && row["Acction"] != DBNull.Value) obj.Acction = System.Convert.ToString(row["Acction"]);
if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value) obj.FK_Group = System.Convert.ToString(row["FK_Group"]);
// SortIndex and GroupSortIndex go through Convert.ToInt32. A DBNull index is skipped and keeps the
// value a new object starts with.
if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value) obj.SortIndex = System.Convert.ToInt32(row["SortIndex"]);
if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value) obj.FK_Parrent = System.Convert.ToString(row["FK_Parrent"]);
if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value) obj.ParrentName = System.Convert.ToString(row["ParrentName"]);
if (row["GroupSortIndex"] != null && row["GroupSortIndex"] != DBNull.Value) obj.GroupSortIndex = System.Convert.ToInt32(row["GroupSortIndex"]);

                    list.Add(obj);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The alias A lets the condition name columns as A.Column, as in "ORDER BY
        /// A.GroupSortIndex, A.SortIndex".
        /// </summary>
        public List<view_GExpWMenu> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GExpWMenu] A " + condition, parameters);
                List<view_GExpWMenu> list = new List<view_GExpWMenu>();
                view_GExpWMenu obj;
                foreach (DataRow row in table.Rows)
                {
                    obj = new view_GExpWMenu();
                    // This is the same copy as in the schema-only overload and in GetObject. A
                    // column added to the view has to be added in all three.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) obj.Id = System.Convert.ToString(row["Id"]);
if (row["MenuName"] != null && row["MenuName"] != DBNull.Value) obj.MenuName = System.Convert.ToString(row["MenuName"]);
if (row["IconClass"] != null && row["IconClass"] != DBNull.Value) obj.IconClass = System.Convert.ToString(row["IconClass"]);
if (row["Controller"] != null && row["Controller"] != DBNull.Value) obj.Controller = System.Convert.ToString(row["Controller"]);
if (row["Acction"] != null && row["Acction"] != DBNull.Value) obj.Acction = System.Convert.ToString(row["Acction"]);
if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value) obj.FK_Group = System.Convert.ToString(row["FK_Group"]);
if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value) obj.SortIndex = System.Convert.ToInt32(row["SortIndex"]);
if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value) obj.FK_Parrent = System.Convert.ToString(row["FK_Parrent"]);
if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value) obj.ParrentName = System.Convert.ToString(row["ParrentName"]);
if (row["GroupSortIndex"] != null && row["GroupSortIndex"] != DBNull.Value) obj.GroupSortIndex = System.Convert.ToInt32(row["GroupSortIndex"]);

                    list.Add(obj);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// columns goes in verbatim after SELECT and may use the alias A; mapping of whatever comes
        /// back is left to ToList.
        /// </summary>
        public List<view_GExpWMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable table;
                // A take of zero or less reads the whole result and ignores skip. The take == 0
                // case is already covered by take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                   table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GExpWMenu] A " + condition, parameters);
                }
                else
                {
                   // skip is passed before take, the reverse of this method's parameter order.
                   table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GExpWMenu] A " + condition, skip, take, parameters);
                }

                return table.ToList<view_GExpWMenu>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches; otherwise only the first row is copied into the
        /// result.
        /// </summary>
        public view_GExpWMenu GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GExpWMenu] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    view_GExpWMenu obj = new view_GExpWMenu();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) obj.Id = System.Convert.ToString(row["Id"]);
if (row["MenuName"] != null && row["MenuName"] != DBNull.Value) obj.MenuName = System.Convert.ToString(row["MenuName"]);
if (row["IconClass"] != null && row["IconClass"] != DBNull.Value) obj.IconClass = System.Convert.ToString(row["IconClass"]);
if (row["Controller"] != null && row["Controller"] != DBNull.Value) obj.Controller = System.Convert.ToString(row["Controller"]);
if (row["Acction"] != null && row["Acction"] != DBNull.Value) obj.Acction = System.Convert.ToString(row["Acction"]);
if (row["FK_Group"] != null && row["FK_Group"] != DBNull.Value) obj.FK_Group = System.Convert.ToString(row["FK_Group"]);
if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value) obj.SortIndex = System.Convert.ToInt32(row["SortIndex"]);
if (row["FK_Parrent"] != null && row["FK_Parrent"] != DBNull.Value) obj.FK_Parrent = System.Convert.ToString(row["FK_Parrent"]);
if (row["ParrentName"] != null && row["ParrentName"] != DBNull.Value) obj.ParrentName = System.Convert.ToString(row["ParrentName"]);
if (row["GroupSortIndex"] != null && row["GroupSortIndex"] != DBNull.Value) obj.GroupSortIndex = System.Convert.ToInt32(row["GroupSortIndex"]);
                        // Leaves after the first row, so with several matches the condition's
                        // ORDER BY decides which menu entry is returned.
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the caller's column list and returns null on an empty result. Otherwise it hands
        /// the table to ToObject, which chooses the row.
        /// </summary>
        public view_GExpWMenu GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GExpWMenu] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<view_GExpWMenu>();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
