/*
 * Reads and writes rows of the [DSDesignTask] table in a schema the caller names, turning them
 * into DSDesignTask objects and back. Every SQL statement goes through the IDataContext passed to
 * the constructor. Read methods build SELECT text from the schema plus an optional condition
 * written by the caller, fetch a DataTable, then either copy each column by hand into a new object
 * or hand the table to the ToList/ToObject extensions. Insert and update bind every property as a
 * named parameter, and the batch methods loop over the single-row insert, update and delete. The
 * data context is the only state shared between calls.
 */
using System;
using ElleDor;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
///<summary>
///Implementation of Model DSdesigntask
///</summary>
public class MDSdesigntask: IDSdesigntask
{
 /// <summary>
 /// Every query and command in this class runs through this context. Each method dereferences it
 /// without a check, so a null passed to the constructor only fails at the first call, with a
 /// NullReferenceException.
 /// </summary>
 private IDataContext _dataContext;
 /// <summary>
 /// The context is stored as given; no connection is opened or tested here.
 /// </summary>
 public MDSdesigntask(IDataContext dataContext)
 {
     _dataContext = dataContext;
 }
/// <summary>
/// Returns the raw table with all columns rather than mapped objects. The schema is pasted into the
/// SQL text unchanged, so "dbo" yields SELECT * FROM dbo.[DSDesignTask].
/// </summary>
public DataTable GetDataTable(string schema)
{
    try
    {
        string script = @"SELECT * FROM "+ schema+".[DSDesignTask]";
        return _dataContext.GetData(script);
    }
    catch
    {
        throw;
    }
}
public DataTable GetDataTable(string schema,string condition,params object[] parameters)
{
    try
    {
        // An empty condition makes this the same query as GetDataTable(schema).
        string script = @"SELECT * FROM "+ schema+".[DSDesignTask] "+condition+"";
        return _dataContext.GetData(script,parameters);
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Loads the whole table and builds one new DSDesignTask per row, in the order GetData returns
/// them; no ORDER BY is added. An empty table gives an empty list, never null. Duplicate rows give
/// separate, equal objects.
/// </summary>
public List<DSDesignTask> GetListObject(string schema)
{
    try
    {
        string script = @"SELECT * FROM "+ schema+".[DSDesignTask]";
        // The result is used without a null check, so GetData must return a table, even an empty
        // one.
        DataTable dt = _dataContext.GetData(script);
        List<DSDesignTask> result= new List<DSDesignTask>();
        DSDesignTask _DSDesignTask;
        // This field-by-field copy is written out four times in the class (both GetListObject
        // overloads and both GetObject overloads). A column added to or renamed in the table must
        // be changed in all four, or the copies silently disagree.
        foreach (DataRow row in dt.Rows)
        {
            _DSDesignTask=new DSDesignTask();
            // A NULL column arrives as DBNull.Value and is skipped, so the property keeps whatever
            // a new DSDesignTask holds. If the column is missing from the result entirely, the
            // DataRow indexer throws an ArgumentException instead.
            if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
            {
                // Guid columns use a direct cast, not a Convert call, so the stored value must
                // already be a Guid. A column that comes back as a string would throw
                // InvalidCastException here, whereas the string and number fields below would
                // convert.
                _DSDesignTask.TaskId = (Guid)row["TaskId"];
            }
            if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
            {
                // Convert.ToString turns whatever the column holds into text, so a non-text column
                // still maps without error.
                _DSDesignTask.FK_RequestUser =Convert.ToString(row["FK_RequestUser"]);
            }
            if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
            {
                _DSDesignTask.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
            }
            if (row["Description"] != null && row["Description"] != DBNull.Value)
            {
                _DSDesignTask.Description =Convert.ToString(row["Description"]);
            }
            if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
            {
                _DSDesignTask.AssignUser =Convert.ToString(row["AssignUser"]);
            }
            if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
            {
                _DSDesignTask.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
            }
            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
            {
                _DSDesignTask.CreateUser =Convert.ToString(row["CreateUser"]);
            }
            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
            {
                // A DateTime value passes through Convert.ToDateTime unchanged. A string column
                // would be parsed using the current culture.
                _DSDesignTask.CreateDate =Convert.ToDateTime(row["CreateDate"]);
            }
            if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
            {
                _DSDesignTask.ModifyUser =Convert.ToString(row["ModifyUser"]);
            }
            if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
            {
                _DSDesignTask.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
            }
            if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
            {
                // Convert.ToInt32 rounds non-integer numbers to the nearest even integer on a tie.
                // For example, a decimal 2.5 becomes 2 and 3.5 becomes 4. Values beyond the int
                // range throw OverflowException.
                _DSDesignTask.Quantity =Convert.ToInt32(row["Quantity"]);
            }
            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
            {
                // A numeric or bit value maps to true when nonzero. The strings "True" and "False"
                // parse, but the string "1" throws FormatException.
                _DSDesignTask.Inactive =Convert.ToBoolean(row["Inactive"]);
            }
            if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
            {
                _DSDesignTask.AssignDate =Convert.ToDateTime(row["AssignDate"]);
            }
            if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
            {
                _DSDesignTask.FK_AssignManager =Convert.ToString(row["FK_AssignManager"]);
            }
            if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
            {
                _DSDesignTask.BeginDesigner =Convert.ToDateTime(row["BeginDesigner"]);
            }
            if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
            {
                _DSDesignTask.DueDate =Convert.ToDateTime(row["DueDate"]);
            }
            if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
            {
                _DSDesignTask.CompleteDate =Convert.ToDateTime(row["CompleteDate"]);
            }
            if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
            {
                _DSDesignTask.PercentTask =Convert.ToInt32(row["PercentTask"]);
            }
            if (row["Subject"] != null && row["Subject"] != DBNull.Value)
            {
                _DSDesignTask.Subject =Convert.ToString(row["Subject"]);
            }
            if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
            {
                _DSDesignTask.FK_PriorityId = (Guid)row["FK_PriorityId"];
            }
            if (row["Rating"] != null && row["Rating"] != DBNull.Value)
            {
                _DSDesignTask.Rating =Convert.ToInt32(row["Rating"]);
            }
            if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
            {
                _DSDesignTask.RatingDate =Convert.ToDateTime(row["RatingDate"]);
            }
            if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
            {
                _DSDesignTask.FK_RatingUser =Convert.ToString(row["FK_RatingUser"]);
            }
            if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
            {
                _DSDesignTask.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
            }
            if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
            {
                _DSDesignTask.FK_GroupId = (Guid)row["FK_GroupId"];
            }
            if (row["ImportNote"] != null && row["ImportNote"] != DBNull.Value)
            {
                _DSDesignTask.ImportNote =Convert.ToString(row["ImportNote"]);
            }
            // The object is added even if every column was NULL, so the list length always equals
            // the row count.
            result.Add(_DSDesignTask);
        }
        return result;
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Same mapping as the list overload above, but filtered. The table gets alias A, so the condition
/// can qualify columns as A.Column, join other tables, or order the rows. Because only A.* is
/// selected, joined tables never add columns to the mapped objects.
/// </summary>
public List<DSDesignTask> GetListObject(string schema,string condition,params object[] parameters)
{
    try
    {
        // For example, schema "dbo" with condition "WHERE A.FK_DSStatusId = @S" produces SELECT
        // A.* FROM dbo.[DSDesignTask] A WHERE A.FK_DSStatusId = @S.
        string script = @"SELECT A.* FROM " + schema + @".[DSDesignTask] A "+ condition+"";
        DataTable dt = _dataContext.GetData(script,parameters);
        List<DSDesignTask> result = new List<DSDesignTask>();
        DSDesignTask _DSDesignTask;
        foreach (DataRow row in dt.Rows)
        {
            _DSDesignTask = new DSDesignTask();
            if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
            {
                _DSDesignTask.TaskId = (Guid)row["TaskId"];
            }
            if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
            {
                _DSDesignTask.FK_RequestUser =Convert.ToString(row["FK_RequestUser"]);
            }
            if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
            {
                _DSDesignTask.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
            }
            if (row["Description"] != null && row["Description"] != DBNull.Value)
            {
                _DSDesignTask.Description =Convert.ToString(row["Description"]);
            }
            if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
            {
                _DSDesignTask.AssignUser =Convert.ToString(row["AssignUser"]);
            }
            if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
            {
                _DSDesignTask.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
            }
            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
            {
                _DSDesignTask.CreateUser =Convert.ToString(row["CreateUser"]);
            }
            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
            {
                _DSDesignTask.CreateDate =Convert.ToDateTime(row["CreateDate"]);
            }
            if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
            {
                _DSDesignTask.ModifyUser =Convert.ToString(row["ModifyUser"]);
            }
            if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
            {
                _DSDesignTask.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
            }
            if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
            {
                _DSDesignTask.Quantity =Convert.ToInt32(row["Quantity"]);
            }
            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
            {
                _DSDesignTask.Inactive =Convert.ToBoolean(row["Inactive"]);
            }
            if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
            {
                _DSDesignTask.AssignDate =Convert.ToDateTime(row["AssignDate"]);
            }
            if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
            {
                _DSDesignTask.FK_AssignManager =Convert.ToString(row["FK_AssignManager"]);
            }
            if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
            {
                _DSDesignTask.BeginDesigner =Convert.ToDateTime(row["BeginDesigner"]);
            }
            if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
            {
                _DSDesignTask.DueDate =Convert.ToDateTime(row["DueDate"]);
            }
            if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
            {
                _DSDesignTask.CompleteDate =Convert.ToDateTime(row["CompleteDate"]);
            }
            if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
            {
                _DSDesignTask.PercentTask =Convert.ToInt32(row["PercentTask"]);
            }
            if (row["Subject"] != null && row["Subject"] != DBNull.Value)
            {
                _DSDesignTask.Subject =Convert.ToString(row["Subject"]);
            }
            if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
            {
                _DSDesignTask.FK_PriorityId = (Guid)row["FK_PriorityId"];
            }
            if (row["Rating"] != null && row["Rating"] != DBNull.Value)
            {
                _DSDesignTask.Rating =Convert.ToInt32(row["Rating"]);
            }
            if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
            {
                _DSDesignTask.RatingDate =Convert.ToDateTime(row["RatingDate"]);
            }
            if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
            {
                _DSDesignTask.FK_RatingUser =Convert.ToString(row["FK_RatingUser"]);
            }
            if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
            {
                _DSDesignTask.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
            }
            if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
            {
                _DSDesignTask.FK_GroupId = (Guid)row["FK_GroupId"];
            }
            if (row["ImportNote"] != null && row["ImportNote"] != DBNull.Value)
            {
                _DSDesignTask.ImportNote =Convert.ToString(row["ImportNote"]);
            }
            result.Add(_DSDesignTask);
        }
        return result;
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Returns a page of rows with a caller-chosen column list. Mapping is left to the ToList extension
/// instead of the hand-written copy used above. The columns text goes straight after SELECT, so
/// "A.TaskId, A.Subject" selects just those two columns from alias A.
/// </summary>
public List<DSDesignTask> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
{
    try
    {
        string script = @"SELECT " + columns + " FROM " + schema + @".[DSDesignTask] A "+ condition+"";
        DataTable dt = new DataTable();
            // A take of zero or less fetches every matching row and ignores skip. A positive take
            // hands paging to GetDataRows with skip before take. For example, take 20 and skip 40
            // calls GetDataRows(script, 40, 20, parameters), while take 0 and skip 40 returns the
            // whole result.
            if (take <= 0 || (take == 0 && skip == 0))
                dt = _dataContext.GetData(script,parameters);
            else
                dt = _dataContext.GetDataRows(script, skip, take, parameters);
        // Both branches leave a table in dt, so the initial empty DataTable is always replaced
        // before this conversion.
        return dt.ToList<DSDesignTask>();
    }
    catch
    {
        throw;
    }
}
public DSDesignTask GetObject(string schema,Guid TaskId)
{
    try
    {
        string script = @"SELECT * FROM "+ schema+".[DSDesignTask] where TaskId=@TaskId";
        // The parameter is passed as a name followed by its value, the same pairing used by every
        // write method below.
        DataTable dt = _dataContext.GetData(script,"@TaskId",TaskId);
        // Null on an empty result lets callers test for a missing key without catching an
        // exception.
        if (dt.Rows.Count > 0)
        {
            DSDesignTask _DSDesignTask= new DSDesignTask();
            // The loop only ever runs once because of the break at its end. It copies the first
            // row with the same column rules as GetListObject.
            foreach (DataRow row in dt.Rows)
            {
                if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
                {
                    _DSDesignTask.TaskId = (Guid)row["TaskId"];
                }
                if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
                {
                    _DSDesignTask.FK_RequestUser =Convert.ToString(row["FK_RequestUser"]);
                }
                if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
                }
                if (row["Description"] != null && row["Description"] != DBNull.Value)
                {
                    _DSDesignTask.Description =Convert.ToString(row["Description"]);
                }
                if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
                {
                    _DSDesignTask.AssignUser =Convert.ToString(row["AssignUser"]);
                }
                if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
                }
                if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                {
                    _DSDesignTask.CreateUser =Convert.ToString(row["CreateUser"]);
                }
                if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                {
                    _DSDesignTask.CreateDate =Convert.ToDateTime(row["CreateDate"]);
                }
                if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                {
                    _DSDesignTask.ModifyUser =Convert.ToString(row["ModifyUser"]);
                }
                if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                {
                    _DSDesignTask.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
                }
                if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                {
                    _DSDesignTask.Quantity =Convert.ToInt32(row["Quantity"]);
                }
                if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                {
                    _DSDesignTask.Inactive =Convert.ToBoolean(row["Inactive"]);
                }
                if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                {
                    _DSDesignTask.AssignDate =Convert.ToDateTime(row["AssignDate"]);
                }
                if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
                {
                    _DSDesignTask.FK_AssignManager =Convert.ToString(row["FK_AssignManager"]);
                }
                if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
                {
                    _DSDesignTask.BeginDesigner =Convert.ToDateTime(row["BeginDesigner"]);
                }
                if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                {
                    _DSDesignTask.DueDate =Convert.ToDateTime(row["DueDate"]);
                }
                if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                {
                    _DSDesignTask.CompleteDate =Convert.ToDateTime(row["CompleteDate"]);
                }
                if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
                {
                    _DSDesignTask.PercentTask =Convert.ToInt32(row["PercentTask"]);
                }
                if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                {
                    _DSDesignTask.Subject =Convert.ToString(row["Subject"]);
                }
                if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_PriorityId = (Guid)row["FK_PriorityId"];
                }
                if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                {
                    _DSDesignTask.Rating =Convert.ToInt32(row["Rating"]);
                }
                if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
                {
                    _DSDesignTask.RatingDate =Convert.ToDateTime(row["RatingDate"]);
                }
                if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
                {
                    _DSDesignTask.FK_RatingUser =Convert.ToString(row["FK_RatingUser"]);
                }
                if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
                }
                if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_GroupId = (Guid)row["FK_GroupId"];
                }
                if (row["ImportNote"] != null && row["ImportNote"] != DBNull.Value)
                {
                    _DSDesignTask.ImportNote =Convert.ToString(row["ImportNote"]);
                }
                // Leaving after the first row means any further rows are ignored. By key there
                // should be at most one; with the condition overload below, the first row in
                // result order wins.
                break;
            }
            return _DSDesignTask;
        }
        return null;
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Like GetListObject with a condition, but returns only the first matching row, or null if none
/// match. Adding an ORDER BY to the condition is the way to choose which row comes back when
/// several match.
/// </summary>
public DSDesignTask GetObject(string schema,string condition,params object[] parameters)
{
    try
    {
        // Alias A is kept so that conditions written for the list overload can be reused here
        // unchanged.
        string script = @"SELECT A.* FROM " + schema + @".[DSDesignTask] A " + condition + "";
        DataTable dt = _dataContext.GetData(script,parameters);
        if (dt.Rows.Count > 0)
        {
            DSDesignTask _DSDesignTask = new DSDesignTask();
            // Same single-pass loop as GetObject by key: mapping rules match GetListObject, and
            // the break below stops after one row.
            foreach (DataRow row in dt.Rows)
            {
                if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
                {
                    _DSDesignTask.TaskId = (Guid)row["TaskId"];
                }
                if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
                {
                    _DSDesignTask.FK_RequestUser =Convert.ToString(row["FK_RequestUser"]);
                }
                if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
                }
                if (row["Description"] != null && row["Description"] != DBNull.Value)
                {
                    _DSDesignTask.Description =Convert.ToString(row["Description"]);
                }
                if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
                {
                    _DSDesignTask.AssignUser =Convert.ToString(row["AssignUser"]);
                }
                if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
                }
                if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                {
                    _DSDesignTask.CreateUser =Convert.ToString(row["CreateUser"]);
                }
                if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                {
                    _DSDesignTask.CreateDate =Convert.ToDateTime(row["CreateDate"]);
                }
                if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                {
                    _DSDesignTask.ModifyUser =Convert.ToString(row["ModifyUser"]);
                }
                if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                {
                    _DSDesignTask.ModifyDate =Convert.ToDateTime(row["ModifyDate"]);
                }
                if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                {
                    _DSDesignTask.Quantity =Convert.ToInt32(row["Quantity"]);
                }
                if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                {
                    _DSDesignTask.Inactive =Convert.ToBoolean(row["Inactive"]);
                }
                if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                {
                    _DSDesignTask.AssignDate =Convert.ToDateTime(row["AssignDate"]);
                }
                if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
                {
                    _DSDesignTask.FK_AssignManager =Convert.ToString(row["FK_AssignManager"]);
                }
                if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
                {
                    _DSDesignTask.BeginDesigner =Convert.ToDateTime(row["BeginDesigner"]);
                }
                if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                {
                    _DSDesignTask.DueDate =Convert.ToDateTime(row["DueDate"]);
                }
                if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                {
                    _DSDesignTask.CompleteDate =Convert.ToDateTime(row["CompleteDate"]);
                }
                if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
                {
                    _DSDesignTask.PercentTask =Convert.ToInt32(row["PercentTask"]);
                }
                if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                {
                    _DSDesignTask.Subject =Convert.ToString(row["Subject"]);
                }
                if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_PriorityId = (Guid)row["FK_PriorityId"];
                }
                if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                {
                    _DSDesignTask.Rating =Convert.ToInt32(row["Rating"]);
                }
                if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
                {
                    _DSDesignTask.RatingDate =Convert.ToDateTime(row["RatingDate"]);
                }
                if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
                {
                    _DSDesignTask.FK_RatingUser =Convert.ToString(row["FK_RatingUser"]);
                }
                if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
                }
                if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
                {
                    _DSDesignTask.FK_GroupId = (Guid)row["FK_GroupId"];
                }
                if (row["ImportNote"] != null && row["ImportNote"] != DBNull.Value)
                {
                    _DSDesignTask.ImportNote =Convert.ToString(row["ImportNote"]);
                }
                break;
            }
            return _DSDesignTask;
        }
        return null;
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Single-row counterpart of GetListObjectLimit. It selects only the given columns and leaves
/// mapping to the ToObject extension, which receives the whole table. No take/skip paging is
/// applied, so a condition that matches many rows still fetches them all.
/// </summary>
public DSDesignTask GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
{
    try
    {
        string script = @"SELECT " + columns + " FROM " + schema + @".[DSDesignTask] A "+ condition+"";
        DataTable dt = _dataContext.GetData(script, parameters);
        // An empty result returns null before ToObject is called, so ToObject only ever sees a
        // table with at least one row.
        if (dt.Rows.Count > 0)
        {
            return dt.ToObject<DSDesignTask>();
        }
        return null;
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Writes every one of the object's 26 fields as a new row, including TaskId, so the caller must
/// set the key before calling. Returns true whenever ExecuteNonQuery completes; any failure, such
/// as a duplicate key, surfaces as an exception rather than false.
/// </summary>
public bool InsertOnSubmit(string schema,DSDesignTask _DSDesignTask)
{
    try
    {
        string script = @"INSERT INTO "+ schema+@".[DSDesignTask](TaskId, FK_RequestUser, FK_DSDesignTypeId, Description, AssignUser, FK_DSStatusId, CreateUser, CreateDate, ModifyUser, ModifyDate, Quantity, Inactive, AssignDate, FK_AssignManager, BeginDesigner, DueDate, CompleteDate, PercentTask, Subject, FK_PriorityId, Rating, RatingDate, FK_RatingUser, FK_HROrganizationId, FK_GroupId, ImportNote) VALUES(@TaskId, @FK_RequestUser, @FK_DSDesignTypeId, @Description, @AssignUser, @FK_DSStatusId, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Quantity, @Inactive, @AssignDate, @FK_AssignManager, @BeginDesigner, @DueDate, @CompleteDate, @PercentTask, @Subject, @FK_PriorityId, @Rating, @RatingDate, @FK_RatingUser, @FK_HROrganizationId, @FK_GroupId, @ImportNote)";
        // Each value is bound as a name/value pair. Only the seven DateTime fields go through
        // _dataContext.ConvertDateString before binding; Guid, string, int and bool fields are
        // passed as they are.
        _dataContext.ExecuteNonQuery(script,"@TaskId",_DSDesignTask.TaskId,"@FK_RequestUser",_DSDesignTask.FK_RequestUser,"@FK_DSDesignTypeId",_DSDesignTask.FK_DSDesignTypeId,"@Description",_DSDesignTask.Description,"@AssignUser",_DSDesignTask.AssignUser,"@FK_DSStatusId",_DSDesignTask.FK_DSStatusId,"@CreateUser",_DSDesignTask.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_DSDesignTask.CreateDate),"@ModifyUser",_DSDesignTask.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_DSDesignTask.ModifyDate),"@Quantity",_DSDesignTask.Quantity,"@Inactive",_DSDesignTask.Inactive,"@AssignDate",_dataContext.ConvertDateString(_DSDesignTask.AssignDate),"@FK_AssignManager",_DSDesignTask.FK_AssignManager,"@BeginDesigner",_dataContext.ConvertDateString(_DSDesignTask.BeginDesigner),"@DueDate",_dataContext.ConvertDateString(_DSDesignTask.DueDate),"@CompleteDate",_dataContext.ConvertDateString(_DSDesignTask.CompleteDate),"@PercentTask",_DSDesignTask.PercentTask,"@Subject",_DSDesignTask.Subject,"@FK_PriorityId",_DSDesignTask.FK_PriorityId,"@Rating",_DSDesignTask.Rating,"@RatingDate",_dataContext.ConvertDateString(_DSDesignTask.RatingDate),"@FK_RatingUser",_DSDesignTask.FK_RatingUser,"@FK_HROrganizationId",_DSDesignTask.FK_HROrganizationId,"@FK_GroupId",_DSDesignTask.FK_GroupId,"@ImportNote",_DSDesignTask.ImportNote);
        return true;
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Inserts the items one at a time through InsertOnSubmit. If one insert throws, the loop stops
/// there: items before it have already been sent, and items after it are never tried. A null list
/// or a null item throws NullReferenceException.
/// </summary>
public void InsertAllSubmit(string schema,List<DSDesignTask> _DSDesignTasks)
{
    foreach(DSDesignTask _DSDesignTask in _DSDesignTasks)
    {
        InsertOnSubmit(schema, _DSDesignTask);
    }
}
/// <summary>
/// Rewrites every column except TaskId on the row whose TaskId matches the object. The key itself
/// never changes here. The returned int is whatever ExecuteNonQuery reports for the statement.
/// </summary>
public int Update(string schema,DSDesignTask _DSDesignTask)
{
    try
    {
        // TaskId appears only in the WHERE clause, so an object whose key is not in the table
        // updates nothing and raises no error.
        string script = @"UPDATE "+ schema+@".[DSDesignTask] SET FK_RequestUser=@FK_RequestUser, FK_DSDesignTypeId=@FK_DSDesignTypeId, Description=@Description, AssignUser=@AssignUser, FK_DSStatusId=@FK_DSStatusId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Quantity=@Quantity, Inactive=@Inactive, AssignDate=@AssignDate, FK_AssignManager=@FK_AssignManager, BeginDesigner=@BeginDesigner, DueDate=@DueDate, CompleteDate=@CompleteDate, PercentTask=@PercentTask, Subject=@Subject, FK_PriorityId=@FK_PriorityId, Rating=@Rating, RatingDate=@RatingDate, FK_RatingUser=@FK_RatingUser, FK_HROrganizationId=@FK_HROrganizationId, FK_GroupId=@FK_GroupId, ImportNote=@ImportNote WHERE TaskId=@TaskId";
        // The same 26 pairs as the insert, with the dates again routed through ConvertDateString.
        // @TaskId is bound last because it feeds only the WHERE clause.
        return _dataContext.ExecuteNonQuery(script,"@FK_RequestUser",_DSDesignTask.FK_RequestUser,"@FK_DSDesignTypeId",_DSDesignTask.FK_DSDesignTypeId,"@Description",_DSDesignTask.Description,"@AssignUser",_DSDesignTask.AssignUser,"@FK_DSStatusId",_DSDesignTask.FK_DSStatusId,"@CreateUser",_DSDesignTask.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_DSDesignTask.CreateDate),"@ModifyUser",_DSDesignTask.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_DSDesignTask.ModifyDate),"@Quantity",_DSDesignTask.Quantity,"@Inactive",_DSDesignTask.Inactive,"@AssignDate",_dataContext.ConvertDateString(_DSDesignTask.AssignDate),"@FK_AssignManager",_DSDesignTask.FK_AssignManager,"@BeginDesigner",_dataContext.ConvertDateString(_DSDesignTask.BeginDesigner),"@DueDate",_dataContext.ConvertDateString(_DSDesignTask.DueDate),"@CompleteDate",_dataContext.ConvertDateString(_DSDesignTask.CompleteDate),"@PercentTask",_DSDesignTask.PercentTask,"@Subject",_DSDesignTask.Subject,"@FK_PriorityId",_DSDesignTask.FK_PriorityId,"@Rating",_DSDesignTask.Rating,"@RatingDate",_dataContext.ConvertDateString(_DSDesignTask.RatingDate),"@FK_RatingUser",_DSDesignTask.FK_RatingUser,"@FK_HROrganizationId",_DSDesignTask.FK_HROrganizationId,"@FK_GroupId",_DSDesignTask.FK_GroupId,"@ImportNote",_DSDesignTask.ImportNote,"@TaskId",_DSDesignTask.TaskId);
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Calls Update once per item and drops each returned count. A failure stops the loop with the
/// earlier updates already sent.
/// </summary>
public void UpdateAllSubmit(string schema,List<DSDesignTask> _DSDesignTasks)
{
    foreach(DSDesignTask _DSDesignTask in _DSDesignTasks)
    {
        Update(schema,_DSDesignTask);
    }
} 
/// <summary>
/// Unlike the key-based Update, this also sets TaskId, and the rows it touches are chosen only by
/// the condition. An empty condition has no WHERE clause, so every row in the table is overwritten
/// with this one object's values.
/// </summary>
public int Update(string schema,DSDesignTask _DSDesignTask,string condition)
{
    try
    {
        // The condition is appended with no alias and no space-free join, so it must start with
        // its own keyword. For example, "WHERE TaskId = @TaskId" reproduces Update(schema, task)
        // but also writes the key back with its current value.
        string script = @"UPDATE "+ schema+@".[DSDesignTask] SET TaskId=@TaskId, FK_RequestUser=@FK_RequestUser, FK_DSDesignTypeId=@FK_DSDesignTypeId, Description=@Description, AssignUser=@AssignUser, FK_DSStatusId=@FK_DSStatusId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Quantity=@Quantity, Inactive=@Inactive, AssignDate=@AssignDate, FK_AssignManager=@FK_AssignManager, BeginDesigner=@BeginDesigner, DueDate=@DueDate, CompleteDate=@CompleteDate, PercentTask=@PercentTask, Subject=@Subject, FK_PriorityId=@FK_PriorityId, Rating=@Rating, RatingDate=@RatingDate, FK_RatingUser=@FK_RatingUser, FK_HROrganizationId=@FK_HROrganizationId, FK_GroupId=@FK_GroupId, ImportNote=@ImportNote "+condition;
        // This overload has no parameters argument, so the condition can refer only to literals or
        // to these 26 parameter names already bound from the object.
        return _dataContext.ExecuteNonQuery(script,"@TaskId",_DSDesignTask.TaskId,"@FK_RequestUser",_DSDesignTask.FK_RequestUser,"@FK_DSDesignTypeId",_DSDesignTask.FK_DSDesignTypeId,"@Description",_DSDesignTask.Description,"@AssignUser",_DSDesignTask.AssignUser,"@FK_DSStatusId",_DSDesignTask.FK_DSStatusId,"@CreateUser",_DSDesignTask.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_DSDesignTask.CreateDate),"@ModifyUser",_DSDesignTask.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_DSDesignTask.ModifyDate),"@Quantity",_DSDesignTask.Quantity,"@Inactive",_DSDesignTask.Inactive,"@AssignDate",_dataContext.ConvertDateString(_DSDesignTask.AssignDate),"@FK_AssignManager",_DSDesignTask.FK_AssignManager,"@BeginDesigner",_dataContext.ConvertDateString(_DSDesignTask.BeginDesigner),"@DueDate",_dataContext.ConvertDateString(_DSDesignTask.DueDate),"@CompleteDate",_dataContext.ConvertDateString(_DSDesignTask.CompleteDate),"@PercentTask",_DSDesignTask.PercentTask,"@Subject",_DSDesignTask.Subject,"@FK_PriorityId",_DSDesignTask.FK_PriorityId,"@Rating",_DSDesignTask.Rating,"@RatingDate",_dataContext.ConvertDateString(_DSDesignTask.RatingDate),"@FK_RatingUser",_DSDesignTask.FK_RatingUser,"@FK_HROrganizationId",_DSDesignTask.FK_HROrganizationId,"@FK_GroupId",_DSDesignTask.FK_GroupId,"@ImportNote",_DSDesignTask.ImportNote);
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Removes the row with this key and returns ExecuteNonQuery's result. A key with no matching row
/// deletes nothing and does not throw.
/// </summary>
public int DeleteOnSubmit(string schema,Guid TaskId)
{
    try
    {
        string script = @"DELETE FROM "+ schema+@".[DSDesignTask] WHERE TaskId=@TaskId";
        return _dataContext.ExecuteNonQuery(script,"@TaskId",TaskId);
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Same statement as the key overload, with the key read from the object; no other field is used. A
/// null object throws NullReferenceException before any SQL runs.
/// </summary>
public int DeleteOnSubmit(string schema,DSDesignTask _DSDesignTask)
{
    try
    {
        string script = @"DELETE FROM "+ schema+@".[DSDesignTask] WHERE TaskId=@TaskId";
        return _dataContext.ExecuteNonQuery(script,"@TaskId",_DSDesignTask.TaskId);
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Deletes the rows matched by the condition, which is appended with no alias, so columns are named
/// bare. An empty condition leaves DELETE with no WHERE clause, which removes every row of the
/// table.
/// </summary>
public int DeleteOnSubmit(string schema,string condition,params object[] parameters)
{
    try
    {
        // The parameters are forwarded as given to ExecuteNonQuery, in the same name/value form
        // the other methods use.
        string script = @"DELETE FROM "+ schema+@".[DSDesignTask] "+condition;    
        return _dataContext.ExecuteNonQuery(script,parameters);
    }
    catch
    {
        throw;
    }
}
/// <summary>
/// Deletes each item by its TaskId via the object overload. Items whose key is absent are passed
/// over silently, and an exception stops the loop after the earlier deletes have already run.
/// </summary>
public void DeleteAllSubmit(string schema,List<DSDesignTask> _DSDesignTasks)
{
    foreach(DSDesignTask _DSDesignTask in _DSDesignTasks)
    {
        DeleteOnSubmit(schema,_DSDesignTask);
    }
}
}
}
