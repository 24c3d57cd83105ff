/*
 * Reads and writes rows of the [TLPhoneStatus] table in a caller-named schema through an injected
 * IDataContext, mapping them to ElleDor.TLPhoneStatus objects with the three columns Id,
 * StatusName and TextColor. SQL text is built by joining schema, the bracketed table name and any
 * caller condition or column list, with values passed as alternating parameter names and values.
 * Reads return the DataTable, map the three columns by hand, or use the ToList and ToObject
 * extensions when the caller picks columns. Batch methods loop over a list and call the single-row
 * insert, update or delete once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
   public class MTLphonestatus : ITLphonestatus
   {
        /// <summary>
        /// Set only by the constructor and used by every method; the class keeps no other state, so
        /// schema is passed on each call.
        /// </summary>
        private IDataContext _dataContext;
        public MTLphonestatus(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                object[] parameters = new object[]{};
                
                // Returns the table unmapped; the empty parameter array means the SQL contains no
                // placeholders.
                return _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneStatus]", parameters);
            }
            catch
            {
                // Only rethrows, so exceptions from the data context reach the caller with their
                // original stack trace, as in every catch here.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared, so the condition must use bare column names, e.g. "WHERE
                // StatusName = @N" with "@N", value.
                return _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Produces one object per row in table order; an empty table yields an empty list.
        /// </summary>
        public List<ElleDor.TLPhoneStatus> GetListObject(string schema)
        {
            try
            {
                 object[] parameters = new object[]{};
                var dtbData = _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneStatus]", parameters);
                var _TLPhoneStatuss = new List<ElleDor.TLPhoneStatus>();
                ElleDor.TLPhoneStatus _TLPhoneStatus;
                foreach (DataRow row in dtbData.Rows)
                {
                    _TLPhoneStatus = new ElleDor.TLPhoneStatus();
                    // Columns that are DBNull are skipped, leaving that property at its default; a
                    // column missing from the result makes the row indexer throw.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _TLPhoneStatus.Id = Convert.ToInt32(row["Id"]);
                    }
                    
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        _TLPhoneStatus.StatusName = Convert.ToString(row["StatusName"]);
                    }
                    
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        // TextColor is read as plain text and stored without any parsing or
                        // checks.
                        _TLPhoneStatus.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    
                    _TLPhoneStatuss.Add(_TLPhoneStatus);
                }
                return _TLPhoneStatuss;
            }
            catch
            {
                throw;
            }
        }
        
        public List<ElleDor.TLPhoneStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The A alias lets the condition join other tables while A.* keeps the columns the
                // mapping reads by name.
                var dtbData = _dataContext.GetData("SELECT A.* FROM " + schema +".[TLPhoneStatus] A " + condition, parameters);
                var _TLPhoneStatuss = new List<ElleDor.TLPhoneStatus>();
                ElleDor.TLPhoneStatus _TLPhoneStatus;
                foreach (DataRow row in dtbData.Rows)
                {
                    _TLPhoneStatus = new ElleDor.TLPhoneStatus();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _TLPhoneStatus.Id = Convert.ToInt32(row["Id"]);
                    }
                    
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        _TLPhoneStatus.StatusName = Convert.ToString(row["StatusName"]);
                    }
                    
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        _TLPhoneStatus.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    
                    _TLPhoneStatuss.Add(_TLPhoneStatus);
                }
                return _TLPhoneStatuss;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Columns come from the caller, so mapping is left to ToList instead of the fixed
        /// three-column code.
        /// </summary>
        public List<ElleDor.TLPhoneStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dtbData;
                // A take of zero or less returns every matching row and skip is ignored; e.g. take
                // -1, skip 5 still reads all.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtbData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TLPhoneStatus] A " + condition, parameters);
                }
                else
                {
                    // For a positive take, e.g. skip 40, take 20, both numbers go to GetDataRows,
                    // with skip passed first.
                    dtbData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TLPhoneStatus] A " + condition, skip, take, parameters);
                }
                return dtbData.ToList<ElleDor.TLPhoneStatus>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row has the given Id.
        /// </summary>
        public ElleDor.TLPhoneStatus GetObject(string schema, int Id)
        {
            try
            {
                object[] parameters = new object[]{ "@Id", Id};
                                                                   
                var dtbData = _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneStatus] where Id=@Id", parameters);
                if(dtbData.Rows.Count > 0)
                {
                    ElleDor.TLPhoneStatus _TLPhoneStatus = new ElleDor.TLPhoneStatus();
                    // The break ends the loop after the first row, so only one row is ever mapped.
                    foreach (DataRow row in dtbData.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _TLPhoneStatus.Id = Convert.ToInt32(row["Id"]);
                        }
                        
                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        {
                            _TLPhoneStatus.StatusName = Convert.ToString(row["StatusName"]);
                        }
                        
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                            _TLPhoneStatus.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        
                        break;
                    }
                    return _TLPhoneStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// When the condition matches several rows, only the first returned row is mapped, so its
        /// ORDER BY, if any, decides which one is used.
        /// </summary>
        public ElleDor.TLPhoneStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dtbData = _dataContext.GetData("SELECT A.* FROM " + schema +".[TLPhoneStatus] A " + condition, parameters);
                if(dtbData.Rows.Count > 0)
                {
                    ElleDor.TLPhoneStatus _TLPhoneStatus = new ElleDor.TLPhoneStatus();
                    foreach (DataRow row in dtbData.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _TLPhoneStatus.Id = Convert.ToInt32(row["Id"]);
                        }
                        
                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        {
                            _TLPhoneStatus.StatusName = Convert.ToString(row["StatusName"]);
                        }
                        
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                            _TLPhoneStatus.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        
                        break;
                    }
                    return _TLPhoneStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on no rows; otherwise ToObject maps the table using only the selected
        /// columns.
        /// </summary>
        public ElleDor.TLPhoneStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dtbData = _dataContext.GetData("SELECT " + columns + " FROM " + schema +".[TLPhoneStatus] A " + condition, parameters);
                if(dtbData.Rows.Count > 0)
                {
                    return dtbData.ToObject<ElleDor.TLPhoneStatus>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        
        public bool InsertOnSubmit(string schema, ElleDor.TLPhoneStatus _TLPhoneStatus)
        {
            try
            {
                // Id is inserted explicitly, so the caller must set it before the insert.
                object[] parameters = new object[]{  "@Id", _TLPhoneStatus.Id, 
                                                                   "@StatusName", _TLPhoneStatus.StatusName, 
                                                                   "@TextColor", _TLPhoneStatus.TextColor};
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TLPhoneStatus](Id, StatusName, TextColor) VALUES(@Id, @StatusName, @TextColor)", parameters);
                // True is returned whenever the command completes; failures arrive only as
                // exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts in list order; the first exception stops the loop, so later items are not
        /// inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.TLPhoneStatus> _TLPhoneStatuss)
        {
            foreach (ElleDor.TLPhoneStatus _TLPhoneStatus in _TLPhoneStatuss)
            {
                InsertOnSubmit(schema, _TLPhoneStatus);
            }
        }

        #region Method Update
        /// <summary>
        /// Changes StatusName and TextColor of the row with the object's Id and returns the int
        /// from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, ElleDor.TLPhoneStatus _TLPhoneStatus)
        {
            try
            {
                object[] parameters = new object[]{ "@StatusName", _TLPhoneStatus.StatusName, 
                                                                   "@TextColor", _TLPhoneStatus.TextColor, 
                                                                   "@Id", _TLPhoneStatus.Id};
                                                                   var executed = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TLPhoneStatus] SET StatusName=@StatusName, TextColor=@TextColor WHERE [Id]=@Id", parameters);
                                                                   
                return executed;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Updates each item in turn and discards the returned counts; an exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.TLPhoneStatus> _TLPhoneStatuss)
        {
            foreach (ElleDor.TLPhoneStatus _TLPhoneStatus in _TLPhoneStatuss)
            {
                Update(schema, _TLPhoneStatus);
            }
        }

        /// <summary>
        /// Sets all three columns, Id included, on every row the condition matches; an empty
        /// condition leaves the UPDATE without a WHERE clause.
        /// </summary>
        public int Update(string schema, ElleDor.TLPhoneStatus _TLPhoneStatus, string condition)
        {
             try
             {
                var executed = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TLPhoneStatus] SET Id=@Id, StatusName=@StatusName, TextColor=@TextColor " + condition, "@Id", _TLPhoneStatus.Id,
													 "@StatusName", _TLPhoneStatus.StatusName,
													 "@TextColor", _TLPhoneStatus.TextColor);

                return executed;
             }
             catch
             {
                throw;
             }
        }

        #region Method Delete
        /// <summary>
        /// Deletes the row with the given Id.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhoneStatus] WHERE Id = @Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Uses only the object's Id to choose the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.TLPhoneStatus _TLPhoneStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhoneStatus] WHERE Id = @Id", "@Id", _TLPhoneStatus.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An empty condition leaves the DELETE without a WHERE clause, so every row in the table
        /// is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhoneStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by Id in list order; an exception ends the loop early.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.TLPhoneStatus> _TLPhoneStatuss)
        {
            foreach (ElleDor.TLPhoneStatus _TLPhoneStatus in _TLPhoneStatuss)
            {
                DeleteOnSubmit(schema, _TLPhoneStatus);
            }
        }
        
   }
}
