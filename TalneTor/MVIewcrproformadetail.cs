/*
 * Reads the view_CRProformaDetail view from a caller-chosen schema through an injected
 * IDataContext. Rows come back as a DataTable, as view_CRProformaDetail objects, or as a single
 * object. SQL text is built by joining the schema, the bracketed view name, an optional column
 * list and a condition, and positional parameters are passed to GetData or GetDataRows. Detail
 * rows carry FK_CRProformaId, so callers can fetch the lines of one proforma by putting a
 * condition on that column. The only shared state is the data context set in the constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Detail-view mapper with the same method set and query shapes as the proforma mapper. It
    /// differs only in the view name and the columns it copies.
    /// </summary>
    public class MVIewcrproformadetail: IVIewcrproformadetail
    {
        /// <summary>
        /// Assigned once by the constructor and used by every method for all database access.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrproformadetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole detail view unfiltered. The schema must be a valid schema name,
        /// because it becomes part of the SQL text directly.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" this becomes SELECT * FROM dbo.[view_CRProformaDetail].
                string query = "SELECT * FROM " + schema + ".[view_CRProformaDetail]";
                System.Data.DataTable table = _dataContext.GetData(query);
                return table;

            }
            catch
            {
                throw;
            }
        }

  
        /// <summary>
        /// The condition follows the view name after one space, and the parameters fill its
        /// placeholders. No alias is declared, so the condition must use bare column names rather
        /// than A.column.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // For example, condition "WHERE FK_CRProformaId = @p0" with one Guid parameter
                // selects the lines of one proforma, assuming GetData binds placeholders that way.
                string query = "SELECT * FROM " + schema + ".[view_CRProformaDetail] " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                return table;

            }
            catch
            {
                throw;
            }
        }

    
        /// <summary>
        /// Builds one view_CRProformaDetail per row of the full view. No rows gives an empty list.
        /// </summary>
        public List<view_CRProformaDetail> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT * FROM " + schema + ".[view_CRProformaDetail]";
                System.Data.DataTable table = _dataContext.GetData(query);
                List<view_CRProformaDetail> list = new List<view_CRProformaDetail>();
                foreach (DataRow r in table.Rows)
                {
                    view_CRProformaDetail item = new view_CRProformaDetail();
                    // Each column named below must be in the result, or the DataRow indexer throws
                    // before the DBNull check runs. The direct Guid cast fails for any value that
                    // is not a Guid.
                    if (r["ProformaDetailId"] != null && r["ProformaDetailId"] != DBNull.Value)
                    {
                        item.ProformaDetailId = (Guid)r["ProformaDetailId"];
                    }

                    if (r["NameOfGoods"] != null && r["NameOfGoods"] != DBNull.Value)
                    {
                        item.NameOfGoods = Convert.ToString(r["NameOfGoods"]);
                    }

                    if (r["Specification"] != null && r["Specification"] != DBNull.Value)
                    {
                        item.Specification = Convert.ToString(r["Specification"]);
                    }

                    if (r["Quantity"] != null && r["Quantity"] != DBNull.Value)
                    {
                        // A fractional quantity is rounded half to even by Convert.ToInt32, so 2.5
                        // becomes 2 and 3.5 becomes 4.
                        item.Quantity = Convert.ToInt32(r["Quantity"]);
                    }

                    if (r["UnitPriceFOB"] != null && r["UnitPriceFOB"] != DBNull.Value)
                    {
                        // Convert.ToDecimal keeps the value's precision for money and numeric
                        // columns. A DBNull price leaves the property at its default.
                        item.UnitPriceFOB = Convert.ToDecimal(r["UnitPriceFOB"]);
                    }

                    if (r["TotalAmount"] != null && r["TotalAmount"] != DBNull.Value)
                    {
                        // TotalAmount is copied from the view as stored. It is not recomputed from
                        // Quantity and UnitPriceFOB here.
                        item.TotalAmount = Convert.ToDecimal(r["TotalAmount"]);
                    }

                    if (r["Remark"] != null && r["Remark"] != DBNull.Value)
                    {
                        item.Remark = Convert.ToString(r["Remark"]);
                    }

                    if (r["FK_CRProformaId"] != null && r["FK_CRProformaId"] != DBNull.Value)
                    {
                        // The link to the parent proforma row. It is unboxed as Guid? only after
                        // DBNull is excluded.
                        item.FK_CRProformaId = (Guid?)r["FK_CRProformaId"];
                    }

                    if (r["ProformaTypeName"] != null && r["ProformaTypeName"] != DBNull.Value)
                    {
                        item.ProformaTypeName = Convert.ToString(r["ProformaTypeName"]);
                    }

                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

      
        /// <summary>
        /// Filtered list with the same mapping. The alias A is declared, so the condition may use
        /// A.FK_CRProformaId.
        /// </summary>
        public List<view_CRProformaDetail> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // SELECT A.* keeps every view column available for the per-column mapping below.
                string query = "SELECT A.* FROM " + schema + ".[view_CRProformaDetail] A " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                List<view_CRProformaDetail> list = new List<view_CRProformaDetail>();
                foreach (DataRow r in table.Rows)
                {
                    view_CRProformaDetail item = new view_CRProformaDetail();
                    if (r["ProformaDetailId"] != null && r["ProformaDetailId"] != DBNull.Value)
                    {
                        item.ProformaDetailId = (Guid)r["ProformaDetailId"];
                    }

                    if (r["NameOfGoods"] != null && r["NameOfGoods"] != DBNull.Value)
                    {
                        item.NameOfGoods = Convert.ToString(r["NameOfGoods"]);
                    }

                    if (r["Specification"] != null && r["Specification"] != DBNull.Value)
                    {
                        item.Specification = Convert.ToString(r["Specification"]);
                    }

                    if (r["Quantity"] != null && r["Quantity"] != DBNull.Value)
                    {
                        item.Quantity = Convert.ToInt32(r["Quantity"]);
                    }

                    if (r["UnitPriceFOB"] != null && r["UnitPriceFOB"] != DBNull.Value)
                    {
                        item.UnitPriceFOB = Convert.ToDecimal(r["UnitPriceFOB"]);
                    }

                    if (r["TotalAmount"] != null && r["TotalAmount"] != DBNull.Value)
                    {
                        item.TotalAmount = Convert.ToDecimal(r["TotalAmount"]);
                    }

                    if (r["Remark"] != null && r["Remark"] != DBNull.Value)
                    {
                        item.Remark = Convert.ToString(r["Remark"]);
                    }

                    if (r["FK_CRProformaId"] != null && r["FK_CRProformaId"] != DBNull.Value)
                    {
                        item.FK_CRProformaId = (Guid?)r["FK_CRProformaId"];
                    }

                    if (r["ProformaTypeName"] != null && r["ProformaTypeName"] != DBNull.Value)
                    {
                        item.ProformaTypeName = Convert.ToString(r["ProformaTypeName"]);
                    }

                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Paged read with a caller-chosen column list, converted by the ToList extension.
        /// </summary>
        public List<view_CRProformaDetail> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                System.Data.DataTable table;
                // A take of zero or less fetches all matching rows and disregards skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string query = "SELECT " + columns + " FROM " + schema + ".[view_CRProformaDetail] A " + condition;
                    table = _dataContext.GetData(query, parameters);
                }
                else
                {
                    string query = "SELECT " + columns + " FROM " + schema + ".[view_CRProformaDetail] A " + condition;
                    // Arguments go to GetDataRows in the order skip, take. With take 50 and skip
                    // 100 it receives 100 then 50.
                    table = _dataContext.GetDataRows(query, skip, take, parameters);
                }
                // Conversion and any mismatch errors come from ToList, not from this method.
                return table.ToList<view_CRProformaDetail>();
            }
            catch
            {
                throw;
            }
        }

   
        /// <summary>
        /// Maps only the first matching row and returns null when there is none.
        /// </summary>
        public view_CRProformaDetail GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[view_CRProformaDetail] A " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                if (table.Rows.Count > 0)
                {
                    view_CRProformaDetail item = new view_CRProformaDetail();
                    // The loop exits through the return at its end, so only the first row is read.
                    foreach (DataRow r in table.Rows)
                    {
                        if (r["ProformaDetailId"] != null && r["ProformaDetailId"] != DBNull.Value)
                        {
                            item.ProformaDetailId = (Guid)r["ProformaDetailId"];
                        }

                        if (r["NameOfGoods"] != null && r["NameOfGoods"] != DBNull.Value)
                        {
                            item.NameOfGoods = Convert.ToString(r["NameOfGoods"]);
                        }

                        if (r["Specification"] != null && r["Specification"] != DBNull.Value)
                        {
                            item.Specification = Convert.ToString(r["Specification"]);
                        }

                        if (r["Quantity"] != null && r["Quantity"] != DBNull.Value)
                        {
                            item.Quantity = Convert.ToInt32(r["Quantity"]);
                        }

                        if (r["UnitPriceFOB"] != null && r["UnitPriceFOB"] != DBNull.Value)
                        {
                            item.UnitPriceFOB = Convert.ToDecimal(r["UnitPriceFOB"]);
                        }

                        if (r["TotalAmount"] != null && r["TotalAmount"] != DBNull.Value)
                        {
                            item.TotalAmount = Convert.ToDecimal(r["TotalAmount"]);
                        }

                        if (r["Remark"] != null && r["Remark"] != DBNull.Value)
                        {
                            item.Remark = Convert.ToString(r["Remark"]);
                        }

                        if (r["FK_CRProformaId"] != null && r["FK_CRProformaId"] != DBNull.Value)
                        {
                            item.FK_CRProformaId = (Guid?)r["FK_CRProformaId"];
                        }

                        if (r["ProformaTypeName"] != null && r["ProformaTypeName"] != DBNull.Value)
                        {
                            item.ProformaTypeName = Convert.ToString(r["ProformaTypeName"]);
                        }

                        // With several matching rows, the first one wins, so the condition decides
                        // which detail line comes back.
                        return item;
                    }
                }

                // Reached only for an empty result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object read with chosen columns. It returns null without calling ToObject when no
        /// row matches.
        /// </summary>
        public view_CRProformaDetail GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                string query = "SELECT " + columns + " FROM " + schema + ".[view_CRProformaDetail] A " + condition;
                System.Data.DataTable table = _dataContext.GetData(query, parameters);
                if (table.Rows.Count > 0)
                {
                    // The table is passed to ToObject as a whole, so row selection happens inside
                    // that extension.
                    return table.ToObject<view_CRProformaDetail>();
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
