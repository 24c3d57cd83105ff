/*
 * Reads rows of the view_MDAppGroupDistribution view from a caller-chosen schema through the
 * injected IDataContext and returns them as a DataTable, a list, or a single
 * view_MDAppGroupDistribution. Every query is a string built from the schema, the bracketed view
 * name and an optional caller-supplied condition, and any parameters are passed on to the context.
 * The methods that select all columns map each column by name by hand. The methods that take a
 * column list hand the table to the ToList and ToObject extensions instead. The context is the
 * only state kept, and each query method runs one query and rethrows any failure unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
 namespace TalneTor { 
public class MVIewmdappgroupdistribution : IVIewmdappgroupdistribution
{
    /// <summary>
    /// Set once by the constructor and used by every query method; nothing here checks it for null,
    /// so a null context only shows up as a NullReferenceException on the first query.
    /// </summary>
    private IDataContext _dataContext;

    public MVIewmdappgroupdistribution(IDataContext dataContext)
    {
        this._dataContext = dataContext;
    }

    /// <summary>
    /// Returns the raw, unfiltered table with every column of the view; the schema is spliced in as
    /// text, so it must already be a name the database accepts, such as dbo.
    /// </summary>
    public DataTable GetDataTable(string schema)
    {
        try
        {
            return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppGroupDistribution]");
        }
        catch
        {
            // A bare throw rethrows the caught exception with its original stack trace, so callers
            // see the context's own error.
            throw;
        }
    }

    /// <summary>
    /// The condition follows the view name with no alias, so it must carry its own keyword, as in
    /// WHERE IsUsing = 1, and a condition written as A.Column for the aliased overloads will not
    /// bind here.
    /// </summary>
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        try
        {
            return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppGroupDistribution] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }

    public List<view_MDAppGroupDistribution> GetListObject(string schema)
    {
        try
        {
            // The mapping below reads all nine columns by name, so the query must return every one
            // of them; a missing column makes the DataRow indexer throw.
            DataTable DataEntry = _dataContext.GetData("SELECT * FROM " + schema + ".[view_MDAppGroupDistribution]");
            List<view_MDAppGroupDistribution> ListDataEntry = new List<view_MDAppGroupDistribution>();
            foreach (DataRow DataRow in DataEntry.Rows)
            {
                view_MDAppGroupDistribution Obj = new view_MDAppGroupDistribution();
                // A column holding DBNull is skipped, which leaves that property at the value a
                // new view_MDAppGroupDistribution starts with.
                if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                {
                    // This is an unboxing cast, not a conversion: the value must already be a
                    // Guid, and a string holding a GUID raises InvalidCastException.
                    Obj.Id = (Guid)DataRow["Id"];
                }
                if ((DataRow["FK_MDApp"] != null) && (DataRow["FK_MDApp"] != DBNull.Value))
                {
                    Obj.FK_MDApp = (Guid)DataRow["FK_MDApp"];
                }
                if ((DataRow["FK_MDDeviceGroup"] != null) && (DataRow["FK_MDDeviceGroup"] != DBNull.Value))
                {
                    // Convert.ToInt32 also accepts other numeric types and numeric strings; it
                    // rounds half to even, so a decimal 2.5 becomes 2 and 3.5 becomes 4, and
                    // values outside the Int32 range throw OverflowException.
                    Obj.FK_MDDeviceGroup = Convert.ToInt32(DataRow["FK_MDDeviceGroup"]);
                }
                if ((DataRow["StartTime"] != null) && (DataRow["StartTime"] != DBNull.Value))
                {
                    Obj.StartTime = Convert.ToDateTime(DataRow["StartTime"]);
                }
                if ((DataRow["EndTime"] != null) && (DataRow["EndTime"] != DBNull.Value))
                {
                    Obj.EndTime = Convert.ToDateTime(DataRow["EndTime"]);
                }
                if ((DataRow["IsUsing"] != null) && (DataRow["IsUsing"] != DBNull.Value))
                {
                    // Convert.ToBoolean turns any nonzero number into true and parses the strings
                    // True and False without regard to case; any other string throws
                    // FormatException.
                    Obj.IsUsing = Convert.ToBoolean(DataRow["IsUsing"]);
                }
                if ((DataRow["LastUpdate"] != null) && (DataRow["LastUpdate"] != DBNull.Value))
                {
                    Obj.LastUpdate = Convert.ToDateTime(DataRow["LastUpdate"]);
                }
                if ((DataRow["AppName"] != null) && (DataRow["AppName"] != DBNull.Value))
                {
                    Obj.AppName = Convert.ToString(DataRow["AppName"]);
                }
                if ((DataRow["GroupName"] != null) && (DataRow["GroupName"] != DBNull.Value))
                {
                    Obj.GroupName = Convert.ToString(DataRow["GroupName"]);
                }
                // Every row yields one object even if all its columns were null, so the list
                // length equals the row count, and an empty result gives an empty list, not null.
                ListDataEntry.Add(Obj);
            }
            return ListDataEntry;
        }
        catch
        {
            throw;
        }
    }

    public List<view_MDAppGroupDistribution> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            // Here the view is aliased A, so the condition may qualify columns as A.Column.
            DataTable DataEntry = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDAppGroupDistribution] A " + condition, parameters);
            List<view_MDAppGroupDistribution> ListDataEntry = new List<view_MDAppGroupDistribution>();
            foreach (DataRow DataRow in DataEntry.Rows)
            {
                view_MDAppGroupDistribution Obj = new view_MDAppGroupDistribution();
                if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                {
                    Obj.Id = (Guid)DataRow["Id"];
                }
                if ((DataRow["FK_MDApp"] != null) && (DataRow["FK_MDApp"] != DBNull.Value))
                {
                    Obj.FK_MDApp = (Guid)DataRow["FK_MDApp"];
                }
                if ((DataRow["FK_MDDeviceGroup"] != null) && (DataRow["FK_MDDeviceGroup"] != DBNull.Value))
                {
                    Obj.FK_MDDeviceGroup = Convert.ToInt32(DataRow["FK_MDDeviceGroup"]);
                }
                if ((DataRow["StartTime"] != null) && (DataRow["StartTime"] != DBNull.Value))
                {
                    Obj.StartTime = Convert.ToDateTime(DataRow["StartTime"]);
                }
                if ((DataRow["EndTime"] != null) && (DataRow["EndTime"] != DBNull.Value))
                {
                    Obj.EndTime = Convert.ToDateTime(DataRow["EndTime"]);
                }
                if ((DataRow["IsUsing"] != null) && (DataRow["IsUsing"] != DBNull.Value))
                {
                    Obj.IsUsing = Convert.ToBoolean(DataRow["IsUsing"]);
                }
                if ((DataRow["LastUpdate"] != null) && (DataRow["LastUpdate"] != DBNull.Value))
                {
                    Obj.LastUpdate = Convert.ToDateTime(DataRow["LastUpdate"]);
                }
                if ((DataRow["AppName"] != null) && (DataRow["AppName"] != DBNull.Value))
                {
                    Obj.AppName = Convert.ToString(DataRow["AppName"]);
                }
                if ((DataRow["GroupName"] != null) && (DataRow["GroupName"] != DBNull.Value))
                {
                    Obj.GroupName = Convert.ToString(DataRow["GroupName"]);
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

    public List<view_MDAppGroupDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
        try
        {
            DataTable DataEntry;
            // A take of zero or below reads the whole filtered result and ignores skip. For
            // example, take 0 with skip 20 still returns every row, while take 10 with skip 20
            // goes to GetDataRows.
            if ((take <= 0) || ((take == 0) && (skip == 0)))
            {
                DataEntry = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDAppGroupDistribution] A " + condition, parameters);
            }
            else
            {
                // GetDataRows receives skip before take, the reverse of this method's own
                // parameter order.
                DataEntry = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MDAppGroupDistribution] A " + condition, skip, take, parameters);
            }

            // Mapping is left to the ToList extension rather than the by-name code above, because
            // those indexer lookups would throw whenever columns leaves out one of the nine
            // columns.
            return DataEntry.ToList<view_MDAppGroupDistribution>();
        }
        catch
        {
            throw;
        }
    }

    public view_MDAppGroupDistribution GetObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            DataTable DataEntry = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MDAppGroupDistribution] A " + condition, parameters);
            // An empty result returns null rather than an empty object, so callers have to test
            // for null.
            if (DataEntry.Rows.Count > 0)
            {
                view_MDAppGroupDistribution Obj = new view_MDAppGroupDistribution();
                foreach (DataRow DataRow in DataEntry.Rows)
                {
                    if ((DataRow["Id"] != null) && (DataRow["Id"] != DBNull.Value))
                    {
                        Obj.Id = (Guid)DataRow["Id"];
                    }
                    if ((DataRow["FK_MDApp"] != null) && (DataRow["FK_MDApp"] != DBNull.Value))
                    {
                        Obj.FK_MDApp = (Guid)DataRow["FK_MDApp"];
                    }
                    if ((DataRow["FK_MDDeviceGroup"] != null) && (DataRow["FK_MDDeviceGroup"] != DBNull.Value))
                    {
                        Obj.FK_MDDeviceGroup = Convert.ToInt32(DataRow["FK_MDDeviceGroup"]);
                    }
                    if ((DataRow["StartTime"] != null) && (DataRow["StartTime"] != DBNull.Value))
                    {
                        Obj.StartTime = Convert.ToDateTime(DataRow["StartTime"]);
                    }
                    if ((DataRow["EndTime"] != null) && (DataRow["EndTime"] != DBNull.Value))
                    {
                        Obj.EndTime = Convert.ToDateTime(DataRow["EndTime"]);
                    }
                    if ((DataRow["IsUsing"] != null) && (DataRow["IsUsing"] != DBNull.Value))
                    {
                        Obj.IsUsing = Convert.ToBoolean(DataRow["IsUsing"]);
                    }
                    if ((DataRow["LastUpdate"] != null) && (DataRow["LastUpdate"] != DBNull.Value))
                    {
                        Obj.LastUpdate = Convert.ToDateTime(DataRow["LastUpdate"]);
                    }
                    if ((DataRow["AppName"] != null) && (DataRow["AppName"] != DBNull.Value))
                    {
                        Obj.AppName = Convert.ToString(DataRow["AppName"]);
                    }
                    if ((DataRow["GroupName"] != null) && (DataRow["GroupName"] != DBNull.Value))
                    {
                        Obj.GroupName = Convert.ToString(DataRow["GroupName"]);
                    }
                    // Only the first row is mapped. Any further rows that the condition matches
                    // are ignored, and which row comes first depends on the ordering of the query.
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

    public view_MDAppGroupDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
        try
        {
            DataTable DataEntry = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MDAppGroupDistribution] A " + condition, parameters);
            if (DataEntry.Rows.Count > 0)
            {
                // The row count is checked first so that an empty result gives null; how ToObject
                // maps the table when several rows match is left to that extension.
                return DataEntry.ToObject<view_MDAppGroupDistribution>();
            }
            return null;
        }
        catch
        {
            throw;
        }
    }
} }
