/*
 * Reads and writes HRDepartment rows through one IDataContext passed to the constructor, building
 * each SQL statement by concatenating the caller's schema name and, where taken, a column list or
 * a trailing condition around fixed text. Values travel as parameters in three shapes. GetData and
 * ExecuteNonQuery get a flat array alternating names and values, Query and QuerySingle get an
 * array converted by SqlParamBuilder.Build, and the lookup by DepartmentID gets an anonymous
 * object. The list-based insert, update and delete methods call the single-row methods once per
 * element, and each try/catch rethrows with a bare throw, so exceptions reach the caller
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;


namespace TalneTor
{
    /// <summary>
    /// Data access for HRDepartment rows, keyed by DepartmentID.
    /// </summary>
    public class MHRdepartment : IHRdepartment
    {
	#region FUNCTION
		
        /// <summary>
        /// Set once by the constructor and used by every method; the class keeps no other state.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check, so a null argument only shows up as a
        /// NullReferenceException on the first data call.
        /// </summary>
        public MHRdepartment(IDataContext dataContext)
        {
		    _dataContext = dataContext;    
        }
        #region " GetDataTable "
        
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed unquoted in front of the bracketed table name, so "dbo"
                // yields SELECT * FROM dbo.[HRDepartment]; it must already be valid SQL identifier
                // text.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRDepartment]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace; the same
                // pattern recurs in every method below.
                throw;
            }
        }
        
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
           try
            {
                // The condition follows a single space and is sent as written, so it must carry
                // its own keyword, as in "WHERE Inactive=@p". This query has no alias A, so
                // conditions that name A.column fail here but work in the other condition-taking
                // reads.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRDepartment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetListObject "
        
        public List<HRDepartment> GetListObject(string schema)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRDepartment] A";
                // Passes null as the parameter argument because the query has no placeholders.
                return _dataContext.Query<HRDepartment>(sql, null).ToList();        
            }
            catch
            {
                throw;
            }
        }
        
        public List<HRDepartment> GetListObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRDepartment] A " + condition;
                // Unlike the DataTable reads, which hand the raw array to GetData, here the params
                // array is turned into a Query parameter object by SqlParamBuilder.Build first.
                return _dataContext.Query<HRDepartment>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        
        #region " GetListObjectLimit "
        
        public List<HRDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Any take of zero or less reads every matching row with GetData and ignores skip;
                // only a positive take goes through GetDataRows. For example take 0, skip 20
                // returns all rows, while take 10, skip 20 asks GetDataRows for 10 rows after
                // skipping 20.
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRDepartment] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRDepartment] A " + condition, skip, take, parameters);
                // The columns string decides which columns the table holds when ToList maps it
                // into HRDepartment objects.
                return data.ToList<HRDepartment>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region " GetObject "
        
        public HRDepartment GetObject(string schema, Guid DepartmentID)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRDepartment] A WHERE DepartmentID=@DepartmentID ";
                // The anonymous object's property name, taken from the DepartmentID parameter, is
                // what binds to the @DepartmentID placeholder, so renaming that parameter breaks
                // the binding.
                return _dataContext.QuerySingle<HRDepartment>(sql, new { DepartmentID });
            }
            catch
            {
                throw;
            }
        }
        
        public HRDepartment GetObject(string schema, string condition, params object[] parameters)
        {
           try
            {
                string sql = "SELECT A.* FROM " + schema + ".[HRDepartment] A " + condition;
                return _dataContext.QuerySingle<HRDepartment>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        
        public HRDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
           try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRDepartment] A " + condition, parameters);
                // An empty result returns null instead of calling ToObject.
                if (data.Rows.Count > 0)
                    return data.ToObject<HRDepartment>();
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
        
        public bool InsertOnSubmit(string schema, HRDepartment _HRDepartment)
        {
            try
            {
                // The array alternates a placeholder name with its value, thirteen pairs for the
                // thirteen listed columns. Both date fields go through ConvertDateString before
                // binding, and the other values go in as read from the object. Adding a column
                // means changing the column list, the VALUES list and this array together.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRDepartment](DepartmentID, ShortCode, FK_OrganizationID, DepartmentName, FK_DepartmentType, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, AttendanceBonus, FK_Branch, MitaCode) VALUES(@DepartmentID, @ShortCode, @FK_OrganizationID, @DepartmentName, @FK_DepartmentType, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @AttendanceBonus, @FK_Branch, @MitaCode)",
                new object[] { "@DepartmentID", _HRDepartment.DepartmentID, "@ShortCode", _HRDepartment.ShortCode, "@FK_OrganizationID", _HRDepartment.FK_OrganizationID, "@DepartmentName", _HRDepartment.DepartmentName, "@FK_DepartmentType", _HRDepartment.FK_DepartmentType, "@CreatedDate", _dataContext.ConvertDateString(_HRDepartment.CreatedDate), "@CreateUser", _HRDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRDepartment.LastModifyDate), "@LastModifyUser", _HRDepartment.LastModifyUser, "@Inactive", _HRDepartment.Inactive, "@AttendanceBonus", _HRDepartment.AttendanceBonus, "@FK_Branch", _HRDepartment.FK_Branch, "@MitaCode", _HRDepartment.MitaCode });
                // Returns true whenever ExecuteNonQuery does not throw; its row count is not
                // examined.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<HRDepartment> _HRDepartments)
        {           
            // Rows are inserted one statement at a time in list order; an exception on one element
            // ends the loop, so later elements are not attempted.
            foreach (HRDepartment e in _HRDepartments)
            {
                InsertOnSubmit(schema, e);
            }
        }        
        #endregion

        #region " Update "
        
        public int Update(string schema, HRDepartment _HRDepartment)
        {
            try
            {
                // Every column except the key is overwritten, CreatedDate and CreateUser included,
                // so the object must carry the stored values for fields the caller does not mean
                // to change. ExecuteNonQuery's result is returned as is.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRDepartment] SET ShortCode=@ShortCode, FK_OrganizationID=@FK_OrganizationID, DepartmentName=@DepartmentName, FK_DepartmentType=@FK_DepartmentType, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, AttendanceBonus=@AttendanceBonus, FK_Branch=@FK_Branch, MitaCode=@MitaCode WHERE DepartmentID=@DepartmentID",
		        new object[] { "@ShortCode", _HRDepartment.ShortCode, "@FK_OrganizationID", _HRDepartment.FK_OrganizationID, "@DepartmentName", _HRDepartment.DepartmentName, "@FK_DepartmentType", _HRDepartment.FK_DepartmentType, "@CreatedDate", _dataContext.ConvertDateString(_HRDepartment.CreatedDate), "@CreateUser", _HRDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRDepartment.LastModifyDate), "@LastModifyUser", _HRDepartment.LastModifyUser, "@Inactive", _HRDepartment.Inactive, "@AttendanceBonus", _HRDepartment.AttendanceBonus, "@FK_Branch", _HRDepartment.FK_Branch, "@MitaCode", _HRDepartment.MitaCode, "@DepartmentID", _HRDepartment.DepartmentID });
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<HRDepartment> _HRDepartments)
        {           
            foreach (HRDepartment e in _HRDepartments)
            {
	            // The per-row return value is discarded, so this method gives the caller no count
	            // of rows changed; an exception ends the loop.
	            Update(schema, e);
            }
        }
	
        public int Update(string schema, HRDepartment _HRDepartment, string condition)
        {
        	try
            {
                // This overload also assigns DepartmentID and applies it to every row the
                // condition matches. With an empty condition the statement has no WHERE and
                // rewrites the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRDepartment] SET DepartmentID=@DepartmentID, ShortCode=@ShortCode, FK_OrganizationID=@FK_OrganizationID, DepartmentName=@DepartmentName, FK_DepartmentType=@FK_DepartmentType, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, AttendanceBonus=@AttendanceBonus, FK_Branch=@FK_Branch, MitaCode=@MitaCode " + condition,
                    new object[] { "@DepartmentID", _HRDepartment.DepartmentID, "@ShortCode", _HRDepartment.ShortCode, "@FK_OrganizationID", _HRDepartment.FK_OrganizationID, "@DepartmentName", _HRDepartment.DepartmentName, "@FK_DepartmentType", _HRDepartment.FK_DepartmentType, "@CreatedDate", _dataContext.ConvertDateString(_HRDepartment.CreatedDate), "@CreateUser", _HRDepartment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRDepartment.LastModifyDate), "@LastModifyUser", _HRDepartment.LastModifyUser, "@Inactive", _HRDepartment.Inactive, "@AttendanceBonus", _HRDepartment.AttendanceBonus, "@FK_Branch", _HRDepartment.FK_Branch, "@MitaCode", _HRDepartment.MitaCode });
            }
            catch
            {
                throw;
            }
        }
        #endregion
	
        #region " DeleteOnSubmit "
        
        public int DeleteOnSubmit(string schema, Guid DepartmentID)
        {
           try
            {
                // Returns ExecuteNonQuery's result for the single-key delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDepartment] WHERE DepartmentID=@DepartmentID", new object[] { "@DepartmentID", DepartmentID });
            }
            catch
            {
                throw;
            }
        }
        
        public int DeleteOnSubmit(string schema, HRDepartment _HRDepartment)
        {
            try
            {
                // Only DepartmentID is read from the object, so its other fields play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDepartment] WHERE DepartmentID=@DepartmentID", new object[] { "@DepartmentID", _HRDepartment.DepartmentID });            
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
                // An empty condition leaves the DELETE without a WHERE clause and removes every
                // row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRDepartment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		
        public void DeleteAllSubmit(string schema, List<HRDepartment> _HRDepartments)
        {
            foreach (HRDepartment e in _HRDepartments)
            {
                // Goes through the object overload, so each element is deleted by its DepartmentID
                // alone; an exception ends the loop with earlier deletes already sent.
                DeleteOnSubmit(schema, e);
            }
        }
	    #endregion
	
    #endregion
    }
}
