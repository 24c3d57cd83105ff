/*
 * Reads rows of the view_IVInventoryLedger view from a caller-named schema through an injected
 * IDataContext and returns them either as raw DataTables or as view_IVInventoryLedger objects.
 * Every query method builds its SELECT text by concatenating the schema, the bracketed view name
 * and an optional caller-supplied condition, then hands that text and any parameters to GetData or
 * GetDataRows. The full-row methods map columns by hand and need every listed column in the
 * result. The Limit methods accept a custom column list and leave mapping to MapperExtensionClass.
 * No state is kept between calls except the data context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Each public method builds and runs a SELECT statement against the one view.
    /// </summary>
    public class MVIewivinventoryledger: IVIewivinventoryledger
    {
        /// <summary>
        /// Set once by the constructor and used by every query method. It is not checked for null,
        /// so a null context fails only at the first query, with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewivinventoryledger(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the view as an untyped DataTable. The schema string is
        /// placed directly before the bracketed view name, so dbo yields SELECT * FROM
        /// dbo.[view_IVInventoryLedger].
        /// </summary>
        public DataTable GetDataTable(String schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryLedger]");
            }
            catch
            {
                // Here, as in every query method of this class, the bare throw rethrows the
                // exception from GetData with its stack trace intact, so the try/catch does not
                // change what callers see.
                throw;
            }
        }
        
        /// <summary>
        /// Appends condition after the view name with one space and no table alias. A condition
        /// written against alias A, which the other methods allow, will not resolve here. Condition
        /// is raw SQL text such as a WHERE or ORDER BY clause, and only the parameters array is
        /// passed to GetData separately from that text.
        /// </summary>
        public DataTable GetDataTable(String schema, String condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryLedger] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Loads the whole view and turns each row into a new view_IVInventoryLedger in row order.
        /// An empty view gives an empty list, never null.
        /// </summary>
        public List<view_IVInventoryLedger> GetListObject(String schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryLedger]");
                List<view_IVInventoryLedger> returnValues = new List<view_IVInventoryLedger>();
                view_IVInventoryLedger returnValue;
                // Each row gets its own object. A column holding DBNull is skipped, so the
                // matching property keeps the default its type gives it.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    returnValue = new view_IVInventoryLedger();
                    // Looking up a column by name throws ArgumentException when the result lacks
                    // that column, which is why this method selects all columns rather than a
                    // chosen list. Guid columns are cast directly, so a column that is not already
                    // a Guid value throws InvalidCastException rather than converting.
                    if (dataRow["InventoryLedgerId"] != null && dataRow["InventoryLedgerId"] != DBNull.Value)
                    {
                        returnValue.InventoryLedgerId = (Guid)dataRow["InventoryLedgerId"];
                    }

                    if (dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != DBNull.Value)
                    {
                        returnValue.FK_InventoryItemId = (Guid)dataRow["FK_InventoryItemId"];
                    }

                    if (dataRow["FK_StockId"] != null && dataRow["FK_StockId"] != DBNull.Value)
                    {
                        returnValue.FK_StockId = (Guid)dataRow["FK_StockId"];
                    }

                    if (dataRow["RefId"] != null && dataRow["RefId"] != DBNull.Value)
                    {
                        returnValue.RefId = (Guid)dataRow["RefId"];
                    }

                    if (dataRow["RefNo"] != null && dataRow["RefNo"] != DBNull.Value)
                    {
                        returnValue.RefNo = Convert.ToString(dataRow["RefNo"]);
                    }

                    if (dataRow["RefDetailId"] != null && dataRow["RefDetailId"] != DBNull.Value)
                    {
                        returnValue.RefDetailId = (Guid)dataRow["RefDetailId"];
                    }

                    // Quantities go through Convert.ToDecimal, so any numeric column type such as
                    // int or float is accepted and widened to decimal. For example, an int 5
                    // becomes 5m.
                    if (dataRow["InwardQuantity"] != null && dataRow["InwardQuantity"] != DBNull.Value)
                    {
                        returnValue.InwardQuantity = Convert.ToDecimal(dataRow["InwardQuantity"]);
                    }

                    if (dataRow["OutwardQuantity"] != null && dataRow["OutwardQuantity"] != DBNull.Value)
                    {
                        returnValue.OutwardQuantity = Convert.ToDecimal(dataRow["OutwardQuantity"]);
                    }

                    if (dataRow["InventoryItemName"] != null && dataRow["InventoryItemName"] != DBNull.Value)
                    {
                        returnValue.InventoryItemName = Convert.ToString(dataRow["InventoryItemName"]);
                    }

                    if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                    {
                        returnValue.StockName = Convert.ToString(dataRow["StockName"]);
                    }

                    // Dates use Convert.ToDateTime, which takes a DateTime value as is and would
                    // parse a string column using the current culture.
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        returnValue.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }

                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        returnValue.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }

                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        returnValue.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }

                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        returnValue.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }

                    if (dataRow["CreateFullName"] != null && dataRow["CreateFullName"] != DBNull.Value)
                    {
                        returnValue.CreateFullName = Convert.ToString(dataRow["CreateFullName"]);
                    }

                    // The column and the property are both spelled MofifyFullName. Renaming the
                    // column alone makes this lookup throw, and renaming the property alone breaks
                    // compilation.
                    if (dataRow["MofifyFullName"] != null && dataRow["MofifyFullName"] != DBNull.Value)
                    {
                        returnValue.MofifyFullName = Convert.ToString(dataRow["MofifyFullName"]);
                    }

                    if (dataRow["BeforeQuantity"] != null && dataRow["BeforeQuantity"] != DBNull.Value)
                    {
                        returnValue.BeforeQuantity = Convert.ToDecimal(dataRow["BeforeQuantity"]);
                    }

                    if (dataRow["AfterQuantity"] != null && dataRow["AfterQuantity"] != DBNull.Value)
                    {
                        returnValue.AfterQuantity = Convert.ToDecimal(dataRow["AfterQuantity"]);
                    }

                    if (dataRow["TransactionName"] != null && dataRow["TransactionName"] != DBNull.Value)
                    {
                        returnValue.TransactionName = Convert.ToString(dataRow["TransactionName"]);
                    }

                    if (dataRow["UnitName"] != null && dataRow["UnitName"] != DBNull.Value)
                    {
                        returnValue.UnitName = Convert.ToString(dataRow["UnitName"]);
                    }

                    returnValues.Add(returnValue);
                }
                // The list is built new on each call; nothing is cached between calls.
                return returnValues;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uses the same mapping as the schema-only overload, but the view is aliased A, so
        /// condition may refer to A.Column and may begin with JOIN, WHERE or ORDER BY text that
        /// follows the alias. Selecting A.* keeps only the view's columns even when condition joins
        /// other tables, so the by-name lookups below still find the expected set.
        /// </summary>
        public List<view_IVInventoryLedger> GetListObject(String schema, String condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryLedger] A " + condition,parameters);
                List<view_IVInventoryLedger> returnValues = new List<view_IVInventoryLedger>();
                view_IVInventoryLedger returnValue;
                // The mapping rules match GetListObject(schema): DBNull columns are skipped, Guids
                // are cast, and quantities and dates are converted. A change to the view's columns
                // has to be made in both list loops and in GetObject.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    returnValue = new view_IVInventoryLedger();
                    if (dataRow["InventoryLedgerId"] != null && dataRow["InventoryLedgerId"] != DBNull.Value)
                    {
                        returnValue.InventoryLedgerId = (Guid)dataRow["InventoryLedgerId"];
                    }

                    if (dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != DBNull.Value)
                    {
                        returnValue.FK_InventoryItemId = (Guid)dataRow["FK_InventoryItemId"];
                    }

                    if (dataRow["FK_StockId"] != null && dataRow["FK_StockId"] != DBNull.Value)
                    {
                        returnValue.FK_StockId = (Guid)dataRow["FK_StockId"];
                    }

                    if (dataRow["RefId"] != null && dataRow["RefId"] != DBNull.Value)
                    {
                        returnValue.RefId = (Guid)dataRow["RefId"];
                    }

                    if (dataRow["RefNo"] != null && dataRow["RefNo"] != DBNull.Value)
                    {
                        returnValue.RefNo = Convert.ToString(dataRow["RefNo"]);
                    }

                    if (dataRow["RefDetailId"] != null && dataRow["RefDetailId"] != DBNull.Value)
                    {
                        returnValue.RefDetailId = (Guid)dataRow["RefDetailId"];
                    }

                    if (dataRow["InwardQuantity"] != null && dataRow["InwardQuantity"] != DBNull.Value)
                    {
                        returnValue.InwardQuantity = Convert.ToDecimal(dataRow["InwardQuantity"]);
                    }

                    if (dataRow["OutwardQuantity"] != null && dataRow["OutwardQuantity"] != DBNull.Value)
                    {
                        returnValue.OutwardQuantity = Convert.ToDecimal(dataRow["OutwardQuantity"]);
                    }

                    if (dataRow["InventoryItemName"] != null && dataRow["InventoryItemName"] != DBNull.Value)
                    {
                        returnValue.InventoryItemName = Convert.ToString(dataRow["InventoryItemName"]);
                    }

                    if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                    {
                        returnValue.StockName = Convert.ToString(dataRow["StockName"]);
                    }

                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        returnValue.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }

                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        returnValue.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }

                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        returnValue.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }

                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        returnValue.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }

                    if (dataRow["CreateFullName"] != null && dataRow["CreateFullName"] != DBNull.Value)
                    {
                        returnValue.CreateFullName = Convert.ToString(dataRow["CreateFullName"]);
                    }

                    if (dataRow["MofifyFullName"] != null && dataRow["MofifyFullName"] != DBNull.Value)
                    {
                        returnValue.MofifyFullName = Convert.ToString(dataRow["MofifyFullName"]);
                    }

                    if (dataRow["BeforeQuantity"] != null && dataRow["BeforeQuantity"] != DBNull.Value)
                    {
                        returnValue.BeforeQuantity = Convert.ToDecimal(dataRow["BeforeQuantity"]);
                    }

                    if (dataRow["AfterQuantity"] != null && dataRow["AfterQuantity"] != DBNull.Value)
                    {
                        returnValue.AfterQuantity = Convert.ToDecimal(dataRow["AfterQuantity"]);
                    }

                    if (dataRow["TransactionName"] != null && dataRow["TransactionName"] != DBNull.Value)
                    {
                        returnValue.TransactionName = Convert.ToString(dataRow["TransactionName"]);
                    }

                    if (dataRow["UnitName"] != null && dataRow["UnitName"] != DBNull.Value)
                    {
                        returnValue.UnitName = Convert.ToString(dataRow["UnitName"]);
                    }

                    returnValues.Add(returnValue);
                }
                return returnValues;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns only the requested columns, with the view aliased A. Because columns may be any
        /// select list, such as A.RefNo, A.InwardQuantity, mapping goes through
        /// MapperExtensionClass.ToList instead of the per-column code. Columns and condition are
        /// both spliced into the SQL text as given.
        /// </summary>
        public List<view_IVInventoryLedger> GetListObjectLimit(String schema, String columns, String condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;

                // Any take of zero or below loads the full result with GetData and ignores skip,
                // so take = 0, skip = 10 still returns all rows. A positive take goes to
                // GetDataRows with skip passed before take, so take = 20, skip = 40 becomes
                // GetDataRows(sql, 40, 20, parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable  = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryLedger] A " + condition, parameters);
                }
                else
                {
                    dataTable  = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryLedger] A " + condition, skip, take, parameters);
                }
                // MapperExtensionClass.ToList decides how the DataTable is converted, including
                // how absent or null columns are treated; this class does not.
                return MapperExtensionClass.ToList<view_IVInventoryLedger>(dataTable);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Runs the same aliased A.* query as the conditional GetListObject but builds at most one
        /// object. It returns null when no row matches; otherwise the object is filled from the
        /// first row in the order the query returns them.
        /// </summary>
        public view_IVInventoryLedger GetObject(String schema, String condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryLedger] A " + condition,parameters);
                if (dataTable.Rows.Count > 0)
                {
                    view_IVInventoryLedger returnValue = new view_IVInventoryLedger();
                    // The loop body ends in break, so only the first row is read. With three
                    // matching rows the other two are discarded, and an ORDER BY in condition
                    // decides which row is used.
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        // The null and DBNull checks match the list methods. A missing column
                        // throws ArgumentException, so the A.* select list is required here too.
                        if (dataRow["InventoryLedgerId"] != null && dataRow["InventoryLedgerId"] != DBNull.Value)
                        {
                            returnValue.InventoryLedgerId = (Guid)dataRow["InventoryLedgerId"];
                        }

                        if (dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != DBNull.Value)
                        {
                            returnValue.FK_InventoryItemId = (Guid)dataRow["FK_InventoryItemId"];
                        }

                        if (dataRow["FK_StockId"] != null && dataRow["FK_StockId"] != DBNull.Value)
                        {
                            returnValue.FK_StockId = (Guid)dataRow["FK_StockId"];
                        }

                        if (dataRow["RefId"] != null && dataRow["RefId"] != DBNull.Value)
                        {
                            returnValue.RefId = (Guid)dataRow["RefId"];
                        }

                        if (dataRow["RefNo"] != null && dataRow["RefNo"] != DBNull.Value)
                        {
                            returnValue.RefNo = Convert.ToString(dataRow["RefNo"]);
                        }

                        if (dataRow["RefDetailId"] != null && dataRow["RefDetailId"] != DBNull.Value)
                        {
                            returnValue.RefDetailId = (Guid)dataRow["RefDetailId"];
                        }

                        if (dataRow["InwardQuantity"] != null && dataRow["InwardQuantity"] != DBNull.Value)
                        {
                            returnValue.InwardQuantity = Convert.ToDecimal(dataRow["InwardQuantity"]);
                        }

                        if (dataRow["OutwardQuantity"] != null && dataRow["OutwardQuantity"] != DBNull.Value)
                        {
                            returnValue.OutwardQuantity = Convert.ToDecimal(dataRow["OutwardQuantity"]);
                        }

                        if (dataRow["InventoryItemName"] != null && dataRow["InventoryItemName"] != DBNull.Value)
                        {
                            returnValue.InventoryItemName = Convert.ToString(dataRow["InventoryItemName"]);
                        }

                        if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                        {
                            returnValue.StockName = Convert.ToString(dataRow["StockName"]);
                        }

                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                        {
                            returnValue.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                        }

                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                        {
                            returnValue.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                        }

                        if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                        {
                            returnValue.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                        }

                        if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                        {
                            returnValue.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                        }

                        if (dataRow["CreateFullName"] != null && dataRow["CreateFullName"] != DBNull.Value)
                        {
                            returnValue.CreateFullName = Convert.ToString(dataRow["CreateFullName"]);
                        }

                        if (dataRow["MofifyFullName"] != null && dataRow["MofifyFullName"] != DBNull.Value)
                        {
                            returnValue.MofifyFullName = Convert.ToString(dataRow["MofifyFullName"]);
                        }

                        if (dataRow["BeforeQuantity"] != null && dataRow["BeforeQuantity"] != DBNull.Value)
                        {
                            returnValue.BeforeQuantity = Convert.ToDecimal(dataRow["BeforeQuantity"]);
                        }

                        if (dataRow["AfterQuantity"] != null && dataRow["AfterQuantity"] != DBNull.Value)
                        {
                            returnValue.AfterQuantity = Convert.ToDecimal(dataRow["AfterQuantity"]);
                        }

                        if (dataRow["TransactionName"] != null && dataRow["TransactionName"] != DBNull.Value)
                        {
                            returnValue.TransactionName = Convert.ToString(dataRow["TransactionName"]);
                        }

                        if (dataRow["UnitName"] != null && dataRow["UnitName"] != DBNull.Value)
                        {
                            returnValue.UnitName = Convert.ToString(dataRow["UnitName"]);
                        }

                        break;
                    }
                    return returnValue;
                }
                // Reached only when the query returned zero rows, so callers receive null rather
                // than an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The single-object counterpart of GetListObjectLimit selects the given columns from the
        /// view aliased A. When at least one row comes back, it passes the whole table to
        /// MapperExtensionClass.ToObject. It takes no take or skip, so any limit has to be written
        /// into condition.
        /// </summary>
        public view_IVInventoryLedger GetObjectLimit(String schema, String columns, String condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryLedger] A " + condition,parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<view_IVInventoryLedger>(dataTable);
                }
                // With zero rows it returns null without calling the mapper.
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
