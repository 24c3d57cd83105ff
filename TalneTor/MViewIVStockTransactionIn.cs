/*
 * Reads the view_IVStockTransactionIn view from a schema the caller names and returns the rows
 * either as a raw DataTable or as view_IVStockTransactionIn objects. Each method builds a SELECT
 * string and sends it, with any parameters, through the IDataContext given to the constructor. The
 * result is then returned as is, mapped column by column in local code, or handed to the ToList or
 * ToObject extension. A caller's condition text is placed right after the view name, and the view
 * is aliased A in every condition-taking method except GetDataTable. The class keeps no state
 * beyond the data context, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
/// <summary>
/// A read-only accessor: every query it builds is a SELECT, and none of its methods write to the
/// database.
/// </summary>
public class MVIewivstocktransactionin : IVIewivstocktransactionin
    {
        /// <summary>
        /// The only field, set once in the constructor and used by every query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewivstocktransactionin(IDataContext dataContext)
        {
            // The context is stored as given; if it is null, the first query call throws
            // NullReferenceException instead of the constructor failing.
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns every row and column of the view without converting values. The schema is
        /// inserted as plain text before the bracketed view name, so schema "dbo" gives SELECT *
        /// FROM dbo.[view_IVStockTransactionIn].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_IVStockTransactionIn]");
            }
            catch
            {
                // A bare throw rethrows the data context's exception with its original stack
                // trace, so callers see the failure exactly as it was raised.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the view name with a single space. An empty string
        /// therefore returns the whole view, and a non-empty one must carry its own keywords, such
        /// as a WHERE clause followed by ORDER BY. The parameters go to GetData unchanged, and
        /// GetData decides how they bind to the condition text.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_IVStockTransactionIn] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the whole view to objects. A view with no rows gives an empty list, not null.
        /// </summary>
        public List<view_IVStockTransactionIn> GetListObject(string schema)
        {

            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_IVStockTransactionIn]");
                var lstReturn = new List<view_IVStockTransactionIn>();
                foreach (DataRow r in dt.Rows)
                {
                    // A new object is made for each row. Any property whose column holds null or
                    // DBNull keeps the default value of its type.
                    var obj = new view_IVStockTransactionIn();
                    // The DataRow indexer throws ArgumentException when a column is missing from
                    // the result, so the view must expose every column named in this block. Id,
                    // FK_Stock, RefNo and SupplierId are unboxed directly, so the stored value
                    // must already be a Guid or an InvalidCastException is thrown. All other
                    // columns go through Convert, which accepts any compatible type; a smallint
                    // FK_TransactionType, for example, becomes an int.
                    if(r["Id"] !=null && r["Id"] != DBNull.Value)
                    {
                        obj.Id= (Guid)r["Id"];
                    }
                    if(r["ShortCode"] !=null && r["ShortCode"] != DBNull.Value)
                    {
                        obj.ShortCode= Convert.ToString(r["ShortCode"]);
                    }
                    if(r["FK_Stock"] !=null && r["FK_Stock"] != DBNull.Value)
                    {
                        obj.FK_Stock= (Guid)r["FK_Stock"];
                    }
                    if(r["FK_TransactionType"] !=null && r["FK_TransactionType"] != DBNull.Value)
                    {
                        obj.FK_TransactionType= Convert.ToInt32(r["FK_TransactionType"]);
                    }
                    if(r["InvoiceNo"] !=null && r["InvoiceNo"] != DBNull.Value)
                    {
                        obj.InvoiceNo= Convert.ToString(r["InvoiceNo"]);
                    }
                    if(r["RefNo"] !=null && r["RefNo"] != DBNull.Value)
                    {
                        obj.RefNo= (Guid)r["RefNo"];
                    }
                    if(r["Note"] !=null && r["Note"] != DBNull.Value)
                    {
                        obj.Note= Convert.ToString(r["Note"]);
                    }
                    if(r["TotalItem"] !=null && r["TotalItem"] != DBNull.Value)
                    {
                        // TotalItem and TotalPrice are read as decimal. A float value from the
                        // database is converted, and a value outside the decimal range makes
                        // Convert.ToDecimal throw OverflowException.
                        obj.TotalItem= Convert.ToDecimal(r["TotalItem"]);
                    }
                    if(r["TotalPrice"] !=null && r["TotalPrice"] != DBNull.Value)
                    {
                        obj.TotalPrice= Convert.ToDecimal(r["TotalPrice"]);
                    }
                    if(r["CreateUser"] !=null && r["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser= Convert.ToString(r["CreateUser"]);
                    }
                    if(r["CreateDate"] !=null && r["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate= Convert.ToDateTime(r["CreateDate"]);
                    }
                    if(r["Inactive"] !=null && r["Inactive"] != DBNull.Value)
                    {
                        // On a bit column this gives true or false. On a numeric value, any
                        // non-zero number becomes true, so 2 maps to true and 0 to false.
                        obj.Inactive= Convert.ToBoolean(r["Inactive"]);
                    }
                    if(r["ModifyUser"] !=null && r["ModifyUser"] != DBNull.Value)
                    {
                        obj.ModifyUser= Convert.ToString(r["ModifyUser"]);
                    }
                    if(r["ModifyDate"] !=null && r["ModifyDate"] != DBNull.Value)
                    {
                        obj.ModifyDate= Convert.ToDateTime(r["ModifyDate"]);
                    }
                    if(r["InvoiceDate"] !=null && r["InvoiceDate"] != DBNull.Value)
                    {
                        obj.InvoiceDate= Convert.ToDateTime(r["InvoiceDate"]);
                    }
                    if(r["StockName"] !=null && r["StockName"] != DBNull.Value)
                    {
                        obj.StockName= Convert.ToString(r["StockName"]);
                    }
                    if(r["TransactionName"] !=null && r["TransactionName"] != DBNull.Value)
                    {
                        obj.TransactionName= Convert.ToString(r["TransactionName"]);
                    }
                    if(r["CreateFullName"] !=null && r["CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName= Convert.ToString(r["CreateFullName"]);
                    }
                    if(r["ModifyFullName"] !=null && r["ModifyFullName"] != DBNull.Value)
                    {
                        obj.ModifyFullName= Convert.ToString(r["ModifyFullName"]);
                    }
                    if(r["SupplierId"] !=null && r["SupplierId"] != DBNull.Value)
                    {
                        obj.SupplierId= (Guid)r["SupplierId"];
                    }
                    if(r["SupplierCode"] !=null && r["SupplierCode"] != DBNull.Value)
                    {
                        obj.SupplierCode= Convert.ToString(r["SupplierCode"]);
                    }
                    if(r["SupplierName"] !=null && r["SupplierName"] != DBNull.Value)
                    {
                        obj.SupplierName= Convert.ToString(r["SupplierName"]);
                    }
                    if(r["DeliveryPerson"] !=null && r["DeliveryPerson"] != DBNull.Value)
                    {
                        obj.DeliveryPerson= Convert.ToString(r["DeliveryPerson"]);
                    }
                    // Objects are added in the order the data context returns the rows. No ORDER
                    // BY is added here, so the order is up to the database.
                    lstReturn.Add(obj);
                }
                return lstReturn;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same per-column mapping as the first overload but applies the caller's
        /// condition. Because only A.* is selected, the condition can join other tables and refer
        /// to A.Column without the joined columns entering the result.
        /// </summary>
        public List<view_IVStockTransactionIn> GetListObject(string schema, string condition, params object[] parameters)
        {

            try
            {
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_IVStockTransactionIn] A {condition}", parameters);
                var lstReturn = new List<view_IVStockTransactionIn>();
                foreach (DataRow r in dt.Rows)
                {
                    var obj = new view_IVStockTransactionIn();
                    // This mapping block repeats the one in the first overload and in GetObject. A
                    // column added to the view is only copied into the objects where it is mapped,
                    // so it must be added in all three places to show up in every result.
                    if(r["Id"] !=null && r["Id"] != DBNull.Value)
                    {
                        obj.Id= (Guid)r["Id"];
                    }
                    if(r["ShortCode"] !=null && r["ShortCode"] != DBNull.Value)
                    {
                        obj.ShortCode= Convert.ToString(r["ShortCode"]);
                    }
                    if(r["FK_Stock"] !=null && r["FK_Stock"] != DBNull.Value)
                    {
                        obj.FK_Stock= (Guid)r["FK_Stock"];
                    }
                    if(r["FK_TransactionType"] !=null && r["FK_TransactionType"] != DBNull.Value)
                    {
                        obj.FK_TransactionType= Convert.ToInt32(r["FK_TransactionType"]);
                    }
                    if(r["InvoiceNo"] !=null && r["InvoiceNo"] != DBNull.Value)
                    {
                        obj.InvoiceNo= Convert.ToString(r["InvoiceNo"]);
                    }
                    if(r["RefNo"] !=null && r["RefNo"] != DBNull.Value)
                    {
                        obj.RefNo= (Guid)r["RefNo"];
                    }
                    if(r["Note"] !=null && r["Note"] != DBNull.Value)
                    {
                        obj.Note= Convert.ToString(r["Note"]);
                    }
                    if(r["TotalItem"] !=null && r["TotalItem"] != DBNull.Value)
                    {
                        obj.TotalItem= Convert.ToDecimal(r["TotalItem"]);
                    }
                    if(r["TotalPrice"] !=null && r["TotalPrice"] != DBNull.Value)
                    {
                        obj.TotalPrice= Convert.ToDecimal(r["TotalPrice"]);
                    }
                    if(r["CreateUser"] !=null && r["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser= Convert.ToString(r["CreateUser"]);
                    }
                    if(r["CreateDate"] !=null && r["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate= Convert.ToDateTime(r["CreateDate"]);
                    }
                    if(r["Inactive"] !=null && r["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive= Convert.ToBoolean(r["Inactive"]);
                    }
                    if(r["ModifyUser"] !=null && r["ModifyUser"] != DBNull.Value)
                    {
                        obj.ModifyUser= Convert.ToString(r["ModifyUser"]);
                    }
                    if(r["ModifyDate"] !=null && r["ModifyDate"] != DBNull.Value)
                    {
                        obj.ModifyDate= Convert.ToDateTime(r["ModifyDate"]);
                    }
                    if(r["InvoiceDate"] !=null && r["InvoiceDate"] != DBNull.Value)
                    {
                        obj.InvoiceDate= Convert.ToDateTime(r["InvoiceDate"]);
                    }
                    if(r["StockName"] !=null && r["StockName"] != DBNull.Value)
                    {
                        obj.StockName= Convert.ToString(r["StockName"]);
                    }
                    if(r["TransactionName"] !=null && r["TransactionName"] != DBNull.Value)
                    {
                        obj.TransactionName= Convert.ToString(r["TransactionName"]);
                    }
                    if(r["CreateFullName"] !=null && r["CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName= Convert.ToString(r["CreateFullName"]);
                    }
                    if(r["ModifyFullName"] !=null && r["ModifyFullName"] != DBNull.Value)
                    {
                        obj.ModifyFullName= Convert.ToString(r["ModifyFullName"]);
                    }
                    if(r["SupplierId"] !=null && r["SupplierId"] != DBNull.Value)
                    {
                        obj.SupplierId= (Guid)r["SupplierId"];
                    }
                    if(r["SupplierCode"] !=null && r["SupplierCode"] != DBNull.Value)
                    {
                        obj.SupplierCode= Convert.ToString(r["SupplierCode"]);
                    }
                    if(r["SupplierName"] !=null && r["SupplierName"] != DBNull.Value)
                    {
                        obj.SupplierName= Convert.ToString(r["SupplierName"]);
                    }
                    if(r["DeliveryPerson"] !=null && r["DeliveryPerson"] != DBNull.Value)
                    {
                        obj.DeliveryPerson= Convert.ToString(r["DeliveryPerson"]);
                    }
                    lstReturn.Add(obj);
                }
                return lstReturn;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
        /// Trả về list object
        /// </summary>
        public List<view_IVStockTransactionIn> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // Here the caller chooses the selected columns, and the conversion is done by the
            // ToList extension instead of column-by-column code. Columns left out of the select
            // list are therefore absent from the table that ToList receives.
            try
            {
				DataTable dt;
				// A take of zero or less reads the whole filtered result and ignores skip, so take
				// 0 with skip 40 still returns every row. A positive take goes to GetDataRows
				// instead; for example, take 20 with skip 40 passes both values on, and
				// GetDataRows produces the page.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_IVStockTransactionIn] A {condition}", parameters);
				}
				else
				{
					// GetDataRows takes skip before take, the reverse of this method's parameter
					// order, so keep the arguments in this order when editing the call.
					dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_IVStockTransactionIn] A {condition}", skip, take, parameters);
				}
                return dt.ToList<view_IVStockTransactionIn>();
            }
            catch
            {
                throw;
            }
        }
			
		/// <summary>
		/// Returns the object for the first row the query yields, or null if it yields none. Which
		/// row comes first depends on the condition; without an ORDER BY, the database decides.
		/// </summary>
		public view_IVStockTransactionIn GetObject(string schema, string condition, params object[] parameters)
        {

            try
            {
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_IVStockTransactionIn] A {condition}", parameters);
                // When no rows match, the method returns null instead of an empty object, so
                // callers must check the result before using it.
                if (dt.Rows.Count > 0)
                {
					var obj = new view_IVStockTransactionIn();
					// The loop runs only once because of the break at its end. If a condition
					// matches three rows, only the first is mapped and the other two are ignored.
					foreach (DataRow r in dt.Rows)
    	            {
						if(r["Id"] !=null && r["Id"] != DBNull.Value)
                        {
                            obj.Id= (Guid)r["Id"];
                        }
						if(r["ShortCode"] !=null && r["ShortCode"] != DBNull.Value)
                        {
                            obj.ShortCode= Convert.ToString(r["ShortCode"]);
                        }
						if(r["FK_Stock"] !=null && r["FK_Stock"] != DBNull.Value)
                        {
                            obj.FK_Stock= (Guid)r["FK_Stock"];
                        }
						if(r["FK_TransactionType"] !=null && r["FK_TransactionType"] != DBNull.Value)
                        {
                            obj.FK_TransactionType= Convert.ToInt32(r["FK_TransactionType"]);
                        }
						if(r["InvoiceNo"] !=null && r["InvoiceNo"] != DBNull.Value)
                        {
                            obj.InvoiceNo= Convert.ToString(r["InvoiceNo"]);
                        }
						if(r["RefNo"] !=null && r["RefNo"] != DBNull.Value)
                        {
                            obj.RefNo= (Guid)r["RefNo"];
                        }
						if(r["Note"] !=null && r["Note"] != DBNull.Value)
                        {
                            obj.Note= Convert.ToString(r["Note"]);
                        }
						if(r["TotalItem"] !=null && r["TotalItem"] != DBNull.Value)
                        {
                            obj.TotalItem= Convert.ToDecimal(r["TotalItem"]);
                        }
						if(r["TotalPrice"] !=null && r["TotalPrice"] != DBNull.Value)
                        {
                            obj.TotalPrice= Convert.ToDecimal(r["TotalPrice"]);
                        }
						if(r["CreateUser"] !=null && r["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser= Convert.ToString(r["CreateUser"]);
                        }
						if(r["CreateDate"] !=null && r["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate= Convert.ToDateTime(r["CreateDate"]);
                        }
						if(r["Inactive"] !=null && r["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive= Convert.ToBoolean(r["Inactive"]);
                        }
						if(r["ModifyUser"] !=null && r["ModifyUser"] != DBNull.Value)
                        {
                            obj.ModifyUser= Convert.ToString(r["ModifyUser"]);
                        }
						if(r["ModifyDate"] !=null && r["ModifyDate"] != DBNull.Value)
                        {
                            obj.ModifyDate= Convert.ToDateTime(r["ModifyDate"]);
                        }
						if(r["InvoiceDate"] !=null && r["InvoiceDate"] != DBNull.Value)
                        {
                            obj.InvoiceDate= Convert.ToDateTime(r["InvoiceDate"]);
                        }
						if(r["StockName"] !=null && r["StockName"] != DBNull.Value)
                        {
                            obj.StockName= Convert.ToString(r["StockName"]);
                        }
						if(r["TransactionName"] !=null && r["TransactionName"] != DBNull.Value)
                        {
                            obj.TransactionName= Convert.ToString(r["TransactionName"]);
                        }
						if(r["CreateFullName"] !=null && r["CreateFullName"] != DBNull.Value)
                        {
                            obj.CreateFullName= Convert.ToString(r["CreateFullName"]);
                        }
						if(r["ModifyFullName"] !=null && r["ModifyFullName"] != DBNull.Value)
                        {
                            obj.ModifyFullName= Convert.ToString(r["ModifyFullName"]);
                        }
						if(r["SupplierId"] !=null && r["SupplierId"] != DBNull.Value)
                        {
                            obj.SupplierId= (Guid)r["SupplierId"];
                        }
						if(r["SupplierCode"] !=null && r["SupplierCode"] != DBNull.Value)
                        {
                            obj.SupplierCode= Convert.ToString(r["SupplierCode"]);
                        }
						if(r["SupplierName"] !=null && r["SupplierName"] != DBNull.Value)
                        {
                            obj.SupplierName= Convert.ToString(r["SupplierName"]);
                        }
						if(r["DeliveryPerson"] !=null && r["DeliveryPerson"] != DBNull.Value)
                        {
                            obj.DeliveryPerson= Convert.ToString(r["DeliveryPerson"]);
                        }
						// Leaving the loop here means only one row is ever mapped into the single
						// object.
						break;
					}
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
        /// Trả về 1 object
        /// </summary>
        public view_IVStockTransactionIn GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // Works like GetObject, but the caller chooses the selected columns and the conversion
            // is left to the ToObject extension.
            try
            {
                var dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_IVStockTransactionIn] A {condition}", parameters);
                // ToObject is called only when the table holds at least one row. An empty result
                // returns null before ToObject is reached.
                if (dt.Rows.Count > 0)
                {
					return dt.ToObject<view_IVStockTransactionIn>();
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
