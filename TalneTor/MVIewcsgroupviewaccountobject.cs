/*
 * Loads view_CSGroupViewAccountObject rows from a caller-named schema through the injected
 * IDataContext. It returns them as a DataTable, a list of objects or one object. Queries are
 * assembled by concatenating the schema, the condition and optional column text, and the
 * parameters are forwarded unchanged. The plain methods copy six columns by hand and skip DBNull,
 * while the Limit methods select custom columns and hand the conversion to ToList and ToObject.
 * Exceptions are rethrown unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewcsgroupviewaccountobject : IVIewcsgroupviewaccountobject
    {
        /// <summary>
        /// The only state. It is assigned in the constructor and shared by every query below.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcsgroupviewaccountobject(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all rows and columns of the view in the given schema, with no filter.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupViewAccountObject]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// There is no alias here, so the condition must name columns without an A. prefix, for
        /// example WHERE FK_GroupView = followed by a parameter placeholder in whatever form the
        /// data context expects.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupViewAccountObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. Each of the six columns must exist in the result, or the
        /// indexer by name throws ArgumentException.
        /// </summary>
        public List<view_CSGroupViewAccountObject> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSGroupViewAccountObject]");
                List<view_CSGroupViewAccountObject> result = new List<view_CSGroupViewAccountObject>();

                foreach (DataRow r in table.Rows)
                {
                    view_CSGroupViewAccountObject obj = new view_CSGroupViewAccountObject();
                    // FK_GroupView is unboxed directly, so its value must be a Guid.
                    // FK_AccountObject goes through Convert.ToString, so whatever type it is
                    // stored as becomes text.
                    if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value) obj.FK_GroupView = (Guid)r["FK_GroupView"];
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value) obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    // IndexView goes through Convert.ToInt32, which accepts other numeric types
                    // and rounds fractions half to even.
                    if (r["IndexView"] != null && r["IndexView"] != DBNull.Value) obj.IndexView = Convert.ToInt32(r["IndexView"]);
                    if (r["FullName"] != null && r["FullName"] != DBNull.Value) obj.FullName = Convert.ToString(r["FullName"]);
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value) obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    result.Add(obj);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        public List<view_CSGroupViewAccountObject> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The A alias lets the condition use A.FK_GroupView and the like. A.* keeps all
                // six mapped columns present when other tables are joined.
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSGroupViewAccountObject] A " + condition, parameters);
                List<view_CSGroupViewAccountObject> result = new List<view_CSGroupViewAccountObject>();

                foreach (DataRow r in table.Rows)
                {
                    view_CSGroupViewAccountObject obj = new view_CSGroupViewAccountObject();
                    if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value) obj.FK_GroupView = (Guid)r["FK_GroupView"];
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value) obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    if (r["IndexView"] != null && r["IndexView"] != DBNull.Value) obj.IndexView = Convert.ToInt32(r["IndexView"]);
                    if (r["FullName"] != null && r["FullName"] != DBNull.Value) obj.FullName = Convert.ToString(r["FullName"]);
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value) obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    result.Add(obj);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        public List<view_CSGroupViewAccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Zero or negative take loads everything and ignores skip. A positive take pages
                // through GetDataRows, for example skip 0 and take 25 for the first page of 25
                // rows.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSGroupViewAccountObject] A " + condition, parameters);
                else
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSGroupViewAccountObject] A " + condition, skip, take, parameters);

                // Which columns exist depends on the columns argument, so mapping is delegated
                // instead of hand-coded.
                return table.ToList<view_CSGroupViewAccountObject>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Yields the first matching row as an object, or null for an empty result. Put an ORDER BY
        /// in the condition to make the choice predictable when several rows match.
        /// </summary>
        public view_CSGroupViewAccountObject GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSGroupViewAccountObject] A " + condition, parameters);

                if (table.Rows.Count > 0)
                {
                    view_CSGroupViewAccountObject obj = new view_CSGroupViewAccountObject();
                    foreach (DataRow r in table.Rows)
                    {
                        if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value) obj.FK_GroupView = (Guid)r["FK_GroupView"];
                        if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value) obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                        if (r["IndexView"] != null && r["IndexView"] != DBNull.Value) obj.IndexView = Convert.ToInt32(r["IndexView"]);
                        if (r["FullName"] != null && r["FullName"] != DBNull.Value) obj.FullName = Convert.ToString(r["FullName"]);
                        if (r["ShortName"] != null && r["ShortName"] != DBNull.Value) obj.ShortName = Convert.ToString(r["ShortName"]);
                        if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value) obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                        // Stops after the first row, so later rows never overwrite the mapped
                        // values.
                        break;
                    }

                    return obj;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns, returns null when no row matches, and otherwise lets
        /// ToObject build the result from the table.
        /// </summary>
        public view_CSGroupViewAccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSGroupViewAccountObject] A " + condition, parameters);

                if (table.Rows.Count > 0)
                {
                    return table.ToObject<view_CSGroupViewAccountObject>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
