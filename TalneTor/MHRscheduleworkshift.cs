/*
 * Reads and writes rows of the HRScheduleWorkShift table, in a schema the caller names. Each row
 * carries a Guid Id, an employee Guid, a work date, three shift Guids, and create and update
 * stamps. All SQL goes through the IDataContext given to the constructor, and exceptions pass back
 * to the caller unchanged. Readers return the raw DataTable, map columns into HRScheduleWorkShift
 * objects by hand, or let the ToList and ToObject extensions map column-limited results. Writers
 * bind every field as a parameter and pass the three dates through the data context's
 * ConvertDateString first; Id is the key for the single-row update and delete, and each batch
 * method loops over a single-row call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;

namespace TalneTor
{
    public class MHRscheduleworkshift : IHRscheduleworkshift
    {
        /// <summary>
        /// Set once by the constructor and shared by every method; it is not checked for null here,
        /// so a null context fails only at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MHRscheduleworkshift(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema is spliced in unquoted before the bracketed table name, so it must already be
        /// a usable schema name. The DataTable comes back exactly as GetData built it, with every
        /// column.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try {
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRScheduleWorkShift]";
            return _dataContext.GetData(strSql);
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// condition follows the table name with no alias, so it must be a full clause such as a
        /// WHERE with its placeholders and cannot use A.; parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try {
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRScheduleWorkShift] " + condition;
            return _dataContext.GetData(strSql, parameters);
            }  
            catch {
                throw;
            } 
        }

        public List<HRScheduleWorkShift> GetListObject(string schema)
        {
            try {
            List<HRScheduleWorkShift> _HRScheduleWorkShift = new List<HRScheduleWorkShift>();
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRScheduleWorkShift]";
            DataTable dt = _dataContext.GetData(strSql);
            
            // Each row becomes a new object. A null or DBNull column is skipped and the property
            // keeps the value the HRScheduleWorkShift constructor gave it. This mapping block is
            // written out four times in this class, here, in the filtered list and in both
            // GetObject overloads, and each copy must change when a column changes.
            foreach (DataRow row in dt.Rows)
            {
                var _item = new HRScheduleWorkShift();
                if (row["Id"] != null && row["Id"] != DBNull.Value)
                {
                    // The Guid columns are unboxed with a cast, not converted, so the value in the
                    // DataTable must already be a Guid; a string or byte array there throws
                    // InvalidCastException.
                    _item.Id = (Guid) row["Id"];
                }
                
                if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                {
                    _item.FK_EmployeeId = (Guid) row["FK_EmployeeId"];
                }
                
                if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                {
                    // Convert.ToDateTime returns a DateTime value as it is and parses a string
                    // value using the current culture.
                    _item.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                }
                
                if (row["Shift1"] != null && row["Shift1"] != DBNull.Value)
                {
                    _item.Shift1 = (Guid) row["Shift1"];
                }
                
                if (row["Shift2"] != null && row["Shift2"] != DBNull.Value)
                {
                    _item.Shift2 = (Guid) row["Shift2"];
                }
                
                if (row["Shift3"] != null && row["Shift3"] != DBNull.Value)
                {
                    _item.Shift3 = (Guid) row["Shift3"];
                }
                
                // The create and update stamps follow the same skip-on-null rule, so a row never
                // updated can leave UpdateDate and UpdateUser at their constructor values.
                if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                {
                    _item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                }
                
                if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                {
                    _item.CreateUser = Convert.ToString(row["CreateUser"]);
                }
                
                if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                {
                    _item.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                }
                
                if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                {
                    _item.UpdateUser = Convert.ToString(row["UpdateUser"]);
                }
                
                _HRScheduleWorkShift.Add(_item);
            }
            return _HRScheduleWorkShift;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but aliases the table as A so
        /// condition can name A.WorkDate or A.FK_EmployeeId or join other tables; SELECT A.* keeps
        /// only this table's columns.
        /// </summary>
        public List<HRScheduleWorkShift> GetListObject(string schema, string condition, params object[] parameters)
        {
            try {
            List<HRScheduleWorkShift> _HRScheduleWorkShift = new List<HRScheduleWorkShift>();
            String strSql = "";
            strSql = "SELECT A.* FROM " + schema + ".[HRScheduleWorkShift] A " + condition;
            DataTable dt = _dataContext.GetData(strSql, parameters);

            // Like the unfiltered overload, a Guid column that is present must hold a Guid value,
            // or the cast throws and the whole call fails.
            foreach (DataRow row in dt.Rows)
            {
                var _item = new HRScheduleWorkShift();
                if (row["Id"] != null && row["Id"] != DBNull.Value)
                {
                    _item.Id = (Guid) row["Id"];
                }
                
                if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                {
                    _item.FK_EmployeeId = (Guid) row["FK_EmployeeId"];
                }
                
                if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                {
                    _item.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                }
                
                if (row["Shift1"] != null && row["Shift1"] != DBNull.Value)
                {
                    _item.Shift1 = (Guid) row["Shift1"];
                }
                
                if (row["Shift2"] != null && row["Shift2"] != DBNull.Value)
                {
                    _item.Shift2 = (Guid) row["Shift2"];
                }
                
                if (row["Shift3"] != null && row["Shift3"] != DBNull.Value)
                {
                    _item.Shift3 = (Guid) row["Shift3"];
                }
                
                if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                {
                    _item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                }
                
                if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                {
                    _item.CreateUser = Convert.ToString(row["CreateUser"]);
                }
                
                if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                {
                    _item.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                }
                
                if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                {
                    _item.UpdateUser = Convert.ToString(row["UpdateUser"]);
                }
                
                _HRScheduleWorkShift.Add(_item);
            }
            return _HRScheduleWorkShift;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Any take of zero or below, for example take 0 with skip 10 or take -1, runs the plain
        /// query and ignores skip. With take 20 and skip 40, the same text goes to GetDataRows with
        /// skip 40 and take 20.
        /// </summary>
        public List<HRScheduleWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try {
            DataTable dt;
            if (take <= 0 || (take == 0 && skip == 0))
            {
            String strSql = "";
            strSql = "SELECT " + columns + " FROM " + schema + ".[HRScheduleWorkShift] A " + condition;
            
            dt = _dataContext.GetData(strSql, parameters);
            }
            else
            {
            String strSql = "";
            strSql = @"SELECT " + columns + " FROM " + schema + ".[HRScheduleWorkShift] A " + condition;
            
            dt = _dataContext.GetDataRows(strSql, skip, take, parameters);
            }
            // The ToList extension does the mapping here, so columns decides which properties can
            // be filled; a column not selected is absent from the DataTable it reads.
            return dt.ToList<HRScheduleWorkShift>();
            }  
            catch {
                throw;
            } 
        }

        public HRScheduleWorkShift GetObject(string schema, Guid Id)
        {
            try {
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRScheduleWorkShift] where Id=@Id";
             DataTable dt = _dataContext.GetData(strSql, "@Id", Id);
            
            if (dt.Rows.Count > 0)
            {
                HRScheduleWorkShift _HRScheduleWorkShift = new HRScheduleWorkShift();
                foreach (DataRow row in dt.Rows)
                {
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Id = (Guid) row["Id"];
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.FK_EmployeeId = (Guid) row["FK_EmployeeId"];
                    }
                    if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                    }
                    if (row["Shift1"] != null && row["Shift1"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Shift1 = (Guid) row["Shift1"];
                    }
                    if (row["Shift2"] != null && row["Shift2"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Shift2 = (Guid) row["Shift2"];
                    }
                    if (row["Shift3"] != null && row["Shift3"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Shift3 = (Guid) row["Shift3"];
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }
                    if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }
                    
                    // Ends the loop after the first row, so only one object is built even if the
                    // query returns more.
                    break;
                }
                return _HRScheduleWorkShift;
            }
            return null;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Uses the same first-row-or-null rule with the caller's condition after alias A, for
        /// example a WHERE on A.FK_EmployeeId and A.WorkDate. If condition has no ORDER BY, the
        /// database decides which matching row comes first.
        /// </summary>
        public HRScheduleWorkShift GetObject(string schema, string condition, params object[] parameters)
        {
            try {
            String strSql = "";
            strSql = "SELECT A.* FROM " + schema + ".[HRScheduleWorkShift] A " + condition;
            DataTable dt = _dataContext.GetData(strSql, parameters);
            
            if (dt.Rows.Count > 0)
            {
                HRScheduleWorkShift _HRScheduleWorkShift = new HRScheduleWorkShift();
                foreach (DataRow row in dt.Rows)
                {
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Id = (Guid) row["Id"];
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.FK_EmployeeId = (Guid) row["FK_EmployeeId"];
                    }
                    if (row["WorkDate"] != null && row["WorkDate"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.WorkDate = Convert.ToDateTime(row["WorkDate"]);
                    }
                    if (row["Shift1"] != null && row["Shift1"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Shift1 = (Guid) row["Shift1"];
                    }
                    if (row["Shift2"] != null && row["Shift2"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Shift2 = (Guid) row["Shift2"];
                    }
                    if (row["Shift3"] != null && row["Shift3"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.Shift3 = (Guid) row["Shift3"];
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["UpdateDate"] != null && row["UpdateDate"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.UpdateDate = Convert.ToDateTime(row["UpdateDate"]);
                    }
                    if (row["UpdateUser"] != null && row["UpdateUser"] != DBNull.Value)
                    {
                        _HRScheduleWorkShift.UpdateUser = Convert.ToString(row["UpdateUser"]);
                    }
                    
                    break;
                }
                return _HRScheduleWorkShift;
            }
            return null;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Returns null when no row matches; otherwise ToObject builds the object from a table
        /// holding only the selected columns.
        /// </summary>
        public HRScheduleWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try {
            String strSql = "";
            strSql = "SELECT " + columns + " FROM " + schema + ".[HRScheduleWorkShift] A " + condition;
            DataTable dt = _dataContext.GetData(strSql, parameters);
            
            if (dt.Rows.Count > 0)
            {
                return dt.ToObject<HRScheduleWorkShift>();
            }
            return null;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Id is taken from the object rather than generated here, so the caller must set it before
        /// inserting.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRScheduleWorkShift _HRScheduleWorkShift)
        {
            try {
            String strSql = "INSERT INTO " + schema + ".[HRScheduleWorkShift](Id, FK_EmployeeId, WorkDate, Shift1, Shift2, Shift3, CreateDate, CreateUser, UpdateDate, UpdateUser)" +
            " VALUES(@Id, @FK_EmployeeId, @WorkDate, @Shift1, @Shift2, @Shift3, @CreateDate, @CreateUser, @UpdateDate, @UpdateUser)";
            // The three dates pass through ConvertDateString before binding, so the database
            // receives whatever that method returns; the Guids and user names are bound as they
            // are. Every placeholder in the statement has a name and value pair here, so adding a
            // column means changing both the column list and this call.
            _dataContext.ExecuteNonQuery(strSql, "@Id", _HRScheduleWorkShift.Id, "@FK_EmployeeId", _HRScheduleWorkShift.FK_EmployeeId, "@WorkDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.WorkDate), "@Shift1", _HRScheduleWorkShift.Shift1, "@Shift2", _HRScheduleWorkShift.Shift2, "@Shift3", _HRScheduleWorkShift.Shift3, "@CreateDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.CreateDate), "@CreateUser", _HRScheduleWorkShift.CreateUser, "@UpdateDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.UpdateDate), "@UpdateUser", _HRScheduleWorkShift.UpdateUser);
            // Returns true whenever ExecuteNonQuery returns; failures reach the caller as
            // exceptions, never as false.
            return true;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Inserts items one by one through InsertOnSubmit. If one throws, the loop stops and the
        /// items before it have already gone to ExecuteNonQuery. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRScheduleWorkShift> _HRScheduleWorkShifts)
        {
            foreach (HRScheduleWorkShift _HRScheduleWorkShift in _HRScheduleWorkShifts) {
            	InsertOnSubmit(schema, _HRScheduleWorkShift);
            }
        }

        /// <summary>
        /// Finds the row by Id and sets every other column, CreateDate and CreateUser included. An
        /// object that was not read from the table first overwrites the creation stamps with
        /// whatever it holds.
        /// </summary>
        public int Update(string schema, HRScheduleWorkShift _HRScheduleWorkShift)
        {
            try {
            String strSql = "UPDATE " + schema + ".[HRScheduleWorkShift] SET" +
            " FK_EmployeeId=@FK_EmployeeId" +
            ", WorkDate=@WorkDate" +
            ", Shift1=@Shift1" +
            ", Shift2=@Shift2" +
            ", Shift3=@Shift3" +
            ", CreateDate=@CreateDate" +
            ", CreateUser=@CreateUser" +
            ", UpdateDate=@UpdateDate" +
            ", UpdateUser=@UpdateUser" +
            " WHERE Id=@Id";
            // Dates again go through ConvertDateString, and @Id is bound last to match the WHERE
            // clause; the int from ExecuteNonQuery is returned unchanged.
            return _dataContext.ExecuteNonQuery(strSql, "@FK_EmployeeId", _HRScheduleWorkShift.FK_EmployeeId, "@WorkDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.WorkDate), "@Shift1", _HRScheduleWorkShift.Shift1, "@Shift2", _HRScheduleWorkShift.Shift2, "@Shift3", _HRScheduleWorkShift.Shift3, "@CreateDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.CreateDate), "@CreateUser", _HRScheduleWorkShift.CreateUser, "@UpdateDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.UpdateDate), "@UpdateUser", _HRScheduleWorkShift.UpdateUser, "@Id", _HRScheduleWorkShift.Id);
            }  
            catch {
                throw;
            } 
        }
        
        /// <summary>
        /// The int from each Update is dropped, so the caller gets no per-item result, and an
        /// exception stops the loop part way.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRScheduleWorkShift> _HRScheduleWorkShifts)
        {
            foreach (HRScheduleWorkShift _HRScheduleWorkShift in _HRScheduleWorkShifts) {
            	Update(schema, _HRScheduleWorkShift);
            }
        }

        /// <summary>
        /// The caller's condition replaces the Id match and Id itself is written, so every row the
        /// condition matches gets the same Id and the same values for all the other columns.
        /// condition must supply its own WHERE clause and can use only the ten placeholders bound
        /// below.
        /// </summary>
        public int Update(string schema, HRScheduleWorkShift _HRScheduleWorkShift, string condition)
        {
            try {
            String strSql = "UPDATE " + schema + ".[HRScheduleWorkShift] SET" +
            " Id=@Id" +
            ", FK_EmployeeId=@FK_EmployeeId" +
            ", WorkDate=@WorkDate" +
            ", Shift1=@Shift1" +
            ", Shift2=@Shift2" +
            ", Shift3=@Shift3" +
            ", CreateDate=@CreateDate" +
            ", CreateUser=@CreateUser" +
            ", UpdateDate=@UpdateDate" +
            ", UpdateUser=@UpdateUser" +
            " " + condition;
            // These are the same bindings as the keyed Update, with @Id first because it is now a
            // SET column, not the row filter.
            return _dataContext.ExecuteNonQuery(strSql, "@Id", _HRScheduleWorkShift.Id, "@FK_EmployeeId", _HRScheduleWorkShift.FK_EmployeeId, "@WorkDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.WorkDate), "@Shift1", _HRScheduleWorkShift.Shift1, "@Shift2", _HRScheduleWorkShift.Shift2, "@Shift3", _HRScheduleWorkShift.Shift3, "@CreateDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.CreateDate), "@CreateUser", _HRScheduleWorkShift.CreateUser, "@UpdateDate", _dataContext.ConvertDateString(_HRScheduleWorkShift.UpdateDate), "@UpdateUser", _HRScheduleWorkShift.UpdateUser);
            }  
            catch {
                throw;
            } 
        }
        
        /// <summary>
        /// Deletes the row whose Id matches and returns the int from ExecuteNonQuery as is.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try {
            String strSql = "DELETE FROM " + schema + ".[HRScheduleWorkShift] WHERE Id=@Id";
            return _dataContext.ExecuteNonQuery(strSql, "@Id", Id);
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Reads only Id from the object; its other fields do not affect which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema,HRScheduleWorkShift _HRScheduleWorkShift)
        {
            try {
            String strSql = "DELETE FROM " + schema + ".[HRScheduleWorkShift] WHERE Id=@Id";
            return _dataContext.ExecuteNonQuery(strSql, "@Id", _HRScheduleWorkShift.Id);
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// With an empty condition the statement has no WHERE clause and deletes every row of the
        /// table in that schema; any placeholders in condition must be supplied through parameters.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try {
            String strSql = "DELETE FROM " + schema + ".[HRScheduleWorkShift] " + condition;
            return _dataContext.ExecuteNonQuery(strSql, parameters);
            }  
            catch {
                throw;
            } 
        }
        /// <summary>
        /// Deletes one item at a time through the object overload, so only each item's Id matters;
        /// the first exception ends the loop after the earlier deletes have already been sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRScheduleWorkShift> _HRScheduleWorkShifts)
        {
            foreach (HRScheduleWorkShift _HRScheduleWorkShift in _HRScheduleWorkShifts) {
            	DeleteOnSubmit(schema, _HRScheduleWorkShift);
            }
        }

    }
}
