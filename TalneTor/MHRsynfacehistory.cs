/*
 * Reads and writes rows of the HRSynFaceHistory table through an injected IDataContext. The schema
 * name is passed on each call and placed in front of the bracketed table name, so "dbo" targets
 * dbo.[HRSynFaceHistory]. Reads return either raw DataTables or HRSynFaceHistory objects. Writes
 * send parameterized INSERT, UPDATE and DELETE statements keyed on the Guid Id column. The batch
 * methods loop over the single-row methods, one statement per item, and every method lets
 * data-context exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;


namespace TalneTor
{    
	/// <summary>
	/// Contract for access to HRSynFaceHistory rows by Guid Id. Every overload that takes a
	/// condition appends that text verbatim after the table name.
	/// </summary>
	public interface IHRsynfacehistory
    {
	    DataTable GetDataTable(string schema);
	    DataTable GetDataTable(string schema, string condition, params object[] parameters);
	    List<HRSynFaceHistory> GetListObject(string schema);
	    List<HRSynFaceHistory> GetListObject(string schema, string condition, params object[] parameters);
	    List<HRSynFaceHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	    HRSynFaceHistory GetObject(string schema, Guid Id);
	    HRSynFaceHistory GetObject(string schema, string condition, params object[] parameters);
	    HRSynFaceHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
	    bool InsertOnSubmit(string schema, HRSynFaceHistory _HRSynFaceHistory);
	    void InsertAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys);
	    int Update(string schema, HRSynFaceHistory _HRSynFaceHistory);
	    void UpdateAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys);
	    int Update(string schema, HRSynFaceHistory _HRSynFaceHistory, string condition);
	    int DeleteOnSubmit(string schema, Guid Id);
	    int DeleteOnSubmit(string schema, HRSynFaceHistory _HRSynFaceHistory);
	    int DeleteOnSubmit(string schema, string condition, params object[] parameters);
	    void DeleteAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys);
    }
	
    public class MHRsynfacehistory : IHRsynfacehistory
    {
	#region FUNCTION
		
        /// <summary>
        /// This is the only field: every statement goes through it, and the class keeps nothing
        /// between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MHRsynfacehistory(IDataContext dataContext)
        {
		    _dataContext = dataContext;    
        }
        
        #region " GetDataTable "
        
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSynFaceHistory]");
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition is appended after the table name with no alias. It must start with its own
        /// keyword, such as WHERE or ORDER BY, and cannot refer to A the way the aliased overloads
        /// can. An empty condition reads the whole table.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
           try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSynFaceHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetListObject "
        
        public List<HRSynFaceHistory> GetListObject(string schema)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRSynFaceHistory] A";
                return _dataContext.Query<HRSynFaceHistory>(sql, null).ToList();        
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The table is aliased A here, so a condition such as "WHERE A.SyncResult = ..." resolves.
        /// The parameter array is first converted by SqlParamBuilder.Build, and then Query maps
        /// each row onto an HRSynFaceHistory.
        /// </summary>
        public List<HRSynFaceHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRSynFaceHistory] A " + condition;
                return _dataContext.Query<HRSynFaceHistory>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        
        #region " GetListObjectLimit "
        
        /// <summary>
        /// The columns text is placed directly after SELECT, so it can be "*" or a list such as
        /// "A.Id, A.SyncDate". The resulting DataTable is then mapped with ToList.
        /// </summary>
        public List<HRSynFaceHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Only take decides the branch, and skip is ignored whenever take is zero or
                // below. For example, take=0 with skip=10 reads every matching row through
                // GetData. With take=20 and skip=40, GetDataRows is called with skip 40 and take
                // 20.
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSynFaceHistory] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRSynFaceHistory] A " + condition, skip, take, parameters);
                return data.ToList<HRSynFaceHistory>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetObject "
        
        public HRSynFaceHistory GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRSynFaceHistory] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<HRSynFaceHistory>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }
        
        public HRSynFaceHistory GetObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRSynFaceHistory] A " + condition;
                return _dataContext.QuerySingle<HRSynFaceHistory>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns null when the query yields no rows; otherwise the whole table is handed to
        /// ToObject for conversion.
        /// </summary>
        public HRSynFaceHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
           try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSynFaceHistory] A " + condition, parameters);
                if (data.Rows.Count > 0)
                    return data.ToObject<HRSynFaceHistory>();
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
        /// The parameter array alternates placeholder name and value. Only SyncDate goes through
        /// ConvertDateString before binding; the other fields are bound as they are. The method
        /// returns true whenever the statement runs, so a failure shows up only as an exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSynFaceHistory _HRSynFaceHistory)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRSynFaceHistory](Id, CCCode, FK_Machine, MachineGroup, SyncDate, SyncResult) VALUES(@Id, @CCCode, @FK_Machine, @MachineGroup, @SyncDate, @SyncResult)",
                new object[] { "@Id", _HRSynFaceHistory.Id, "@CCCode", _HRSynFaceHistory.CCCode, "@FK_Machine", _HRSynFaceHistory.FK_Machine, "@MachineGroup", _HRSynFaceHistory.MachineGroup, "@SyncDate", _dataContext.ConvertDateString(_HRSynFaceHistory.SyncDate), "@SyncResult", _HRSynFaceHistory.SyncResult });
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is inserted with its own statement, and no transaction is opened here. If one
        /// insert throws, the loop stops and later items are not attempted. An empty list does
        /// nothing, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys)
        {           
            foreach (HRSynFaceHistory e in _HRSynFaceHistorys)
            {
                InsertOnSubmit(schema, e);
            }
        }        
        #endregion

        #region " Update "
        
        /// <summary>
        /// Matches the row on Id and rewrites every other column from the object, SyncDate
        /// included, so the object must carry current values for all of them. The returned count of
        /// affected rows is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, HRSynFaceHistory _HRSynFaceHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSynFaceHistory] SET CCCode=@CCCode, FK_Machine=@FK_Machine, MachineGroup=@MachineGroup, SyncDate=@SyncDate, SyncResult=@SyncResult WHERE Id=@Id",
		        new object[] { "@CCCode", _HRSynFaceHistory.CCCode, "@FK_Machine", _HRSynFaceHistory.FK_Machine, "@MachineGroup", _HRSynFaceHistory.MachineGroup, "@SyncDate", _dataContext.ConvertDateString(_HRSynFaceHistory.SyncDate), "@SyncResult", _HRSynFaceHistory.SyncResult, "@Id", _HRSynFaceHistory.Id });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The counts returned by Update are discarded, so an Id with no matching row passes
        /// silently here.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys)
        {           
            foreach (HRSynFaceHistory e in _HRSynFaceHistorys)
            {
	            Update(schema, e);
            }
        }
	
        public int Update(string schema, HRSynFaceHistory _HRSynFaceHistory, string condition)
        {
        	try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSynFaceHistory] SET Id=@Id, CCCode=@CCCode, FK_Machine=@FK_Machine, MachineGroup=@MachineGroup, SyncDate=@SyncDate, SyncResult=@SyncResult " + condition,
                    new object[] { "@Id", _HRSynFaceHistory.Id, "@CCCode", _HRSynFaceHistory.CCCode, "@FK_Machine", _HRSynFaceHistory.FK_Machine, "@MachineGroup", _HRSynFaceHistory.MachineGroup, "@SyncDate", _dataContext.ConvertDateString(_HRSynFaceHistory.SyncDate), "@SyncResult", _HRSynFaceHistory.SyncResult });
            }
            catch
            {
                throw;
            }
        }
        #endregion
	
        #region " DeleteOnSubmit "
        
        public int DeleteOnSubmit(string schema, Guid Id)
        {
           try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSynFaceHistory] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, HRSynFaceHistory _HRSynFaceHistory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSynFaceHistory] WHERE Id=@Id", new object[] { "@Id", _HRSynFaceHistory.Id });            
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition and parameters go straight to ExecuteNonQuery, so the parameters use the
        /// same alternating name/value layout that the insert builds. The table has no alias A
        /// here.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSynFaceHistory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Deletes by each item's Id, one statement per item. The counts are discarded, and a throw
        /// stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys)
        {
            foreach (HRSynFaceHistory e in _HRSynFaceHistorys)
            {
                DeleteOnSubmit(schema, e);
            }
        }
	    #endregion
	
    #endregion
    }
}
