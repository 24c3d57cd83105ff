/*
 * Reads and writes rows of the HRTimekeepingMachineEmployee table in a schema that every call
 * names. Each row pairs an FK_EmployeeId with an FK_TimekeepingMachineId and carries a CreateDate
 * and a CreateUser. Every method builds SQL text by splicing in the schema name, and in some
 * overloads a caller's condition or column list. It then hands that text to the injected
 * IDataContext, with parameters given as alternating name and value. Reads return the raw
 * DataTable, objects mapped by hand column by column, or objects built by MapperExtensionClass.
 * The list-based insert, update and delete methods loop over their single-row versions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
		/// <summary>
		/// Holds no state besides the data context, so each call stands alone and no call order is
		/// needed. The schema has to be passed to every method.
		/// </summary>
		public class MHRtimekeepingmachineemployee: IHRtimekeepingmachineemployee
		{
		
		/// <summary>
		/// Runs every query and command in this class; it is set once in the constructor and never
		/// replaced.
		/// </summary>
		private IDataContext _dataContext;
		
		public MHRtimekeepingmachineemployee(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		
		/// <summary>
		/// Lấy danh sách
		/// </summary>
		/// <param name="schema"></param>
		/// <returns></returns>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is interpolated straight into the SQL text, so it must already be a
                // valid schema name such as dbo. No parameters are sent because the query has
                // none.
                DataTable rs = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineEmployee]");
                return rs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after the table name exactly as given, so it must
                // carry its own keyword, e.g. "WHERE FK_EmployeeId=@id" with parameters "@id",
                // someGuid. An empty condition returns the whole table. There is no alias here, so
                // a condition written with A. columns for the aliased overloads does not fit this
                // query.
                DataTable rs = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineEmployee] {condition}", parameters);
                return rs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <returns></returns>
        public List<HRTimekeepingMachineEmployee> GetListObject(string schema)
        {
            try
            {
                // Runs the same unfiltered query as GetDataTable(schema), but the rows are copied
                // into objects below.
                DataTable dataTable = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineEmployee]");
                List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees = new List<HRTimekeepingMachineEmployee>();
                HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee;
                // Each row gets one new object, so the list has exactly as many items as the table
                // has rows. It is empty, not null, when no rows come back.
                foreach(DataRow dr in dataTable.Rows)
                {
                    _HRTimekeepingMachineEmployee = new HRTimekeepingMachineEmployee();
                   // A column is read only when it is neither null nor DBNull, so a NULL in the
                   // database leaves that property as the new object starts. The Guid columns use
                   // a direct cast, which throws InvalidCastException unless the value is a Guid.
                   // CreateDate and CreateUser go through Convert and accept any convertible
                   // value. Indexing a column that the result lacks throws ArgumentException, so
                   // the query must return all four columns.
                   if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
                   if (dr["FK_TimekeepingMachineId"] != null && dr["FK_TimekeepingMachineId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId = (Guid)dr["FK_TimekeepingMachineId"];
                   if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                   if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateUser = Convert.ToString(dr["CreateUser"]);
                    _HRTimekeepingMachineEmployees.Add(_HRTimekeepingMachineEmployee);
                }
                return _HRTimekeepingMachineEmployees;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
          public List<HRTimekeepingMachineEmployee> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so a condition may refer to A.FK_EmployeeId and may
                // place joins before its WHERE. Because the select list is A.*, joined tables add
                // no columns, and the mapping below still finds the four columns it reads.
                DataTable dataTable = _dataContext.GetData($"SELECT A.* FROM {schema}.[HRTimekeepingMachineEmployee] A {condition}", parameters);
                List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees = new List<HRTimekeepingMachineEmployee>();
                HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee;
                // This per-row copy matches the one in GetListObject(schema) and in both GetObject
                // overloads, so a column change has to be repeated in all four places.
                foreach(DataRow dr in dataTable.Rows)
                {
                    _HRTimekeepingMachineEmployee = new HRTimekeepingMachineEmployee();
                   if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
                   if (dr["FK_TimekeepingMachineId"] != null && dr["FK_TimekeepingMachineId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId = (Guid)dr["FK_TimekeepingMachineId"];
                   if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                   if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateUser = Convert.ToString(dr["CreateUser"]);
                    _HRTimekeepingMachineEmployees.Add(_HRTimekeepingMachineEmployee);
                }
                return _HRTimekeepingMachineEmployees;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
		/// <param name="columns"></param>
		/// <param name="take"></param>
		/// <param name="skip"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<HRTimekeepingMachineEmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or below loads the full filtered result and ignores skip; a
                // positive take goes through GetDataRows. Example: take 20, skip 40 calls
                // GetDataRows(sql, 40, 20, parameters), where skip comes before take. Take 0, skip
                // 40 returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[HRTimekeepingMachineEmployee] A {condition}", parameters);
                else
                    dataTable = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[HRTimekeepingMachineEmployee] A {condition}", skip, take, parameters);
                // The columns string goes into the select list as written, e.g. "A.FK_EmployeeId,
                // A.CreateDate". The table is then handed to MapperExtensionClass.ToList instead
                // of the hand-written mapping, so only the selected columns can reach the objects.
                return MapperExtensionClass.ToList<HRTimekeepingMachineEmployee>(dataTable);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="FK_EmployeeId"></param>
		/// <param name="FK_TimekeepingMachineId"></param>
        /// <returns></returns>
        public HRTimekeepingMachineEmployee GetObject(string schema, Guid FK_EmployeeId, Guid FK_TimekeepingMachineId)
        {
            try
            {
                // Looks up one row by the composite key of both GUIDs, passed as alternating
                // parameter name and value. This is the same pair format that callers use for the
                // params arrays of the condition overloads.
                DataTable dataTable = _dataContext.GetData($"SELECT * FROM {schema}.[HRTimekeepingMachineEmployee] where FK_EmployeeId=@FK_EmployeeId and FK_TimekeepingMachineId=@FK_TimekeepingMachineId",
                            "@FK_EmployeeId", FK_EmployeeId,"@FK_TimekeepingMachineId", FK_TimekeepingMachineId);
                // An empty result returns null rather than an empty object, so callers must check
                // for null.
                if (dataTable.Rows.Count> 0) {
                    HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee = new HRTimekeepingMachineEmployee();
                    foreach(DataRow dr in dataTable.Rows)
                    {
                   if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
                   if (dr["FK_TimekeepingMachineId"] != null && dr["FK_TimekeepingMachineId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId = (Guid)dr["FK_TimekeepingMachineId"];
                   if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                   if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateUser = Convert.ToString(dr["CreateUser"]);
                   // Only the first row is copied. The break leaves the loop, so any further rows
                   // in the result are ignored.
                   break;
                    }
                    return _HRTimekeepingMachineEmployee;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public HRTimekeepingMachineEmployee GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The aliasing rules match GetListObject with a condition. When several rows
                // match, only the first one in result order is returned, and which row that is
                // depends on any ORDER BY inside the condition.
                DataTable dataTable = _dataContext.GetData($"SELECT A.* FROM {schema}.[HRTimekeepingMachineEmployee] A {condition}", parameters);
                if (dataTable.Rows.Count> 0) {
                    HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee = new HRTimekeepingMachineEmployee();
                    foreach(DataRow dr in dataTable.Rows)
                    {
                   if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_EmployeeId = (Guid)dr["FK_EmployeeId"];
                   if (dr["FK_TimekeepingMachineId"] != null && dr["FK_TimekeepingMachineId"] != DBNull.Value) _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId = (Guid)dr["FK_TimekeepingMachineId"];
                   if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                   if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _HRTimekeepingMachineEmployee.CreateUser = Convert.ToString(dr["CreateUser"]);
                   break;
                    }
                    return _HRTimekeepingMachineEmployee;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
        /// Lấy 1 đối tượng theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
		/// <param name="columns"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public HRTimekeepingMachineEmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns string may name any columns of alias A. The row-count check keeps
                // ToObject from being called on an empty table and returns null instead.
                DataTable dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[HRTimekeepingMachineEmployee] A {condition}", parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<HRTimekeepingMachineEmployee>(dataTable);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Thêm mới 1 Record
        /// </summary>
        /// <param name="_HRTimekeepingMachineEmployee">Đối tượng</param>
        /// <returns></returns>
        public bool InsertOnSubmit(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee)
        {
            try
            {
                // All four columns are inserted from the object's values as they stand. CreateDate
                // goes through the data context's ConvertDateString rather than being passed as a
                // DateTime. An exception from the command propagates, so true is the only value
                // this method ever returns.
                _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[HRTimekeepingMachineEmployee](FK_EmployeeId, FK_TimekeepingMachineId, CreateDate, CreateUser) VALUES(@FK_EmployeeId, @FK_TimekeepingMachineId, @CreateDate, @CreateUser)", 
                                                "@FK_EmployeeId", _HRTimekeepingMachineEmployee.FK_EmployeeId,"@FK_TimekeepingMachineId", _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId,"@CreateDate", _dataContext.ConvertDateString(_HRTimekeepingMachineEmployee.CreateDate), "@CreateUser", _HRTimekeepingMachineEmployee.CreateUser);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Thêm mới 1 Danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_HRTimekeepingMachineEmployees"></param>
        /// <returns></returns>
        public void InsertAllSubmit(string schema, List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees)
        {
            // Inserts run one at a time in list order. An exception from any insert ends the loop,
            // so later items are not attempted. A null list throws before the first insert.
            foreach(HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee in _HRTimekeepingMachineEmployees)
            {
                InsertOnSubmit(schema, _HRTimekeepingMachineEmployee);
            }
        }

        /// <summary>
        /// Cập nhật 1 Record
        /// </summary>
        /// <param name="_HRTimekeepingMachineEmployee">Đối tượng</param>
        /// <returns></returns>
        public int Update(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee)
        {
            try
            {  
				// Matches the row by both key GUIDs and rewrites only CreateDate and CreateUser,
				// so this overload cannot change the key columns. The int returned is whatever
				// ExecuteNonQuery reports for the statement.
				return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[HRTimekeepingMachineEmployee] SET CreateDate=@CreateDate, CreateUser=@CreateUser WHERE FK_EmployeeId=@FK_EmployeeId and FK_TimekeepingMachineId=@FK_TimekeepingMachineId", 
				                                      "@CreateDate", _dataContext.ConvertDateString(_HRTimekeepingMachineEmployee.CreateDate), "@CreateUser", _HRTimekeepingMachineEmployee.CreateUser, "@FK_EmployeeId", _HRTimekeepingMachineEmployee.FK_EmployeeId, "@FK_TimekeepingMachineId", _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Cập nhật 1 Danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_HRTimekeepingMachineEmployees"></param>
        /// <returns></returns>
        public void UpdateAllSubmit(string schema, List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees)
        {
             // The per-item results of Update are discarded, so this method does not tell the
             // caller which items matched a row. An exception stops the loop and leaves later
             // items unprocessed.
             foreach(HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee in _HRTimekeepingMachineEmployees)
            {
                Update(schema, _HRTimekeepingMachineEmployee);
            }
        }

        /// <summary>
        /// Cập nhật 1 Record theo điều kiện
        /// </summary>
        /// <param name="_HRTimekeepingMachineEmployee">Đối tượng</param>
        /// <returns></returns>
        public int Update(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee, string condition)
        {
            try
            {
               // Unlike the key-based Update, this writes all four columns, both keys included, to
               // every row the condition selects. The condition must supply its own WHERE; with an
               // empty one the statement reaches every row in the table. Only the four parameters
               // named here are sent, so the condition can use @FK_EmployeeId,
               // @FK_TimekeepingMachineId, @CreateDate or @CreateUser, but no others.
               return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[HRTimekeepingMachineEmployee] SET FK_EmployeeId=@FK_EmployeeId, FK_TimekeepingMachineId=@FK_TimekeepingMachineId, CreateDate=@CreateDate, CreateUser=@CreateUser {condition}", 
               "@FK_EmployeeId", _HRTimekeepingMachineEmployee.FK_EmployeeId, "@FK_TimekeepingMachineId", _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId, "@CreateDate", _dataContext.ConvertDateString(_HRTimekeepingMachineEmployee.CreateDate), "@CreateUser", _HRTimekeepingMachineEmployee.CreateUser);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa 1 Record
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="FK_EmployeeId"></param>
		/// <param name="FK_TimekeepingMachineId"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, Guid FK_EmployeeId, Guid FK_TimekeepingMachineId)
        {
            try
            {
                // Deletes by the composite key, passed as two separate GUIDs: the same pair that
                // GetObject looks up.
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRTimekeepingMachineEmployee] WHERE FK_EmployeeId=@FK_EmployeeId and FK_TimekeepingMachineId=@FK_TimekeepingMachineId", "@FK_EmployeeId", FK_EmployeeId, "@FK_TimekeepingMachineId", FK_TimekeepingMachineId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa 1 Record theo Đối tượng
        /// </summary>
        /// <param name="_HRTimekeepingMachineEmployee">Đối tượng</param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee)
        {
            try
            {
				// Runs the same delete as the GUID overload but reads the pair from the object,
				// whose CreateDate and CreateUser play no part.
				int rowDelete = _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRTimekeepingMachineEmployee] WHERE FK_EmployeeId=@FK_EmployeeId and FK_TimekeepingMachineId=@FK_TimekeepingMachineId", "@FK_EmployeeId", _HRTimekeepingMachineEmployee.FK_EmployeeId, "@FK_TimekeepingMachineId", _HRTimekeepingMachineEmployee.FK_TimekeepingMachineId);
                return rowDelete;
			}
			catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa Record theo điều kiện
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                
                // The condition is appended as given and there is no table alias. An empty
                // condition deletes every row in the table.
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[HRTimekeepingMachineEmployee] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Xóa 1 Record theo danh sách
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="_HRTimekeepingMachineEmployees"></param>
        /// <returns></returns>
        public void DeleteAllSubmit(string schema, List<HRTimekeepingMachineEmployee> _HRTimekeepingMachineEmployees)
        {
             // Hands each item in list order to the object overload of DeleteOnSubmit and discards
             // the returned counts. An exception stops the loop and leaves later items in place.
             foreach(HRTimekeepingMachineEmployee _HRTimekeepingMachineEmployee in _HRTimekeepingMachineEmployees)
            {
                DeleteOnSubmit(schema, _HRTimekeepingMachineEmployee);
            }
        }
    }
}
