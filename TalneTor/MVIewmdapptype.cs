/*
 * Reads rows of the view_MDAppType view from a schema the caller names, using the IDataContext
 * given to the constructor. It returns them as a raw DataTable, a list, or one view_MDAppType. The
 * SQL text is the schema and the bracketed view name, followed by any condition the caller
 * appends, and the parameters are passed through to the context. The select-all variants copy each
 * of nine columns into the object by hand. The variants with a column list delegate mapping to the
 * ToList and ToObject extensions. The class holds only the context and rethrows every error
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
 namespace TalneTor { 
public class MVIewmdapptype : IVIewmdapptype
{
    /// <summary>
    /// The only state of the class; it is assigned once by the constructor and shared by all query
    /// methods.
    /// </summary>
    private IDataContext _dataContext;

    public MVIewmdapptype(IDataContext dataContext)
    {
        this._dataContext = dataContext;
    }

    /// <summary>
    /// Returns every column of the view with no filter; the schema text is concatenated as given,
    /// so it must name a schema the database recognises.
    /// </summary>
    public DataTable GetDataTable(string schema)
    {
        try
        {
            return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppType]");
        }
        catch
        {
            // Rethrowing with a bare throw keeps the original exception and stack trace intact for
            // the caller.
            throw;
        }
    }

    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        try
        {
            // No alias follows the view name, so the condition must start with its own keyword,
            // such as WHERE or ORDER BY, and must use unqualified column names.
            return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppType] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }

    public List<view_MDAppType> GetListObject(string schema)
    {
        try
        {
            // The mapping below indexes nine columns by name, and the DataRow indexer throws if
            // the view no longer returns any one of them.
            DataTable DataEntry = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppType]");
            List<view_MDAppType> ListDataEntry = new List<view_MDAppType>();
            foreach (DataRow DataRow in DataEntry.Rows)
            {
                view_MDAppType Obj = new view_MDAppType();
                // Null-valued columns are skipped, so the matching property keeps the default
                // value of a new view_MDAppType.
                if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                {
                    // Id goes through Convert.ToInt32, which takes any numeric column type; a
                    // value beyond the Int32 range, such as a bigint of 3000000000, throws
                    // OverflowException.
                    Obj.Id = Convert.ToInt32(DataRow["Id"]);
                }
                if ((DataRow["TypeName"] != null) && (DataRow["TypeName"] != DBNull.Value))
                {
                    Obj.TypeName = Convert.ToString(DataRow["TypeName"]);
                }
                if ((DataRow["Inactive"] != null) && (DataRow["Inactive"] != DBNull.Value))
                {
                    // Convert.ToBoolean maps a bit column directly, maps any nonzero number to
                    // true, and parses only the strings True and False.
                    Obj.Inactive = Convert.ToBoolean(DataRow["Inactive"]);
                }
                if ((DataRow["CreateUser"] != null) && (DataRow["CreateUser"] != DBNull.Value))
                {
                    Obj.CreateUser = Convert.ToString(DataRow["CreateUser"]);
                }
                if ((DataRow["CreateDate"] != null) && (DataRow["CreateDate"] != DBNull.Value))
                {
                    // Convert.ToDateTime returns DateTime values unchanged, but it parses a string
                    // column using the current culture, so the same text can give different dates
                    // on differently configured machines.
                    Obj.CreateDate = Convert.ToDateTime(DataRow["CreateDate"]);
                }
                if ((DataRow["ModifyUser"] != null) && (DataRow["ModifyUser"] != DBNull.Value))
                {
                    Obj.ModifyUser = Convert.ToString(DataRow["ModifyUser"]);
                }
                if ((DataRow["ModifyDate"] != null) && (DataRow["ModifyDate"] != DBNull.Value))
                {
                    Obj.ModifyDate = Convert.ToDateTime(DataRow["ModifyDate"]);
                }
                if ((DataRow["CreateFullName"] != null) && (DataRow["CreateFullName"] != DBNull.Value))
                {
                    Obj.CreateFullName = Convert.ToString(DataRow["CreateFullName"]);
                }
                if ((DataRow["ModifyFullName"] != null) && (DataRow["ModifyFullName"] != DBNull.Value))
                {
                    Obj.ModifyFullName = Convert.ToString(DataRow["ModifyFullName"]);
                }
                // One object is added per row whatever its nulls, so the list length equals the
                // row count, and no rows give an empty list rather than null.
                ListDataEntry.Add(Obj);
            }
            return ListDataEntry;
        }
        catch
        {
            throw;
        }
    }

    public List<view_MDAppType> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            // The view is aliased A here, so the condition may refer to columns as A.Column.
            DataTable DataEntry = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDAppType] A " + condition, parameters);
            List<view_MDAppType> ListDataEntry = new List<view_MDAppType>();
            foreach (DataRow DataRow in DataEntry.Rows)
            {
                view_MDAppType Obj = new view_MDAppType();
                if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                {
                    Obj.Id = Convert.ToInt32(DataRow["Id"]);
                }
                if ((DataRow["TypeName"] != null) && (DataRow["TypeName"] != DBNull.Value))
                {
                    Obj.TypeName = Convert.ToString(DataRow["TypeName"]);
                }
                if ((DataRow["Inactive"] != null) && (DataRow["Inactive"] != DBNull.Value))
                {
                    Obj.Inactive = Convert.ToBoolean(DataRow["Inactive"]);
                }
                if ((DataRow["CreateUser"] != null) && (DataRow["CreateUser"] != DBNull.Value))
                {
                    Obj.CreateUser = Convert.ToString(DataRow["CreateUser"]);
                }
                if ((DataRow["CreateDate"] != null) && (DataRow["CreateDate"] != DBNull.Value))
                {
                    Obj.CreateDate = Convert.ToDateTime(DataRow["CreateDate"]);
                }
                if ((DataRow["ModifyUser"] != null) && (DataRow["ModifyUser"] != DBNull.Value))
                {
                    Obj.ModifyUser = Convert.ToString(DataRow["ModifyUser"]);
                }
                if ((DataRow["ModifyDate"] != null) && (DataRow["ModifyDate"] != DBNull.Value))
                {
                    Obj.ModifyDate = Convert.ToDateTime(DataRow["ModifyDate"]);
                }
                if ((DataRow["CreateFullName"] != null) && (DataRow["CreateFullName"] != DBNull.Value))
                {
                    Obj.CreateFullName = Convert.ToString(DataRow["CreateFullName"]);
                }
                if ((DataRow["ModifyFullName"] != null) && (DataRow["ModifyFullName"] != DBNull.Value))
                {
                    Obj.ModifyFullName = Convert.ToString(DataRow["ModifyFullName"]);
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

    public List<view_MDAppType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
        try
        {
            DataTable DataEntry;
            // Paging applies only when take is positive. Take 0 or a negative take returns all
            // filtered rows regardless of skip, while take 5 with skip 10 asks GetDataRows for
            // five rows after the first ten.
            if ((take <= 0) || ((take == 0) && (skip == 0)))
            {
                DataEntry = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDAppType] A " + condition, parameters);
            }
            else
            {
                // GetDataRows is called with skip first and take second, the opposite of this
                // method's own parameter order.
                DataEntry = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDAppType] A " + condition, skip, take, parameters);
            }

            // ToList maps whatever columns were selected; the by-name copying above would throw as
            // soon as columns omitted one of the nine.
            return DataEntry.ToList<view_MDAppType>();
        }
        catch
        {
            throw;
        }
    }

    public view_MDAppType GetObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            DataTable DataEntry = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDAppType] A " + condition, parameters);
            // No matching row returns null, so callers must check the result before using it.
            if (DataEntry.Rows.Count > 0)
            {
                view_MDAppType Obj = new view_MDAppType();
                foreach (DataRow DataRow in DataEntry.Rows)
                {
                    if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                    {
                        Obj.Id = Convert.ToInt32(DataRow["Id"]);
                    }
                    if ((DataRow["TypeName"] != null) && (DataRow["TypeName"] != DBNull.Value))
                    {
                        Obj.TypeName = Convert.ToString(DataRow["TypeName"]);
                    }
                    if ((DataRow["Inactive"] != null) && (DataRow["Inactive"] != DBNull.Value))
                    {
                        Obj.Inactive = Convert.ToBoolean(DataRow["Inactive"]);
                    }
                    if ((DataRow["CreateUser"] != null) && (DataRow["CreateUser"] != DBNull.Value))
                    {
                        Obj.CreateUser = Convert.ToString(DataRow["CreateUser"]);
                    }
                    if ((DataRow["CreateDate"] != null) && (DataRow["CreateDate"] != DBNull.Value))
                    {
                        Obj.CreateDate = Convert.ToDateTime(DataRow["CreateDate"]);
                    }
                    if ((DataRow["ModifyUser"] != null) && (DataRow["ModifyUser"] != DBNull.Value))
                    {
                        Obj.ModifyUser = Convert.ToString(DataRow["ModifyUser"]);
                    }
                    if ((DataRow["ModifyDate"] != null) && (DataRow["ModifyDate"] != DBNull.Value))
                    {
                        Obj.ModifyDate = Convert.ToDateTime(DataRow["ModifyDate"]);
                    }
                    if ((DataRow["CreateFullName"] != null) && (DataRow["CreateFullName"] != DBNull.Value))
                    {
                        Obj.CreateFullName = Convert.ToString(DataRow["CreateFullName"]);
                    }
                    if ((DataRow["ModifyFullName"] != null) && (DataRow["ModifyFullName"] != DBNull.Value))
                    {
                        Obj.ModifyFullName = Convert.ToString(DataRow["ModifyFullName"]);
                    }
                    // The break stops after the first row, so any further matches are discarded;
                    // without an ORDER BY in the condition, which row comes first is not fixed.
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

    public view_MDAppType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
        try
        {
            DataTable DataEntry = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDAppType] A " + condition, parameters);
            // The row count is tested first so that no match gives null instead of handing an
            // empty table to ToObject.
            if (DataEntry.Rows.Count > 0)
            {
                return DataEntry.ToObject<view_MDAppType>();
            }
            return null;
        }
        catch
        {
            throw;
        }
    }
} }
