/*
 * Maps the MDDeviceType table, in a caller-given schema, to MDDeviceType objects and back through
 * the injected data context. Every method assembles one SQL string. Read methods return either a
 * DataTable, objects filled column by column from Id, TypeName and TypeColor, or objects built by
 * the DataTable ToList and ToObject extensions for caller-chosen columns. Insert, update and
 * delete run through ExecuteNonQuery with name-value parameter pairs. The batch methods repeat the
 * single-row calls in list order. The only state is the data context kept from construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Table references take the form schema + ".[MDDeviceType]". A schema of "dbo" becomes
    /// dbo.[MDDeviceType], with the schema text inserted unbracketed.
    /// </summary>
    public class MMDdevicetype : IMDdevicetype
    {
        /// <summary>
        /// Assigned only in the constructor. All statements run through it, and connection handling
        /// is left to it.
        /// </summary>
        private IDataContext _dataContext;

        public MMDdevicetype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Unfiltered read of the whole table. No ORDER BY is added, so rows come back in database
        /// order.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceType]");
            }
            catch
            {
                // Rethrowing with a bare throw lets data-context exceptions reach the caller with
                // their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// No alias is declared before the appended condition. Column names in it must be
        /// unqualified, and it must begin with its own WHERE or ORDER BY. With an empty condition,
        /// all rows are returned.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Produces one MDDeviceType per row; a table with no rows yields an empty list rather than
        /// null.
        /// </summary>
        public List<MDDeviceType> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceType]");
                List<MDDeviceType> list = new List<MDDeviceType>();
                foreach (DataRow row in table.Rows)
                {
                    MDDeviceType _MDDeviceType = new MDDeviceType();
                    // DBNull leaves the property as the new object initialised it. A column absent
                    // from the result makes the row indexer throw, so all three columns must be
                    // selected.
                    if (row["Id"] != null && (row["Id"] != DBNull.Value))
                        _MDDeviceType.Id = Convert.ToInt32(row["Id"]);

                    if (row["TypeName"] != null && (row["TypeName"] != DBNull.Value))
                        _MDDeviceType.TypeName = Convert.ToString(row["TypeName"]);

                    if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                        _MDDeviceType.TypeColor = Convert.ToString(row["TypeColor"]);

                    list.Add(_MDDeviceType);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<MDDeviceType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* limits the output to this table's columns even if the condition joins
                // others. The condition may use the alias, e.g. "WHERE A.TypeName = @n" with
                // parameters "@n", "x".
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceType] A " + condition, parameters);
                List<MDDeviceType> list = new List<MDDeviceType>();
                foreach (DataRow row in table.Rows)
                {
                    MDDeviceType _MDDeviceType = new MDDeviceType();
                    if (row["Id"] != null && (row["Id"] != DBNull.Value))
                        _MDDeviceType.Id = Convert.ToInt32(row["Id"]);

                    if (row["TypeName"] != null && (row["TypeName"] != DBNull.Value))
                        _MDDeviceType.TypeName = Convert.ToString(row["TypeName"]);

                    if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                        _MDDeviceType.TypeColor = Convert.ToString(row["TypeColor"]);

                    list.Add(_MDDeviceType);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The column list comes from the caller and may use the alias A. Take and skip allow
        /// paging.
        /// </summary>
        public List<MDDeviceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // A take of zero or less reads the full filtered result, and skip has no effect;
                // e.g. take -1, skip 10 returns all rows. A positive take calls GetDataRows with
                // skip passed before take.
                if (take <= 0 || (take == 0 && skip == 0))
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceType] A " + condition, parameters);
                else
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDDeviceType] A " + condition, skip, take, parameters);
                // The ToList extension does the conversion here, instead of the explicit
                // per-column mapping in GetListObject.
                return table.ToList<MDDeviceType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row has the given Id.
        /// </summary>
        public MDDeviceType GetObject(string schema, int Id)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceType] where Id=@Id", "@Id", Id);
                if (table.Rows.Count > 0)
                {
                    MDDeviceType _MDDeviceType = new MDDeviceType();
                    // The break after the first pass means only the first returned row is mapped;
                    // any further rows with the same Id are dropped.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && (row["Id"] != DBNull.Value))
                            _MDDeviceType.Id = Convert.ToInt32(row["Id"]);

                        if (row["TypeName"] != null && (row["TypeName"] != DBNull.Value))
                            _MDDeviceType.TypeName = Convert.ToString(row["TypeName"]);

                        if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                            _MDDeviceType.TypeColor = Convert.ToString(row["TypeColor"]);

                        break;
                    }
                    return _MDDeviceType;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the first-row rule to a caller condition. The row chosen follows any ORDER BY
        /// that condition contains.
        /// </summary>
        public MDDeviceType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    MDDeviceType _MDDeviceType = new MDDeviceType();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && (row["Id"] != DBNull.Value))
                            _MDDeviceType.Id = Convert.ToInt32(row["Id"]);

                        if (row["TypeName"] != null && (row["TypeName"] != DBNull.Value))
                            _MDDeviceType.TypeName = Convert.ToString(row["TypeName"]);

                        if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                            _MDDeviceType.TypeColor = Convert.ToString(row["TypeColor"]);

                        break;
                    }
                    return _MDDeviceType;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An empty result is caught by the count check and returns null before ToObject runs.
        /// </summary>
        public MDDeviceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<MDDeviceType>();
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller supplies Id, because it is inserted explicitly. The method reports true once
        /// ExecuteNonQuery returns, and failures arrive as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, MDDeviceType _MDDeviceType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDDeviceType](Id, TypeName, TypeColor) VALUES(@Id, @TypeName, @TypeColor)",
                "@Id", _MDDeviceType.Id, "@TypeName", _MDDeviceType.TypeName, "@TypeColor", _MDDeviceType.TypeColor);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts in list order, one statement per item. An exception ends the loop with later
        /// items untried, and a null list throws at once.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDDeviceType> _MDDeviceTypes)
        {
            foreach (var _MDDeviceType in _MDDeviceTypes)
            {
                InsertOnSubmit(schema, _MDDeviceType);
            }
        }

        /// <summary>
        /// Rows are found by Id, and only TypeName and TypeColor are rewritten. The result is the
        /// count ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, MDDeviceType _MDDeviceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceType] SET TypeName=@TypeName, TypeColor=@TypeColor WHERE Id=@Id",
                "@TypeName", _MDDeviceType.TypeName, "@TypeColor", _MDDeviceType.TypeColor, "@Id", _MDDeviceType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item goes through Update in order. The returned counts are discarded, so unmatched
        /// Ids go unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDDeviceType> _MDDeviceTypes)
        {
            foreach (var _MDDeviceType in _MDDeviceTypes)
            {
                Update(schema, _MDDeviceType);
            }
        }

        public int Update(string schema, MDDeviceType _MDDeviceType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceType] SET Id=@Id, TypeName=@TypeName, TypeColor=@TypeColor " + condition,
                 "@Id", _MDDeviceType.Id, "@TypeName", _MDDeviceType.TypeName, "@TypeColor", _MDDeviceType.TypeColor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes rows matching the Id and returns the affected count that ExecuteNonQuery
        /// reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceType] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The object's Id is the only field used to find the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDDeviceType _MDDeviceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceType] WHERE Id=@Id", "@Id", _MDDeviceType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is unaliased, so it uses plain column names. When it is empty, the whole
        /// table is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id in list order. The first exception stops the loop, so the
        /// remaining items are not attempted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDDeviceType> _MDDeviceTypes)
        {
            foreach (var _MDDeviceType in _MDDeviceTypes)
            {
                DeleteOnSubmit(schema, _MDDeviceType);
            }
        }
    }
}
