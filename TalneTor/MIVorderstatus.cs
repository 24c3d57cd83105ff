/*
 * Reads and writes rows of the IVOrderType table in a caller-chosen schema through the injected
 * data context. It maps each row to an IVOrderType with OrderTypeId, TypeName, TextColor and
 * BackColor. Each statement is built by joining the schema, the bracketed table name and any
 * caller text for columns or conditions, and values are bound through @-named parameters. Reads
 * return a raw DataTable, objects filled field by field, or objects filled by the ToList and
 * ToObject helpers. The batch methods loop over the single-row ones.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    #region IVorderstatus

    /// <summary>
    /// This MTablename class contains methods that help you work with IVorderstatus object.
    /// </summary>
    public class MIVorderstatus : IIVorderstatus
    {
        #region Properties
        /// <summary>
        /// The data context passed to the constructor, used by every method; it is stored without a
        /// null check, so a null context fails on the first query.
        /// </summary>
        private IDataContext _dataContext;
        #endregion
        #region Constructor

        public MIVorderstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        #region Method

        #region GetDataTable

        /// <summary>
        /// The schema text is placed before the table name as given, so "dbo" yields SELECT * FROM
        /// dbo.[IVOrderStatus].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
				
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderStatus]");
				
                return _table;
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact, so every
                // catch in this class leaves errors exactly as they would be without it.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderStatus] " + condition, parameters);
                return _table;
            }
            catch
            {
                throw;
            }
        }
		
        #endregion

        #region GetListObject

        /// <summary>
        /// This method gets list IVorderstatus objects. 
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <returns>A Generic List of IVorderstatus objects</returns> 
        /// </summary>
        public List<IVOrderStatus> GetListObject(string schema)
        {
            try
            {
				DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderStatus]");

                List<IVOrderStatus> _lst = new List<IVOrderStatus>();
				
				IVOrderStatus _IVorderstatus;
                // One object per row, in result order; an empty table gives an empty list, not
                // null.
                foreach (DataRow dr in _table.Rows)
                {
					_IVorderstatus = new IVOrderStatus();
										
					// A DBNull column is skipped and the property keeps its default;
					// Convert.ToInt32 throws if the stored value is not convertible to an integer.
					if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
					{
						_IVorderstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
					}

					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
					{
						_IVorderstatus.StatusName = Convert.ToString(dr["StatusName"]);
					}

					if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
					{
						_IVorderstatus.TextColor = Convert.ToString(dr["TextColor"]);
					}

					if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
					{
						_IVorderstatus.BackColor = Convert.ToString(dr["BackColor"]);
					}

                    _lst.Add(_IVorderstatus);
                }

                return _lst;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// The table is aliased A here, so the condition may use A.StatusId; rows are copied
        /// exactly as in the unfiltered overload.
        /// </summary>
        public List<IVOrderStatus> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderStatus] A " + condition, parameters);

                List<IVOrderStatus> _lst = new List<IVOrderStatus>();
				
				IVOrderStatus _IVorderstatus;
                foreach (DataRow dr in _table.Rows)
                {
					_IVorderstatus = new IVOrderStatus();
										
					if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
					{
						_IVorderstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
					}

					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
					{
						_IVorderstatus.StatusName = Convert.ToString(dr["StatusName"]);
					}

					if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
					{
						_IVorderstatus.TextColor = Convert.ToString(dr["TextColor"]);
					}

					if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
					{
						_IVorderstatus.BackColor = Convert.ToString(dr["BackColor"]);
					}

                    _lst.Add(_IVorderstatus);
                }

                return _lst;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// The columns text must be valid against alias A, and mapping is left to the ToList
        /// extension rather than done field by field.
        /// </summary>
        public List<IVOrderStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable _table;
                // Since && binds tighter than ||, this reads take <= 0 || (take == 0 && skip ==
                // 0), and the second part is covered by the first; any take of zero or less reads
                // every matching row and ignores skip, e.g. take 0 with skip 20.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderStatus] A " + condition, parameters);
                }
                else
                {
                    // Only a positive take reaches here; the values go to GetDataRows as skip then
                    // take, the reverse of this method's order, so take 10, skip 20 is passed as
                    // 20, 10.
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderStatus] A " + condition, skip, take, parameters);
                }

                return _table.ToList<IVOrderStatus>();
            }
            catch
            {
                throw;
            }
        }
		
        #endregion

        #region GetObject

        public IVOrderStatus GetObject(string schema, int StatusId)
        {
            try
            {
				// The trailing arguments are the parameter name followed by its value.
				DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderStatus] where StatusId=@StatusId", "@StatusId", StatusId);
				
				// No matching row gives null, not an empty object, so callers must check the
				// result.
				if (_table.Rows.Count > 0)
				{
					IVOrderStatus _IVorderstatus = new IVOrderStatus();
					
					foreach (DataRow dr in _table.Rows)
					{	
						if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
						{
							_IVorderstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
						}

						if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
						{
							_IVorderstatus.StatusName = Convert.ToString(dr["StatusName"]);
						}

						if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
						{
							_IVorderstatus.TextColor = Convert.ToString(dr["TextColor"]);
						}

						if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
						{
							_IVorderstatus.BackColor = Convert.ToString(dr["BackColor"]);
						}

						// Only the first row is copied; if StatusId repeats in the table, later
						// rows are ignored.
						break;
					}
					
					return _IVorderstatus;
				}

				return null;
            }
            catch
            {
                throw;
            }
        }
		
        public IVOrderStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same A alias as the list overload; when the condition matches several rows only
                // the first in result order is returned, and no match gives null.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderStatus] A " + condition, parameters);
				
				if (_table.Rows.Count > 0)
				{
					IVOrderStatus _IVorderstatus = new IVOrderStatus();
					
					foreach (DataRow dr in _table.Rows)
					{	
						if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
						{
							_IVorderstatus.StatusId = Convert.ToInt32(dr["StatusId"]);
						}

						if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
						{
							_IVorderstatus.StatusName = Convert.ToString(dr["StatusName"]);
						}

						if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
						{
							_IVorderstatus.TextColor = Convert.ToString(dr["TextColor"]);
						}

						if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
						{
							_IVorderstatus.BackColor = Convert.ToString(dr["BackColor"]);
						}

						break;
					}
					
					return _IVorderstatus;
				}

				return null;
            }
            catch
            {
                throw;
            }
        }
		
        public IVOrderStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderStatus] A " + condition, parameters);

                if (_table.Rows.Count > 0)
                {
                    // The row-count check keeps null as the answer for no match, so ToObject is
                    // only called on a non-empty table.
                    return _table.ToObject<IVOrderStatus>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
		
        #endregion

        #region InsertIVOrderStatus
        /// <summary>
        /// This method inserts a new IVorderstatus object.
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <param name="_IVOrderStatus">IVorderstatus class object</param>
        /// </summary>
        
        public bool InsertOnSubmit(string schema, IVOrderStatus _IVOrderStatus)
        {
            try
            {
				// StatusId is written from the object, so the key must be set by the caller before
				// inserting.
				string query = "INSERT INTO " + schema + ".[IVOrderStatus](StatusId, StatusName, TextColor, BackColor) " +
								"VALUES(@StatusId, @StatusName, @TextColor, @BackColor)";
				
				_dataContext.ExecuteNonQuery(query, 
					"@StatusId", _IVOrderStatus.StatusId, "@StatusName", _IVOrderStatus.StatusName, "@TextColor", _IVOrderStatus.TextColor, "@BackColor", _IVOrderStatus.BackColor);
                // True means only that ExecuteNonQuery did not throw; its result is not checked,
                // so failure shows up only as an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// One InsertOnSubmit per item; if an item throws, items before it were already sent and
        /// the rest are not tried, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrderStatus> _IVOrderStatuss)
        {
            foreach (IVOrderStatus item in _IVOrderStatuss)
            {
                InsertOnSubmit(schema, item);
            }
        }
        
        #endregion

        #region UpdateIVOrderStatus
        /// <summary>
        /// This method updates an existing IVorderstatus object.
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <param name="_IVOrderStatus">IVorderstatus class object</param>
        /// </summary>
        public int Update(string schema, IVOrderStatus _IVOrderStatus)
        {
            try
            {
				// StatusId only locates the row; the other three columns are overwritten with the
				// object's values.
				string query = "UPDATE " + schema + ".[IVOrderStatus] SET StatusName=@StatusName, TextColor=@TextColor, BackColor=@BackColor" +
								" WHERE StatusId=@StatusId";
				
				return _dataContext.ExecuteNonQuery(query, 
					"@StatusName", _IVOrderStatus.StatusName, "@TextColor", _IVOrderStatus.TextColor, "@BackColor", _IVOrderStatus.BackColor, "@StatusId", _IVOrderStatus.StatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each Update result is discarded, so an item whose key matches no row passes silently;
        /// the loop stops at the first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVOrderStatus> _IVOrderStatuss)
        {
            foreach (IVOrderStatus item in _IVOrderStatuss)
            {
                Update(schema, item);
            }
        }
		
        public int Update(string schema, IVOrderStatus _IVOrderStatus, string condition)
        {
            try
            {
				string query = "UPDATE " + schema + ".[IVOrderStatus] SET StatusId=@StatusId, StatusName=@StatusName, TextColor=@TextColor, BackColor=@BackColor " + condition;
				
				return _dataContext.ExecuteNonQuery(query, 
				"@StatusId", _IVOrderStatus.StatusId, "@StatusName", _IVOrderStatus.StatusName, "@TextColor", _IVOrderStatus.TextColor, "@BackColor", _IVOrderStatus.BackColor);	
            }
            catch
            {
                throw;
            }
        }
		
		
        #endregion

        #region DeleteIVOrderStatus
        /// <summary>
        /// This method deletes a IVorderstatus object.
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <param name="StatusId">IVorderstatus key</param>
        /// </summary>
        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try
            {
				string query = "DELETE FROM " + schema + ".[IVOrderStatus] WHERE StatusId=@StatusId";
				
				// Returns ExecuteNonQuery's result unchanged.
				return _dataContext.ExecuteNonQuery(query, "@StatusId", StatusId);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Only StatusId is read from the object; its other fields do not affect which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVOrderStatus _IVOrderStatus)
        {
            try
            {
				string query = "DELETE FROM " + schema + ".[IVOrderStatus] WHERE StatusId=@StatusId";
				
                return _dataContext.ExecuteNonQuery(query, "@StatusId", _IVOrderStatus.StatusId);
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared, so the condition cannot use A.; an empty condition leaves
                // an unfiltered DELETE on the whole table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// One delete per item through the object overload; a failure part way leaves earlier
        /// deletes done and later ones untried.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrderStatus> _IVOrderStatuss)
        {
            foreach (IVOrderStatus item in _IVOrderStatuss)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        
        #endregion
        #endregion
    }
    #endregion
}
