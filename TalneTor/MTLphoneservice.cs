/*
 * Reads and writes rows of the [TLPhoneService] table, in whatever schema the caller names,
 * through an injected IDataContext, and maps between those rows and ElleDor.TLPhoneService
 * objects. Every method builds its SQL text by joining schema, the bracketed table name and any
 * caller-supplied condition or column list, then passes values as a flat array of alternating
 * parameter names and values. Read methods either return the DataTable itself, map each of ten
 * known columns by hand, or hand the table to the ToList or ToObject extensions. Batch methods
 * loop over a list and call the single-row insert, update or delete once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
   /// <summary>
   /// Holds no state beyond the data context, so one instance can serve any schema; the schema is
   /// passed to each call instead.
   /// </summary>
   public class MTLphoneservice : ITLphoneservice
   {
        /// <summary>
        /// Set only in the constructor; every query and command in this class goes through it.
        /// </summary>
        private IDataContext _dataContext;
        public MTLphoneservice(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table unmapped; the empty parameter array means the query text carries
        /// no placeholders.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                object[] parameters = new object[]{};
                
                return _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneService]", parameters);
            }
            catch
            {
                // The catch only rethrows, so any exception from the data context reaches the
                // caller with its original stack trace; the same holds for every catch below.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneService] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one new TLPhoneService per row, in the row order of the returned DataTable; an
        /// empty table gives an empty list, not null.
        /// </summary>
        public List<ElleDor.TLPhoneService> GetListObject(string schema)
        {
            try
            {
                 object[] parameters = new object[]{};
                var dtbData = _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneService]", parameters);
                var _TLPhoneServices = new List<ElleDor.TLPhoneService>();
                ElleDor.TLPhoneService _TLPhoneService;
                // Each row reads the same ten columns by name; a column missing from the result
                // makes the DataRow indexer throw.
                foreach (DataRow row in dtbData.Rows)
                {
                    _TLPhoneService = new ElleDor.TLPhoneService();
                    // A DBNull column skips the assignment, so that property keeps its default
                    // value; this check is repeated for every column below.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws if the stored value cannot be converted or lies
                        // outside the int range.
                        _TLPhoneService.Id = Convert.ToInt32(row["Id"]);
                    }
                    
                    if (row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                    {
                        _TLPhoneService.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);
                    }
                    
                    if (row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                    {
                        _TLPhoneService.ThanhToan = Convert.ToInt32(row["ThanhToan"]);
                    }
                    
                    if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                    {
                        _TLPhoneService.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
                    }
                    
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // A DBNull date is left unset rather than being converted, because
                        // Convert.ToDateTime cannot convert DBNull.
                        _TLPhoneService.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _TLPhoneService.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _TLPhoneService.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _TLPhoneService.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean also accepts numeric values, giving true for any
                        // nonzero number.
                        _TLPhoneService.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    
                    if (row["FK_Provider"] != null && row["FK_Provider"] != DBNull.Value)
                    {
                        // FK_Provider is always read back as text, whatever type the column holds.
                        _TLPhoneService.FK_Provider = Convert.ToString(row["FK_Provider"]);
                    }
                    
                    _TLPhoneServices.Add(_TLPhoneService);
                }
                return _TLPhoneServices;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Selecting A.* with the alias lets the condition add joins or filter on other tables
        /// while the result still holds only this table's columns, which the mapping below needs.
        /// </summary>
        public List<ElleDor.TLPhoneService> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // E.g. condition "WHERE A.FK_Provider = @P ORDER BY A.Id" with parameters "@P",
                // value yields the matching rows in Id order.
                var dtbData = _dataContext.GetData("SELECT A.* FROM " + schema +".[TLPhoneService] A " + condition, parameters);
                var _TLPhoneServices = new List<ElleDor.TLPhoneService>();
                ElleDor.TLPhoneService _TLPhoneService;
                foreach (DataRow row in dtbData.Rows)
                {
                    _TLPhoneService = new ElleDor.TLPhoneService();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _TLPhoneService.Id = Convert.ToInt32(row["Id"]);
                    }
                    
                    if (row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                    {
                        _TLPhoneService.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);
                    }
                    
                    if (row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                    {
                        _TLPhoneService.ThanhToan = Convert.ToInt32(row["ThanhToan"]);
                    }
                    
                    if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                    {
                        _TLPhoneService.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
                    }
                    
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _TLPhoneService.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _TLPhoneService.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _TLPhoneService.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _TLPhoneService.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _TLPhoneService.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    
                    if (row["FK_Provider"] != null && row["FK_Provider"] != DBNull.Value)
                    {
                        _TLPhoneService.FK_Provider = Convert.ToString(row["FK_Provider"]);
                    }
                    
                    _TLPhoneServices.Add(_TLPhoneService);
                }
                return _TLPhoneServices;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller picks the columns, so the fixed ten-column mapping cannot be used; ToList
        /// does the mapping from whatever columns come back.
        /// </summary>
        public List<ElleDor.TLPhoneService> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dtbData;
                // Any take of zero or less reads every matching row and ignores skip; e.g. take 0,
                // skip 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtbData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TLPhoneService] A " + condition, parameters);
                }
                else
                {
                    // With a positive take the data context is asked for a window; e.g. skip 20,
                    // take 10 passes those two numbers to GetDataRows in that order.
                    dtbData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TLPhoneService] A " + condition, skip, take, parameters);
                }
                return dtbData.ToList<ElleDor.TLPhoneService>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks a record up by Id and returns null when no row matches.
        /// </summary>
        public ElleDor.TLPhoneService GetObject(string schema, int Id)
        {
            try
            {
                // The parameter array pairs the placeholder name "@Id" with its value, matching
                // the placeholder in the query.
                object[] parameters = new object[]{ "@Id", Id};
                                                                   
                var dtbData = _dataContext.GetData("SELECT * FROM " + schema +".[TLPhoneService] where Id=@Id", parameters);
                if(dtbData.Rows.Count > 0)
                {
                    ElleDor.TLPhoneService _TLPhoneService = new ElleDor.TLPhoneService();
                    // The loop always stops after the first row because of the break, so at most
                    // one row is mapped even if several share the Id.
                    foreach (DataRow row in dtbData.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _TLPhoneService.Id = Convert.ToInt32(row["Id"]);
                        }
                        
                        if (row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                        {
                            _TLPhoneService.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);
                        }
                        
                        if (row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                        {
                            _TLPhoneService.ThanhToan = Convert.ToInt32(row["ThanhToan"]);
                        }
                        
                        if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                        {
                            _TLPhoneService.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
                        }
                        
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _TLPhoneService.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _TLPhoneService.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _TLPhoneService.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _TLPhoneService.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _TLPhoneService.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        
                        if (row["FK_Provider"] != null && row["FK_Provider"] != DBNull.Value)
                        {
                            _TLPhoneService.FK_Provider = Convert.ToString(row["FK_Provider"]);
                        }
                        
                        break;
                    }
                    return _TLPhoneService;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the Id lookup but with a caller-built condition under alias A; when several rows
        /// match, only the first returned row is mapped, so an ORDER BY in the condition decides
        /// which one wins.
        /// </summary>
        public ElleDor.TLPhoneService GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dtbData = _dataContext.GetData("SELECT A.* FROM " + schema +".[TLPhoneService] A " + condition, parameters);
                if(dtbData.Rows.Count > 0)
                {
                    ElleDor.TLPhoneService _TLPhoneService = new ElleDor.TLPhoneService();
                    foreach (DataRow row in dtbData.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _TLPhoneService.Id = Convert.ToInt32(row["Id"]);
                        }
                        
                        if (row["TenGoiCuoc"] != null && row["TenGoiCuoc"] != DBNull.Value)
                        {
                            _TLPhoneService.TenGoiCuoc = Convert.ToString(row["TenGoiCuoc"]);
                        }
                        
                        if (row["ThanhToan"] != null && row["ThanhToan"] != DBNull.Value)
                        {
                            _TLPhoneService.ThanhToan = Convert.ToInt32(row["ThanhToan"]);
                        }
                        
                        if (row["TienCuocCoDinh"] != null && row["TienCuocCoDinh"] != DBNull.Value)
                        {
                            _TLPhoneService.TienCuocCoDinh = Convert.ToInt32(row["TienCuocCoDinh"]);
                        }
                        
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _TLPhoneService.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _TLPhoneService.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _TLPhoneService.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _TLPhoneService.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _TLPhoneService.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        
                        if (row["FK_Provider"] != null && row["FK_Provider"] != DBNull.Value)
                        {
                            _TLPhoneService.FK_Provider = Convert.ToString(row["FK_Provider"]);
                        }
                        
                        break;
                    }
                    return _TLPhoneService;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on an empty result; otherwise ToObject maps the table, using only the
        /// columns the caller selected.
        /// </summary>
        public ElleDor.TLPhoneService GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dtbData = _dataContext.GetData("SELECT " + columns + " FROM " + schema +".[TLPhoneService] A " + condition, parameters);
                if(dtbData.Rows.Count > 0)
                {
                    return dtbData.ToObject<ElleDor.TLPhoneService>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        
        public bool InsertOnSubmit(string schema, ElleDor.TLPhoneService _TLPhoneService)
        {
            try
            {
                // Id is written explicitly, so the caller must fill it before inserting; both
                // dates go through ConvertDateString before being bound.
                object[] parameters = new object[]{  "@Id", _TLPhoneService.Id, 
                                                                   "@TenGoiCuoc", _TLPhoneService.TenGoiCuoc, 
                                                                   "@ThanhToan", _TLPhoneService.ThanhToan, 
                                                                   "@TienCuocCoDinh", _TLPhoneService.TienCuocCoDinh, 
                                                                   "@CreateDate",(_dataContext.ConvertDateString(_TLPhoneService.CreateDate)), 
                                                                   "@CreateUser", _TLPhoneService.CreateUser, 
                                                                   "@ModifyDate",(_dataContext.ConvertDateString(_TLPhoneService.ModifyDate)), 
                                                                   "@ModifyUser", _TLPhoneService.ModifyUser, 
                                                                   "@Inactive", _TLPhoneService.Inactive, 
                                                                   "@FK_Provider", _TLPhoneService.FK_Provider};
                // The column list and the VALUES placeholders are in the same order, one
                // placeholder per listed column.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TLPhoneService](Id, TenGoiCuoc, ThanhToan, TienCuocCoDinh, CreateDate, CreateUser, ModifyDate, ModifyUser, Inactive, FK_Provider) VALUES(@Id, @TenGoiCuoc, @ThanhToan, @TienCuocCoDinh, @CreateDate, @CreateUser, @ModifyDate, @ModifyUser, @Inactive, @FK_Provider)", parameters);
                // Always returns true when the command completes; a failure surfaces only as an
                // exception.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one item per call in list order; an exception stops the loop, and later items
        /// are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.TLPhoneService> _TLPhoneServices)
        {
            foreach (ElleDor.TLPhoneService _TLPhoneService in _TLPhoneServices)
            {
                InsertOnSubmit(schema, _TLPhoneService);
            }
        }

        #region Method Update
        /// <summary>
        /// Updates the nine non-key columns of the row whose Id equals the object's Id; Id itself
        /// is only used to find the row.
        /// </summary>
        public int Update(string schema, ElleDor.TLPhoneService _TLPhoneService)
        {
            try
            {
                // The dates again pass through ConvertDateString, so values written here are
                // formatted the same way as on insert.
                object[] parameters = new object[]{ "@TenGoiCuoc", _TLPhoneService.TenGoiCuoc, 
                                                                   "@ThanhToan", _TLPhoneService.ThanhToan, 
                                                                   "@TienCuocCoDinh", _TLPhoneService.TienCuocCoDinh, 
                                                                   "@CreateDate",(_dataContext.ConvertDateString(_TLPhoneService.CreateDate)), 
                                                                   "@CreateUser", _TLPhoneService.CreateUser, 
                                                                   "@ModifyDate",(_dataContext.ConvertDateString(_TLPhoneService.ModifyDate)), 
                                                                   "@ModifyUser", _TLPhoneService.ModifyUser, 
                                                                   "@Inactive", _TLPhoneService.Inactive, 
                                                                   "@FK_Provider", _TLPhoneService.FK_Provider, 
                                                                   "@Id", _TLPhoneService.Id};
                                                                   var executed = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TLPhoneService] SET TenGoiCuoc=@TenGoiCuoc, ThanhToan=@ThanhToan, TienCuocCoDinh=@TienCuocCoDinh, CreateDate=@CreateDate, CreateUser=@CreateUser, ModifyDate=@ModifyDate, ModifyUser=@ModifyUser, Inactive=@Inactive, FK_Provider=@FK_Provider WHERE [Id]=@Id", parameters);
                                                                   
                // Returns the int reported by ExecuteNonQuery unchanged.
                return executed;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Calls Update once per item in list order and discards each returned count; an exception
        /// ends the loop early.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.TLPhoneService> _TLPhoneServices)
        {
            foreach (ElleDor.TLPhoneService _TLPhoneService in _TLPhoneServices)
            {
                Update(schema, _TLPhoneService);
            }
        }

        /// <summary>
        /// Writes all ten values, Id included, to every row the condition matches; with an empty
        /// condition the UPDATE has no WHERE clause and so applies to the whole table.
        /// </summary>
        public int Update(string schema, ElleDor.TLPhoneService _TLPhoneService, string condition)
        {
             try
             {
                // The condition text is appended with no alias, and the name/value pairs follow
                // directly as params arguments rather than in a separate array.
                var executed = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TLPhoneService] SET Id=@Id, TenGoiCuoc=@TenGoiCuoc, ThanhToan=@ThanhToan, TienCuocCoDinh=@TienCuocCoDinh, CreateDate=@CreateDate, CreateUser=@CreateUser, ModifyDate=@ModifyDate, ModifyUser=@ModifyUser, Inactive=@Inactive, FK_Provider=@FK_Provider " + condition, "@Id", _TLPhoneService.Id,
													 "@TenGoiCuoc", _TLPhoneService.TenGoiCuoc,
													 "@ThanhToan", _TLPhoneService.ThanhToan,
													 "@TienCuocCoDinh", _TLPhoneService.TienCuocCoDinh,
													 "@CreateDate",(_dataContext.ConvertDateString(_TLPhoneService.CreateDate)),
													 "@CreateUser", _TLPhoneService.CreateUser,
													 "@ModifyDate",(_dataContext.ConvertDateString(_TLPhoneService.ModifyDate)),
													 "@ModifyUser", _TLPhoneService.ModifyUser,
													 "@Inactive", _TLPhoneService.Inactive,
													 "@FK_Provider", _TLPhoneService.FK_Provider);

                return executed;
             }
             catch
             {
                throw;
             }
        }

        #region Method Delete
        /// <summary>
        /// Deletes by Id and returns the int reported by ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhoneService] WHERE Id = @Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Takes only the Id from the object; its other values play no part in which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.TLPhoneService _TLPhoneService)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhoneService] WHERE Id = @Id", "@Id", _TLPhoneService.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name directly; an empty condition leaves the DELETE
        /// without a WHERE clause, so it removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TLPhoneService] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id in list order; an exception stops the loop, and later items
        /// are not attempted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.TLPhoneService> _TLPhoneServices)
        {
            foreach (ElleDor.TLPhoneService _TLPhoneService in _TLPhoneServices)
            {
                DeleteOnSubmit(schema, _TLPhoneService);
            }
        }
        
   }
}
