/*
 * Moves complaint records between the CPComplaint table of a caller-chosen schema and CPComplaint
 * objects, through the one IDataContext given at construction. Reads come in three kinds: raw
 * DataTables, lists or single objects filled by hand-written column-by-column mapping, and
 * column-limited reads that hand the DataTable to the ToList and ToObject extensions. Writes send
 * INSERT, UPDATE and DELETE text with named parameters given as alternating name and value
 * arguments, and both date fields go through the context's ConvertDateString first. Batch methods
 * loop over the single-row calls and share no state but the context. Exceptions reach the caller
 * unchanged.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
    /// <summary>
    /// Reads and writes CPComplaint rows with the columns of the ElleDor model that the CP logic uses.
    /// MCPcomplaint.cs holds this class for another version of the table (other columns and keys) and
    /// stays out of the build.
    /// </summary>
   public class MCPcomplaint : ICPcomplaint
    {
        #region Defines
            /// <summary>
            /// The only state in the class. Every query and command goes through this context, so
            /// connection handling and parameter binding are decided there.
            /// </summary>
            private IDataContext _dataContext;

            /// <summary>
            /// Stores the context with no null check, so a null context surfaces as a
            /// NullReferenceException on the first method call.
            /// </summary>
            public MCPcomplaint(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns every row and column of the table as a DataTable. The schema is joined in as
            /// plain text before the bracketed table name, so schema "dbo" gives "SELECT * FROM
            /// dbo.[CPComplaint]".
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaint]");
                }
                catch
                {
                    // The bare throw rethrows the exception with its original stack trace, so
                    // callers see the data context's own error.
                    throw;
                }
            }
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    // The parameters array is passed to GetData untouched, so its names and values
                    // must match the placeholders inside the condition.
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaint] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Reads the whole table and builds one CPComplaint per row by hand. An empty table
            /// gives an empty list, not null.
            /// </summary>
            public List<CPComplaint> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaint]");
                    List<CPComplaint> list = new List<CPComplaint>();
                    // Each DataRow is read by column name, so a missing column throws
                    // ArgumentException. That is why the query selects all columns.
                    foreach (DataRow row in dt.Rows)
                    {
                        // A new object is created for each row. Any column that is null or DBNull
                        // is skipped and its property keeps whatever default CPComplaint gives it.
                        CPComplaint itemCPComplaint = new CPComplaint();
                        // A direct unboxing cast, not a Convert call, so the column must hold a
                        // Guid. A string with the same text would throw InvalidCastException.
                        if (row["ComplaintId"] != null && row["ComplaintId"] != DBNull.Value) itemCPComplaint.ComplaintId = (Guid)row["ComplaintId"];
                        if (row["ComplaintCode"] != null && row["ComplaintCode"] != DBNull.Value) itemCPComplaint.ComplaintCode = Convert.ToString(row["ComplaintCode"]);
                        // The customer link is a Guid and is read with the same strict cast as the
                        // key.
                        if (row["FK_CustomerData"] != null && row["FK_CustomerData"] != DBNull.Value) itemCPComplaint.FK_CustomerData = (Guid)row["FK_CustomerData"];
                        if (row["ProductName"] != null && row["ProductName"] != DBNull.Value) itemCPComplaint.ProductName = Convert.ToString(row["ProductName"]);
                        if (row["ComplaintDescription"] != null && row["ComplaintDescription"] != DBNull.Value) itemCPComplaint.ComplaintDescription = Convert.ToString(row["ComplaintDescription"]);
                        // Convert.ToInt32 accepts any numeric or numeric-text value. A tinyint 3
                        // or the string "3" both give 3, while a value above int range throws
                        // OverflowException.
                        if (row["FK_ComplaintCategory"] != null && row["FK_ComplaintCategory"] != DBNull.Value) itemCPComplaint.FK_ComplaintCategory = Convert.ToInt32(row["FK_ComplaintCategory"]);
                        if (row["FK_ComplaintStatus"] != null && row["FK_ComplaintStatus"] != DBNull.Value) itemCPComplaint.FK_ComplaintStatus = Convert.ToInt32(row["FK_ComplaintStatus"]);
                        if (row["AssignedToUser"] != null && row["AssignedToUser"] != DBNull.Value) itemCPComplaint.AssignedToUser = Convert.ToString(row["AssignedToUser"]);
                        if (row["FK_ComplaintMethod"] != null && row["FK_ComplaintMethod"] != DBNull.Value) itemCPComplaint.FK_ComplaintMethod = Convert.ToInt32(row["FK_ComplaintMethod"]);
                        // Convert.ToDecimal keeps money values exact. A float column holding 12.5
                        // becomes 12.5m.
                        if (row["CompensateAmount"] != null && row["CompensateAmount"] != DBNull.Value) itemCPComplaint.CompensateAmount = Convert.ToDecimal(row["CompensateAmount"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCPComplaint.CreateUser = Convert.ToString(row["CreateUser"]);
                        // Convert.ToDateTime takes a stored datetime as is. A string value is
                        // parsed with the current culture.
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCPComplaint.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaint.UpdateUser = Convert.ToString(row["UpdateUser"]);
                        if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaint.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                        // Convert.ToBoolean turns a bit column into true or false. A string column
                        // must read "True" or "False".
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaint.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["RelatedDepartments"] != null && row["RelatedDepartments"] != DBNull.Value) itemCPComplaint.RelatedDepartments = Convert.ToString(row["RelatedDepartments"]);
                        // Unlike the other FK_ columns, this one is read as a string, so a numeric
                        // value becomes its text.
                        if (row["FK_SaleAdmin"] != null && row["FK_SaleAdmin"] != DBNull.Value) itemCPComplaint.FK_SaleAdmin = Convert.ToString(row["FK_SaleAdmin"]);
                        // A count is read as int the same way as the lookup keys, so a decimal
                        // value such as 2.5 is rounded by Convert.
                        if (row["DefectQuantity"] != null && row["DefectQuantity"] != DBNull.Value) itemCPComplaint.DefectQuantity = Convert.ToInt32(row["DefectQuantity"]);
                        if (row["LabelName"] != null && row["LabelName"] != DBNull.Value) itemCPComplaint.LabelName = Convert.ToString(row["LabelName"]);
                        if (row["DestinationLocation"] != null && row["DestinationLocation"] != DBNull.Value) itemCPComplaint.DestinationLocation = Convert.ToString(row["DestinationLocation"]);
                        if (row["FK_Factory"] != null && row["FK_Factory"] != DBNull.Value) itemCPComplaint.FK_Factory = Convert.ToInt32(row["FK_Factory"]);
                        if (row["FK_Packaging"] != null && row["FK_Packaging"] != DBNull.Value) itemCPComplaint.FK_Packaging = Convert.ToInt32(row["FK_Packaging"]);
                        if (row["FK_Volume"] != null && row["FK_Volume"] != DBNull.Value) itemCPComplaint.FK_Volume = Convert.ToInt32(row["FK_Volume"]);
                        if (row["PackagingEx"] != null && row["PackagingEx"] != DBNull.Value) itemCPComplaint.PackagingEx = Convert.ToString(row["PackagingEx"]);
                        if (row["FK_Case"] != null && row["FK_Case"] != DBNull.Value) itemCPComplaint.FK_Case = Convert.ToInt32(row["FK_Case"]);
                        if (row["FK_Specification"] != null && row["FK_Specification"] != DBNull.Value) itemCPComplaint.FK_Specification = Convert.ToInt32(row["FK_Specification"]);
                        // The last mapped column. A column added to the table stays unread here
                        // until a matching line is added to all four mapping blocks.
                        if (row["Specification"] != null && row["Specification"] != DBNull.Value) itemCPComplaint.Specification = Convert.ToString(row["Specification"]);
                        // Rows are added in the order GetData returns them, and that query has no
                        // ORDER BY.
                        list.Add(itemCPComplaint);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Same mapping as the unfiltered list, but the table gets the alias A so the condition
            /// can name A's columns or join other tables.
            /// </summary>
            public List<CPComplaint> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    // Only A's columns are selected, so a joined table's columns cannot hide or
                    // duplicate CPComplaint column names in the row.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaint] A " +  condition, parameters);
                    List<CPComplaint> list = new List<CPComplaint>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaint itemCPComplaint = new CPComplaint();
                        // The mapping below matches the unfiltered list line for line, so a column
                        // change must be made in both places and in the two GetObject blocks.
                        if (row["ComplaintId"] != null && row["ComplaintId"] != DBNull.Value) itemCPComplaint.ComplaintId = (Guid)row["ComplaintId"];
                        if (row["ComplaintCode"] != null && row["ComplaintCode"] != DBNull.Value) itemCPComplaint.ComplaintCode = Convert.ToString(row["ComplaintCode"]);
                        if (row["FK_CustomerData"] != null && row["FK_CustomerData"] != DBNull.Value) itemCPComplaint.FK_CustomerData = (Guid)row["FK_CustomerData"];
                        if (row["ProductName"] != null && row["ProductName"] != DBNull.Value) itemCPComplaint.ProductName = Convert.ToString(row["ProductName"]);
                        if (row["ComplaintDescription"] != null && row["ComplaintDescription"] != DBNull.Value) itemCPComplaint.ComplaintDescription = Convert.ToString(row["ComplaintDescription"]);
                        if (row["FK_ComplaintCategory"] != null && row["FK_ComplaintCategory"] != DBNull.Value) itemCPComplaint.FK_ComplaintCategory = Convert.ToInt32(row["FK_ComplaintCategory"]);
                        if (row["FK_ComplaintStatus"] != null && row["FK_ComplaintStatus"] != DBNull.Value) itemCPComplaint.FK_ComplaintStatus = Convert.ToInt32(row["FK_ComplaintStatus"]);
                        if (row["AssignedToUser"] != null && row["AssignedToUser"] != DBNull.Value) itemCPComplaint.AssignedToUser = Convert.ToString(row["AssignedToUser"]);
                        if (row["FK_ComplaintMethod"] != null && row["FK_ComplaintMethod"] != DBNull.Value) itemCPComplaint.FK_ComplaintMethod = Convert.ToInt32(row["FK_ComplaintMethod"]);
                        if (row["CompensateAmount"] != null && row["CompensateAmount"] != DBNull.Value) itemCPComplaint.CompensateAmount = Convert.ToDecimal(row["CompensateAmount"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCPComplaint.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCPComplaint.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaint.UpdateUser = Convert.ToString(row["UpdateUser"]);
                        if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaint.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaint.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["RelatedDepartments"] != null && row["RelatedDepartments"] != DBNull.Value) itemCPComplaint.RelatedDepartments = Convert.ToString(row["RelatedDepartments"]);
                        if (row["FK_SaleAdmin"] != null && row["FK_SaleAdmin"] != DBNull.Value) itemCPComplaint.FK_SaleAdmin = Convert.ToString(row["FK_SaleAdmin"]);
                        if (row["DefectQuantity"] != null && row["DefectQuantity"] != DBNull.Value) itemCPComplaint.DefectQuantity = Convert.ToInt32(row["DefectQuantity"]);
                        if (row["LabelName"] != null && row["LabelName"] != DBNull.Value) itemCPComplaint.LabelName = Convert.ToString(row["LabelName"]);
                        if (row["DestinationLocation"] != null && row["DestinationLocation"] != DBNull.Value) itemCPComplaint.DestinationLocation = Convert.ToString(row["DestinationLocation"]);
                        if (row["FK_Factory"] != null && row["FK_Factory"] != DBNull.Value) itemCPComplaint.FK_Factory = Convert.ToInt32(row["FK_Factory"]);
                        if (row["FK_Packaging"] != null && row["FK_Packaging"] != DBNull.Value) itemCPComplaint.FK_Packaging = Convert.ToInt32(row["FK_Packaging"]);
                        if (row["FK_Volume"] != null && row["FK_Volume"] != DBNull.Value) itemCPComplaint.FK_Volume = Convert.ToInt32(row["FK_Volume"]);
                        if (row["PackagingEx"] != null && row["PackagingEx"] != DBNull.Value) itemCPComplaint.PackagingEx = Convert.ToString(row["PackagingEx"]);
                        if (row["FK_Case"] != null && row["FK_Case"] != DBNull.Value) itemCPComplaint.FK_Case = Convert.ToInt32(row["FK_Case"]);
                        if (row["FK_Specification"] != null && row["FK_Specification"] != DBNull.Value) itemCPComplaint.FK_Specification = Convert.ToInt32(row["FK_Specification"]);
                        if (row["Specification"] != null && row["Specification"] != DBNull.Value) itemCPComplaint.Specification = Convert.ToString(row["Specification"]);
                        list.Add(itemCPComplaint);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Selects only the given columns and maps them with the ToList extension instead of
            /// reading named columns here. When take is positive, the read is limited through
            /// GetDataRows.
            /// </summary>
            public List<CPComplaint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // Any take of zero or less sends a plain GetData call and ignores skip, so
                    // take 0 with skip 50 still returns every matching row.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaint] A " + condition, parameters);
                    }
                    else {
                        // With take 10 and skip 20, the same SQL text goes to GetDataRows together
                        // with skip 20 and take 10. The condition should carry an ORDER BY if the
                        // paging is to be stable.
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CPComplaint] A " + condition, skip, take, parameters);
                    }
                    // Mapping is left to the ToList extension, so this method does not index any
                    // column itself.
                    return dt.ToList<CPComplaint>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Looks up one complaint by key and returns null when no row matches.
            /// </summary>
            public CPComplaint GetObject(string schema, Guid ComplaintId) {
                try {
                    // The key is bound as a parameter named @ComplaintId, not pasted into the SQL
                    // text. GetData takes the name and value as two separate arguments.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaint] where ComplaintId=@ComplaintId", "@ComplaintId", ComplaintId);
                    // The null return for zero rows is what callers check. A non-null result means
                    // at least one row was read.
                    if (dt.Rows.Count > 0) {
                        CPComplaint itemCPComplaint = new CPComplaint();
                        // The loop runs once, because of the break at its end. It only takes the
                        // first row out of the table.
                        foreach (DataRow row in dt.Rows) {
                            if (row["ComplaintId"] != null && row["ComplaintId"] != DBNull.Value) itemCPComplaint.ComplaintId = (Guid)row["ComplaintId"];
                            if (row["ComplaintCode"] != null && row["ComplaintCode"] != DBNull.Value) itemCPComplaint.ComplaintCode = Convert.ToString(row["ComplaintCode"]);
                            if (row["FK_CustomerData"] != null && row["FK_CustomerData"] != DBNull.Value) itemCPComplaint.FK_CustomerData = (Guid)row["FK_CustomerData"];
                            if (row["ProductName"] != null && row["ProductName"] != DBNull.Value) itemCPComplaint.ProductName = Convert.ToString(row["ProductName"]);
                            if (row["ComplaintDescription"] != null && row["ComplaintDescription"] != DBNull.Value) itemCPComplaint.ComplaintDescription = Convert.ToString(row["ComplaintDescription"]);
                            if (row["FK_ComplaintCategory"] != null && row["FK_ComplaintCategory"] != DBNull.Value) itemCPComplaint.FK_ComplaintCategory = Convert.ToInt32(row["FK_ComplaintCategory"]);
                            if (row["FK_ComplaintStatus"] != null && row["FK_ComplaintStatus"] != DBNull.Value) itemCPComplaint.FK_ComplaintStatus = Convert.ToInt32(row["FK_ComplaintStatus"]);
                            if (row["AssignedToUser"] != null && row["AssignedToUser"] != DBNull.Value) itemCPComplaint.AssignedToUser = Convert.ToString(row["AssignedToUser"]);
                            if (row["FK_ComplaintMethod"] != null && row["FK_ComplaintMethod"] != DBNull.Value) itemCPComplaint.FK_ComplaintMethod = Convert.ToInt32(row["FK_ComplaintMethod"]);
                            if (row["CompensateAmount"] != null && row["CompensateAmount"] != DBNull.Value) itemCPComplaint.CompensateAmount = Convert.ToDecimal(row["CompensateAmount"]);
                            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCPComplaint.CreateUser = Convert.ToString(row["CreateUser"]);
                            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCPComplaint.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                            if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaint.UpdateUser = Convert.ToString(row["UpdateUser"]);
                            if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaint.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaint.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["RelatedDepartments"] != null && row["RelatedDepartments"] != DBNull.Value) itemCPComplaint.RelatedDepartments = Convert.ToString(row["RelatedDepartments"]);
                            if (row["FK_SaleAdmin"] != null && row["FK_SaleAdmin"] != DBNull.Value) itemCPComplaint.FK_SaleAdmin = Convert.ToString(row["FK_SaleAdmin"]);
                            if (row["DefectQuantity"] != null && row["DefectQuantity"] != DBNull.Value) itemCPComplaint.DefectQuantity = Convert.ToInt32(row["DefectQuantity"]);
                            if (row["LabelName"] != null && row["LabelName"] != DBNull.Value) itemCPComplaint.LabelName = Convert.ToString(row["LabelName"]);
                            if (row["DestinationLocation"] != null && row["DestinationLocation"] != DBNull.Value) itemCPComplaint.DestinationLocation = Convert.ToString(row["DestinationLocation"]);
                            if (row["FK_Factory"] != null && row["FK_Factory"] != DBNull.Value) itemCPComplaint.FK_Factory = Convert.ToInt32(row["FK_Factory"]);
                            if (row["FK_Packaging"] != null && row["FK_Packaging"] != DBNull.Value) itemCPComplaint.FK_Packaging = Convert.ToInt32(row["FK_Packaging"]);
                            if (row["FK_Volume"] != null && row["FK_Volume"] != DBNull.Value) itemCPComplaint.FK_Volume = Convert.ToInt32(row["FK_Volume"]);
                            if (row["PackagingEx"] != null && row["PackagingEx"] != DBNull.Value) itemCPComplaint.PackagingEx = Convert.ToString(row["PackagingEx"]);
                            if (row["FK_Case"] != null && row["FK_Case"] != DBNull.Value) itemCPComplaint.FK_Case = Convert.ToInt32(row["FK_Case"]);
                            if (row["FK_Specification"] != null && row["FK_Specification"] != DBNull.Value) itemCPComplaint.FK_Specification = Convert.ToInt32(row["FK_Specification"]);
                            if (row["Specification"] != null && row["Specification"] != DBNull.Value) itemCPComplaint.Specification = Convert.ToString(row["Specification"]);
                            // Stops after the first row. If the key matched more than one row,
                            // later rows would be ignored.
                            break;
                        }
                        return itemCPComplaint;
                    }
                    // Reached only when the query returned no rows.
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Returns the first row matching a caller-built condition on alias A, or null when
            /// there is none.
            /// </summary>
            public CPComplaint GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    // Without an ORDER BY in the condition, SQL does not fix which matching row
                    // comes first, so a loose condition may return a different row from call to
                    // call.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaint] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CPComplaint itemCPComplaint = new CPComplaint();
                        // Same single-pass loop as the key lookup. The break below keeps only the
                        // first row.
                        foreach (DataRow row in dt.Rows) {
                            if (row["ComplaintId"] != null && row["ComplaintId"] != DBNull.Value) itemCPComplaint.ComplaintId = (Guid)row["ComplaintId"];
                            if (row["ComplaintCode"] != null && row["ComplaintCode"] != DBNull.Value) itemCPComplaint.ComplaintCode = Convert.ToString(row["ComplaintCode"]);
                            if (row["FK_CustomerData"] != null && row["FK_CustomerData"] != DBNull.Value) itemCPComplaint.FK_CustomerData = (Guid)row["FK_CustomerData"];
                            if (row["ProductName"] != null && row["ProductName"] != DBNull.Value) itemCPComplaint.ProductName = Convert.ToString(row["ProductName"]);
                            if (row["ComplaintDescription"] != null && row["ComplaintDescription"] != DBNull.Value) itemCPComplaint.ComplaintDescription = Convert.ToString(row["ComplaintDescription"]);
                            if (row["FK_ComplaintCategory"] != null && row["FK_ComplaintCategory"] != DBNull.Value) itemCPComplaint.FK_ComplaintCategory = Convert.ToInt32(row["FK_ComplaintCategory"]);
                            if (row["FK_ComplaintStatus"] != null && row["FK_ComplaintStatus"] != DBNull.Value) itemCPComplaint.FK_ComplaintStatus = Convert.ToInt32(row["FK_ComplaintStatus"]);
                            if (row["AssignedToUser"] != null && row["AssignedToUser"] != DBNull.Value) itemCPComplaint.AssignedToUser = Convert.ToString(row["AssignedToUser"]);
                            if (row["FK_ComplaintMethod"] != null && row["FK_ComplaintMethod"] != DBNull.Value) itemCPComplaint.FK_ComplaintMethod = Convert.ToInt32(row["FK_ComplaintMethod"]);
                            if (row["CompensateAmount"] != null && row["CompensateAmount"] != DBNull.Value) itemCPComplaint.CompensateAmount = Convert.ToDecimal(row["CompensateAmount"]);
                            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCPComplaint.CreateUser = Convert.ToString(row["CreateUser"]);
                            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCPComplaint.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                            if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value) itemCPComplaint.UpdateUser = Convert.ToString(row["UpdateUser"]);
                            if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value) itemCPComplaint.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaint.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["RelatedDepartments"] != null && row["RelatedDepartments"] != DBNull.Value) itemCPComplaint.RelatedDepartments = Convert.ToString(row["RelatedDepartments"]);
                            if (row["FK_SaleAdmin"] != null && row["FK_SaleAdmin"] != DBNull.Value) itemCPComplaint.FK_SaleAdmin = Convert.ToString(row["FK_SaleAdmin"]);
                            if (row["DefectQuantity"] != null && row["DefectQuantity"] != DBNull.Value) itemCPComplaint.DefectQuantity = Convert.ToInt32(row["DefectQuantity"]);
                            if (row["LabelName"] != null && row["LabelName"] != DBNull.Value) itemCPComplaint.LabelName = Convert.ToString(row["LabelName"]);
                            if (row["DestinationLocation"] != null && row["DestinationLocation"] != DBNull.Value) itemCPComplaint.DestinationLocation = Convert.ToString(row["DestinationLocation"]);
                            if (row["FK_Factory"] != null && row["FK_Factory"] != DBNull.Value) itemCPComplaint.FK_Factory = Convert.ToInt32(row["FK_Factory"]);
                            if (row["FK_Packaging"] != null && row["FK_Packaging"] != DBNull.Value) itemCPComplaint.FK_Packaging = Convert.ToInt32(row["FK_Packaging"]);
                            if (row["FK_Volume"] != null && row["FK_Volume"] != DBNull.Value) itemCPComplaint.FK_Volume = Convert.ToInt32(row["FK_Volume"]);
                            if (row["PackagingEx"] != null && row["PackagingEx"] != DBNull.Value) itemCPComplaint.PackagingEx = Convert.ToString(row["PackagingEx"]);
                            if (row["FK_Case"] != null && row["FK_Case"] != DBNull.Value) itemCPComplaint.FK_Case = Convert.ToInt32(row["FK_Case"]);
                            if (row["FK_Specification"] != null && row["FK_Specification"] != DBNull.Value) itemCPComplaint.FK_Specification = Convert.ToInt32(row["FK_Specification"]);
                            if (row["Specification"] != null && row["Specification"] != DBNull.Value) itemCPComplaint.Specification = Convert.ToString(row["Specification"]);
                            break;
                        }
                        return itemCPComplaint;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Selects only the listed columns and returns null for an empty result. The condition
            /// uses alias A, just as in GetListObjectLimit.
            /// </summary>
            public CPComplaint GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaint] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        // The whole table is handed to the ToObject extension. Which row it picks
                        // is decided there, not here.
                        return dt.ToObject<CPComplaint>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Inserts one row with all 27 columns, ComplaintId included, bound as named
            /// parameters.
            /// </summary>
            public bool InsertOnSubmit(string schema, CPComplaint _CPComplaint)
            {
                try {
                    // The key comes from the object as is, and nothing here creates one, so the
                    // caller sets ComplaintId before inserting. Only the two dates go through
                    // ConvertDateString. Every other value is passed directly.
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CPComplaint](ComplaintId, ComplaintCode, FK_CustomerData, ProductName, ComplaintDescription, FK_ComplaintCategory, FK_ComplaintStatus, AssignedToUser, FK_ComplaintMethod, CompensateAmount, CreateUser, CreateDate, UpdateUser, UpdateDate, Inactive, RelatedDepartments, FK_SaleAdmin, DefectQuantity, LabelName, DestinationLocation, FK_Factory, FK_Packaging, FK_Volume, PackagingEx, FK_Case, FK_Specification, Specification) VALUES(@ComplaintId, @ComplaintCode, @FK_CustomerData, @ProductName, @ComplaintDescription, @FK_ComplaintCategory, @FK_ComplaintStatus, @AssignedToUser, @FK_ComplaintMethod, @CompensateAmount, @CreateUser, @CreateDate, @UpdateUser, @UpdateDate, @Inactive, @RelatedDepartments, @FK_SaleAdmin, @DefectQuantity, @LabelName, @DestinationLocation, @FK_Factory, @FK_Packaging, @FK_Volume, @PackagingEx, @FK_Case, @FK_Specification, @Specification)", "@ComplaintId", _CPComplaint.ComplaintId, "@ComplaintCode", _CPComplaint.ComplaintCode, "@FK_CustomerData", _CPComplaint.FK_CustomerData, "@ProductName", _CPComplaint.ProductName, "@ComplaintDescription", _CPComplaint.ComplaintDescription, "@FK_ComplaintCategory", _CPComplaint.FK_ComplaintCategory, "@FK_ComplaintStatus", _CPComplaint.FK_ComplaintStatus, "@AssignedToUser", _CPComplaint.AssignedToUser, "@FK_ComplaintMethod", _CPComplaint.FK_ComplaintMethod, "@CompensateAmount", _CPComplaint.CompensateAmount, "@CreateUser", _CPComplaint.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CPComplaint.CreateDate), "@UpdateUser", _CPComplaint.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPComplaint.UpdateDate), "@Inactive", _CPComplaint.Inactive, "@RelatedDepartments", _CPComplaint.RelatedDepartments, "@FK_SaleAdmin", _CPComplaint.FK_SaleAdmin, "@DefectQuantity", _CPComplaint.DefectQuantity, "@LabelName", _CPComplaint.LabelName, "@DestinationLocation", _CPComplaint.DestinationLocation, "@FK_Factory", _CPComplaint.FK_Factory, "@FK_Packaging", _CPComplaint.FK_Packaging, "@FK_Volume", _CPComplaint.FK_Volume, "@PackagingEx", _CPComplaint.PackagingEx, "@FK_Case", _CPComplaint.FK_Case, "@FK_Specification", _CPComplaint.FK_Specification, "@Specification", _CPComplaint.Specification);
                    // The method either returns true or lets the exception from ExecuteNonQuery
                    // escape. It never returns false.
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts each item with its own InsertOnSubmit call. The list must not be null.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CPComplaint> _CPComplaints)
            {                
                // The first item that throws stops the loop. Items before it have already been
                // sent by their own calls, and items after it are never attempted.
                foreach (CPComplaint _CPComplaint in _CPComplaints)
                    InsertOnSubmit(schema, _CPComplaint);
            }

            /// <summary>
            /// Overwrites every column except ComplaintId on the row whose key equals the object's
            /// key. It returns whatever ExecuteNonQuery reports.
            /// </summary>
            public int Update(string schema, CPComplaint _CPComplaint)
            {
                try {
                    // The object's ComplaintId is bound last and used only in the WHERE, so it
                    // picks the row but is never written. Every other column is overwritten,
                    // including CreateUser and CreateDate, so a partly filled object replaces
                    // stored values with its defaults.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaint] SET ComplaintCode=@ComplaintCode, FK_CustomerData=@FK_CustomerData, ProductName=@ProductName, ComplaintDescription=@ComplaintDescription, FK_ComplaintCategory=@FK_ComplaintCategory, FK_ComplaintStatus=@FK_ComplaintStatus, AssignedToUser=@AssignedToUser, FK_ComplaintMethod=@FK_ComplaintMethod, CompensateAmount=@CompensateAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, Inactive=@Inactive, RelatedDepartments=@RelatedDepartments, FK_SaleAdmin=@FK_SaleAdmin, DefectQuantity=@DefectQuantity, LabelName=@LabelName, DestinationLocation=@DestinationLocation, FK_Factory=@FK_Factory, FK_Packaging=@FK_Packaging, FK_Volume=@FK_Volume, PackagingEx=@PackagingEx, FK_Case=@FK_Case, FK_Specification=@FK_Specification, Specification=@Specification WHERE ComplaintId=@ComplaintId", "@ComplaintCode", _CPComplaint.ComplaintCode, "@FK_CustomerData", _CPComplaint.FK_CustomerData, "@ProductName", _CPComplaint.ProductName, "@ComplaintDescription", _CPComplaint.ComplaintDescription, "@FK_ComplaintCategory", _CPComplaint.FK_ComplaintCategory, "@FK_ComplaintStatus", _CPComplaint.FK_ComplaintStatus, "@AssignedToUser", _CPComplaint.AssignedToUser, "@FK_ComplaintMethod", _CPComplaint.FK_ComplaintMethod, "@CompensateAmount", _CPComplaint.CompensateAmount, "@CreateUser", _CPComplaint.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CPComplaint.CreateDate), "@UpdateUser", _CPComplaint.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPComplaint.UpdateDate), "@Inactive", _CPComplaint.Inactive, "@RelatedDepartments", _CPComplaint.RelatedDepartments, "@FK_SaleAdmin", _CPComplaint.FK_SaleAdmin, "@DefectQuantity", _CPComplaint.DefectQuantity, "@LabelName", _CPComplaint.LabelName, "@DestinationLocation", _CPComplaint.DestinationLocation, "@FK_Factory", _CPComplaint.FK_Factory, "@FK_Packaging", _CPComplaint.FK_Packaging, "@FK_Volume", _CPComplaint.FK_Volume, "@PackagingEx", _CPComplaint.PackagingEx, "@FK_Case", _CPComplaint.FK_Case, "@FK_Specification", _CPComplaint.FK_Specification, "@Specification", _CPComplaint.Specification, "@ComplaintId", _CPComplaint.ComplaintId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Calls Update once per item and throws away each returned count. An item whose key
            /// matches no row passes without any sign.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CPComplaint> _CPComplaints)
            {                
                foreach (CPComplaint _CPComplaint in _CPComplaints)
                    Update(schema, _CPComplaint);
            }            
            public int Update(string schema, CPComplaint _CPComplaint, string condition)
            {
                try {
                    // The condition is appended after the SET list with a space. An empty
                    // condition leaves no WHERE, so the statement applies to every row in the
                    // table, and each would get the same ComplaintId.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaint] SET ComplaintId=@ComplaintId, ComplaintCode=@ComplaintCode, FK_CustomerData=@FK_CustomerData, ProductName=@ProductName, ComplaintDescription=@ComplaintDescription, FK_ComplaintCategory=@FK_ComplaintCategory, FK_ComplaintStatus=@FK_ComplaintStatus, AssignedToUser=@AssignedToUser, FK_ComplaintMethod=@FK_ComplaintMethod, CompensateAmount=@CompensateAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, UpdateUser=@UpdateUser, UpdateDate=@UpdateDate, Inactive=@Inactive, RelatedDepartments=@RelatedDepartments, FK_SaleAdmin=@FK_SaleAdmin, DefectQuantity=@DefectQuantity, LabelName=@LabelName, DestinationLocation=@DestinationLocation, FK_Factory=@FK_Factory, FK_Packaging=@FK_Packaging, FK_Volume=@FK_Volume, PackagingEx=@PackagingEx, FK_Case=@FK_Case, FK_Specification=@FK_Specification, Specification=@Specification " + condition, "@ComplaintId", _CPComplaint.ComplaintId, "@ComplaintCode", _CPComplaint.ComplaintCode, "@FK_CustomerData", _CPComplaint.FK_CustomerData, "@ProductName", _CPComplaint.ProductName, "@ComplaintDescription", _CPComplaint.ComplaintDescription, "@FK_ComplaintCategory", _CPComplaint.FK_ComplaintCategory, "@FK_ComplaintStatus", _CPComplaint.FK_ComplaintStatus, "@AssignedToUser", _CPComplaint.AssignedToUser, "@FK_ComplaintMethod", _CPComplaint.FK_ComplaintMethod, "@CompensateAmount", _CPComplaint.CompensateAmount, "@CreateUser", _CPComplaint.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CPComplaint.CreateDate), "@UpdateUser", _CPComplaint.UpdateUser, "@UpdateDate", _dataContext.ConvertDateString(_CPComplaint.UpdateDate), "@Inactive", _CPComplaint.Inactive, "@RelatedDepartments", _CPComplaint.RelatedDepartments, "@FK_SaleAdmin", _CPComplaint.FK_SaleAdmin, "@DefectQuantity", _CPComplaint.DefectQuantity, "@LabelName", _CPComplaint.LabelName, "@DestinationLocation", _CPComplaint.DestinationLocation, "@FK_Factory", _CPComplaint.FK_Factory, "@FK_Packaging", _CPComplaint.FK_Packaging, "@FK_Volume", _CPComplaint.FK_Volume, "@PackagingEx", _CPComplaint.PackagingEx, "@FK_Case", _CPComplaint.FK_Case, "@FK_Specification", _CPComplaint.FK_Specification, "@Specification", _CPComplaint.Specification);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes by key alone and returns the value ExecuteNonQuery reports.
            /// </summary>
            public int DeleteOnSubmit(string schema, Guid ComplaintId)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaint] WHERE ComplaintId=@ComplaintId", "@ComplaintId", ComplaintId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only ComplaintId is read from the object, so other fields have no effect. A null
            /// object throws NullReferenceException before any SQL is sent.
            /// </summary>
            public int DeleteOnSubmit(string schema, CPComplaint _CPComplaint)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaint] WHERE ComplaintId=@ComplaintId", "@ComplaintId", _CPComplaint.ComplaintId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Deletes the rows matched by a caller-built condition, with no table alias. An empty
            /// condition leaves the DELETE without a WHERE, so every row in the table goes.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    // The parameters array is passed through as is and must pair with the
                    // placeholders used in the condition.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaint] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes each listed item by its key through the object overload, stopping at the
            /// first exception.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CPComplaint> _CPComplaints)
            {                
                // Returned counts are dropped, so an item already gone from the table is passed
                // over without notice.
                foreach (CPComplaint _CPComplaint in _CPComplaints)
                    DeleteOnSubmit(schema, _CPComplaint);
            }
        #endregion
    }
}
