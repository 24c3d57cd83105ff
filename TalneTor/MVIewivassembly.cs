/*
 * Reads rows from the view_IVAssembly view in a caller-chosen schema and returns them either as a
 * DataTable or as view_IVAssembly objects. Each method builds a SELECT string from the schema, the
 * bracketed view name and an optional caller-written clause, then runs it through the shared
 * IDataContext with any parameters. The list and single-object methods copy columns by hand,
 * skipping DBNull values, while the Limit variants use the ToList or ToObject extensions. The
 * injected data context is the only state shared by the methods.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Query-only access to the assembly view; no method here writes data, and each call issues a
    /// fresh query.
    /// </summary>
    public class MVIewivassembly : IVIewivassembly
    {
        /// <summary>
        /// Assigned once in the constructor; every method sends its SQL through it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is kept without a null check, so a missing context shows up as an exception
        /// on the first query.
        /// </summary>
        public MVIewivassembly(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the full view with all columns, for example "SELECT * FROM
        /// sales.[view_IVAssembly]" for schema "sales".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVAssembly]";

                return _dataContext.GetData(sql);
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace, so
                // errors from GetData reach callers unchanged.
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name after a single space and must be a full clause. No
        /// alias A is declared in this query, so a condition that names columns as A.Column will
        /// not resolve here, although it does in the aliased overloads.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVAssembly] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row of the view and maps each one by hand into a new view_IVAssembly, in the
        /// order the query returns them.
        /// </summary>
        public List<view_IVAssembly> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVAssembly]";
                var dt = _dataContext.GetData(sql);

                List<view_IVAssembly> lstViewIVAssemblys = new List<view_IVAssembly>();
                view_IVAssembly ivAssembly;

                // No rows give an empty list, never null.
                foreach (DataRow itemRow in dt.Rows)
                {
                    ivAssembly = new view_IVAssembly();
                    // Columns holding DBNull are skipped, so their properties keep whatever
                    // default view_IVAssembly gives them. Reading a column the view does not have
                    // throws ArgumentException, so all fifteen columns read below must exist.
                    if (itemRow["AssemblyId"] != null && itemRow["AssemblyId"] != DBNull.Value)
                    {
                        // These are direct unboxing casts to Guid, so the column must hold a Guid
                        // value; any other stored type throws InvalidCastException.
                        ivAssembly.AssemblyId = (Guid)itemRow["AssemblyId"];
                    }
                    if (itemRow["AssemblyType"] != null && itemRow["AssemblyType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 converts any numeric column or numeric string, and
                        // throws OverflowException if the value does not fit in an Int32.
                        ivAssembly.AssemblyType = Convert.ToInt32(itemRow["AssemblyType"]);
                    }
                    if (itemRow["AssemblyNo"] != null && itemRow["AssemblyNo"] != DBNull.Value)
                    {
                        ivAssembly.AssemblyNo = Convert.ToString(itemRow["AssemblyNo"]);
                    }
                    if (itemRow["FK_StockId"] != null && itemRow["FK_StockId"] != DBNull.Value)
                    {
                        ivAssembly.FK_StockId = (Guid)itemRow["FK_StockId"];
                    }
                    if (itemRow["FK_InventoryItem"] != null && itemRow["FK_InventoryItem"] != DBNull.Value)
                    {
                        ivAssembly.FK_InventoryItem = (Guid)itemRow["FK_InventoryItem"];
                    }
                    if (itemRow["Quantity"] != null && itemRow["Quantity"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric type, so a float or integer
                        // Quantity column is converted as well, while a value beyond the decimal
                        // range throws OverflowException.
                        ivAssembly.Quantity = Convert.ToDecimal(itemRow["Quantity"]);
                    }
                    if (itemRow["CreateUser"] != null && itemRow["CreateUser"] != DBNull.Value)
                    {
                        ivAssembly.CreateUser = Convert.ToString(itemRow["CreateUser"]);
                    }
                    if (itemRow["CreateDate"] != null && itemRow["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a stored DateTime through unchanged and parses
                        // a string using the current culture.
                        ivAssembly.CreateDate = Convert.ToDateTime(itemRow["CreateDate"]);
                    }
                    if (itemRow["Inactive"] != null && itemRow["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean treats any non-zero number as true and zero as false;
                        // a string must read "True" or "False", ignoring case, or a
                        // FormatException is thrown.
                        ivAssembly.Inactive = Convert.ToBoolean(itemRow["Inactive"]);
                    }
                    if (itemRow["Note"] != null && itemRow["Note"] != DBNull.Value)
                    {
                        ivAssembly.Note = Convert.ToString(itemRow["Note"]);
                    }
                    if (itemRow["FK_StockIdDetail"] != null && itemRow["FK_StockIdDetail"] != DBNull.Value)
                    {
                        ivAssembly.FK_StockIdDetail = (Guid)itemRow["FK_StockIdDetail"];
                    }
                    if (itemRow["CreateFullName"] != null && itemRow["CreateFullName"] != DBNull.Value)
                    {
                        ivAssembly.CreateFullName = Convert.ToString(itemRow["CreateFullName"]);
                    }
                    if (itemRow["StockMasterName"] != null && itemRow["StockMasterName"] != DBNull.Value)
                    {
                        ivAssembly.StockMasterName = Convert.ToString(itemRow["StockMasterName"]);
                    }
                    if (itemRow["InventoryItemName"] != null && itemRow["InventoryItemName"] != DBNull.Value)
                    {
                        ivAssembly.InventoryItemName = Convert.ToString(itemRow["InventoryItemName"]);
                    }
                    if (itemRow["StockDetailName"] != null && itemRow["StockDetailName"] != DBNull.Value)
                    {
                        ivAssembly.StockDetailName = Convert.ToString(itemRow["StockDetailName"]);
                    }
                    // Each row produces one object, even one whose columns were all DBNull.
                    lstViewIVAssemblys.Add(ivAssembly);
                }
                return lstViewIVAssemblys;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the parameterless list overload, but the view is aliased A, so the
        /// condition may use A.Column names, and the parameters are passed to GetData separately
        /// from the SQL text.
        /// </summary>
        public List<view_IVAssembly> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_IVAssembly] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);

                List<view_IVAssembly> lstViewIVAssemblys = new List<view_IVAssembly>();
                view_IVAssembly ivAssembly;

                foreach (DataRow itemRow in dt.Rows)
                {
                    ivAssembly = new view_IVAssembly();
                    if (itemRow["AssemblyId"] != null && itemRow["AssemblyId"] != DBNull.Value)
                    {
                        ivAssembly.AssemblyId = (Guid)itemRow["AssemblyId"];
                    }
                    if (itemRow["AssemblyType"] != null && itemRow["AssemblyType"] != DBNull.Value)
                    {
                        ivAssembly.AssemblyType = Convert.ToInt32(itemRow["AssemblyType"]);
                    }
                    if (itemRow["AssemblyNo"] != null && itemRow["AssemblyNo"] != DBNull.Value)
                    {
                        ivAssembly.AssemblyNo = Convert.ToString(itemRow["AssemblyNo"]);
                    }
                    if (itemRow["FK_StockId"] != null && itemRow["FK_StockId"] != DBNull.Value)
                    {
                        ivAssembly.FK_StockId = (Guid)itemRow["FK_StockId"];
                    }
                    if (itemRow["FK_InventoryItem"] != null && itemRow["FK_InventoryItem"] != DBNull.Value)
                    {
                        ivAssembly.FK_InventoryItem = (Guid)itemRow["FK_InventoryItem"];
                    }
                    if (itemRow["Quantity"] != null && itemRow["Quantity"] != DBNull.Value)
                    {
                        ivAssembly.Quantity = Convert.ToDecimal(itemRow["Quantity"]);
                    }
                    if (itemRow["CreateUser"] != null && itemRow["CreateUser"] != DBNull.Value)
                    {
                        ivAssembly.CreateUser = Convert.ToString(itemRow["CreateUser"]);
                    }
                    if (itemRow["CreateDate"] != null && itemRow["CreateDate"] != DBNull.Value)
                    {
                        ivAssembly.CreateDate = Convert.ToDateTime(itemRow["CreateDate"]);
                    }
                    if (itemRow["Inactive"] != null && itemRow["Inactive"] != DBNull.Value)
                    {
                        ivAssembly.Inactive = Convert.ToBoolean(itemRow["Inactive"]);
                    }
                    if (itemRow["Note"] != null && itemRow["Note"] != DBNull.Value)
                    {
                        ivAssembly.Note = Convert.ToString(itemRow["Note"]);
                    }
                    if (itemRow["FK_StockIdDetail"] != null && itemRow["FK_StockIdDetail"] != DBNull.Value)
                    {
                        ivAssembly.FK_StockIdDetail = (Guid)itemRow["FK_StockIdDetail"];
                    }
                    if (itemRow["CreateFullName"] != null && itemRow["CreateFullName"] != DBNull.Value)
                    {
                        ivAssembly.CreateFullName = Convert.ToString(itemRow["CreateFullName"]);
                    }
                    if (itemRow["StockMasterName"] != null && itemRow["StockMasterName"] != DBNull.Value)
                    {
                        ivAssembly.StockMasterName = Convert.ToString(itemRow["StockMasterName"]);
                    }
                    if (itemRow["InventoryItemName"] != null && itemRow["InventoryItemName"] != DBNull.Value)
                    {
                        ivAssembly.InventoryItemName = Convert.ToString(itemRow["InventoryItemName"]);
                    }
                    if (itemRow["StockDetailName"] != null && itemRow["StockDetailName"] != DBNull.Value)
                    {
                        ivAssembly.StockDetailName = Convert.ToString(itemRow["StockDetailName"]);
                    }
                    lstViewIVAssemblys.Add(ivAssembly);
                }
                return lstViewIVAssemblys;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the named columns and can page the result; turning the rows into objects is
        /// left to the ToList extension, so properties with no matching selected column are not
        /// filled from this query.
        /// </summary>
        public List<view_IVAssembly> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below disables paging and skip is then ignored: take 0 with
                // skip 10 still returns all matching rows. The test in brackets covers no case
                // beyond take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVAssembly] A " + condition;

                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    // The SQL text is identical in both branches; only the data context call that
                    // runs it differs.
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVAssembly] A " + condition;

                    // With take 25 and skip 50 the request is for rows 51 to 75. Stable pages
                    // depend on an ordering given in the condition or applied by GetDataRows.
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Both the paged and the unpaged table are converted by the same ToList extension.
                return dt.ToList<view_IVAssembly>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of the filtered result as one object, using the same column checks
        /// and casts as GetListObject.
        /// </summary>
        public view_IVAssembly GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_IVAssembly] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);

                if (dt.Rows.Count > 0)
                {
                    view_IVAssembly ivAssembly = new view_IVAssembly();
                    // The loop only serves to reach the first row; the break after the mapping
                    // ignores any other rows, so the condition's ordering decides which row is
                    // returned.
                    foreach (DataRow itemRow in dt.Rows)
                    {
                        if (itemRow["AssemblyId"] != null && itemRow["AssemblyId"] != DBNull.Value)
                        {
                            ivAssembly.AssemblyId = (Guid)itemRow["AssemblyId"];
                        }
                        if (itemRow["AssemblyType"] != null && itemRow["AssemblyType"] != DBNull.Value)
                        {
                            ivAssembly.AssemblyType = Convert.ToInt32(itemRow["AssemblyType"]);
                        }
                        if (itemRow["AssemblyNo"] != null && itemRow["AssemblyNo"] != DBNull.Value)
                        {
                            ivAssembly.AssemblyNo = Convert.ToString(itemRow["AssemblyNo"]);
                        }
                        if (itemRow["FK_StockId"] != null && itemRow["FK_StockId"] != DBNull.Value)
                        {
                            ivAssembly.FK_StockId = (Guid)itemRow["FK_StockId"];
                        }
                        if (itemRow["FK_InventoryItem"] != null && itemRow["FK_InventoryItem"] != DBNull.Value)
                        {
                            ivAssembly.FK_InventoryItem = (Guid)itemRow["FK_InventoryItem"];
                        }
                        if (itemRow["Quantity"] != null && itemRow["Quantity"] != DBNull.Value)
                        {
                            ivAssembly.Quantity = Convert.ToDecimal(itemRow["Quantity"]);
                        }
                        if (itemRow["CreateUser"] != null && itemRow["CreateUser"] != DBNull.Value)
                        {
                            ivAssembly.CreateUser = Convert.ToString(itemRow["CreateUser"]);
                        }
                        if (itemRow["CreateDate"] != null && itemRow["CreateDate"] != DBNull.Value)
                        {
                            ivAssembly.CreateDate = Convert.ToDateTime(itemRow["CreateDate"]);
                        }
                        if (itemRow["Inactive"] != null && itemRow["Inactive"] != DBNull.Value)
                        {
                            ivAssembly.Inactive = Convert.ToBoolean(itemRow["Inactive"]);
                        }
                        if (itemRow["Note"] != null && itemRow["Note"] != DBNull.Value)
                        {
                            ivAssembly.Note = Convert.ToString(itemRow["Note"]);
                        }
                        if (itemRow["FK_StockIdDetail"] != null && itemRow["FK_StockIdDetail"] != DBNull.Value)
                        {
                            ivAssembly.FK_StockIdDetail = (Guid)itemRow["FK_StockIdDetail"];
                        }
                        if (itemRow["CreateFullName"] != null && itemRow["CreateFullName"] != DBNull.Value)
                        {
                            ivAssembly.CreateFullName = Convert.ToString(itemRow["CreateFullName"]);
                        }
                        if (itemRow["StockMasterName"] != null && itemRow["StockMasterName"] != DBNull.Value)
                        {
                            ivAssembly.StockMasterName = Convert.ToString(itemRow["StockMasterName"]);
                        }
                        if (itemRow["InventoryItemName"] != null && itemRow["InventoryItemName"] != DBNull.Value)
                        {
                            ivAssembly.InventoryItemName = Convert.ToString(itemRow["InventoryItemName"]);
                        }
                        if (itemRow["StockDetailName"] != null && itemRow["StockDetailName"] != DBNull.Value)
                        {
                            ivAssembly.StockDetailName = Convert.ToString(itemRow["StockDetailName"]);
                        }
                        break;
                    }
                    return ivAssembly;
                }
                // An empty result returns null, not an empty object, so callers must test for null
                // before use.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row variant with a chosen column list, where ToObject does the mapping instead of
        /// the hand-written checks in GetObject.
        /// </summary>
        public view_IVAssembly GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVAssembly] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);

                // ToObject is reached only when the table has at least one row; otherwise null is
                // returned.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVAssembly>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
