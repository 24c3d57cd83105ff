/*
 * Reads and writes rows of the IVOrderType table in a caller-chosen schema through the injected
 * data context. It turns each row into an IVOrderType with OrderTypeId, TypeName, TextColor and
 * BackColor. Schema, table name and any caller-supplied column list or condition are joined into
 * the SQL text, and values are passed as @-named parameters. Some reads return the DataTable
 * itself, others build objects field by field or through the ToList and ToObject helpers. Writes
 * go through ExecuteNonQuery, and the list methods repeat the single-row calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    #region IVordertype

    /// <summary>
    /// This MTablename class contains methods that help you work with IVordertype object.
    /// </summary>
    public class MIVordertype : IIVordertype
    {
        #region Properties
        /// <summary>
        /// Holds the context given to the constructor; all methods query through it, and no null
        /// check is made, so a null context fails on first use.
        /// </summary>
        private IDataContext _dataContext;
        #endregion
        #region Constructor

        public MIVordertype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        #region Method

        #region GetDataTable

        /// <summary>
        /// Unfiltered read returned as a DataTable; the schema string goes in front of
        /// [IVOrderType] exactly as passed.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
				
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderType]");
				
                return _table;
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace, so
                // this and every other catch here behaves as if there were no try at all.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderType] " + condition, parameters);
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
        /// This method gets list IVordertype objects. 
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <returns>A Generic List of IVordertype objects</returns> 
        /// </summary>
        public List<IVOrderType> GetListObject(string schema)
        {
            try
            {
				DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderType]");

                List<IVOrderType> _lst = new List<IVOrderType>();
				
				IVOrderType _IVordertype;
                // Each row becomes a new object in result order; no rows give an empty list.
                foreach (DataRow dr in _table.Rows)
                {
					_IVordertype = new IVOrderType();
										
					// DBNull leaves the property at its default; a value Convert.ToInt32 cannot
					// turn into an int makes the whole call throw.
					if (dr["OrderTypeId"] != null && dr["OrderTypeId"] != DBNull.Value)
					{
						_IVordertype.OrderTypeId = Convert.ToInt32(dr["OrderTypeId"]);
					}

					if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					{
						_IVordertype.TypeName = Convert.ToString(dr["TypeName"]);
					}

					if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
					{
						_IVordertype.TextColor = Convert.ToString(dr["TextColor"]);
					}

					if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
					{
						_IVordertype.BackColor = Convert.ToString(dr["BackColor"]);
					}

                    _lst.Add(_IVordertype);
                }

                return _lst;
            }
            catch
            {
                throw;
            }
        }
		
        public List<IVOrderType> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Aliased A, so the condition may qualify columns as A.TypeName; the copying below
                // matches the unfiltered overload.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderType] A " + condition, parameters);

                List<IVOrderType> _lst = new List<IVOrderType>();
				
				IVOrderType _IVordertype;
                foreach (DataRow dr in _table.Rows)
                {
					_IVordertype = new IVOrderType();
										
					if (dr["OrderTypeId"] != null && dr["OrderTypeId"] != DBNull.Value)
					{
						_IVordertype.OrderTypeId = Convert.ToInt32(dr["OrderTypeId"]);
					}

					if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					{
						_IVordertype.TypeName = Convert.ToString(dr["TypeName"]);
					}

					if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
					{
						_IVordertype.TextColor = Convert.ToString(dr["TextColor"]);
					}

					if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
					{
						_IVordertype.BackColor = Convert.ToString(dr["BackColor"]);
					}

                    _lst.Add(_IVordertype);
                }

                return _lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Column list and condition are evaluated against alias A, and the ToList extension does
        /// the mapping in place of the per-field copying.
        /// </summary>
        public List<IVOrderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable _table;
                // Read as take <= 0 || (take == 0 && skip == 0), where the bracketed part adds
                // nothing; zero or negative take selects every matching row and skip is dropped,
                // e.g. take -1 with skip 5.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderType] A " + condition, parameters);
                }
                else
                {
                    // Reached only when take is positive; GetDataRows receives skip first and take
                    // second, so take 25, skip 50 is passed as 50, 25.
                    _table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderType] A " + condition, skip, take, parameters);
                }

                return _table.ToList<IVOrderType>();
            }
            catch
            {
                throw;
            }
        }
		
        #endregion

        #region GetObject

        public IVOrderType GetObject(string schema, int OrderTypeId)
        {
            try
            {
				// The key is bound as @OrderTypeId, given as name then value.
				DataTable _table = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderType] where OrderTypeId=@OrderTypeId", "@OrderTypeId", OrderTypeId);
				
				// An empty result returns null instead of a blank IVOrderType.
				if (_table.Rows.Count > 0)
				{
					IVOrderType _IVordertype = new IVOrderType();
					
					foreach (DataRow dr in _table.Rows)
					{	
						if (dr["OrderTypeId"] != null && dr["OrderTypeId"] != DBNull.Value)
						{
							_IVordertype.OrderTypeId = Convert.ToInt32(dr["OrderTypeId"]);
						}

						if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
						{
							_IVordertype.TypeName = Convert.ToString(dr["TypeName"]);
						}

						if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
						{
							_IVordertype.TextColor = Convert.ToString(dr["TextColor"]);
						}

						if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
						{
							_IVordertype.BackColor = Convert.ToString(dr["BackColor"]);
						}

						// The loop stops after the first row, so a duplicated OrderTypeId yields
						// only the first row returned.
						break;
					}
					
					return _IVordertype;
				}

				return null;
            }
            catch
            {
                throw;
            }
        }
		
        public IVOrderType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With alias A like the list read; several matching rows still give one object
                // built from the first, and none gives null.
                DataTable _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderType] A " + condition, parameters);
				
				if (_table.Rows.Count > 0)
				{
					IVOrderType _IVordertype = new IVOrderType();
					
					foreach (DataRow dr in _table.Rows)
					{	
						if (dr["OrderTypeId"] != null && dr["OrderTypeId"] != DBNull.Value)
						{
							_IVordertype.OrderTypeId = Convert.ToInt32(dr["OrderTypeId"]);
						}

						if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
						{
							_IVordertype.TypeName = Convert.ToString(dr["TypeName"]);
						}

						if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
						{
							_IVordertype.TextColor = Convert.ToString(dr["TextColor"]);
						}

						if (dr["BackColor"] != null && dr["BackColor"] != DBNull.Value)
						{
							_IVordertype.BackColor = Convert.ToString(dr["BackColor"]);
						}

						break;
					}
					
					return _IVordertype;
				}

				return null;
            }
            catch
            {
                throw;
            }
        }
		
        public IVOrderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderType] A " + condition, parameters);

                if (_table.Rows.Count > 0)
                {
                    // Called only after the row count is checked, so no match returns null instead
                    // of reaching ToObject.
                    return _table.ToObject<IVOrderType>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
		
        #endregion

        #region InsertIVOrderType
        /// <summary>
        /// This method inserts a new IVordertype object.
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <param name="_IVOrderType">IVordertype class object</param>
        /// </summary>
        
        public bool InsertOnSubmit(string schema, IVOrderType _IVOrderType)
        {
            try
            {
				// OrderTypeId is inserted from the object, so the caller supplies the key value.
				string query = "INSERT INTO " + schema + ".[IVOrderType](OrderTypeId, TypeName, TextColor, BackColor) " +
								"VALUES(@OrderTypeId, @TypeName, @TextColor, @BackColor)";
				
				_dataContext.ExecuteNonQuery(query, 
					"@OrderTypeId", _IVOrderType.OrderTypeId, "@TypeName", _IVOrderType.TypeName, "@TextColor", _IVOrderType.TextColor, "@BackColor", _IVOrderType.BackColor);
                // Returns true whenever ExecuteNonQuery completes, whatever it reports; failures
                // appear only as exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts item by item; an exception stops the loop with earlier items already sent, an
        /// empty list does nothing, and a null list throws.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrderType> _IVOrderTypes)
        {
            foreach (IVOrderType item in _IVOrderTypes)
            {
                InsertOnSubmit(schema, item);
            }
        }
        
        #endregion

        #region UpdateIVOrderType
        /// <summary>
        /// This method updates an existing IVordertype object.
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <param name="_IVOrderType">IVordertype class object</param>
        /// </summary>
        public int Update(string schema, IVOrderType _IVOrderType)
        {
            try
            {
				// OrderTypeId is only the match key; TypeName, TextColor and BackColor are
				// replaced with the object's values.
				string query = "UPDATE " + schema + ".[IVOrderType] SET TypeName=@TypeName, TextColor=@TextColor, BackColor=@BackColor" +
								" WHERE OrderTypeId=@OrderTypeId";
				
				return _dataContext.ExecuteNonQuery(query, 
					"@TypeName", _IVOrderType.TypeName, "@TextColor", _IVOrderType.TextColor, "@BackColor", _IVOrderType.BackColor, "@OrderTypeId", _IVOrderType.OrderTypeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update results are not checked, so items whose key matches nothing go unnoticed; the
        /// first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVOrderType> _IVOrderTypes)
        {
            foreach (IVOrderType item in _IVOrderTypes)
            {
                Update(schema, item);
            }
        }
		
        public int Update(string schema, IVOrderType _IVOrderType, string condition)
        {
            try
            {
				string query = "UPDATE " + schema + ".[IVOrderType] SET OrderTypeId=@OrderTypeId, TypeName=@TypeName, TextColor=@TextColor, BackColor=@BackColor " + condition;
				
				return _dataContext.ExecuteNonQuery(query, 
				"@OrderTypeId", _IVOrderType.OrderTypeId, "@TypeName", _IVOrderType.TypeName, "@TextColor", _IVOrderType.TextColor, "@BackColor", _IVOrderType.BackColor);	
            }
            catch
            {
                throw;
            }
        }
		
		
        #endregion

        #region DeleteIVOrderType
        /// <summary>
        /// This method deletes a IVordertype object.
        /// <param name="schema">parameter is schema name (QuaveRex)</param>
        /// <param name="OrderTypeId">IVordertype key</param>
        /// </summary>
        public int DeleteOnSubmit(string schema, int OrderTypeId)
        {
            try
            {
				string query = "DELETE FROM " + schema + ".[IVOrderType] WHERE OrderTypeId=@OrderTypeId";
				
				// Returns ExecuteNonQuery's result unchanged.
				return _dataContext.ExecuteNonQuery(query, "@OrderTypeId", OrderTypeId);
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, IVOrderType _IVOrderType)
        {
            try
            {
				string query = "DELETE FROM " + schema + ".[IVOrderType] WHERE OrderTypeId=@OrderTypeId";
				
                // Only OrderTypeId is taken from the object; its other fields play no part in the
                // delete.
                return _dataContext.ExecuteNonQuery(query, "@OrderTypeId", _IVOrderType.OrderTypeId);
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
                // No alias exists here, so A. prefixes fail; an empty condition deletes every row
                // in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes one item per statement; if one fails, earlier ones stay deleted and the rest are
        /// skipped.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrderType> _IVOrderTypes)
        {
            foreach (IVOrderType item in _IVOrderTypes)
            {
                DeleteOnSubmit(schema, item);
            }
        }
        
        #endregion
        #endregion
    }
    #endregion
}
