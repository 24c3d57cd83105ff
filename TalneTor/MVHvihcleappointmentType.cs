/*
 * Maps rows of the VHVihcleAppointmentType table to VHVihcleAppointmentType objects and back, in
 * whatever schema the caller names. Every method builds a SQL string from the schema, the
 * bracketed table name and, where given, a caller-supplied column list or condition. It hands that
 * string, with name/value parameter pairs, to the injected data context. Reads return the raw
 * DataTable, map rows by hand column by column, or use the ToList/ToObject extensions; writes go
 * through ExecuteNonQuery. The list-wide insert, update and delete methods loop over the
 * single-item versions, and no state besides the data context is kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
public class MVHvihcleappointmenttype : IVHvihcleappointmenttype
{
 	/// <summary>
 	/// Shared by every method and set only by the constructor, so all queries of one instance run
 	/// through the same context.
 	/// </summary>
 	private IDataContext _dataContext;
    public MVHvihcleappointmenttype(IDataContext dataContext)
    {
        _dataContext = dataContext;
	}
	
	 /// <summary>
	 /// Returns every row and column of the table unmapped. The schema text is placed directly
	 /// before the bracketed table name, so it must already be a valid schema identifier.
	 /// </summary>
	 public DataTable GetDataTable(string schema)
    {
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleAppointmentType]");
        }
        catch
        {
            // A bare throw rethrows the original exception with its stack trace; nothing is logged
            // or wrapped.
            throw;
        }
    }

    /// <summary>
    /// The condition is appended after the table name with no alias, so it must start with its own
    /// keyword such as WHERE or ORDER BY and cannot refer to A. as the aliased overloads can. The
    /// parameters array is passed on to GetData unchanged.
    /// </summary>
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleAppointmentType] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }

    public List<VHVihcleAppointmentType> GetListObject(string schema)
    {
        try
        {
            DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleAppointmentType]");
            List<VHVihcleAppointmentType> lstMVHvihcleappointmenttype = new List<VHVihcleAppointmentType>();
            VHVihcleAppointmentType _VHVihcleAppointmentType;
            
            // One new object is built per row, so the list has exactly as many items as the result
            // has rows; an empty table yields an empty list, not null.
            foreach (DataRow rows in dt.Rows)
            {
                _VHVihcleAppointmentType = new VHVihcleAppointmentType();
                // A DBNull value leaves the property at its default. The DataRow indexer throws
                // for a column name that is absent from the result, so all five names must be
                // returned by the query, which SELECT * gives as long as the table has them.
                if (rows["TypeId"] != null && rows["TypeId"] != DBNull.Value)
                {
                    // Convert.ToInt32 throws if the stored value cannot be converted, and that
                    // exception leaves the method through the rethrow below.
                    _VHVihcleAppointmentType.TypeId = Convert.ToInt32(rows["TypeId"]);
                }
                if (rows["TypeName"] != null && rows["TypeName"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.TypeName = Convert.ToString(rows["TypeName"]);
                }
                if (rows["IsDone"] != null && rows["IsDone"] != DBNull.Value)
                {
                    // Convert.ToBoolean accepts a bit or number (0 gives false, any other value
                    // true) as well as the strings "True" and "False".
                    _VHVihcleAppointmentType.IsDone = Convert.ToBoolean(rows["IsDone"]);
                }
                if (rows["Color"] != null && rows["Color"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.Color = Convert.ToString(rows["Color"]);
                }
                if (rows["BgColor"] != null && rows["BgColor"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.BgColor = Convert.ToString(rows["BgColor"]);
                }

                lstMVHvihcleappointmenttype.Add(_VHVihcleAppointmentType);
            }
            return lstMVHvihcleappointmenttype;
        }
        catch
        {
            throw;
        }
    }

    public List<VHVihcleAppointmentType> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            // The table is aliased A here, so the condition may use A.Column, for example "WHERE
            // A.IsDone = @d" with the parameters "@d", true.
            DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVihcleAppointmentType] A " + condition, parameters);
            List<VHVihcleAppointmentType> lstMVHvihcleappointmenttype = new List<VHVihcleAppointmentType>();
            VHVihcleAppointmentType _VHVihcleAppointmentType;
            
            foreach (DataRow rows in dt.Rows)
            {
                _VHVihcleAppointmentType = new VHVihcleAppointmentType();
                if (rows["TypeId"] != null && rows["TypeId"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.TypeId = Convert.ToInt32(rows["TypeId"]);
                }
                if (rows["TypeName"] != null && rows["TypeName"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.TypeName = Convert.ToString(rows["TypeName"]);
                }
                if (rows["IsDone"] != null && rows["IsDone"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.IsDone = Convert.ToBoolean(rows["IsDone"]);
                }
                if (rows["Color"] != null && rows["Color"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.Color = Convert.ToString(rows["Color"]);
                }
                if (rows["BgColor"] != null && rows["BgColor"] != DBNull.Value)
                {
                    _VHVihcleAppointmentType.BgColor = Convert.ToString(rows["BgColor"]);
                }
                lstMVHvihcleappointmenttype.Add(_VHVihcleAppointmentType);
            }
            return lstMVHvihcleappointmenttype;
        }
        catch
        {
            throw;
        }
	}
	
	/// <summary>
	/// Paged read mapped by the ToList extension rather than by hand. The columns text replaces the
	/// star, so only the listed columns come back and only they reach the mapping; the condition
	/// follows alias A.
	/// </summary>
	public List<VHVihcleAppointmentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less fetches every matching row and ignores skip. Otherwise
                // GetDataRows receives skip and then take; for example, take 10 with skip 20 asks
                // for the 10 rows after the first 20.
                if (take <= 0 || take == 0 && skip == 0)
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVihcleAppointmentType] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHVihcleAppointmentType] A " + condition, skip, take, parameters);
                return dt.ToList<VHVihcleAppointmentType>();
            }
            catch
            {
                throw;
            }
        }

        public VHVihcleAppointmentType GetObject(string schema, int TypeId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleAppointmentType] where TypeId=@TypeId", "@TypeId", TypeId);
                if (dt.Rows.Count > 0)
                {
                    VHVihcleAppointmentType _VHVihcleAppointmentType = new VHVihcleAppointmentType();
                    foreach (DataRow rows in dt.Rows)
                    {
                        if (rows["TypeId"] != null && rows["TypeId"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.TypeId = Convert.ToInt32(rows["TypeId"]);
                        }
                        if (rows["TypeName"] != null && rows["TypeName"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.TypeName = Convert.ToString(rows["TypeName"]);
                        }
                        if (rows["IsDone"] != null && rows["IsDone"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.IsDone = Convert.ToBoolean(rows["IsDone"]);
                        }
                        if (rows["Color"] != null && rows["Color"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.Color = Convert.ToString(rows["Color"]);
                        }
                        if (rows["BgColor"] != null && rows["BgColor"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.BgColor = Convert.ToString(rows["BgColor"]);
                        }
                        // Only the first row is mapped; any further rows in the result are
                        // ignored.
                        break;
                    }
                    return _VHVihcleAppointmentType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same single-object mapping as the key lookup, but for a free condition over alias A.
        /// When several rows match, the first row of the result wins, so an ORDER BY in the
        /// condition decides which row that is.
        /// </summary>
        public VHVihcleAppointmentType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVihcleAppointmentType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    VHVihcleAppointmentType _VHVihcleAppointmentType = new VHVihcleAppointmentType();
                    foreach (DataRow rows in dt.Rows)
                    {
                        if (rows["TypeId"] != null && rows["TypeId"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.TypeId = Convert.ToInt32(rows["TypeId"]);
                        }
                        if (rows["TypeName"] != null && rows["TypeName"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.TypeName = Convert.ToString(rows["TypeName"]);
                        }
                        if (rows["IsDone"] != null && rows["IsDone"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.IsDone = Convert.ToBoolean(rows["IsDone"]);
                        }
                        if (rows["Color"] != null && rows["Color"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.Color = Convert.ToString(rows["Color"]);
                        }
                        if (rows["BgColor"] != null && rows["BgColor"] != DBNull.Value)
                        {
                            _VHVihcleAppointmentType.BgColor = Convert.ToString(rows["BgColor"]);
                        }
                        break;
                    }
                    return _VHVihcleAppointmentType;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on an empty result; otherwise ToObject builds the object from the selected
        /// columns only.
        /// </summary>
        public VHVihcleAppointmentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVihcleAppointmentType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<VHVihcleAppointmentType>();
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// TypeId is written explicitly, so the caller supplies the key. The method returns true
        /// whenever ExecuteNonQuery returns; a failure comes out as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType)
        {
            try
            {
                // Parameters go as alternating name and value arguments, one pair for each
                // placeholder in the VALUES list.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VHVihcleAppointmentType]" +
                                "(TypeId, TypeName, IsDone, Color, BgColor) " +
                                "VALUES(@TypeId, @TypeName, @IsDone, @Color, @BgColor)",
                                "@TypeId", _VHVihcleAppointmentType.TypeId, "@TypeName", _VHVihcleAppointmentType.TypeName, "@IsDone", _VHVihcleAppointmentType.IsDone, "@Color", _VHVihcleAppointmentType.Color, "@BgColor", _VHVihcleAppointmentType.BgColor
                                );
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one item at a time through InsertOnSubmit; if one insert throws, the loop ends
        /// and the remaining items are not sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHVihcleAppointmentType> _VHVihcleAppointmentTypes)
        {
            foreach (VHVihcleAppointmentType item in _VHVihcleAppointmentTypes)
                InsertOnSubmit(schema, item);
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose TypeId matches; TypeId itself is used
        /// only to find the row. The ExecuteNonQuery result is returned unchanged.
        /// </summary>
        public int Update(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVihcleAppointmentType] SET " +
                                "TypeName=@TypeName, IsDone=@IsDone, Color=@Color, BgColor=@BgColor WHERE TypeId=@TypeId",
                                "@TypeName", _VHVihcleAppointmentType.TypeName, "@IsDone", _VHVihcleAppointmentType.IsDone, "@Color", _VHVihcleAppointmentType.Color, "@BgColor", _VHVihcleAppointmentType.BgColor, "@TypeId", _VHVihcleAppointmentType.TypeId
                                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item and discards the return values, so an item whose TypeId
        /// matches no row gives no sign of it.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<VHVihcleAppointmentType> _VHVihcleAppointmentTypes)
        {
            foreach (VHVihcleAppointmentType item in _VHVihcleAppointmentTypes)
                Update(schema, item);
        }

        /// <summary>
        /// Sets all five columns, TypeId included, on the rows chosen by the condition, which must
        /// bring its own WHERE; with an empty condition there is no WHERE and every row is touched.
        /// Only the five fixed parameters are sent, so the condition cannot use placeholders of its
        /// own.
        /// </summary>
        public int Update(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVihcleAppointmentType] SET " +
                                "TypeId=@TypeId, TypeName=@TypeName, IsDone=@IsDone, Color=@Color, BgColor=@BgColor " + condition,
                                "@TypeId", _VHVihcleAppointmentType.TypeId, "@TypeName", _VHVihcleAppointmentType.TypeName, "@IsDone", _VHVihcleAppointmentType.IsDone, "@Color", _VHVihcleAppointmentType.Color, "@BgColor", _VHVihcleAppointmentType.BgColor
                                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and returns the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, int TypeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVihcleAppointmentType] WHERE TypeId=@TypeId",
                    "@TypeId", TypeId
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's TypeId is read; its other fields play no part in which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVihcleAppointmentType] WHERE TypeId=@TypeId",
                    "@TypeId", _VHVihcleAppointmentType.TypeId
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name without an alias; an empty condition leaves no
        /// WHERE clause, so every row in the table is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVihcleAppointmentType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the object overload, so each deletion uses only that item's
        /// TypeId, and an exception stops the remaining deletions.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVihcleAppointmentType> _VHVihcleAppointmentTypes)
        {
            foreach (VHVihcleAppointmentType item in _VHVihcleAppointmentTypes)
                DeleteOnSubmit(schema, item);
        }
}
}
