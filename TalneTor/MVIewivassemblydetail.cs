/*
 * Reads rows of the view_IVAssemblyDetail view in a schema the caller names, through the injected
 * IDataContext. It returns them as raw DataTables or as view_IVAssemblyDetail objects. Each method
 * builds one SQL string from the schema, the bracketed view name and an optional caller condition,
 * runs it once and shapes the result. No state beyond the data context is kept between calls. The
 * list and GetObject methods copy nine columns by hand and skip DBNull values, while the Limit
 * variants take a column list and hand the table to the ToList or ToObject extensions instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewivassemblydetail with queries that only read; this class has no insert,
    /// update or delete paths.
    /// </summary>
    public class MVIewivassemblydetail : IVIewivassemblydetail
    {
        /// <summary>
        /// The only state, assigned once in the constructor and used by every query method, so all
        /// calls on one instance go through the same data context.
        /// </summary>
        private IDataContext _dataContext;
		
		/// <summary>
		/// Stores the context as given without checking it; a null argument shows up only later, as
		/// a NullReferenceException on the first query.
		/// </summary>
		public MVIewivassemblydetail(IDataContext dataContext)
        { 
			_dataContext = dataContext;
        }
		#region get data-
		/// <summary>
		/// Returns every row of the view with no filter and no ORDER BY; the schema text goes
		/// straight before the dot, so schema "dbo" gives SELECT * FROM
		/// dbo.[view_IVAssemblyDetail].
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVAssemblyDetail]");
                return dt;
            }
            catch
            {
                // Rethrows the caught exception unchanged with its original stack trace, so the
                // try/catch adds no handling of its own; the same holds in every method below.
                throw;
            }
        }
		
        /// <summary>
        /// The condition is appended after one space and, unlike the other condition overloads, the
        /// view gets no alias A, so it must be full SQL text such as a WHERE or ORDER BY clause
        /// with bare column names. An empty condition gives the same query as the one-argument
        /// overload, and the parameters array is passed to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVAssemblyDetail] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row by hand into a new view_IVAssemblyDetail and keeps the row order of the
        /// table; an empty view gives an empty list, not null.
        /// </summary>
        public List<view_IVAssemblyDetail> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVAssemblyDetail]");
                List<view_IVAssemblyDetail> obj = new List<view_IVAssemblyDetail>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVAssemblyDetail p = new view_IVAssemblyDetail();

                    // Columns are read by name, so the result set must contain all nine, or the
                    // DataRow indexer throws ArgumentException. A DBNull value skips the
                    // assignment, and the property keeps the default it got when the object was
                    // created.
                    if (row["AssemblyDetailId"] != null && row["AssemblyDetailId"] != DBNull.Value)
                    {
                        // A direct unboxing cast: the column must already hold a Guid, or
                        // InvalidCastException ends the whole call and no partial list is
                        // returned.
                        p.AssemblyDetailId = (Guid)row["AssemblyDetailId"];
                    }
                    if (row["FK_AssemblyId"] != null && row["FK_AssemblyId"] != DBNull.Value)
                    {
                        p.FK_AssemblyId = (Guid)row["FK_AssemblyId"];
                    }
                    if (row["FK_InventoryItemDetailId"] != null && row["FK_InventoryItemDetailId"] != DBNull.Value)
                    {
                        p.FK_InventoryItemDetailId = (Guid)row["FK_InventoryItemDetailId"];
                    }
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric column type, so an int or float
                        // column still maps; for example a stored 2.5 becomes 2.5m.
                        p.Quantity = Convert.ToDecimal(row["Quantity"]);
                    }
                    if (row["TotalQuantity"] != null && row["TotalQuantity"] != DBNull.Value)
                    {
                        p.TotalQuantity = Convert.ToDecimal(row["TotalQuantity"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        p.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["LotNo"] != null && row["LotNo"] != DBNull.Value)
                    {
                        p.LotNo = Convert.ToString(row["LotNo"]);
                    }
                    if (row["LotDate"] != null && row["LotDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime value through unchanged and parses
                        // a string value using the current culture.
                        p.LotDate = Convert.ToDateTime(row["LotDate"]);
                    }
                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                    {
                        p.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
                    }

                    obj.Add(p);
                }
                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the one-argument overload, but it aliases the view as A and
        /// selects A.*. The condition can therefore refer to A.column, for example WHERE A.Quantity
        /// &gt; 0, and can join other tables without their columns entering the mapped rows.
        /// </summary>
        public List<view_IVAssemblyDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVAssemblyDetail] A " + condition, parameters);
                List<view_IVAssemblyDetail> obj = new List<view_IVAssemblyDetail>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVAssemblyDetail p = new view_IVAssemblyDetail();

                    if (row["AssemblyDetailId"] != null && row["AssemblyDetailId"] != DBNull.Value)
                    {
                        p.AssemblyDetailId = (Guid)row["AssemblyDetailId"];
                    }
                    if (row["FK_AssemblyId"] != null && row["FK_AssemblyId"] != DBNull.Value)
                    {
                        p.FK_AssemblyId = (Guid)row["FK_AssemblyId"];
                    }
                    if (row["FK_InventoryItemDetailId"] != null && row["FK_InventoryItemDetailId"] != DBNull.Value)
                    {
                        p.FK_InventoryItemDetailId = (Guid)row["FK_InventoryItemDetailId"];
                    }
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    {
                        p.Quantity = Convert.ToDecimal(row["Quantity"]);
                    }
                    if (row["TotalQuantity"] != null && row["TotalQuantity"] != DBNull.Value)
                    {
                        p.TotalQuantity = Convert.ToDecimal(row["TotalQuantity"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        p.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["LotNo"] != null && row["LotNo"] != DBNull.Value)
                    {
                        p.LotNo = Convert.ToString(row["LotNo"]);
                    }
                    if (row["LotDate"] != null && row["LotDate"] != DBNull.Value)
                    {
                        p.LotDate = Convert.ToDateTime(row["LotDate"]);
                    }
                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                    {
                        p.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
                    }

                    obj.Add(p);
                }
                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses between a full read and a paged read. Any take of zero or below runs GetData and
        /// ignores skip, while a positive take goes to GetDataRows with skip passed before take.
        /// For example, take 20 with skip 40 calls GetDataRows(sql, 40, 20, parameters), but take 0
        /// with skip 40 returns all matching rows.
        /// </summary>
        public List<view_IVAssemblyDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text is spliced in verbatim after SELECT and may use the A
                    // alias; the hand-written per-column mapping is not used here.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVAssemblyDetail] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVAssemblyDetail] A " + condition, skip, take, parameters);
                }
                // Both branches share this conversion, so the result depends only on which columns
                // the query returned and on how ToList maps them.
                return dt.ToList<view_IVAssemblyDetail>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise it maps only the first row. A condition that
        /// matches several rows therefore yields whichever row the database returns first, unless
        /// it includes an ORDER BY.
        /// </summary>
        public view_IVAssemblyDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVAssemblyDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_IVAssemblyDetail p = new view_IVAssemblyDetail();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["AssemblyDetailId"] != null && row["AssemblyDetailId"] != DBNull.Value)
                        {
                            p.AssemblyDetailId = (Guid)row["AssemblyDetailId"];
                        }
                        if (row["FK_AssemblyId"] != null && row["FK_AssemblyId"] != DBNull.Value)
                        {
                            p.FK_AssemblyId = (Guid)row["FK_AssemblyId"];
                        }
                        if (row["FK_InventoryItemDetailId"] != null && row["FK_InventoryItemDetailId"] != DBNull.Value)
                        {
                            p.FK_InventoryItemDetailId = (Guid)row["FK_InventoryItemDetailId"];
                        }
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        {
                            p.Quantity = Convert.ToDecimal(row["Quantity"]);
                        }
                        if (row["TotalQuantity"] != null && row["TotalQuantity"] != DBNull.Value)
                        {
                            p.TotalQuantity = Convert.ToDecimal(row["TotalQuantity"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            p.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["LotNo"] != null && row["LotNo"] != DBNull.Value)
                        {
                            p.LotNo = Convert.ToString(row["LotNo"]);
                        }
                        if (row["LotDate"] != null && row["LotDate"] != DBNull.Value)
                        {
                            p.LotDate = Convert.ToDateTime(row["LotDate"]);
                        }
                        if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                        {
                            p.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
                        }

                        // Leaves the loop after one pass; later rows in dt are never read.
                        break;
                    }

                    return p;
                }



                return null;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetObject, but with a column list the caller chooses and conversion through
        /// ToObject. The row-count check makes an empty result return null, so ToObject is never
        /// reached with no rows.
        /// </summary>
        public view_IVAssemblyDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVAssemblyDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVAssemblyDetail>();
                }
                return null;

            }
            catch
            {
                throw;
            }
        }
		
		#endregion get data
    }
}
