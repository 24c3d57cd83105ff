/*
 * Reads rows of the view_MDCommand view from a caller-named schema through the IDataContext passed
 * to the constructor. It offers them as a DataTable, a list of view_MDCommand, or a single
 * view_MDCommand. Each query is text made of the schema, the bracketed view name and an optional
 * condition, and the parameters go to the context alongside it. Select-all methods copy four
 * columns by name, while column-list methods rely on the ToList and ToObject extensions. Apart
 * from the context nothing is stored, and errors are rethrown as they are.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewmdcommand : IVIewmdcommand
    {
        /// <summary>
        /// Assigned once in the constructor and used by every query; it is the class's only state.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewmdcommand(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is inserted as plain text before the bracketed view name, so it must
                // be a valid schema name such as dbo.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_MDCommand]");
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
                // With no alias after the view name, the condition must begin with its own keyword
                // and use column names without an A. prefix.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_MDCommand] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_MDCommand> GetListObject(string schema)
        {
            try
            {
                // The mapping reads Id, Action, Description and Inactive by name, so the view must
                // expose all four or the indexer throws.
                DataTable DataEntry = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDCommand]");
                List<view_MDCommand> ListDataEntry = new List<view_MDCommand>();
                foreach (DataRow DataRow in DataEntry.Rows)
                {
                    view_MDCommand Obj = new view_MDCommand();
                    if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                    {
                        // The Id value is unboxed, so it has to be stored as a uniqueidentifier;
                        // any other type raises InvalidCastException.
                        Obj.Id = (Guid)DataRow["Id"];
                    }
                    if ((DataRow["Action"] != null) && (DataRow["Action"] != DBNull.Value))
                    {
                        Obj.Action = Convert.ToString(DataRow["Action"]);
                    }
                    if ((DataRow["Description"] != null) && (DataRow["Description"] != DBNull.Value))
                    {
                        Obj.Description = Convert.ToString(DataRow["Description"]);
                    }
                    // Convert.ToBoolean reads a bit column directly and turns any nonzero number
                    // into true.
                    if ((DataRow["Inactive"] != null) && (DataRow["Inactive"] != DBNull.Value))
                    {
                        Obj.Inactive = Convert.ToBoolean(DataRow["Inactive"]);
                    }
                    // Null columns are skipped rather than failing, and every row still adds one
                    // object, so the list length matches the row count.
                    ListDataEntry.Add(Obj);
                }
                return ListDataEntry;
            }
            catch
            {
                throw;
            }
        }

        public List<view_MDCommand> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the view as A lets the condition qualify columns as A.Column.
                DataTable DataEntry = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDCommand] A " + condition, parameters);
                List<view_MDCommand> ListDataEntry = new List<view_MDCommand>();
                foreach (DataRow DataRow in DataEntry.Rows)
                {
                    view_MDCommand Obj = new view_MDCommand();
                    if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                    {
                        Obj.Id = (Guid)DataRow["Id"];
                    }
                    if ((DataRow["Action"] != null) && (DataRow["Action"] != DBNull.Value))
                    {
                        Obj.Action = Convert.ToString(DataRow["Action"]);
                    }
                    if ((DataRow["Description"] != null) && (DataRow["Description"] != DBNull.Value))
                    {
                        Obj.Description = Convert.ToString(DataRow["Description"]);
                    }
                    if ((DataRow["Inactive"] != null) && (DataRow["Inactive"] != DBNull.Value))
                    {
                        Obj.Inactive = Convert.ToBoolean(DataRow["Inactive"]);
                    }
                    ListDataEntry.Add(Obj);
                }
                return ListDataEntry;
            }
            catch
            {
                throw;
            }
        }

        public List<view_MDCommand> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable DataEntry;
                // A take of zero or less fetches the whole filtered result and skip is ignored.
                // For example, take 0 with skip 50 returns all rows, while take 20 with skip 40
                // pages through GetDataRows.
                if ((take <= 0) || ((take == 0) && (skip == 0)))
                {
                    DataEntry = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDCommand] A " + condition, parameters);
                }
                else
                {
                    DataEntry = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDCommand] A " + condition, skip, take, parameters);
                }

                // The selected columns are mapped by ToList, because the by-name copying would
                // throw on any of the four columns left out of columns.
                return DataEntry.ToList<view_MDCommand>();
            }
            catch
            {
                throw;
            }
        }

        public view_MDCommand GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable DataEntry = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDCommand] A " + condition, parameters);
                // An empty result returns null, so callers need a null check.
                if (DataEntry.Rows.Count > 0)
                {
                    view_MDCommand Obj = new view_MDCommand();
                    foreach (DataRow DataRow in DataEntry.Rows)
                    {
                        if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                        {
                            Obj.Id = (Guid)DataRow["Id"];
                        }
                        if ((DataRow["Action"] != null) && (DataRow["Action"] != DBNull.Value))
                        {
                            Obj.Action = Convert.ToString(DataRow["Action"]);
                        }
                        if ((DataRow["Description"] != null) && (DataRow["Description"] != DBNull.Value))
                        {
                            Obj.Description = Convert.ToString(DataRow["Description"]);
                        }
                        if ((DataRow["Inactive"] != null) && (DataRow["Inactive"] != DBNull.Value))
                        {
                            Obj.Inactive = Convert.ToBoolean(DataRow["Inactive"]);
                        }
                        // Only the first row is copied; other matches are dropped, and which one
                        // is first depends on the query's ordering.
                        break;
                    }
                    return Obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public view_MDCommand GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable DataEntry = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDCommand] A " + condition, parameters);
                // Checking the row count first makes an empty result return null instead of
                // calling ToObject on an empty table.
                if (DataEntry.Rows.Count > 0)
                {
                    return DataEntry.ToObject<view_MDCommand>();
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
