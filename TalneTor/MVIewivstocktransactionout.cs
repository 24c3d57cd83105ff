/*
 * Reads rows of the view_IVStockTransactionOut view through the injected IDataContext and returns
 * them in one of three forms: a raw DataTable, a list of view_IVStockTransactionOut entities, or a
 * single entity. Each query string is built by joining the caller's schema, the view name and, in
 * the filtered overloads, a condition string supplied by the caller. The params array travels to
 * the data context with that text. The full-row methods copy each column into the entity by hand.
 * The column-limited methods use the ToList and ToObject extensions instead. The data context is
 * the only shared state, and no call order is required.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor {
    /// <summary>
    /// VIewivstocktransactionoutMapper mapping data for view_IVStockTransactionOut
    /// </summary>
    public class MVIewivstocktransactionout : IVIewivstocktransactionout {
        /// <summary>
        /// dataContext
        /// </summary>
        private IDataContext _dataContext;
        
        /// <summary>
        /// VIewivstocktransactionoutMapper constructor
        /// </summary>
        public MVIewivstocktransactionout(IDataContext dataContext) {
            // The context is stored without a null check, so a null argument only shows up as a
            // NullReferenceException on the first query.
            _dataContext = dataContext;
        }    
        
        #region GetDataTable
        /// <summary>
        /// GetDataTable by all
        /// </summary>
        /// <return>return DataTable</return>
        public DataTable GetDataTable(string schema) {
            
            try {
                // The schema is inserted verbatim, so "dbo" gives SELECT * FROM
                // dbo.[view_IVStockTransactionOut]. No parameters are passed with this text.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockTransactionOut]");
            } catch {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // callers see the data context's error unchanged.
                throw;
            }
        }
        
        /// <summary>
        /// GetDataTable by condition
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            
            try {
                
                // The condition follows a single space, so it has to begin with its own keyword,
                // such as WHERE or ORDER BY. This overload gives the view no alias, so a condition
                // written against the A alias used by the other methods will not resolve here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockTransactionOut] " + condition, parameters);
                
            } catch {
                throw;
            }
        }
        #endregion
        
        #region GetListObject
        /// <summary>
        /// GetListObject by all
        /// </summary>
        /// <return>return List<view_IVStockTransactionOut></return>
        public List<view_IVStockTransactionOut> GetListObject(string schema) {
            // The variable is declared once but given a fresh instance per row, so no two list
            // entries share an object.
            view_IVStockTransactionOut entity = null;
            try {
                // Every row of the view is loaded into memory before mapping starts. An empty view
                // produces an empty list, not null.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockTransactionOut]");
                List<view_IVStockTransactionOut> list = new List<view_IVStockTransactionOut>();
                foreach (DataRow row in dt.Rows) {
                    entity = new view_IVStockTransactionOut();
                    // Each column is looked up by name, and the DataRow indexer throws
                    // ArgumentException if the result has no column with that name. A DBNull value
                    // skips the assignment, so the property keeps whatever the new entity starts
                    // with.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) {
                        // This is a direct unboxing cast. It succeeds only when the column holds a
                        // Guid and throws InvalidCastException for any other type, unlike the
                        // Convert calls used for the string, number and date columns.
                        entity.Id = (System.Guid)row["Id"];
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) {
                        entity.ShortCode = System.Convert.ToString(row["ShortCode"]);
                    }
                    if (row["FK_Stock"] != null && row["FK_Stock"] != DBNull.Value) {
                        entity.FK_Stock = (System.Guid)row["FK_Stock"];
                    }
                    if (row["FK_TransactionType"] != null && row["FK_TransactionType"] != DBNull.Value) {
                        // Convert.ToInt32 accepts any numeric value. A decimal 2.5 rounds to the
                        // even value 2, and a value outside the Int32 range throws
                        // OverflowException.
                        entity.FK_TransactionType = System.Convert.ToInt32(row["FK_TransactionType"]);
                    }
                    if (row["InvoiceNo"] != null && row["InvoiceNo"] != DBNull.Value) {
                        entity.InvoiceNo = System.Convert.ToString(row["InvoiceNo"]);
                    }
                    if (row["RefNo"] != null && row["RefNo"] != DBNull.Value) {
                        // RefNo, like Id, FK_Stock and FK_ToStock, uses the unboxing cast and
                        // needs the column to hold a real Guid.
                        entity.RefNo = (System.Guid)row["RefNo"];
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value) {
                        entity.Note = System.Convert.ToString(row["Note"]);
                    }
                    if (row["TotalItem"] != null && row["TotalItem"] != DBNull.Value) {
                        // Convert.ToDecimal keeps a decimal or money value exactly, so 12.50 stays
                        // 12.50.
                        entity.TotalItem = System.Convert.ToDecimal(row["TotalItem"]);
                    }
                    if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value) {
                        entity.TotalPrice = System.Convert.ToDecimal(row["TotalPrice"]);
                    }
                    if (row["InvoiceDate"] != null && row["InvoiceDate"] != DBNull.Value) {
                        // A DateTime value passes through unchanged. A string value would be
                        // parsed using the current culture.
                        entity.InvoiceDate = System.Convert.ToDateTime(row["InvoiceDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) {
                        // A bit column maps straight to a bool. Numbers also work, where 0 gives
                        // false and any other value gives true, as do the strings "True" and
                        // "False".
                        entity.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        entity.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        entity.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) {
                        entity.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) {
                        // ModifyDate is assigned only when present, so a row that was never
                        // modified leaves the property at its starting value.
                        entity.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["FK_ToStock"] != null && row["FK_ToStock"] != DBNull.Value) {
                        // FK_ToStock is set only for rows where the view returns a value, so rows
                        // without a destination stock keep the default.
                        entity.FK_ToStock = (System.Guid)row["FK_ToStock"];
                    }
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value) {
                        entity.StockName = System.Convert.ToString(row["StockName"]);
                    }
                    if (row["ToStockName"] != null && row["ToStockName"] != DBNull.Value) {
                        entity.ToStockName = System.Convert.ToString(row["ToStockName"]);
                    }
                    // The name columns, such as TransactionName and StockName, are plain strings.
                    // Convert.ToString turns any non-null value into text.
                    if (row["TransactionName"] != null && row["TransactionName"] != DBNull.Value) {
                        entity.TransactionName = System.Convert.ToString(row["TransactionName"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) {
                        entity.CreateFullName = System.Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) {
                        entity.ModifyFullName = System.Convert.ToString(row["ModifyFullName"]);
                    }
                    if (row["TheMover"] != null && row["TheMover"] != DBNull.Value) {
                        entity.TheMover = System.Convert.ToString(row["TheMover"]);
                    }
                    if (row["InfoVehicle"] != null && row["InfoVehicle"] != DBNull.Value) {
                        entity.InfoVehicle = System.Convert.ToString(row["InfoVehicle"]);
                    }
                    // Entities are added in the order the DataTable holds its rows. This query has
                    // no ORDER BY, so that order is whatever the database returns.
                    list.Add(entity);
                    
                }
                return list;
            } catch {
                throw;
            }
        }
        
        /// <summary>
        /// GetListObject by condition
        /// </summary>
        /// <return>return List<view_IVStockTransactionOut></return>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<view_IVStockTransactionOut> GetListObject(string schema, string condition, params object[] parameters) {
            // The per-row mapping below matches the unfiltered GetListObject column for column. A
            // change to the view's columns needs the same edit in all three hand-written mappings.
            view_IVStockTransactionOut entity = null;
            try {
                // Selecting A.* with alias A lets the condition name columns as A.Column, for
                // example "WHERE A.Inactive = 0". The parameters go to GetData together with the
                // text.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVStockTransactionOut] A " + condition, parameters);
                List<view_IVStockTransactionOut> list = new List<view_IVStockTransactionOut>();
                // A condition that matches nothing yields zero rows, so the method returns an
                // empty list rather than null.
                foreach (DataRow row in dt.Rows) {
                    entity = new view_IVStockTransactionOut();
                    if (row["Id"] != null && row["Id"] != DBNull.Value) {
                        entity.Id = (System.Guid)row["Id"];
                    }
                    if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) {
                        entity.ShortCode = System.Convert.ToString(row["ShortCode"]);
                    }
                    if (row["FK_Stock"] != null && row["FK_Stock"] != DBNull.Value) {
                        entity.FK_Stock = (System.Guid)row["FK_Stock"];
                    }
                    if (row["FK_TransactionType"] != null && row["FK_TransactionType"] != DBNull.Value) {
                        entity.FK_TransactionType = System.Convert.ToInt32(row["FK_TransactionType"]);
                    }
                    if (row["InvoiceNo"] != null && row["InvoiceNo"] != DBNull.Value) {
                        entity.InvoiceNo = System.Convert.ToString(row["InvoiceNo"]);
                    }
                    if (row["RefNo"] != null && row["RefNo"] != DBNull.Value) {
                        entity.RefNo = (System.Guid)row["RefNo"];
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value) {
                        entity.Note = System.Convert.ToString(row["Note"]);
                    }
                    if (row["TotalItem"] != null && row["TotalItem"] != DBNull.Value) {
                        // TotalItem and TotalPrice are both read as decimal, so a fractional item
                        // count such as 1.5 survives intact.
                        entity.TotalItem = System.Convert.ToDecimal(row["TotalItem"]);
                    }
                    if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value) {
                        entity.TotalPrice = System.Convert.ToDecimal(row["TotalPrice"]);
                    }
                    if (row["InvoiceDate"] != null && row["InvoiceDate"] != DBNull.Value) {
                        // InvoiceDate uses the same DateTime conversion and null skipping as
                        // CreateDate and ModifyDate.
                        entity.InvoiceDate = System.Convert.ToDateTime(row["InvoiceDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) {
                        entity.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        entity.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        entity.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) {
                        entity.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) {
                        entity.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["FK_ToStock"] != null && row["FK_ToStock"] != DBNull.Value) {
                        // If the view returns FK_ToStock as something other than a Guid, this cast
                        // throws and aborts the whole list.
                        entity.FK_ToStock = (System.Guid)row["FK_ToStock"];
                    }
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value) {
                        entity.StockName = System.Convert.ToString(row["StockName"]);
                    }
                    if (row["ToStockName"] != null && row["ToStockName"] != DBNull.Value) {
                        entity.ToStockName = System.Convert.ToString(row["ToStockName"]);
                    }
                    if (row["TransactionName"] != null && row["TransactionName"] != DBNull.Value) {
                        entity.TransactionName = System.Convert.ToString(row["TransactionName"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) {
                        entity.CreateFullName = System.Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) {
                        entity.ModifyFullName = System.Convert.ToString(row["ModifyFullName"]);
                    }
                    if (row["TheMover"] != null && row["TheMover"] != DBNull.Value) {
                        entity.TheMover = System.Convert.ToString(row["TheMover"]);
                    }
                    if (row["InfoVehicle"] != null && row["InfoVehicle"] != DBNull.Value) {
                        entity.InfoVehicle = System.Convert.ToString(row["InfoVehicle"]);
                    }
                    list.Add(entity);
                    
                }
                return list;
            } catch {
                // Any failure while mapping, including a bad cast on one row, discards the partly
                // built list and rethrows.
                throw;
            }
        }
        
        /// <summary>
        /// GetListObject by condition
        /// </summary>
        /// <return>return List<view_IVStockTransactionOut></return>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<view_IVStockTransactionOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            
            // Here the caller chooses the select list, for example "A.Id, A.InvoiceNo". No column
            // is indexed by name in this method; the table is handed to the ToList extension
            // instead.
            try {
                DataTable dt;
                // Paging depends in effect on take alone. Any take of zero or less, such as take 0
                // with skip 5 or take -1, loads all matching rows through GetData and ignores
                // skip.
                if((take <= 0 || (take == 0 && skip == 0))) {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVStockTransactionOut] A " + condition, parameters);
                } else {
                    // With take 10 and skip 20, GetDataRows receives skip 20 followed by take 10.
                    // That argument order is the reverse of this method's own take, skip order,
                    // and the data context decides how the two are applied.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVStockTransactionOut] A " + condition, skip, take, parameters);
                }
                // Which properties get filled depends on the columns named in the columns
                // argument, since ToList receives only what the query returned.
                return dt.ToList<view_IVStockTransactionOut>();
            } catch {
                throw;
            }
        }
        #endregion
        
        #region GetObject
        /// <summary>
        /// GetObject by condition
        /// </summary>
        /// <return>return view_IVStockTransactionOut</return>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public view_IVStockTransactionOut GetObject(string schema, string condition, params object[] parameters) {
            // The result is null when nothing matches; otherwise it is one entity, so callers need
            // a null check.
            view_IVStockTransactionOut entity = null;
            try {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVStockTransactionOut] A " + condition, parameters);
                // The entity is created only when at least one row exists, so an empty result
                // falls through to return null rather than producing an empty entity.
                if (dt.Rows.Count > 0) {
                    entity = new view_IVStockTransactionOut();
                    // The loop maps the first row and then stops. If the condition matches three
                    // rows, only the first in the returned order becomes the entity, so an ORDER
                    // BY in the condition decides which one that is.
                    foreach (DataRow row in dt.Rows) {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) {
                            entity.Id = (System.Guid)row["Id"];
                        }
                        if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value) {
                            entity.ShortCode = System.Convert.ToString(row["ShortCode"]);
                        }
                        if (row["FK_Stock"] != null && row["FK_Stock"] != DBNull.Value) {
                            entity.FK_Stock = (System.Guid)row["FK_Stock"];
                        }
                        if (row["FK_TransactionType"] != null && row["FK_TransactionType"] != DBNull.Value) {
                            entity.FK_TransactionType = System.Convert.ToInt32(row["FK_TransactionType"]);
                        }
                        if (row["InvoiceNo"] != null && row["InvoiceNo"] != DBNull.Value) {
                            entity.InvoiceNo = System.Convert.ToString(row["InvoiceNo"]);
                        }
                        if (row["RefNo"] != null && row["RefNo"] != DBNull.Value) {
                            entity.RefNo = (System.Guid)row["RefNo"];
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value) {
                            entity.Note = System.Convert.ToString(row["Note"]);
                        }
                        if (row["TotalItem"] != null && row["TotalItem"] != DBNull.Value) {
                            entity.TotalItem = System.Convert.ToDecimal(row["TotalItem"]);
                        }
                        if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value) {
                            entity.TotalPrice = System.Convert.ToDecimal(row["TotalPrice"]);
                        }
                        if (row["InvoiceDate"] != null && row["InvoiceDate"] != DBNull.Value) {
                            entity.InvoiceDate = System.Convert.ToDateTime(row["InvoiceDate"]);
                        }
                        // The Inactive flag follows the same bool conversion as in the list
                        // methods.
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) {
                            entity.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                            entity.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                            entity.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) {
                            entity.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) {
                            entity.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["FK_ToStock"] != null && row["FK_ToStock"] != DBNull.Value) {
                            entity.FK_ToStock = (System.Guid)row["FK_ToStock"];
                        }
                        if (row["StockName"] != null && row["StockName"] != DBNull.Value) {
                            entity.StockName = System.Convert.ToString(row["StockName"]);
                        }
                        if (row["ToStockName"] != null && row["ToStockName"] != DBNull.Value) {
                            entity.ToStockName = System.Convert.ToString(row["ToStockName"]);
                        }
                        if (row["TransactionName"] != null && row["TransactionName"] != DBNull.Value) {
                            entity.TransactionName = System.Convert.ToString(row["TransactionName"]);
                        }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) {
                            entity.CreateFullName = System.Convert.ToString(row["CreateFullName"]);
                        }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) {
                            entity.ModifyFullName = System.Convert.ToString(row["ModifyFullName"]);
                        }
                        if (row["TheMover"] != null && row["TheMover"] != DBNull.Value) {
                            entity.TheMover = System.Convert.ToString(row["TheMover"]);
                        }
                        if (row["InfoVehicle"] != null && row["InfoVehicle"] != DBNull.Value) {
                            entity.InfoVehicle = System.Convert.ToString(row["InfoVehicle"]);
                        }
                        // This break ends the loop after exactly one row, which makes the foreach
                        // act as a read of row zero.
                        break;
                    }
                    return entity;
                }
                // This line is reached only when the table has no rows.
                return null;
            } catch {
                throw;
            }
        }
        
        /// <summary>
        /// GetObject by Condition
        /// </summary>
        /// <return>return view_IVStockTransactionOut</return>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public view_IVStockTransactionOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                // The text has the same layout as the unpaged branch of GetListObjectLimit: chosen
                // columns, then the view with alias A, then the condition.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVStockTransactionOut] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    // ToObject receives the whole table, not just one row. Which row it maps is
                    // decided inside that extension.
                    return dt.ToObject<view_IVStockTransactionOut>();
                }
                // No match gives null, the same as GetObject.
                return null;
            } catch {
                // Errors from the query or from ToObject reach the caller unchanged through this
                // rethrow.
                throw;
            }
        }
        #endregion
    }
}
