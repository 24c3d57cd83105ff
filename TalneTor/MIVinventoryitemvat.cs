/*
 * Reads and writes rows of the IVInventoryItemVAT table, which has the columns VATId, VATrate,
 * VATDescription and TextColor, through the IDataContext given to the constructor. Each method
 * builds its SQL by joining the caller's schema name, the bracketed table name and an optional
 * caller-supplied condition, then hands the statement to GetData, GetDataRows or ExecuteNonQuery.
 * Values are bound as alternating name and value arguments, such as "@VATId", VATId. Read methods
 * either copy columns into IVInventoryItemVAT objects by hand or delegate to MapperExtensionClass.
 * The batch methods loop over a list and call the single-row methods once per item.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

using System;
using System.Linq;

namespace TalneTor {
    /// <summary>
    /// Holds no state beyond the data context, so every call goes straight to the database and no
    /// pending changes are kept between calls.
    /// </summary>
    public class MIVinventoryitemvat : IIVinventoryitemvat {
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given and used by every method.
        /// </summary>
        public MIVinventoryitemvat(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table with no filtering.
        /// </summary>
        public DataTable GetDataTable(string schema) {
            try {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItemVAT]");
                return dt;
            } catch {
                throw;
            }
        }
        /// <summary>
        /// No alias is added after the table name here, so the condition must name columns directly
        /// rather than through A.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItemVAT] " + condition, parameters);
                return dt;
            } catch {
                throw;
            }
        }
        /// <summary>
        /// A column holding DBNull is skipped, so that property keeps the default value set by the
        /// IVInventoryItemVAT constructor.
        /// </summary>
        public List<IVInventoryItemVAT> GetListObject(string schema) {
            try {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItemVAT]");
                List<IVInventoryItemVAT> lst = new List<IVInventoryItemVAT>();
                foreach (DataRow row in dt.Rows) {
                    IVInventoryItemVAT _item = new IVInventoryItemVAT();
                    // Both a null and a DBNull.Value are treated as missing before conversion,
                    // because Convert.ToInt32 on DBNull.Value throws.
                    if (row["VATId"] != null && row["VATId"] != DBNull.Value) {
                        _item.VATId = Convert.ToInt32(row["VATId"]);
                    }
                    if (row["VATrate"] != null && row["VATrate"] != DBNull.Value) {
                        _item.VATrate = Convert.ToDecimal(row["VATrate"]);
                    }
                    if (row["VATDescription"] != null && row["VATDescription"] != DBNull.Value) {
                        _item.VATDescription = Convert.ToString(row["VATDescription"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                        _item.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    lst.Add(_item);
                }
                return lst;
            } catch {
                throw;
            }
        }
        public List<IVInventoryItemVAT> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInventoryItemVAT] A " + condition, parameters);
                List<IVInventoryItemVAT> lst = new List<IVInventoryItemVAT>();
                foreach (DataRow row in dt.Rows) {
                    IVInventoryItemVAT _item = new IVInventoryItemVAT();
                    if (row["VATId"] != null && row["VATId"] != DBNull.Value) {
                        _item.VATId = Convert.ToInt32(row["VATId"]);
                    }
                    if (row["VATrate"] != null && row["VATrate"] != DBNull.Value) {
                        _item.VATrate = Convert.ToDecimal(row["VATrate"]);
                    }
                    if (row["VATDescription"] != null && row["VATDescription"] != DBNull.Value) {
                        _item.VATDescription = Convert.ToString(row["VATDescription"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                        _item.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    lst.Add(_item);
                }
                return lst;
            } catch {
                throw;
            }
        }
        /// <summary>
        /// The columns text is placed verbatim between SELECT and FROM, and
        /// MapperExtensionClass.ToList fills the objects from whatever columns come back.
        /// </summary>
        public List<IVInventoryItemVAT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable dt;
                // A take of zero or below returns all matching rows and ignores skip. For example,
                // take 0 with skip 5 reads everything, while take 10 with skip 20 calls
                // GetDataRows with skip 20 and take 10.
                if (take <= 0 || take == 0 && skip == 0) {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemVAT] A "
                   + condition, parameters);
                } else {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemVAT] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<IVInventoryItemVAT>(dt);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by its VATId key and returns null when no row matches.
        /// </summary>
        public IVInventoryItemVAT GetObject(string schema, int VATId) {
            try {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryItemVAT] where VATId=@VATId"
                        , "@VATId", VATId);
                if (dt.Rows.Count > 0) {
                    IVInventoryItemVAT _item = new IVInventoryItemVAT();
                    // Only the first row is copied; the break after it ends the loop even when
                    // more rows are returned.
                    foreach (DataRow row in dt.Rows) {
                        if (row["VATId"] != null && row["VATId"] != DBNull.Value) {
                            _item.VATId = Convert.ToInt32(row["VATId"]);
                        }
                        if (row["VATrate"] != null && row["VATrate"] != DBNull.Value) {
                            _item.VATrate = Convert.ToDecimal(row["VATrate"]);
                        }
                        if (row["VATDescription"] != null && row["VATDescription"] != DBNull.Value) {
                            _item.VATDescription = Convert.ToString(row["VATDescription"]);
                        }
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                            _item.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        break;
                    }
                    return _item;
                } else {
                    return null;
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the keyed lookup, but the row is chosen by the caller's condition
        /// against alias A. When several rows match, the first one returned is used and the rest
        /// are ignored.
        /// </summary>
        public IVInventoryItemVAT GetObject(string schema, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInventoryItemVAT] A "
                    + condition, parameters);
                if (dt.Rows.Count > 0) {
                    IVInventoryItemVAT _item = new IVInventoryItemVAT();
                    foreach (DataRow row in dt.Rows) {
                        if (row["VATId"] != null && row["VATId"] != DBNull.Value) {
                            _item.VATId = Convert.ToInt32(row["VATId"]);
                        }
                        if (row["VATrate"] != null && row["VATrate"] != DBNull.Value) {
                            _item.VATrate = Convert.ToDecimal(row["VATrate"]);
                        }
                        if (row["VATDescription"] != null && row["VATDescription"] != DBNull.Value) {
                            _item.VATDescription = Convert.ToString(row["VATDescription"]);
                        }
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                            _item.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        break;
                    }
                    return _item;
                } else {
                    return null;
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// The columns text chooses which columns are selected. Mapping to a single object is left
        /// to MapperExtensionClass.ToObject, and only runs when at least one row came back.
        /// </summary>
        public IVInventoryItemVAT GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemVAT] A "
                    + condition, parameters);
                if (dt.Rows.Count > 0) {
                    IVInventoryItemVAT _item =
                        MapperExtensionClass.ToObject<IVInventoryItemVAT>(dt);
                    return _item;
                } else {
                    return null;
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// VATId is written from the item, so the caller supplies the key. The method returns true
        /// when ExecuteNonQuery completes and otherwise lets its exception reach the caller.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInventoryItemVAT _IVInventoryItemVAT) {
            try {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVInventoryItemVAT](VATId, VATrate, VATDescription, TextColor) VALUES(@VATId, @VATrate, @VATDescription, @TextColor)", "@VATId", _IVInventoryItemVAT.VATId, "@VATrate", _IVInventoryItemVAT.VATrate, "@VATDescription", _IVInventoryItemVAT.VATDescription, "@TextColor", _IVInventoryItemVAT.TextColor);
                return true;
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Items are inserted one at a time in list order. An exception from any item stops the
        /// loop, so later items are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInventoryItemVAT> _IVInventoryItemVATs) {
            foreach (IVInventoryItemVAT _IVInventoryItemVAT in _IVInventoryItemVATs) {
                InsertOnSubmit(schema, _IVInventoryItemVAT);
            }
        }
        /// <summary>
        /// Matches the row by the item's VATId and overwrites the other three columns; the count
        /// from ExecuteNonQuery is passed back unchanged.
        /// </summary>
        public int Update(string schema, IVInventoryItemVAT _IVInventoryItemVAT) {
            try {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInventoryItemVAT] SET VATrate=@VATrate, VATDescription=@VATDescription, TextColor=@TextColor WHERE VATId=@VATId", "@VATrate", _IVInventoryItemVAT.VATrate, "@VATDescription", _IVInventoryItemVAT.VATDescription, "@TextColor", _IVInventoryItemVAT.TextColor, "@VATId", _IVInventoryItemVAT.VATId);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Runs the keyed Update for each item in order, discards the returned counts and stops at
        /// the first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInventoryItemVAT> _IVInventoryItemVATs) {
            foreach (IVInventoryItemVAT _IVInventoryItemVAT in _IVInventoryItemVATs) {
                Update(schema, _IVInventoryItemVAT);
            }
        }
        /// <summary>
        /// This overload also assigns VATId, and the condition supplies the WHERE clause with no
        /// alias. There is no argument for extra parameters, so only the four item values are
        /// bound.
        /// </summary>
        public int Update(string schema, IVInventoryItemVAT _IVInventoryItemVAT, string condition) {
            try {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInventoryItemVAT] SET VATId=@VATId, VATrate=@VATrate, VATDescription=@VATDescription, TextColor=@TextColor " + condition, "@VATId", _IVInventoryItemVAT.VATId, "@VATrate", _IVInventoryItemVAT.VATrate, "@VATDescription", _IVInventoryItemVAT.VATDescription, "@TextColor", _IVInventoryItemVAT.TextColor);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Removes the row whose key equals VATId and returns the count from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int VATId) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryItemVAT] WHERE VATId=@VATId", "@VATId", VATId);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Uses only the item's VATId; its other properties play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInventoryItemVAT _IVInventoryItemVAT) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryItemVAT] WHERE VATId=@VATId", "@VATId", _IVInventoryItemVAT.VATId);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended directly after the table name with no alias, and parameters
        /// carries its bound values.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryItemVAT] " + condition, parameters);
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its VATId in list order, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInventoryItemVAT> _IVInventoryItemVATs) {
            foreach (IVInventoryItemVAT _IVInventoryItemVAT in _IVInventoryItemVATs) {
                DeleteOnSubmit(schema, _IVInventoryItemVAT);
            }
        }
    }
}
