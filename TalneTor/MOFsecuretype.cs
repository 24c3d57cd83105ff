/*
 * Maps the OFSecureType table to OFSecureType objects and back through an injected IDataContext,
 * which runs every SQL statement along with its name/value parameter pairs. Each statement puts
 * the caller's schema in front of the table name. In the filtered overloads, the caller's
 * condition text is appended verbatim. The read methods that map rows by hand copy each non-null
 * column into a new object, while the Limit variants hand the DataTable to the ToList and ToObject
 * extensions. Batch insert, update and delete loop over the single-item methods, one statement per
 * item.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Lớp thao tác dữ liệu đến bảng OFSecureType
	/// </summary>
	public class MOFsecuretype : IOFsecuretype
	{
		/// <summary>
		/// Set only by the constructor and used by every method; nothing here checks it for null,
		/// so a null context surfaces as a NullReferenceException on the first call.
		/// </summary>
		private IDataContext _dataContext;
		public MOFsecuretype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region Interface methods
    #region IOFsecuretype
    /// <summary>
    /// Truy vấn dữ liệu trong bảng OFSecureType
    /// </summary>
    /// <returns>Về kiểu(DataTable)</returns>
    public DataTable GetDataTable(string schema)
    {
        // The schema is concatenated as given, so schema "dbo" produces SELECT * FROM
        // dbo.[OFSecureType], and the rows come back unconverted as a DataTable.
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[OFSecureType]");
        }
        catch { throw; }
    }

    /// <summary>
    /// Truy vấn dữ liệu trong bảng OFSecureType theo điều kiện
    /// </summary>
    /// <returns>Về kiểu(DataTable)</returns>
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        // No alias is declared in this query, so the condition must name columns without an A.
        // prefix; it must also carry its own keyword, for example "WHERE SortIndex > @s" with
        // parameters "@s", 5.
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[OFSecureType] " + condition, parameters);
        }
        catch { throw; }
    }

    /// <summary>
    /// Trả về danh sách items kiểu <see cref="List<OFSecureType>" />
    /// </summary>
    /// <returns>Về kiểu(List<OFSecureType>)</returns>
    public List<OFSecureType> GetListObject(string schema)
    {
        try
        { 

            // Reads every row of the table; an empty table yields an empty list, not null.
            DataTable sqlData = _dataContext.GetData("SELECT * FROM " + schema + ".[OFSecureType]");

            List<OFSecureType> lst = new List<OFSecureType>();
            OFSecureType item;
            foreach (DataRow row in sqlData.Rows)
            {
                item = new OFSecureType();
                // A column that is NULL in the database is skipped, so the property keeps the
                // default a new OFSecureType gives it; the same test guards each column below.
                if (row["Id"] != null && row["Id"] != DBNull.Value)
                {
                    item.Id = Convert.ToString (row["Id"]);
                }
                if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                {
                    item.TypeName = Convert.ToString (row["TypeName"]);
                }
                if (row["Extension"] != null && row["Extension"] != DBNull.Value)
                {
                    item.Extension = Convert.ToString (row["Extension"]);
                }
                if (row["EncryptType"] != null && row["EncryptType"] != DBNull.Value)
                {
                    // Convert.ToInt32 throws if the stored value cannot be converted to an int,
                    // and that exception is rethrown unchanged to the caller.
                    item.EncryptType = Convert.ToInt32 (row["EncryptType"]);
                }
                if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                {
                    item.TextColor = Convert.ToString (row["TextColor"]);
                }
                if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                {
                    item.SortIndex = Convert.ToInt32 (row["SortIndex"]);
                }
                lst.Add(item);
            }

            return lst;
        }
        catch { throw; }
    }

    /// <summary>
    /// Trả về danh sách items kiểu <see cref="List<OFSecureType>" />
    /// </summary>
    /// <returns>Về kiểu(List<OFSecureType>)</returns>
    public List<OFSecureType> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        { 

            // The table is aliased A, so the condition may qualify columns, for example "WHERE
            // A.EncryptType = @t ORDER BY A.SortIndex" with parameters "@t", 1; rows are mapped in
            // the order the query returns them.
            DataTable sqlData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFSecureType] A " + condition , parameters);

            List<OFSecureType> lst = new List<OFSecureType>();
            OFSecureType item;
            foreach (DataRow row in sqlData.Rows)
            {
                item = new OFSecureType();
                if (row["Id"] != null && row["Id"] != DBNull.Value)
                {
                    item.Id = Convert.ToString (row["Id"]);
                }
                if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                {
                    item.TypeName = Convert.ToString (row["TypeName"]);
                }
                if (row["Extension"] != null && row["Extension"] != DBNull.Value)
                {
                    item.Extension = Convert.ToString (row["Extension"]);
                }
                if (row["EncryptType"] != null && row["EncryptType"] != DBNull.Value)
                {
                    item.EncryptType = Convert.ToInt32 (row["EncryptType"]);
                }
                if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                {
                    item.TextColor = Convert.ToString (row["TextColor"]);
                }
                if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                {
                    item.SortIndex = Convert.ToInt32 (row["SortIndex"]);
                }
                lst.Add(item);
            }

            return lst;
        }
        catch { throw; }
    }

    /// <summary>
    /// Trả về danh sách items kiểu <see cref="List<OFSecureType>" /> theo giới hạn
    /// </summary>
    /// <returns>Về kiểu(List<OFSecureType>)</returns>
    public List<OFSecureType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
        // The columns string is placed between SELECT and FROM, so it can use the A alias, for
        // example "A.Id, A.TypeName", and the condition follows the alias as in GetListObject.
        try
        {
            DataTable dtb;
            // Any take of zero or below fetches every matching row in one query, and skip is then
            // ignored.
            if (take <= 0 || (take == 0 && skip == 0))
            {
                dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFSecureType] A " + condition, parameters);
            }
            else
            {
                // Otherwise paging is delegated to GetDataRows, which takes skip before take: a
                // call with take 20 and skip 40 passes 40, 20 in that order.
                dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[OFSecureType] A " + condition,skip, take, parameters);
            }


            // Rows are converted by the ToList extension instead of the per-column mapping used by
            // GetListObject.
            return dtb.ToList <OFSecureType>();
        }
        catch { throw; }
    }

    /// <summary>
    /// Tìm đối tượng kiểu <see cref="OFSecureType" /> theo mã số
    /// </summary>
    /// <returns>OFSecureType</returns>
    public OFSecureType GetObject(string schema, string Id)
    {
        try
        { 

            // The Id is bound as the @Id parameter, passed as a name followed by its value, rather
            // than being concatenated into the statement.
            DataTable sqlData = _dataContext.GetData("SELECT * FROM " + schema + ".[OFSecureType] where Id=@Id", "@Id", Id);
                   
            // When no row has that Id, the method returns null instead of an empty object.
            if(sqlData.Rows.Count > 0)
            {
                OFSecureType item = new OFSecureType();
                foreach (DataRow row in sqlData.Rows)
                {
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        item.Id = Convert.ToString (row["Id"]);
                    }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        item.TypeName = Convert.ToString (row["TypeName"]);
                    }
                    if (row["Extension"] != null && row["Extension"] != DBNull.Value)
                    {
                        item.Extension = Convert.ToString (row["Extension"]);
                    }
                    if (row["EncryptType"] != null && row["EncryptType"] != DBNull.Value)
                    {
                        item.EncryptType = Convert.ToInt32 (row["EncryptType"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        item.TextColor = Convert.ToString (row["TextColor"]);
                    }
                    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
                        item.SortIndex = Convert.ToInt32 (row["SortIndex"]);
                    }
                    // The break keeps only the first row, so if several rows share the Id the
                    // first one returned by the query wins.
                    break;
                }
                return item;
            }
            return null;
        }
        catch { throw; }
    }

    /// <summary>
    /// Tìm đối tượng kiểu <see cref="OFSecureType" /> theo giá trị điều kiện
    /// </summary>
    /// <returns>OFSecureType</returns>
    public OFSecureType GetObject(string schema, string condition, params object[] parameters)
    {
        try
        { 

            // The condition follows alias A as in GetListObject; only the first matching row is
            // mapped, so an ORDER BY decides which row is returned when more than one can match.
            DataTable sqlData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFSecureType] A " + condition, parameters);
                   
            if(sqlData.Rows.Count > 0)
            {
                OFSecureType item = new OFSecureType();
                foreach (DataRow row in sqlData.Rows)
                {
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        item.Id = Convert.ToString (row["Id"]);
                    }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        item.TypeName = Convert.ToString (row["TypeName"]);
                    }
                    if (row["Extension"] != null && row["Extension"] != DBNull.Value)
                    {
                        item.Extension = Convert.ToString (row["Extension"]);
                    }
                    if (row["EncryptType"] != null && row["EncryptType"] != DBNull.Value)
                    {
                        item.EncryptType = Convert.ToInt32 (row["EncryptType"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        item.TextColor = Convert.ToString (row["TextColor"]);
                    }
                    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
                        item.SortIndex = Convert.ToInt32 (row["SortIndex"]);
                    }
                    break;
                }
                return item;
            }
            return null;
        }
        catch { throw; }
    }

    /// <summary>
    /// Tìm đối tượng kiểu <see cref="OFSecureType" /> theo giới hạn
    /// </summary>
    /// <returns>OFSecureType</returns>
    public OFSecureType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
        try
        {
            // Zero rows return null here before ToObject is ever called, so callers must handle
            // null rather than an empty object.
            DataTable sqlData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFSecureType] A " + condition , parameters);
                   
            if(sqlData.Rows.Count > 0)
            {
                return sqlData.ToObject<OFSecureType>();
            }
            return null;
        }
        catch { throw; }
    }

    /// <summary>
    /// Cập nhật đối tượng kiểu <see cref="OFSecureType" /> vào cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Boolean)</returns>
    public bool InsertOnSubmit(string schema, OFSecureType _OFSecureType)
    {
        try
        {
            // Parameters alternate name and value in the same order as the VALUES list; every
            // column, including Id, is taken from the object.
            _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[OFSecureType](Id, TypeName, Extension, EncryptType, TextColor, SortIndex) VALUES(@Id, @TypeName, @Extension, @EncryptType, @TextColor, @SortIndex)", 
			"@Id", _OFSecureType.Id, "@TypeName", _OFSecureType.TypeName, "@Extension", _OFSecureType.Extension, "@EncryptType", _OFSecureType.EncryptType, "@TextColor", _OFSecureType.TextColor, "@SortIndex", _OFSecureType.SortIndex);
            // True is returned whenever ExecuteNonQuery does not throw, and the affected-row count
            // is discarded; a failure reaches the caller as an exception, never as false.
            return true;
        }
        catch { throw; }

    }

    /// <summary>
    /// Cập nhật danh sách items kiểu <see cref="OFSecureType" /> vào cơ sở dữ liệu
    /// </summary>
    public void InsertAllSubmit(string schema, List<OFSecureType> _OFSecureTypes)
    {
        // Items are inserted one at a time in list order; if one throws, the loop stops and the
        // items before it have already been sent. A null list throws when enumerated.
        foreach (OFSecureType _OFSecureType in _OFSecureTypes)
        {
            InsertOnSubmit(schema, _OFSecureType);
        }

    }

    /// <summary>
    /// Cập nhật đối tượng kiểu <see cref="OFSecureType" /> vào cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 Update(string schema, OFSecureType _OFSecureType)
    {
        try
        {
            // Id appears only in the WHERE clause, so this overload cannot change a row's key; the
            // returned count is 0 when no row has that Id.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFSecureType] SET TypeName=@TypeName, Extension=@Extension, EncryptType=@EncryptType, TextColor=@TextColor, SortIndex=@SortIndex WHERE Id=@Id", 
			"@TypeName", _OFSecureType.TypeName, "@Extension", _OFSecureType.Extension, "@EncryptType", _OFSecureType.EncryptType, "@TextColor", _OFSecureType.TextColor, "@SortIndex", _OFSecureType.SortIndex, "@Id", _OFSecureType.Id);
        }
        catch { throw; }
    }

    /// <summary>
    /// Cập nhật danh sách items kiểu <see cref="OFSecureType" /> vào cơ sở dữ liệu
    /// </summary>
    public void UpdateAllSubmit(string schema, List<OFSecureType> _OFSecureTypes)
    {
        // Each item is updated by its Id and the per-item counts are dropped, so items with no
        // matching row pass without notice.
        foreach (OFSecureType _OFSecureType in _OFSecureTypes)
        {
            Update(schema, _OFSecureType);
        }

    }

    /// <summary>
    /// Cập nhật đối tượng kiểu <see cref="OFSecureType" /> vào cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 Update(string schema, OFSecureType _OFSecureType, string condition)
    {
        try
        {
            // Unlike the other Update, Id is in the SET list and the condition stands in for the
            // WHERE clause; no alias is declared, and an empty condition applies these values to
            // every row in the table.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFSecureType] SET Id=@Id, TypeName=@TypeName, Extension=@Extension, EncryptType=@EncryptType, TextColor=@TextColor, SortIndex=@SortIndex " + condition, 
			"@Id", _OFSecureType.Id, "@TypeName", _OFSecureType.TypeName, "@Extension", _OFSecureType.Extension, "@EncryptType", _OFSecureType.EncryptType, "@TextColor", _OFSecureType.TextColor, "@SortIndex", _OFSecureType.SortIndex);
        }
        catch { throw; }
    }

    /// <summary>
    /// Xóa một đối tượng kiểu <see cref="OFSecureType" /> khỏi cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 DeleteOnSubmit(string schema, string Id)
    {
        try
        {
            // Returns the number of rows deleted, which is 0 when the Id is not present.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFSecureType] WHERE Id=@Id", "@Id", Id);
        }
        catch { throw; }
    }
    /// <summary>
    /// Deletes by the object's Id alone; none of the other properties take part in the match.
    /// </summary>
    public Int32 DeleteOnSubmit(string schema, OFSecureType _OFSecureType)
    {
        try
        {
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFSecureType] WHERE Id=@Id", "@Id", _OFSecureType.Id);
        }
        catch { throw; }
    }

    /// <summary>
    /// Xóa một đối tượng kiểu <see cref="OFSecureType" /> khỏi cơ sở dữ liệu theo điều kiện
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 DeleteOnSubmit(string schema, string condition, params object[] parameters)
    {
        try
        {
            // The condition supplies the whole WHERE clause, with no alias; an empty condition
            // deletes every row in the table.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFSecureType] " + condition, parameters);
        }
        catch { throw; }

    }

    /// <summary>
    /// Xóa một danh sách items kiểu <see cref="OFSecureType" /> khỏi cơ sở dữ liệu
    /// </summary>
    public void DeleteAllSubmit(string schema, List<OFSecureType> _OFSecureTypes)
    {
        // Each item goes through the object overload, so deletion is by Id; an exception stops the
        // loop with the earlier items already deleted.
        foreach (OFSecureType _OFSecureType in _OFSecureTypes)
        {
            DeleteOnSubmit(schema, _OFSecureType);
        }

    }
    #endregion
		#endregion
	}
}
