/*
 * Reads and writes rows of the VHVihcleType table, following the same pattern as the vehicle
 * status repository: the schema comes with each call and all SQL goes through one injected
 * IDataContext. Statements are built by joining the schema, the bracketed table name and any
 * caller-given column list or condition. Reads return a DataTable, objects copied by hand from
 * four columns, or objects mapped by the ToList and ToObject extensions for caller-chosen columns.
 * Inserts, updates and deletes send name and value pairs, and the list methods repeat the
 * single-item call for each element.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The only state is the data context, and the schema is passed in every call rather than
    /// stored.
    /// </summary>
    public class MVHvihcletype : IVHvihcletype
    {
        /// <summary>
        /// Set by the constructor and used by every method. No method reassigns it.
        /// </summary>
        IDataContext _dataContext;

        public MVHvihcletype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region "Gọi trực tiếp từ dataContext"
        public DataTable GetDataTable(string schema)
        {
            // Like every try block in this class, the catch only rethrows the original exception
            // with its stack trace.
            try
            {
                // Returns all rows and columns. With schema dbo the text is SELECT * FROM
                // dbo.[VHVihcleType].
                string sql = "SELECT * FROM " + schema + ".[VHVihcleType]";
                return _dataContext.GetData(sql);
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
                // There is no alias in this query, so the condition must be a full clause naming
                // plain columns, for example WHERE VihcleTypeName = @n.
                string sql = "SELECT * FROM " + schema + ".[VHVihcleType] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<VHVihcleType> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[VHVihcleType]";
				List<VHVihcleType> _VHVihcleTypes = new List<VHVihcleType>();
				var dt = _dataContext.GetData(sql);
				// Builds one VHVihcleType per row. No rows gives an empty list.
				foreach (DataRow dr in dt.Rows)
				{
					var _VHVihcleType = new VHVihcleType();
                    // Each read needs the column to be present in the result, or DataRow throws. A
                    // DBNull value leaves the property at its default.
                    if (dr["VihcleTypeId"] != null && dr["VihcleTypeId"] != DBNull.Value)
                    {
                        _VHVihcleType.VihcleTypeId = Convert.ToInt32(dr["VihcleTypeId"]);
                    }
                    if (dr["VihcleTypeName"] != null && dr["VihcleTypeName"] != DBNull.Value)
                    {
                        _VHVihcleType.VihcleTypeName = Convert.ToString(dr["VihcleTypeName"]);
                    }
                    if (dr["ResourceKey"] != null && dr["ResourceKey"] != DBNull.Value)
                    {
                        _VHVihcleType.ResourceKey = Convert.ToString(dr["ResourceKey"]);
                    }
                    if (dr["ResourceKeyAlt"] != null && dr["ResourceKeyAlt"] != DBNull.Value)
                    {
                        _VHVihcleType.ResourceKeyAlt = Convert.ToString(dr["ResourceKeyAlt"]);
                    }

					_VHVihcleTypes.Add(_VHVihcleType);
				}
				return _VHVihcleTypes;
            }
            catch
            {
                throw;
            }
        }
        public List<VHVihcleType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The A alias lets the condition qualify columns, for example WHERE A.ResourceKey
                // = @k. Selecting A.* keeps joined tables' columns out of the result.
                string sql = "SELECT A.* FROM " + schema + ".[VHVihcleType] A " + condition;
				List<VHVihcleType> _VHVihcleTypes = new List<VHVihcleType>();
				var dt = _dataContext.GetData(sql, parameters);
				foreach (DataRow dr in dt.Rows)
				{
					var _VHVihcleType = new VHVihcleType();
                    if (dr["VihcleTypeId"] != null && dr["VihcleTypeId"] != DBNull.Value)
                    {
                        _VHVihcleType.VihcleTypeId = Convert.ToInt32(dr["VihcleTypeId"]);
                    }
                    if (dr["VihcleTypeName"] != null && dr["VihcleTypeName"] != DBNull.Value)
                    {
                        _VHVihcleType.VihcleTypeName = Convert.ToString(dr["VihcleTypeName"]);
                    }
                    if (dr["ResourceKey"] != null && dr["ResourceKey"] != DBNull.Value)
                    {
                        _VHVihcleType.ResourceKey = Convert.ToString(dr["ResourceKey"]);
                    }
                    if (dr["ResourceKeyAlt"] != null && dr["ResourceKeyAlt"] != DBNull.Value)
                    {
                        _VHVihcleType.ResourceKeyAlt = Convert.ToString(dr["ResourceKeyAlt"]);
                    }

					_VHVihcleTypes.Add(_VHVihcleType);
				}
				return _VHVihcleTypes;
            }
            catch
            {
                throw;
            }
        }
        public List<VHVihcleType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // Any take of zero or below skips paging and returns every matching row, whatever
                // skip is. Take 10 with skip 30 goes to GetDataRows instead.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[VHVihcleType] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[VHVihcleType] A " + condition;
                    // Note the argument order: skip comes first, then take.
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // ToList maps only the columns the caller chose. Unselected properties stay at
                // their defaults.
                return dt.ToList<VHVihcleType>();
            }
            catch
            {
                throw;
            }
        }
        public VHVihcleType GetObject(string schema, int VihcleTypeId)
        {
            try
            {
                // Looks up a single type by its key, passed as a parameter pair.
                string sql = "SELECT * FROM " + schema + ".[VHVihcleType] where VihcleTypeId=@VihcleTypeId";
                var dt = _dataContext.GetData(sql, "@VihcleTypeId", VihcleTypeId);
                // Zero rows returns null instead of an empty object.
                if (dt.Rows.Count > 0)
                {
                    var _VHVihcleType = new VHVihcleType();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["VihcleTypeId"] != null && dr["VihcleTypeId"] != DBNull.Value)
                        {
                            _VHVihcleType.VihcleTypeId = Convert.ToInt32(dr["VihcleTypeId"]);
                        }
                        if (dr["VihcleTypeName"] != null && dr["VihcleTypeName"] != DBNull.Value)
                        {
                            _VHVihcleType.VihcleTypeName = Convert.ToString(dr["VihcleTypeName"]);
                        }
                        if (dr["ResourceKey"] != null && dr["ResourceKey"] != DBNull.Value)
                        {
                            _VHVihcleType.ResourceKey = Convert.ToString(dr["ResourceKey"]);
                        }
                        if (dr["ResourceKeyAlt"] != null && dr["ResourceKeyAlt"] != DBNull.Value)
                        {
                            _VHVihcleType.ResourceKeyAlt = Convert.ToString(dr["ResourceKeyAlt"]);
                        }
                        // Stops after the first row, so duplicate ids would be silently reduced to
                        // one result.
                        break;
                    }
                    return _VHVihcleType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public VHVihcleType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Returns the first row the condition yields, or null. Adding ORDER BY to the
                // condition controls which row comes first.
                string sql = "SELECT A.* FROM " + schema + ".[VHVihcleType] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _VHVihcleType = new VHVihcleType();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["VihcleTypeId"] != null && dr["VihcleTypeId"] != DBNull.Value)
                        {
                            _VHVihcleType.VihcleTypeId = Convert.ToInt32(dr["VihcleTypeId"]);
                        }
                        if (dr["VihcleTypeName"] != null && dr["VihcleTypeName"] != DBNull.Value)
                        {
                            _VHVihcleType.VihcleTypeName = Convert.ToString(dr["VihcleTypeName"]);
                        }
                        if (dr["ResourceKey"] != null && dr["ResourceKey"] != DBNull.Value)
                        {
                            _VHVihcleType.ResourceKey = Convert.ToString(dr["ResourceKey"]);
                        }
                        if (dr["ResourceKeyAlt"] != null && dr["ResourceKeyAlt"] != DBNull.Value)
                        {
                            _VHVihcleType.ResourceKeyAlt = Convert.ToString(dr["ResourceKeyAlt"]);
                        }
                        break;
                    }
                    return _VHVihcleType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same as GetObject, but only the listed columns are read, and ToObject fills the object
        /// from them.
        /// </summary>
        public VHVihcleType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[VHVihcleType] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<VHVihcleType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, VHVihcleType _VHVihcleType)
        {
            try
            {
                // VihcleTypeId is written from the object rather than generated here, so the
                // caller provides the key.
                string sql = "INSERT INTO " + schema + ".[VHVihcleType](VihcleTypeId, VihcleTypeName, ResourceKey, ResourceKeyAlt) VALUES(@VihcleTypeId, @VihcleTypeName, @ResourceKey, @ResourceKeyAlt)";
_dataContext.ExecuteNonQuery(sql, "@VihcleTypeId", _VHVihcleType.VihcleTypeId, "@VihcleTypeName", _VHVihcleType.VihcleTypeName, "@ResourceKey", _VHVihcleType.ResourceKey, "@ResourceKeyAlt", _VHVihcleType.ResourceKeyAlt);
                // The result is true whenever no exception escapes. Errors are thrown, not
                // reported through the return value.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one insert per element in list order. A failure ends the loop, and earlier inserts
        /// are not reversed by this method.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHVihcleType> _VHVihcleTypes)
        {
            foreach (VHVihcleType _VHVihcleType in _VHVihcleTypes)
            {
                InsertOnSubmit(schema, _VHVihcleType);
            }
        }
        public int Update(string schema, VHVihcleType _VHVihcleType)
        {
            try
            {
                // The WHERE uses the object's VihcleTypeId, so only that row changes and its key
                // stays the same.
                string sql = "UPDATE " + schema + ".[VHVihcleType] SET VihcleTypeName=@VihcleTypeName, ResourceKey=@ResourceKey, ResourceKeyAlt=@ResourceKeyAlt WHERE VihcleTypeId=@VihcleTypeId ";
                return _dataContext.ExecuteNonQuery(sql, "@VihcleTypeName", _VHVihcleType.VihcleTypeName, "@ResourceKey", _VHVihcleType.ResourceKey, "@ResourceKeyAlt", _VHVihcleType.ResourceKeyAlt, "@VihcleTypeId", _VHVihcleType.VihcleTypeId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Ignores each Update result, so items whose id matched no row pass unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<VHVihcleType> _VHVihcleTypes)
        {
            foreach (VHVihcleType _VHVihcleType in _VHVihcleTypes)
            {
                Update(schema, _VHVihcleType);
            }
        }
        public int Update(string schema, VHVihcleType _VHVihcleType, string condition)
        {
            try
            {
                // Unlike the id-based overload, this one writes VihcleTypeId as well, on every row
                // the condition selects. With an empty condition that is the whole table.
                string sql = "UPDATE " + schema + ".[VHVihcleType] SET VihcleTypeId=@VihcleTypeId, VihcleTypeName=@VihcleTypeName, ResourceKey=@ResourceKey, ResourceKeyAlt=@ResourceKeyAlt " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@VihcleTypeId", _VHVihcleType.VihcleTypeId, "@VihcleTypeName", _VHVihcleType.VihcleTypeName, "@ResourceKey", _VHVihcleType.ResourceKey, "@ResourceKeyAlt", _VHVihcleType.ResourceKeyAlt);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, int VihcleTypeId)
        {
            try
            {
                // Removes the row with this id. The call returns what ExecuteNonQuery reports.
                string sql = "DELETE FROM " + schema + ".[VHVihcleType] WHERE VihcleTypeId=@VihcleTypeId";
                return _dataContext.ExecuteNonQuery(sql, "@VihcleTypeId", VihcleTypeId);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, VHVihcleType _VHVihcleType)
        {
            try
            {
                // Only the object's VihcleTypeId is used to find the row to delete.
                string sql = "DELETE FROM " + schema + ".[VHVihcleType] WHERE VihcleTypeId=@VihcleTypeId";
				return _dataContext.ExecuteNonQuery(sql, "@VihcleTypeId", _VHVihcleType.VihcleTypeId);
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
                // The condition is appended without an alias. An empty condition removes every
                // row.
                string sql = "DELETE FROM " + schema + ".[VHVihcleType] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Issues one delete per object by id, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVihcleType> _VHVihcleTypes)
        {
            foreach (VHVihcleType _VHVihcleType in _VHVihcleTypes)
            {
                DeleteOnSubmit(schema, _VHVihcleType);
            }
        }
        #endregion
    }
}
