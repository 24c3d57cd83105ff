/*
 * Reads and writes rows of the HRTimekeepingMachineGroup table, which has Id, GroupName and
 * MachineList columns, through an injected IDataContext. The schema name is given on each call and
 * joined to the bracketed table name. Reads return either DataTables or HRTimekeepingMachineGroup
 * objects. Writes are parameterized statements keyed on a string Id. The batch methods loop over
 * the single-row ones, and every method lets data-context exceptions reach the caller unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;


namespace TalneTor
{    
	/// <summary>
	/// The key here is a string Id. As a result, a GetObject or DeleteOnSubmit call with just a
	/// schema and one string resolves to the Id overload, not the condition overload.
	/// </summary>
	public interface IHRtimekeepingmachinegroup
    {
	    DataTable GetDataTable(string schema);
	    DataTable GetDataTable(string schema, string condition, params object[] parameters);
	    List<HRTimekeepingMachineGroup> GetListObject(string schema);
	    List<HRTimekeepingMachineGroup> GetListObject(string schema, string condition, params object[] parameters);
	    List<HRTimekeepingMachineGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
	    HRTimekeepingMachineGroup GetObject(string schema, string Id);
	    HRTimekeepingMachineGroup GetObject(string schema, string condition, params object[] parameters);
	    HRTimekeepingMachineGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
	    bool InsertOnSubmit(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup);
	    void InsertAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups);
	    int Update(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup);
	    void UpdateAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups);
	    int Update(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup, string condition);
	    int DeleteOnSubmit(string schema, string Id);
	    int DeleteOnSubmit(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup);
	    int DeleteOnSubmit(string schema, string condition, params object[] parameters);
	    void DeleteAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups);
    }
	
    public class MHRtimekeepingmachinegroup : IHRtimekeepingmachinegroup
    {
	#region FUNCTION
		
        /// <summary>
        /// This is the only field; every query and statement is sent through it.
        /// </summary>
        private IDataContext _dataContext;
        public MHRtimekeepingmachinegroup(IDataContext dataContext)
        {
		    _dataContext = dataContext;    
        }
        
        #region " GetDataTable "
        
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachineGroup]");
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition follows the table name without the alias A. It must carry its own WHERE or
        /// ORDER BY keyword, and an empty condition returns every row.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
           try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingMachineGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetListObject "
        
        public List<HRTimekeepingMachineGroup> GetListObject(string schema)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachineGroup] A";
                return _dataContext.Query<HRTimekeepingMachineGroup>(sql, null).ToList();        
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The table is aliased A, so the condition may use A-qualified columns. The parameters are
        /// converted by SqlParamBuilder.Build before Query maps the rows onto
        /// HRTimekeepingMachineGroup objects.
        /// </summary>
        public List<HRTimekeepingMachineGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachineGroup] A " + condition;
                return _dataContext.Query<HRTimekeepingMachineGroup>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        
        #region " GetListObjectLimit "
        
        /// <summary>
        /// The columns text is spliced directly after SELECT, so it may be "*" or a list of
        /// A-qualified columns.
        /// </summary>
        public List<HRTimekeepingMachineGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Paging depends only on take. For example, take=-1 or take=0 reads every matching
                // row and ignores skip. With take=10 and skip=30, GetDataRows is called with skip
                // 30 and take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachineGroup] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachineGroup] A " + condition, skip, take, parameters);
                return data.ToList<HRTimekeepingMachineGroup>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetObject "
        
        /// <summary>
        /// C# prefers this overload to the params one when the call supplies a schema and exactly
        /// one string, because it applies without expanding params. So GetObject(schema, "WHERE
        /// ...") looks that text up as an Id. Reaching the condition overload requires at least one
        /// parameter argument.
        /// </summary>
        public HRTimekeepingMachineGroup GetObject(string schema, string Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachineGroup] A WHERE Id=@Id ";
                // The anonymous property Id binds to @Id.
                return _dataContext.QuerySingle<HRTimekeepingMachineGroup>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }
        
        public HRTimekeepingMachineGroup GetObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRTimekeepingMachineGroup] A " + condition;
                return _dataContext.QuerySingle<HRTimekeepingMachineGroup>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// A query with no rows gives null; otherwise the table is converted with ToObject.
        /// </summary>
        public HRTimekeepingMachineGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
           try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTimekeepingMachineGroup] A " + condition, parameters);
                if (data.Rows.Count > 0)
                    return data.ToObject<HRTimekeepingMachineGroup>();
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
        /// The three columns are bound from the object unchanged; MachineList is stored as the
        /// object holds it, with no formatting here. The method returns true whenever no exception
        /// occurs.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRTimekeepingMachineGroup](Id, GroupName, MachineList) VALUES(@Id, @GroupName, @MachineList)",
                new object[] { "@Id", _HRTimekeepingMachineGroup.Id, "@GroupName", _HRTimekeepingMachineGroup.GroupName, "@MachineList", _HRTimekeepingMachineGroup.MachineList });
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One insert per item with no transaction opened here. A throw ends the loop, and the
        /// remaining items are skipped. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups)
        {           
            foreach (HRTimekeepingMachineGroup e in _HRTimekeepingMachineGroups)
            {
                InsertOnSubmit(schema, e);
            }
        }        
        #endregion

        #region " Update "
        
        /// <summary>
        /// Matches on Id and overwrites both GroupName and MachineList. It returns the affected-row
        /// count, which is 0 if the Id is absent.
        /// </summary>
        public int Update(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingMachineGroup] SET GroupName=@GroupName, MachineList=@MachineList WHERE Id=@Id",
		        new object[] { "@GroupName", _HRTimekeepingMachineGroup.GroupName, "@MachineList", _HRTimekeepingMachineGroup.MachineList, "@Id", _HRTimekeepingMachineGroup.Id });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returned counts are ignored, so items whose Id matches no row are not reported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups)
        {           
            foreach (HRTimekeepingMachineGroup e in _HRTimekeepingMachineGroups)
            {
	            Update(schema, e);
            }
        }
	
        public int Update(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup, string condition)
        {
        	try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingMachineGroup] SET Id=@Id, GroupName=@GroupName, MachineList=@MachineList " + condition,
                    new object[] { "@Id", _HRTimekeepingMachineGroup.Id, "@GroupName", _HRTimekeepingMachineGroup.GroupName, "@MachineList", _HRTimekeepingMachineGroup.MachineList });
            }
            catch
            {
                throw;
            }
        }
        #endregion
	
        #region " DeleteOnSubmit "
        
        public int DeleteOnSubmit(string schema, string Id)
        {
           try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachineGroup] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachineGroup] WHERE Id=@Id", new object[] { "@Id", _HRTimekeepingMachineGroup.Id });            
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
                // The parameters are passed as given to ExecuteNonQuery, so they use the
                // alternating name/value layout seen in the insert. The condition cannot use the
                // alias A.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingMachineGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Deletes by each item's Id, one statement per item, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups)
        {
            foreach (HRTimekeepingMachineGroup e in _HRTimekeepingMachineGroups)
            {
                DeleteOnSubmit(schema, e);
            }
        }
	    #endregion
	
    #endregion
    }
}
