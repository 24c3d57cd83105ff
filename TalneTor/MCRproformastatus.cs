/*
 * Reads and writes rows of the CRProformaStatus table, in a schema named on each call, through the
 * IDataContext given to the constructor, which is the only state the methods share. Each query is
 * built by joining the schema name, the table name and, for the condition overloads, a SQL
 * fragment written by the caller, with values passed alongside as parameters. Read methods turn
 * each DataRow into a CRProformaStatus in one of two ways: by copying the nine columns by hand, or
 * through the ToList and ToObject extensions. Write methods send one statement per entity, and the
 * AllSubmit methods loop over a list calling the single-item versions. Every try block rethrows
 * what the data context raises, so failures reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements ICRproformastatus for the CRProformaStatus table. Each call names its own schema,
    /// so one instance can serve any schema.
    /// </summary>
    public class MCRproformastatus : ICRproformastatus
    {
        #region Public Declarations

        /// <summary>
        /// Set once in the constructor and used by every method for all reads and writes; nothing
        /// reassigns it.
        /// </summary>
        IDataContext _dataContext;

        #endregion Public Declarations

        #region Constructors

        /// <summary>
        /// Stores the context as given; every query in the class goes through it.
        /// </summary>
        public MCRproformastatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #endregion Constructors

        #region Entity Methods

        /// <summary>
        /// Returns the raw table with every column and row. The schema goes straight into the text,
        /// so "dbo" yields SELECT * FROM dbo.[CRProformaStatus].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
			{
			    return _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaStatus]" );
			}
            catch 
			{
			    throw;
			}
        } 

        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
			{
			    return _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaStatus] " + condition, parameters );
			}
            catch 
			{
			    throw;
			}
        } 

        /// <summary>
        /// Builds one entity per row, in the order the table returns them. An empty table gives an
        /// empty list, never null.
        /// </summary>
        public List<CRProformaStatus> GetListObject(string schema)
        {
            try
			{
			    DataTable _DataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaStatus]");
                List<CRProformaStatus> _CRProformaStatusList = new List<CRProformaStatus>();
                CRProformaStatus _CRProformaStatus;
                                
                foreach (DataRow _DataRow in _DataTable.Rows)
				{
                    _CRProformaStatus = new CRProformaStatus();
                    
                    // Each column is copied only when it holds a value; a DBNull leaves the
                    // property as a new CRProformaStatus has it. Reading a column that the table
                    // lacks would throw, so the query must select every column named here.
                    if (_DataRow["ProformaStatusId"] != null && _DataRow["ProformaStatusId"] != System.DBNull.Value)
                        _CRProformaStatus.ProformaStatusId = Convert.ToInt32(_DataRow["ProformaStatusId"]);        
                    
                    if (_DataRow["ProformaStatusName"] != null && _DataRow["ProformaStatusName"] != System.DBNull.Value)
                        _CRProformaStatus.ProformaStatusName = Convert.ToString(_DataRow["ProformaStatusName"]);        
                    
                    if (_DataRow["TextColor"] != null && _DataRow["TextColor"] != System.DBNull.Value)
                        _CRProformaStatus.TextColor = Convert.ToString(_DataRow["TextColor"]);        
                    
                    if (_DataRow["BackColor"] != null && _DataRow["BackColor"] != System.DBNull.Value)
                        _CRProformaStatus.BackColor = Convert.ToString(_DataRow["BackColor"]);        
                    
                    // Convert.ToBoolean throws on a value it cannot convert, such as a non-numeric
                    // string, and that aborts the whole list.
                    if (_DataRow["Inactive"] != null && _DataRow["Inactive"] != System.DBNull.Value)
                        _CRProformaStatus.Inactive = Convert.ToBoolean(_DataRow["Inactive"]);        
                    
                    if (_DataRow["CreateUser"] != null && _DataRow["CreateUser"] != System.DBNull.Value)
                        _CRProformaStatus.CreateUser = Convert.ToString(_DataRow["CreateUser"]);        
                    
                    if (_DataRow["CreateDate"] != null && _DataRow["CreateDate"] != System.DBNull.Value)
                        _CRProformaStatus.CreateDate = Convert.ToDateTime(_DataRow["CreateDate"]);        
                    
                    if (_DataRow["ModifyUser"] != null && _DataRow["ModifyUser"] != System.DBNull.Value)
                        _CRProformaStatus.ModifyUser = Convert.ToString(_DataRow["ModifyUser"]);        
                    
                    if (_DataRow["ModifyDate"] != null && _DataRow["ModifyDate"] != System.DBNull.Value)
                        _CRProformaStatus.ModifyDate = Convert.ToDateTime(_DataRow["ModifyDate"]);        
                    
                    // Added after all nine columns are checked, so a row whose columns are all
                    // null still yields an entity holding default values.
                    _CRProformaStatusList.Add(_CRProformaStatus);
                }
                
                return _CRProformaStatusList;
			}
            catch 
			{
			    throw;
			}
        }
        
		/// <summary>
		/// Same mapping as the overload above, but the table is aliased A. The condition can
		/// therefore say "WHERE A.Inactive=0" or add an ORDER BY, and parameters pass unchanged to
		/// GetData.
		/// </summary>
		public List<CRProformaStatus> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
			{
			    DataTable _DataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProformaStatus] A " + condition, parameters);
                List<CRProformaStatus> _CRProformaStatusList = new List<CRProformaStatus>();
                CRProformaStatus _CRProformaStatus;
                                
                foreach (DataRow _DataRow in _DataTable.Rows)
				{
                    _CRProformaStatus = new CRProformaStatus();
                    
                    if (_DataRow["ProformaStatusId"] != null && _DataRow["ProformaStatusId"] != System.DBNull.Value)
                        _CRProformaStatus.ProformaStatusId = Convert.ToInt32(_DataRow["ProformaStatusId"]);        
                    
                    if (_DataRow["ProformaStatusName"] != null && _DataRow["ProformaStatusName"] != System.DBNull.Value)
                        _CRProformaStatus.ProformaStatusName = Convert.ToString(_DataRow["ProformaStatusName"]);        
                    
                    if (_DataRow["TextColor"] != null && _DataRow["TextColor"] != System.DBNull.Value)
                        _CRProformaStatus.TextColor = Convert.ToString(_DataRow["TextColor"]);        
                    
                    if (_DataRow["BackColor"] != null && _DataRow["BackColor"] != System.DBNull.Value)
                        _CRProformaStatus.BackColor = Convert.ToString(_DataRow["BackColor"]);        
                    
                    if (_DataRow["Inactive"] != null && _DataRow["Inactive"] != System.DBNull.Value)
                        _CRProformaStatus.Inactive = Convert.ToBoolean(_DataRow["Inactive"]);        
                    
                    if (_DataRow["CreateUser"] != null && _DataRow["CreateUser"] != System.DBNull.Value)
                        _CRProformaStatus.CreateUser = Convert.ToString(_DataRow["CreateUser"]);        
                    
                    if (_DataRow["CreateDate"] != null && _DataRow["CreateDate"] != System.DBNull.Value)
                        _CRProformaStatus.CreateDate = Convert.ToDateTime(_DataRow["CreateDate"]);        
                    
                    if (_DataRow["ModifyUser"] != null && _DataRow["ModifyUser"] != System.DBNull.Value)
                        _CRProformaStatus.ModifyUser = Convert.ToString(_DataRow["ModifyUser"]);        
                    
                    if (_DataRow["ModifyDate"] != null && _DataRow["ModifyDate"] != System.DBNull.Value)
                        _CRProformaStatus.ModifyDate = Convert.ToDateTime(_DataRow["ModifyDate"]);        
                    
                    _CRProformaStatusList.Add(_CRProformaStatus);
                }
                
                return _CRProformaStatusList;
			}
            catch 
			{
			    throw;
			}
        }     
        
        /// <summary>
        /// Lets the caller choose the selected columns, for example "A.ProformaStatusId,
        /// A.ProformaStatusName", and converts rows with the ToList extension instead of the
        /// hand-written mapping.
        /// </summary>
        public List<CRProformaStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
			{
				DataTable _DataTable;
			    // When take is zero or negative, the whole result is fetched and skip is ignored,
			    // so take=0, skip=5 reads every row. Otherwise skip and take are handed to
			    // GetDataRows, for example skip=20, take=10.
			    if (take <= 0 || (take == 0 && skip == 0))
					_DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProformaStatus] A " + condition, parameters);
				else
			        _DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRProformaStatus] A " + condition, skip, take, parameters);
				return _DataTable.ToList<CRProformaStatus>();
        	}
            catch 
			{
			    throw;
			}
        }

        public CRProformaStatus GetObject(string schema, int ProformaStatusId)
        {            
			try
			{
		        DataTable _DataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaStatus] where ProformaStatusId=@ProformaStatusId",  "@ProformaStatusId",ProformaStatusId);
	            if(_DataTable.Rows.Count > 0)
	            {
	                CRProformaStatus _CRProformaStatus = new CRProformaStatus();	                                
	                // The loop runs at most once: the break after the first row means only the
	                // first returned row is copied, even if several share the id.
	                foreach (DataRow _DataRow in _DataTable.Rows)
					{
                        if (_DataRow["ProformaStatusId"] != null && _DataRow["ProformaStatusId"] != System.DBNull.Value)
                            _CRProformaStatus.ProformaStatusId = Convert.ToInt32(_DataRow["ProformaStatusId"]);
	                
                        if (_DataRow["ProformaStatusName"] != null && _DataRow["ProformaStatusName"] != System.DBNull.Value)
                            _CRProformaStatus.ProformaStatusName = Convert.ToString(_DataRow["ProformaStatusName"]);
	                
                        if (_DataRow["TextColor"] != null && _DataRow["TextColor"] != System.DBNull.Value)
                            _CRProformaStatus.TextColor = Convert.ToString(_DataRow["TextColor"]);
	                
                        if (_DataRow["BackColor"] != null && _DataRow["BackColor"] != System.DBNull.Value)
                            _CRProformaStatus.BackColor = Convert.ToString(_DataRow["BackColor"]);
	                
                        if (_DataRow["Inactive"] != null && _DataRow["Inactive"] != System.DBNull.Value)
                            _CRProformaStatus.Inactive = Convert.ToBoolean(_DataRow["Inactive"]);
	                
                        if (_DataRow["CreateUser"] != null && _DataRow["CreateUser"] != System.DBNull.Value)
                            _CRProformaStatus.CreateUser = Convert.ToString(_DataRow["CreateUser"]);
	                
                        if (_DataRow["CreateDate"] != null && _DataRow["CreateDate"] != System.DBNull.Value)
                            _CRProformaStatus.CreateDate = Convert.ToDateTime(_DataRow["CreateDate"]);
	                
                        if (_DataRow["ModifyUser"] != null && _DataRow["ModifyUser"] != System.DBNull.Value)
                            _CRProformaStatus.ModifyUser = Convert.ToString(_DataRow["ModifyUser"]);
	                
                        if (_DataRow["ModifyDate"] != null && _DataRow["ModifyDate"] != System.DBNull.Value)
                            _CRProformaStatus.ModifyDate = Convert.ToDateTime(_DataRow["ModifyDate"]);
	                
						break;
					}          
                    return _CRProformaStatus;
	            }
	            return null;
			}
            catch 
			{
			    throw;
			}
        }

		/// <summary>
		/// Same single-row mapping, with the caller's condition applied on alias A. When several
		/// rows match, only the first in result order is returned, so an ORDER BY in the condition
		/// decides which one.
		/// </summary>
		public CRProformaStatus GetObject(string schema, string condition, params Object[] parameters)
        {            
			try
			{
		        DataTable _DataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProformaStatus] A " + condition, parameters);
	            if(_DataTable.Rows.Count > 0)
	            {
	                CRProformaStatus _CRProformaStatus = new CRProformaStatus();
	                
	                foreach (DataRow _DataRow in _DataTable.Rows)
					{
                        if (_DataRow["ProformaStatusId"] != null && _DataRow["ProformaStatusId"] != System.DBNull.Value)
                            _CRProformaStatus.ProformaStatusId = Convert.ToInt32(_DataRow["ProformaStatusId"]);
	                
                        if (_DataRow["ProformaStatusName"] != null && _DataRow["ProformaStatusName"] != System.DBNull.Value)
                            _CRProformaStatus.ProformaStatusName = Convert.ToString(_DataRow["ProformaStatusName"]);
	                
                        if (_DataRow["TextColor"] != null && _DataRow["TextColor"] != System.DBNull.Value)
                            _CRProformaStatus.TextColor = Convert.ToString(_DataRow["TextColor"]);
	                
                        if (_DataRow["BackColor"] != null && _DataRow["BackColor"] != System.DBNull.Value)
                            _CRProformaStatus.BackColor = Convert.ToString(_DataRow["BackColor"]);
	                
                        if (_DataRow["Inactive"] != null && _DataRow["Inactive"] != System.DBNull.Value)
                            _CRProformaStatus.Inactive = Convert.ToBoolean(_DataRow["Inactive"]);
	                
                        if (_DataRow["CreateUser"] != null && _DataRow["CreateUser"] != System.DBNull.Value)
                            _CRProformaStatus.CreateUser = Convert.ToString(_DataRow["CreateUser"]);
	                
                        if (_DataRow["CreateDate"] != null && _DataRow["CreateDate"] != System.DBNull.Value)
                            _CRProformaStatus.CreateDate = Convert.ToDateTime(_DataRow["CreateDate"]);
	                
                        if (_DataRow["ModifyUser"] != null && _DataRow["ModifyUser"] != System.DBNull.Value)
                            _CRProformaStatus.ModifyUser = Convert.ToString(_DataRow["ModifyUser"]);
	                
                        if (_DataRow["ModifyDate"] != null && _DataRow["ModifyDate"] != System.DBNull.Value)
                            _CRProformaStatus.ModifyDate = Convert.ToDateTime(_DataRow["ModifyDate"]);
	                
						break;
					}          
                    return _CRProformaStatus;
	            }
	            return null;
			}
            catch 
			{
			    throw;
			}
        }

		/// <summary>
		/// Selects only the given columns and converts them through the ToObject extension. Null is
		/// returned before conversion when no row comes back, so ToObject is never handed an empty
		/// table.
		/// </summary>
		public CRProformaStatus GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
			 try
			{
		        DataTable _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProformaStatus] A " + condition, parameters);
	            if(_DataTable.Rows.Count > 0)
	            {
	                return _DataTable.ToObject<CRProformaStatus>();
	            }
	            return null;
			}
            catch 
			{
			    throw;
			}
        }
        
        /// <summary>
        /// The key is written explicitly, so the caller supplies ProformaStatusId. The method
        /// returns true whenever ExecuteNonQuery does not throw, and no path returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRProformaStatus _CRProformaStatus)
        {
            try
			{			
                // Both dates pass through ConvertDateString before binding, while the other values
                // are bound as they are. Each parameter is listed as a name followed by its value,
                // in the same order as the columns.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRProformaStatus](ProformaStatusId, ProformaStatusName, TextColor, BackColor, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@ProformaStatusId, @ProformaStatusName, @TextColor, @BackColor, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)",
                "@ProformaStatusId", _CRProformaStatus.ProformaStatusId, "@ProformaStatusName", _CRProformaStatus.ProformaStatusName, "@TextColor", _CRProformaStatus.TextColor, "@BackColor", _CRProformaStatus.BackColor, "@Inactive", _CRProformaStatus.Inactive, "@CreateUser", _CRProformaStatus.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRProformaStatus.CreateDate), "@ModifyUser", _CRProformaStatus.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRProformaStatus.ModifyDate));
                
                return true;
			}
            catch 
			{
			    throw;
			}
        } 
        
        /// <summary>
        /// Inserts one entity at a time in list order, each as its own statement. An exception
        /// stops the loop: items before the failing one were already sent, and items after it are
        /// not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRProformaStatus> _CRProformaStatuss)
        {
            foreach (CRProformaStatus _CRProformaStatus in _CRProformaStatuss)
                InsertOnSubmit(schema, _CRProformaStatus);
        }        

        /// <summary>
        /// Matches on ProformaStatusId and rewrites every other column from the entity, including
        /// CreateUser and CreateDate. Returns whatever ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, CRProformaStatus _CRProformaStatus)
        {
            try
			{
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProformaStatus] SET ProformaStatusName=@ProformaStatusName, TextColor=@TextColor, BackColor=@BackColor, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE ProformaStatusId=@ProformaStatusId",
                "@ProformaStatusName", _CRProformaStatus.ProformaStatusName, "@TextColor", _CRProformaStatus.TextColor, "@BackColor", _CRProformaStatus.BackColor, "@Inactive", _CRProformaStatus.Inactive, "@CreateUser", _CRProformaStatus.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRProformaStatus.CreateDate), "@ModifyUser", _CRProformaStatus.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRProformaStatus.ModifyDate), "@ProformaStatusId", _CRProformaStatus.ProformaStatusId);
			}
            catch 
			{
			    throw;
			}
        }
        
        /// <summary>
        /// Discards each update's result, so an entity whose id has no row is passed over without
        /// notice. An exception ends the loop partway through the list.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRProformaStatus> _CRProformaStatuss)
        {
            foreach (CRProformaStatus _CRProformaStatus in _CRProformaStatuss)
                Update(schema, _CRProformaStatus);
        }
        
		/// <summary>
		/// Unlike the keyed overload, this also sets ProformaStatusId and writes all values to
		/// every row the condition matches; an empty condition touches the whole table. Only the
		/// nine entity parameters are bound, so the condition can use literals or these @ names but
		/// no extra parameters.
		/// </summary>
		public int Update(string schema, CRProformaStatus _CRProformaStatus, string condition)
        {
            try
			{
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProformaStatus] SET ProformaStatusId=@ProformaStatusId, ProformaStatusName=@ProformaStatusName, TextColor=@TextColor, BackColor=@BackColor, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition,
                "@ProformaStatusId", _CRProformaStatus.ProformaStatusId, "@ProformaStatusName", _CRProformaStatus.ProformaStatusName, "@TextColor", _CRProformaStatus.TextColor, "@BackColor", _CRProformaStatus.BackColor, "@Inactive", _CRProformaStatus.Inactive, "@CreateUser", _CRProformaStatus.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRProformaStatus.CreateDate), "@ModifyUser", _CRProformaStatus.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRProformaStatus.ModifyDate));
            }
            catch 
			{
			    throw;
			}
        }        
        
        public int DeleteOnSubmit(string schema, int ProformaStatusId)
        {
            try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaStatus] WHERE ProformaStatusId=@ProformaStatusId", "@ProformaStatusId",ProformaStatusId);
			}
            catch 
			{
			    throw;
			}
        }
        
		/// <summary>
		/// Only the entity's ProformaStatusId is used; its other properties play no part in
		/// choosing the row.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRProformaStatus _CRProformaStatus)
        {
            try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaStatus] WHERE ProformaStatusId=@ProformaStatusId",
                "@ProformaStatusId", _CRProformaStatus.ProformaStatusId);
            }
            catch 
			{
			    throw;
			}
        }
        
		/// <summary>
		/// The condition is appended with no alias, so it must use bare column names. An empty
		/// condition deletes every row of the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
			{
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaStatus] " + condition, parameters);
            }
            catch 
			{
			    throw;
			}
        }
        			
		/// <summary>
		/// Deletes each entity by its id in list order and discards the results. An exception stops
		/// the loop, and deletes already sent are not undone here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRProformaStatus> _CRProformaStatuss)
        {
            foreach (CRProformaStatus _CRProformaStatus in _CRProformaStatuss)
                DeleteOnSubmit(schema, _CRProformaStatus);
        }
                              
        #endregion Entity Methods
    }
}
