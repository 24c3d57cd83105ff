/*
 * Maps the OFFileType table, under whatever schema the caller names, to OFFileType objects with an
 * integer Id and three string fields, and writes those objects back. Queries are assembled by
 * joining schema, table and an optional caller clause, then run through the injected IDataContext.
 * GetData serves full reads, GetDataRows paged reads, and ExecuteNonQuery inserts, updates and
 * deletes. The id-based lookups, updates and deletes bind Id as a parameter, while the condition
 * overloads depend on the caller's clause and parameter list. The list methods repeat the
 * single-item calls one by one and share no state besides the context.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

#endregion

namespace TalneTor
{
    /// <summary>
    /// Nothing besides the context is kept between calls, so each result depends only on that
    /// call's schema and arguments.
    /// </summary>
    public class MOFfiletype : IOFfiletype
    {
        private IDataContext _dataContext;

        /// <summary>
        /// No validation happens here; a null context surfaces as a NullReferenceException at the
        /// first data call.
        /// </summary>
        public MOFfiletype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Selects every column without mapping; the surrounding catch only rethrows,
                // keeping the original exception and stack trace.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileType]");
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
                // The condition follows the bare table name, so unlike the list and single-object
                // overloads it cannot qualify columns with A.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<OFFileType> GetListObject(string schema)
        {
            try
            {
                var _table = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileType]");
                var _listOFFileType = new List<OFFileType>();
                // A new object is made per row; the null and DBNull checks run for each column,
                // and a column absent from the table makes the indexer throw.
                foreach (DataRow _row in _table.Rows)
                {
                    var _OFFileType = new OFFileType();
                    // Id goes through Convert.ToInt32, so a stored value outside the int range,
                    // such as 3000000000, throws OverflowException; DBNull leaves Id unset.
                    if (_row["Id"] != null && _row["Id"] != DBNull.Value)
                        _OFFileType.Id = Convert.ToInt32(_row["Id"]);
                    if (_row["TypeName"] != null && _row["TypeName"] != DBNull.Value)
                        _OFFileType.TypeName = Convert.ToString(_row["TypeName"]);
                    if (_row["TypeColor"] != null && _row["TypeColor"] != DBNull.Value)
                        _OFFileType.TypeColor = Convert.ToString(_row["TypeColor"]);
                    if (_row["TypeExtension"] != null && _row["TypeExtension"] != DBNull.Value)
                        _OFFileType.TypeExtension = Convert.ToString(_row["TypeExtension"]);

                    _listOFFileType.Add(_OFFileType);
                }

                return _listOFFileType;
            }
            catch
            {
                throw;
            }
        }

        public List<OFFileType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the appended clause say A.TypeName or A.Id; passing an empty
                // string returns the whole table.
                var _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileType] A " + condition,
                    parameters);
                var _listOFFileType = new List<OFFileType>();
                foreach (DataRow _row in _table.Rows)
                {
                    var _OFFileType = new OFFileType();
                    if (_row["Id"] != null && _row["Id"] != DBNull.Value)
                        _OFFileType.Id = Convert.ToInt32(_row["Id"]);
                    if (_row["TypeName"] != null && _row["TypeName"] != DBNull.Value)
                        _OFFileType.TypeName = Convert.ToString(_row["TypeName"]);
                    if (_row["TypeColor"] != null && _row["TypeColor"] != DBNull.Value)
                        _OFFileType.TypeColor = Convert.ToString(_row["TypeColor"]);
                    if (_row["TypeExtension"] != null && _row["TypeExtension"] != DBNull.Value)
                        _OFFileType.TypeExtension = Convert.ToString(_row["TypeExtension"]);

                    _listOFFileType.Add(_OFFileType);
                }

                return _listOFFileType;
            }
            catch
            {
                throw;
            }
        }

        public List<OFFileType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,
            params object[] parameters)
        {
            try
            {
                DataTable _table;
                // Paging applies only when take is positive: take -1 or 0 runs GetData and drops
                // skip, while take 25 with skip 50 calls GetDataRows with 50 and then 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _table = _dataContext.GetData(
                        "SELECT " + columns + " FROM " + schema + ".[OFFileType] A " + condition, parameters);
                }
                else
                {
                    _table = _dataContext.GetDataRows(
                        "SELECT " + columns + " FROM " + schema + ".[OFFileType] A " + condition, skip, take, parameters);
                }

                // ToList maps whatever columns the caller selected; with columns set to A.Id
                // alone, only Id exists in the table it reads.
                return _table.ToList<OFFileType>();
            }
            catch
            {
                throw;
            }
        }

        public OFFileType GetObject(string schema, int Id)
        {
            try
            {
                // The integer Id is bound as @Id, with the name and value passed as a pair.
                var _table = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileType] where Id=@Id", "@Id", Id);
                // The method returns after mapping the first row, so duplicates past the first are
                // ignored and an empty result falls through to null.
                if (_table.Rows.Count > 0)
                    foreach (DataRow _row in _table.Rows)
                    {
                        var _OFFileType = new OFFileType();
                        if (_row["Id"] != null && _row["Id"] != DBNull.Value)
                            _OFFileType.Id = Convert.ToInt32(_row["Id"]);
                        if (_row["TypeName"] != null && _row["TypeName"] != DBNull.Value)
                            _OFFileType.TypeName = Convert.ToString(_row["TypeName"]);
                        if (_row["TypeColor"] != null && _row["TypeColor"] != DBNull.Value)
                            _OFFileType.TypeColor = Convert.ToString(_row["TypeColor"]);
                        if (_row["TypeExtension"] != null && _row["TypeExtension"] != DBNull.Value)
                            _OFFileType.TypeExtension = Convert.ToString(_row["TypeExtension"]);

                        return _OFFileType;
                    }

                return null;
            }
            catch
            {
                throw;
            }
        }

        public OFFileType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // When several rows match, the loop stops at the first, so which one is returned
                // depends on ordering in the condition.
                var _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileType] A " + condition,
                    parameters);
                if (_table.Rows.Count > 0)
                    foreach (DataRow _row in _table.Rows)
                    {
                        var _OFFileType = new OFFileType();
                        if (_row["Id"] != null && _row["Id"] != DBNull.Value)
                            _OFFileType.Id = Convert.ToInt32(_row["Id"]);
                        if (_row["TypeName"] != null && _row["TypeName"] != DBNull.Value)
                            _OFFileType.TypeName = Convert.ToString(_row["TypeName"]);
                        if (_row["TypeColor"] != null && _row["TypeColor"] != DBNull.Value)
                            _OFFileType.TypeColor = Convert.ToString(_row["TypeColor"]);
                        if (_row["TypeExtension"] != null && _row["TypeExtension"] != DBNull.Value)
                            _OFFileType.TypeExtension = Convert.ToString(_row["TypeExtension"]);

                        return _OFFileType;
                    }

                return null;
            }
            catch
            {
                throw;
            }
        }

        public OFFileType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileType] A " + condition,
                    parameters);
                // An empty result returns null before ToObject is reached.
                if (_table.Rows.Count > 0)
                    return _table.ToObject<OFFileType>();

                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, OFFileType _OFFileType)
        {
            try
            {
                // The caller's Id is inserted as given, together with TypeName, TypeColor and
                // TypeExtension.
                _dataContext.ExecuteNonQuery(
                    "INSERT INTO " + schema + ".[OFFileType](Id, TypeName, TypeColor, TypeExtension) VALUES(@Id, @TypeName, @TypeColor, @TypeExtension)",
                    "@Id", _OFFileType.Id, "@TypeName", _OFFileType.TypeName, "@TypeColor", _OFFileType.TypeColor,
                    "@TypeExtension", _OFFileType.TypeExtension);
                // Any failure comes out as an exception, so this never returns false; the value
                // from ExecuteNonQuery is not used.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<OFFileType> _OFFileTypes)
        {
            // Runs one INSERT per item in list order; the first exception ends the loop, and later
            // items are not attempted.
            foreach (var _OFFileType in _OFFileTypes) InsertOnSubmit(schema, _OFFileType);
        }

        public int Update(string schema, OFFileType _OFFileType)
        {
            try
            {
                // Matches on Id and rewrites the other three columns; Id itself appears only in
                // the WHERE clause.
                return _dataContext.ExecuteNonQuery(
                    "UPDATE " + schema + ".[OFFileType] SET TypeName=@TypeName, TypeColor=@TypeColor, TypeExtension=@TypeExtension WHERE Id=@Id",
                    "@TypeName", _OFFileType.TypeName, "@TypeColor", _OFFileType.TypeColor, "@TypeExtension",
                    _OFFileType.TypeExtension, "@Id", _OFFileType.Id);
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<OFFileType> _OFFileTypes)
        {
            // Every item goes through the Id-keyed Update on its own, and the returned counts are
            // discarded.
            foreach (var _OFFileType in _OFFileTypes) Update(schema, _OFFileType);
        }

        public int Update(string schema, OFFileType _OFFileType, string condition)
        {
            try
            {
                // Unlike the id overload, this one also sets Id on every row the condition
                // selects; an empty condition leaves no WHERE, so all rows receive the same
                // values.
                return _dataContext.ExecuteNonQuery(
                    "UPDATE " + schema + ".[OFFileType] SET Id=@Id, TypeName=@TypeName, TypeColor=@TypeColor, TypeExtension=@TypeExtension " +
                    condition, "@Id", _OFFileType.Id, "@TypeName", _OFFileType.TypeName, "@TypeColor",
                    _OFFileType.TypeColor, "@TypeExtension", _OFFileType.TypeExtension);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by a bare id; the object overload next reads Id from the object and runs the
        /// same statement.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileType] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, OFFileType _OFFileType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileType] WHERE Id=@Id", "@Id",
                    _OFFileType.Id);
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
                // The clause is appended without an alias, and an empty one removes every row in
                // the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<OFFileType> _OFFileTypes)
        {
            // Runs one DELETE per item keyed only on Id; the other fields of each object play no
            // part, and the counts are ignored.
            foreach (var _OFFileType in _OFFileTypes) DeleteOnSubmit(schema, _OFFileType);
        }
    }
}
