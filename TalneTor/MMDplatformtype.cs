/*
 * Provides read and write access to the MDPlatformType table in a caller-supplied schema, each
 * call sending one concatenated SQL statement through the injected data context. Reads return a
 * DataTable, or MDPlatformType objects filled by hand from Id, PlatformTypeName and TypeColor.
 * Where the caller names the columns, the ToList and ToObject extensions on DataTable build the
 * objects instead. Writes use ExecuteNonQuery with name-value parameter pairs. Batch methods walk
 * a list calling the single-row methods. Apart from the data context stored at construction,
 * nothing is shared between calls.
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
    /// Each statement refers to the table as schema + ".[MDPlatformType]". For schema "dbo" that
    /// reads dbo.[MDPlatformType], and the schema is not bracketed by this code.
    /// </summary>
    public class MMDplatformtype : IMDplatformtype
    {
        /// <summary>
        /// Stored by the constructor and used by every method. Connection lifetime is the data
        /// context's concern, not this class's.
        /// </summary>
        private IDataContext _dataContext;

        public MMDplatformtype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Reads the whole table with no filter and no ORDER BY, so the order is the database's.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[MDPlatformType]");
            }
            catch
            {
                // The bare throw hands any exception from the data context on to the caller
                // unchanged, keeping its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Because no alias precedes the condition, columns in it must be unqualified, and it has
        /// to supply its own WHERE or ORDER BY. Passing an empty string returns the entire table.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[MDPlatformType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A new MDPlatformType is built for each row. No rows means an empty list, not null.
        /// </summary>
        public List<MDPlatformType> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[MDPlatformType]");
                List<MDPlatformType> list = new List<MDPlatformType>();
                foreach (DataRow row in table.Rows)
                {
                    MDPlatformType _MDPlatformType = new MDPlatformType();
                    // For DBNull the property keeps the new object's initial value. Since the row
                    // indexer throws on a missing column, the result must include Id,
                    // PlatformTypeName and TypeColor.
                    if (row["Id"] != null && (row["Id"] != DBNull.Value))
                        _MDPlatformType.Id = Convert.ToInt32(row["Id"]);

                    if (row["PlatformTypeName"] != null && (row["PlatformTypeName"] != DBNull.Value))
                        _MDPlatformType.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);

                    if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                        _MDPlatformType.TypeColor = Convert.ToString(row["TypeColor"]);

                    list.Add(_MDPlatformType);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<MDPlatformType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the result to this table's columns when the condition joins
                // other tables, and lets the condition use the alias, e.g. "WHERE A.Id IN (@a,
                // @b)" with parameters "@a", 1, "@b", 2.
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDPlatformType] A " + condition, parameters);
                List<MDPlatformType> list = new List<MDPlatformType>();
                foreach (DataRow row in table.Rows)
                {
                    MDPlatformType _MDPlatformType = new MDPlatformType();
                    if (row["Id"] != null && (row["Id"] != DBNull.Value))
                        _MDPlatformType.Id = Convert.ToInt32(row["Id"]);

                    if (row["PlatformTypeName"] != null && (row["PlatformTypeName"] != DBNull.Value))
                        _MDPlatformType.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);

                    if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                        _MDPlatformType.TypeColor = Convert.ToString(row["TypeColor"]);

                    list.Add(_MDPlatformType);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Caller-chosen columns, which may be written against alias A, with optional paging by
        /// take and skip.
        /// </summary>
        public List<MDPlatformType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // With take at zero or below, every filtered row is read and skip is ignored; e.g.
                // take 0, skip 5 still returns all rows. GetDataRows is used only for a positive
                // take and gets skip ahead of take.
                if (take <= 0 || (take == 0 && skip == 0))
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDPlatformType] A " + condition, parameters);
                else
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDPlatformType] A " + condition, skip, take, parameters);
                // Objects are produced by the ToList extension, not by the field-by-field copying
                // done in GetListObject.
                return table.ToList<MDPlatformType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// When no row carries the given Id the method returns null.
        /// </summary>
        public MDPlatformType GetObject(string schema, int Id)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[MDPlatformType] where Id=@Id", "@Id", Id);
                if (table.Rows.Count > 0)
                {
                    MDPlatformType _MDPlatformType = new MDPlatformType();
                    // The loop breaks after its first pass, so exactly one row, the first
                    // returned, is copied into the result even if more share the Id.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && (row["Id"] != DBNull.Value))
                            _MDPlatformType.Id = Convert.ToInt32(row["Id"]);

                        if (row["PlatformTypeName"] != null && (row["PlatformTypeName"] != DBNull.Value))
                            _MDPlatformType.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);

                        if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                            _MDPlatformType.TypeColor = Convert.ToString(row["TypeColor"]);

                        break;
                    }
                    return _MDPlatformType;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition decides the candidate rows, and its ORDER BY, if any, decides which one
        /// comes first and is returned.
        /// </summary>
        public MDPlatformType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDPlatformType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    MDPlatformType _MDPlatformType = new MDPlatformType();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && (row["Id"] != DBNull.Value))
                            _MDPlatformType.Id = Convert.ToInt32(row["Id"]);

                        if (row["PlatformTypeName"] != null && (row["PlatformTypeName"] != DBNull.Value))
                            _MDPlatformType.PlatformTypeName = Convert.ToString(row["PlatformTypeName"]);

                        if (row["TypeColor"] != null && (row["TypeColor"] != DBNull.Value))
                            _MDPlatformType.TypeColor = Convert.ToString(row["TypeColor"]);

                        break;
                    }
                    return _MDPlatformType;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Row count is tested first, so an empty result gives null and ToObject is never called on
        /// it.
        /// </summary>
        public MDPlatformType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDPlatformType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<MDPlatformType>();
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The insert lists Id explicitly, so the caller must set it. The method returns true after
        /// ExecuteNonQuery completes and reports failure only by exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, MDPlatformType _MDPlatformType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDPlatformType](Id, PlatformTypeName, TypeColor) VALUES(@Id, @PlatformTypeName, @TypeColor)",
                "@Id", _MDPlatformType.Id, "@PlatformTypeName", _MDPlatformType.PlatformTypeName, "@TypeColor", _MDPlatformType.TypeColor);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One insert per item, in list order. An exception ends the loop and skips the later
        /// items, and a null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDPlatformType> _MDPlatformTypes)
        {
            foreach (var _MDPlatformType in _MDPlatformTypes)
            {
                InsertOnSubmit(schema, _MDPlatformType);
            }
        }

        /// <summary>
        /// Finds the row by Id and rewrites PlatformTypeName and TypeColor while leaving Id alone.
        /// The count ExecuteNonQuery reports is returned.
        /// </summary>
        public int Update(string schema, MDPlatformType _MDPlatformType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDPlatformType] SET PlatformTypeName=@PlatformTypeName, TypeColor=@TypeColor WHERE Id=@Id",
                "@PlatformTypeName", _MDPlatformType.PlatformTypeName, "@TypeColor", _MDPlatformType.TypeColor, "@Id", _MDPlatformType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs Update over the list in order and ignores each count, so items whose Id finds no
        /// row are skipped silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDPlatformType> _MDPlatformTypes)
        {
            foreach (var _MDPlatformType in _MDPlatformTypes)
            {
                Update(schema, _MDPlatformType);
            }
        }

        public int Update(string schema, MDPlatformType _MDPlatformType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDPlatformType] SET Id=@Id, PlatformTypeName=@PlatformTypeName, TypeColor=@TypeColor " + condition,
                 "@Id", _MDPlatformType.Id, "@PlatformTypeName", _MDPlatformType.PlatformTypeName, "@TypeColor", _MDPlatformType.TypeColor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows with this Id and returns the count that ExecuteNonQuery gives back.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDPlatformType] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only Id is taken from the object to pick the row; the other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDPlatformType _MDPlatformType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDPlatformType] WHERE Id=@Id", "@Id", _MDPlatformType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition sits after an unaliased table name, so columns in it are written without a
        /// prefix. An empty condition deletes all rows.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDPlatformType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id in list order. The first failure stops the loop, so any
        /// items after it are left untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDPlatformType> _MDPlatformTypes)
        {
            foreach (var _MDPlatformType in _MDPlatformTypes)
            {
                DeleteOnSubmit(schema, _MDPlatformType);
            }
        }
    }
}
