/*
 * Stores and updates rows of the HRTimekeepingMachinePending table through an injected
 * IDataContext. Each row is keyed by a Guid PendingID and holds employee and machine fields along
 * with RetryCount, LastError and LastTryTime. The schema is given on each call and joined to the
 * bracketed table name. Reads return DataTables or HRTimekeepingMachinePending objects. Writes are
 * parameterized statements whose two date values, LastTryTime and CreatedDate, are passed through
 * ConvertDateString before binding. Batch methods loop over the single-row calls, and every method
 * lets data-context exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;


namespace TalneTor
{    
	/// <summary>
	/// Rows are addressed by a Guid PendingID. Because the key is not a string, the key overloads
	/// of GetObject and DeleteOnSubmit cannot be confused with the condition overloads.
	/// </summary>
	public interface IHRtimekeepingmachinepending
    {
	    DataTable GetDataTable(string schema);
	    DataTable GetDataTable(string schema, string condition, params object[] parameters);
	    List<HRTimekeepingMachinePending> GetListObject(string schema);
	    List<HRTimekeepingMachinePending> GetListObject(string schema, string condition, params object[] parameters);
	    List<HRTimekeepingMachinePending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	    HRTimekeepingMachinePending GetObject(string schema, Guid PendingID);
	    HRTimekeepingMachinePending GetObject(string schema, string condition, params object[] parameters);
	    HRTimekeepingMachinePending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
	    bool InsertOnSubmit(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending);
	    void InsertAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings);
	    int Update(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending);
	    void UpdateAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings);
	    int Update(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending, string condition);
	    int DeleteOnSubmit(string schema, Guid PendingID);
	    int DeleteOnSubmit(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending);
	    int DeleteOnSubmit(string schema, string condition, params object[] parameters);
	    void DeleteAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings);
    }
	
    public class MHRtimekeepingmachinepending : IHRtimekeepingmachinepending
    {
	#region FUNCTION
		
        /// <summary>
        /// This is the only field; all reads and writes are sent through it.
        /// </summary>
        private IDataContext _dataContext;
        public MHRtimekeepingmachinepending(IDataContext dataContext)
        {
		    _dataContext = dataContext;    
        }
        
        #region " GetDataTable "
        
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachinePending]");
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition is appended after the unaliased table name. It must include its own
        /// keyword such as WHERE, and an empty condition returns the whole table.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
           try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachinePending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetListObject "
        
        public List<HRTimekeepingMachinePending> GetListObject(string schema)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachinePending] A";
                return _dataContext.Query<HRTimekeepingMachinePending>(sql, null).ToList();        
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// With the table aliased A, the condition may qualify columns, for example "WHERE
        /// A.RetryCount &lt; ...". The parameters are passed through SqlParamBuilder.Build before
        /// Query maps the rows.
        /// </summary>
        public List<HRTimekeepingMachinePending> GetListObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachinePending] A " + condition;
                return _dataContext.Query<HRTimekeepingMachinePending>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        
        #region " GetListObjectLimit "
        
        /// <summary>
        /// The columns text follows SELECT verbatim. The selected columns are then mapped onto
        /// HRTimekeepingMachinePending objects by ToList.
        /// </summary>
        public List<HRTimekeepingMachinePending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Paging is chosen by take alone. For example, take=0 or any negative take reads
                // every matching row even if skip is 50. With take=25 and skip=50, GetDataRows is
                // called with skip 50 and take 25.
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachinePending] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachinePending] A " + condition, skip, take, parameters);
                return data.ToList<HRTimekeepingMachinePending>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetObject "
        
        public HRTimekeepingMachinePending GetObject(string schema, Guid PendingID)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachinePending] A WHERE PendingID=@PendingID ";
                return _dataContext.QuerySingle<HRTimekeepingMachinePending>(sql, new { PendingID });
            }
            catch
            {
                throw;
            }
        }
        
        public HRTimekeepingMachinePending GetObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachinePending] A " + condition;
                return _dataContext.QuerySingle<HRTimekeepingMachinePending>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns null when the query finds no rows; otherwise ToObject converts the table.
        /// </summary>
        public HRTimekeepingMachinePending GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
           try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachinePending] A " + condition, parameters);
                if (data.Rows.Count > 0)
                    return data.ToObject<HRTimekeepingMachinePending>();
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " InsertOnSubmit "
        
        /// <summary>
        /// Writes all thirteen columns in one statement, with name/value pairs alternating in the
        /// array. LastTryTime and CreatedDate are converted by ConvertDateString, and every other
        /// value, including RetryCount, SyncFace and SyncFingerprint, is bound as the object holds
        /// it. The result is true whenever no exception occurs.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRTimekeepingMachinePending](PendingID, MaCC, EmployeeID, ShortName, MachineID, GroupMachine, SyncFace, SyncFingerprint, RetryCount, LastError, LastTryTime, CreatedDate, ReplyToUser) VALUES(@PendingID, @MaCC, @EmployeeID, @ShortName, @MachineID, @GroupMachine, @SyncFace, @SyncFingerprint, @RetryCount, @LastError, @LastTryTime, @CreatedDate, @ReplyToUser)",
                new object[] { "@PendingID", _HRTimekeepingMachinePending.PendingID, "@MaCC", _HRTimekeepingMachinePending.MaCC, "@EmployeeID", _HRTimekeepingMachinePending.EmployeeID, "@ShortName", _HRTimekeepingMachinePending.ShortName, "@MachineID", _HRTimekeepingMachinePending.MachineID, "@GroupMachine", _HRTimekeepingMachinePending.GroupMachine, "@SyncFace", _HRTimekeepingMachinePending.SyncFace, "@SyncFingerprint", _HRTimekeepingMachinePending.SyncFingerprint, "@RetryCount", _HRTimekeepingMachinePending.RetryCount, "@LastError", _HRTimekeepingMachinePending.LastError, "@LastTryTime", _dataContext.ConvertDateString(_HRTimekeepingMachinePending.LastTryTime), "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachinePending.CreatedDate), "@ReplyToUser", _HRTimekeepingMachinePending.ReplyToUser });
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item gets its own insert, and no transaction is opened here. An exception stops the
        /// loop, so the items after the failing one are not inserted. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings)
        {           
            foreach (HRTimekeepingMachinePending e in _HRTimekeepingMachinePendings)
            {
                InsertOnSubmit(schema, e);
            }
        }        
        #endregion

        #region " Update "
        
        /// <summary>
        /// Matches on PendingID and replaces all twelve other columns from the object. CreatedDate,
        /// RetryCount and LastError therefore take whatever the object holds, so a partly filled
        /// object overwrites the stored values. The return is the affected-row count, 0 when the
        /// PendingID is not present.
        /// </summary>
        public int Update(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingMachinePending] SET MaCC=@MaCC, EmployeeID=@EmployeeID, ShortName=@ShortName, MachineID=@MachineID, GroupMachine=@GroupMachine, SyncFace=@SyncFace, SyncFingerprint=@SyncFingerprint, RetryCount=@RetryCount, LastError=@LastError, LastTryTime=@LastTryTime, CreatedDate=@CreatedDate, ReplyToUser=@ReplyToUser WHERE PendingID=@PendingID",
		        new object[] { "@MaCC", _HRTimekeepingMachinePending.MaCC, "@EmployeeID", _HRTimekeepingMachinePending.EmployeeID, "@ShortName", _HRTimekeepingMachinePending.ShortName, "@MachineID", _HRTimekeepingMachinePending.MachineID, "@GroupMachine", _HRTimekeepingMachinePending.GroupMachine, "@SyncFace", _HRTimekeepingMachinePending.SyncFace, "@SyncFingerprint", _HRTimekeepingMachinePending.SyncFingerprint, "@RetryCount", _HRTimekeepingMachinePending.RetryCount, "@LastError", _HRTimekeepingMachinePending.LastError, "@LastTryTime", _dataContext.ConvertDateString(_HRTimekeepingMachinePending.LastTryTime), "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachinePending.CreatedDate), "@ReplyToUser", _HRTimekeepingMachinePending.ReplyToUser, "@PendingID", _HRTimekeepingMachinePending.PendingID });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update's counts are discarded, so missing rows go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings)
        {           
            foreach (HRTimekeepingMachinePending e in _HRTimekeepingMachinePendings)
            {
	            Update(schema, e);
            }
        }
	
        /// <summary>
        /// Sets all thirteen columns, PendingID included, on every row the condition matches. If
        /// the condition matches several rows, they all end up with the same PendingID. The
        /// condition must start with WHERE, and an empty one rewrites the whole table. Only the
        /// entity's thirteen placeholders are bound, so the condition can refer only to those
        /// names.
        /// </summary>
        public int Update(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending, string condition)
        {
        	try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingMachinePending] SET PendingID=@PendingID, MaCC=@MaCC, EmployeeID=@EmployeeID, ShortName=@ShortName, MachineID=@MachineID, GroupMachine=@GroupMachine, SyncFace=@SyncFace, SyncFingerprint=@SyncFingerprint, RetryCount=@RetryCount, LastError=@LastError, LastTryTime=@LastTryTime, CreatedDate=@CreatedDate, ReplyToUser=@ReplyToUser " + condition,
                    new object[] { "@PendingID", _HRTimekeepingMachinePending.PendingID, "@MaCC", _HRTimekeepingMachinePending.MaCC, "@EmployeeID", _HRTimekeepingMachinePending.EmployeeID, "@ShortName", _HRTimekeepingMachinePending.ShortName, "@MachineID", _HRTimekeepingMachinePending.MachineID, "@GroupMachine", _HRTimekeepingMachinePending.GroupMachine, "@SyncFace", _HRTimekeepingMachinePending.SyncFace, "@SyncFingerprint", _HRTimekeepingMachinePending.SyncFingerprint, "@RetryCount", _HRTimekeepingMachinePending.RetryCount, "@LastError", _HRTimekeepingMachinePending.LastError, "@LastTryTime", _dataContext.ConvertDateString(_HRTimekeepingMachinePending.LastTryTime), "@CreatedDate", _dataContext.ConvertDateString(_HRTimekeepingMachinePending.CreatedDate), "@ReplyToUser", _HRTimekeepingMachinePending.ReplyToUser });
            }
            catch
            {
                throw;
            }
        }
        #endregion
	
        #region " DeleteOnSubmit "
        
        /// <summary>
        /// Removes at most the rows whose PendingID equals the given Guid and returns how many were
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid PendingID)
        {
           try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachinePending] WHERE PendingID=@PendingID", new object[] { "@PendingID", PendingID });
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Only the entity's PendingID is read; its other fields play no part in the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachinePending] WHERE PendingID=@PendingID", new object[] { "@PendingID", _HRTimekeepingMachinePending.PendingID });            
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The caller's parameters reach ExecuteNonQuery unchanged in the alternating name/value
        /// layout. The condition cannot use the alias A and must start with WHERE. An empty
        /// condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachinePending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Deletes each item by its PendingID, one statement per item. The counts are discarded,
        /// and a throw stops the loop with the later items not yet deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings)
        {
            foreach (HRTimekeepingMachinePending e in _HRTimekeepingMachinePendings)
            {
                DeleteOnSubmit(schema, e);
            }
        }
	    #endregion
	
    #endregion
    }
}
