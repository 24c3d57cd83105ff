/*
 * Reads and writes rows of the HRLeaveRequestBalance table in a schema the caller names. Each
 * method builds SQL text and passes it to the injected IDataContext, with parameters as a flat
 * array that alternates name and value. Reads either return the raw DataTable or turn rows into
 * HRLeaveRequestBalance objects. Some do this column by column in code, others through the ToList
 * and ToObject extensions. Writes go through ExecuteNonQuery, and the list variants loop over the
 * single-item methods, so each item becomes its own statement. The only state is the data context
 * given to the constructor, and each try/catch rethrows, so failures reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// HRLeaveRequestBalance
    /// </summary>
    public class MHRleaverequestbalance : IHRleaverequestbalance
    {
        /// <summary>
        /// The data access object behind every query and command here; the constructor sets it
        /// once, and all calls on one instance share it.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the context as given with no null check, so a null context only shows up as a
        /// NullReferenceException on the first call that uses it.
        /// </summary>
        public MHRleaverequestbalance(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Get

        /// <summary>
        /// Lấy toàn bộ danh sách
        /// </summary>
        /// <returns>Data Table</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text is placed straight in front of the bracketed table name, so it
                // must already be a form SQL Server accepts as a prefix, e.g. dbo giving
                // dbo.[HRLeaveRequestBalance].
                string sqlCommand="SELECT * FROM "+schema+".[HRLeaveRequestBalance]";
                return _dataContext.GetData(sqlCommand);
            }
            catch
            {
                // A bare throw keeps the original stack trace, so callers see the data context's
                // exception exactly as it was raised.
                throw;
            }
         }

        /// <summary>
        /// Lấy danh sách có điều kiện
        /// </summary>
        /// <returns>Data Table</returns>
        public DataTable GetDataTable(string schema,string condition,params object[] parameters)
        {
            try
            {
                // The condition follows the table name with no alias, so it cannot refer to A as
                // the other conditional reads do. It must start with its own keyword, e.g. "WHERE
                // FK_EmployeeId=@EmpId" with parameters { "@EmpId", id }.
                string sqlCommand = "SELECT * FROM " + schema + ".[HRLeaveRequestBalance] " + condition ;
                return _dataContext.GetData(sqlCommand, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách các HRLeaveRequestBalance
        /// </summary>
        /// <returns>IEnumerable<HRLeaveRequestBalance></returns>
        public List<HRLeaveRequestBalance> GetListObject(string schema)
        {
            try
            {
                // Same query as GetDataTable(schema), but the rows are copied into objects instead
                // of being returned as a table.
                string sqlCommand = "SELECT * FROM " + schema + ".[HRLeaveRequestBalance]";
                DataTable data = _dataContext.GetData(sqlCommand);
                // A query with no rows gives an empty list, not null.
                List<HRLeaveRequestBalance> HRLeaveRequestBalances = new List<HRLeaveRequestBalance>();
                
                foreach (DataRow rowItem in data.Rows)
                {
                    HRLeaveRequestBalance objHRLeaveRequestBalance = new HRLeaveRequestBalance();
                    // A column is copied only when it holds a value, and a DBNull leaves the
                    // property as a new HRLeaveRequestBalance has it. Indexing a column the result
                    // lacks throws, so the query must return every column read here.
                    if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                    {
					   // This is a direct unbox, so the column must hold a Guid or an
					   // InvalidCastException is thrown. The decimal, boolean, date and string
					   // columns below go through Convert and accept compatible types.
					   objHRLeaveRequestBalance.Id = (System.Guid) rowItem["Id"];
					}
                    if (rowItem["RefId"] != null && rowItem["RefId"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.RefId = (System.Guid) rowItem["RefId"];
					}
                    if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					}
                    if (rowItem["LeaveDay"] != null && rowItem["LeaveDay"] != DBNull.Value)
                    {
					   // Convert.ToDecimal accepts any numeric column type, e.g. a stored float of
					   // 1.5 becomes 1.5m.
					   objHRLeaveRequestBalance.LeaveDay = Convert.ToDecimal(rowItem["LeaveDay"]);
					}
                    if (rowItem["BeforeDay"] != null && rowItem["BeforeDay"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.BeforeDay = Convert.ToDecimal(rowItem["BeforeDay"]);
					}
                    if (rowItem["AfterDay"] != null && rowItem["AfterDay"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.AfterDay = Convert.ToDecimal(rowItem["AfterDay"]);
					}
                    if (rowItem["IsPay"] != null && rowItem["IsPay"] != DBNull.Value)
                    {
					   // Convert.ToBoolean maps a bit column to true or false; a numeric column
					   // would give true for any non-zero value.
					   objHRLeaveRequestBalance.IsPay = Convert.ToBoolean(rowItem["IsPay"]);
					}
                    if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					}
                    if (rowItem["Note"] != null && rowItem["Note"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.Note = Convert.ToString(rowItem["Note"]);
					}
                    if (rowItem["CreateUser"] != null && rowItem["CreateUser"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.CreateUser = Convert.ToString(rowItem["CreateUser"]);
					}
                    // The object is added even when every column was DBNull, so the list holds
                    // exactly one entry per returned row.
                    HRLeaveRequestBalances.Add(objHRLeaveRequestBalance);
                }
                return HRLeaveRequestBalances;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy danh sách các HRLeaveRequestBalance
        /// </summary>
        public List<HRLeaveRequestBalance> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                // The alias A lets the condition name columns as A.Column, e.g. "WHERE
                // A.FK_EmployeeId=@EmpId ORDER BY A.CreateDate". Selecting A.* keeps every column
                // the mapping below reads.
                string sqlCommand = "SELECT A.* FROM " + schema + ".[HRLeaveRequestBalance] A " + condition ;
                DataTable data = _dataContext.GetData(sqlCommand, parameters);
                List<HRLeaveRequestBalance> HRLeaveRequestBalances = new List<HRLeaveRequestBalance>();
                
                foreach (DataRow rowItem in data.Rows)
                {
                    HRLeaveRequestBalance objHRLeaveRequestBalance = new HRLeaveRequestBalance();
                    // This column-by-column copy is the same as in GetListObject(schema) and both
                    // GetObject overloads, so a change to the table's columns has to be made in
                    // each block.
                    if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.Id = (System.Guid) rowItem["Id"];
					}
                    if (rowItem["RefId"] != null && rowItem["RefId"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.RefId = (System.Guid) rowItem["RefId"];
					}
                    if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					}
                    if (rowItem["LeaveDay"] != null && rowItem["LeaveDay"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.LeaveDay = Convert.ToDecimal(rowItem["LeaveDay"]);
					}
                    if (rowItem["BeforeDay"] != null && rowItem["BeforeDay"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.BeforeDay = Convert.ToDecimal(rowItem["BeforeDay"]);
					}
                    if (rowItem["AfterDay"] != null && rowItem["AfterDay"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.AfterDay = Convert.ToDecimal(rowItem["AfterDay"]);
					}
                    if (rowItem["IsPay"] != null && rowItem["IsPay"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.IsPay = Convert.ToBoolean(rowItem["IsPay"]);
					}
                    if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					}
                    if (rowItem["Note"] != null && rowItem["Note"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.Note = Convert.ToString(rowItem["Note"]);
					}
                    if (rowItem["CreateUser"] != null && rowItem["CreateUser"] != DBNull.Value)
                    {
					   objHRLeaveRequestBalance.CreateUser = Convert.ToString(rowItem["CreateUser"]);
					}
                    HRLeaveRequestBalances.Add(objHRLeaveRequestBalance);
                }
                return HRLeaveRequestBalances;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về danh sách đối tượng có giới hạn 
        /// </summary>
        /// <returns>IEnumerable<HRLeaveRequestBalance></returns>
        public List<HRLeaveRequestBalance> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // The first test already covers a take of zero, so any take of zero or below reads
                // every matching row and skip is ignored. For example, take 0 and skip 5 call
                // GetData, while take 10 and skip 20 call GetDataRows with 20 and 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns goes verbatim between SELECT and FROM, so it may list only some
                    // fields under the alias, e.g. "A.Id, A.LeaveDay".
                    data = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[HRLeaveRequestBalance] A " + condition ,parameters);
                }
                else
                {
                    // skip is passed before take, the reverse of this method's own parameter
                    // order.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestBalance] A " + condition,skip,take, parameters);
                }
                // Turning rows into objects is left to the ToList extension here, not to the
                // hand-written column checks the other list methods use.
                return data.ToList<HRLeaveRequestBalance>();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về đối tượng HRLeaveRequestBalance
        /// </summary>
        /// <returns>HRLeaveRequestBalance</returns>
        public HRLeaveRequestBalance GetObject(string schema,Guid Id)
        {
            try
            {
                // The Id reaches the database as the @Id parameter, not as text pasted into the
                // statement.
                string sqlCommand = "SELECT * FROM " + schema + ".[HRLeaveRequestBalance] where Id=@Id";
                DataTable data = _dataContext.GetData(sqlCommand,new object[] { "@Id", Id });
                // When no row matches, the method returns null rather than an empty object.
                if (data.Rows.Count > 0)
                {
                    HRLeaveRequestBalance objHRLeaveRequestBalance = new HRLeaveRequestBalance();
                    // The body runs once and leaves at the break, so only the first row is copied
                    // and any later rows are ignored.
                    foreach (DataRow rowItem in data.Rows)
                    {
                        if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.Id = (System.Guid) rowItem["Id"];
					    }
                        if (rowItem["RefId"] != null && rowItem["RefId"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.RefId = (System.Guid) rowItem["RefId"];
					    }
                        if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					    }
                        if (rowItem["LeaveDay"] != null && rowItem["LeaveDay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.LeaveDay = Convert.ToDecimal(rowItem["LeaveDay"]);
					    }
                        if (rowItem["BeforeDay"] != null && rowItem["BeforeDay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.BeforeDay = Convert.ToDecimal(rowItem["BeforeDay"]);
					    }
                        if (rowItem["AfterDay"] != null && rowItem["AfterDay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.AfterDay = Convert.ToDecimal(rowItem["AfterDay"]);
					    }
                        if (rowItem["IsPay"] != null && rowItem["IsPay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.IsPay = Convert.ToBoolean(rowItem["IsPay"]);
					    }
                        if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					    }
                        if (rowItem["Note"] != null && rowItem["Note"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.Note = Convert.ToString(rowItem["Note"]);
					    }
                        if (rowItem["CreateUser"] != null && rowItem["CreateUser"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.CreateUser = Convert.ToString(rowItem["CreateUser"]);
					    }
                        break;
                    }
                    return objHRLeaveRequestBalance;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về đối tượng HRLeaveRequestBalance
        /// </summary>
        /// <returns>HRLeaveRequestBalance</returns>
        public HRLeaveRequestBalance GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // When the condition matches several rows, only the first is returned, so the
                // condition should include an ORDER BY if the choice matters.
                string sqlCommand = "SELECT A.* FROM " + schema + ".[HRLeaveRequestBalance] A " + condition;
                DataTable data = _dataContext.GetData(sqlCommand,parameters);
                if (data.Rows.Count > 0)
                {
                    HRLeaveRequestBalance objHRLeaveRequestBalance = new HRLeaveRequestBalance();
                    foreach (DataRow rowItem in data.Rows)
                    {
                        if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.Id = (System.Guid) rowItem["Id"];
					    }
                        if (rowItem["RefId"] != null && rowItem["RefId"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.RefId = (System.Guid) rowItem["RefId"];
					    }
                        if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					    }
                        if (rowItem["LeaveDay"] != null && rowItem["LeaveDay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.LeaveDay = Convert.ToDecimal(rowItem["LeaveDay"]);
					    }
                        if (rowItem["BeforeDay"] != null && rowItem["BeforeDay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.BeforeDay = Convert.ToDecimal(rowItem["BeforeDay"]);
					    }
                        if (rowItem["AfterDay"] != null && rowItem["AfterDay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.AfterDay = Convert.ToDecimal(rowItem["AfterDay"]);
					    }
                        if (rowItem["IsPay"] != null && rowItem["IsPay"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.IsPay = Convert.ToBoolean(rowItem["IsPay"]);
					    }
                        if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					    }
                        if (rowItem["Note"] != null && rowItem["Note"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.Note = Convert.ToString(rowItem["Note"]);
					    }
                        if (rowItem["CreateUser"] != null && rowItem["CreateUser"] != DBNull.Value)
                        {
					       objHRLeaveRequestBalance.CreateUser = Convert.ToString(rowItem["CreateUser"]);
					    }
                        break;
                    }
                    return objHRLeaveRequestBalance;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về đối tượng HRLeaveRequestBalance có giới hạn
        /// </summary>
        /// <returns>HRLeaveRequestBalance</returns>
        public HRLeaveRequestBalance GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {
                // Unlike GetObject, only the listed columns are fetched, and the result is built
                // by the ToObject extension.
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestBalance] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    // Reached only when at least one row came back; with none, the method returns
                    // null.
                    return data.ToObject<HRLeaveRequestBalance>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// Thêm mới đối tượng HRLeaveRequestBalance
        /// </summary>
        /// <returns>Bool action</returns>
        public Boolean InsertOnSubmit(string schema,HRLeaveRequestBalance _HRLeaveRequestBalance)
        {
            try
            {
                // Every column, Id included, is written from the object, so the caller must set Id
                // before inserting; nothing here generates one.
                string SQLString = "INSERT INTO " + schema + ".[HRLeaveRequestBalance](Id, RefId, FK_EmployeeId, LeaveDay, BeforeDay, AfterDay, IsPay, CreateDate, Note, CreateUser) VALUES(@Id, @RefId, @FK_EmployeeId, @LeaveDay, @BeforeDay, @AfterDay, @IsPay, @CreateDate, @Note, @CreateUser)";
                // CreateDate alone is passed through the context's ConvertDateString instead of as
                // the raw DateTime, and the count that ExecuteNonQuery returns is discarded.
                _dataContext.ExecuteNonQuery(SQLString,
                                   new object[]{
											"@Id", _HRLeaveRequestBalance.Id,
											"@RefId", _HRLeaveRequestBalance.RefId,
											"@FK_EmployeeId", _HRLeaveRequestBalance.FK_EmployeeId,
											"@LeaveDay", _HRLeaveRequestBalance.LeaveDay,
											"@BeforeDay", _HRLeaveRequestBalance.BeforeDay,
											"@AfterDay", _HRLeaveRequestBalance.AfterDay,
											"@IsPay", _HRLeaveRequestBalance.IsPay,
											"@CreateDate", _dataContext.ConvertDateString(_HRLeaveRequestBalance.CreateDate),
											"@Note", _HRLeaveRequestBalance.Note,
											"@CreateUser", _HRLeaveRequestBalance.CreateUser
                                   }
                                  );
                // Any failure leaves through the rethrow below, so a value that is returned is
                // always true.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Thêm mới danh sách các HRLeaveRequestBalance
        /// </summary>
        public void InsertAllSubmit(string schema,List<HRLeaveRequestBalance> _HRLeaveRequestBalances)
        {
            // Each item is inserted by its own call, and an empty list does nothing. An exception
            // stops the loop, and rows already inserted stay because nothing here undoes them.
            foreach (HRLeaveRequestBalance objHRLeaveRequestBalance in _HRLeaveRequestBalances)
            {
                InsertOnSubmit(schema,objHRLeaveRequestBalance);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Hàm cập nhật đối tượng HRLeaveRequestBalance
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 Update(string schema, HRLeaveRequestBalance _HRLeaveRequestBalance)
        {
            try
            {
                // Rows are matched by Id, which appears only in the WHERE clause, so this overload
                // cannot change a row's Id. Every other column, CreateDate and CreateUser
                // included, is overwritten from the object.
                string SQLString = "UPDATE " + schema + ".[HRLeaveRequestBalance] SET RefId=@RefId, FK_EmployeeId=@FK_EmployeeId, LeaveDay=@LeaveDay, BeforeDay=@BeforeDay, AfterDay=@AfterDay, IsPay=@IsPay, CreateDate=@CreateDate, Note=@Note, CreateUser=@CreateUser WHERE Id=@Id";
                // Returns whatever ExecuteNonQuery gives, e.g. zero when no row has the object's
                // Id.
                return _dataContext.ExecuteNonQuery(SQLString,
                                           new object[]{
											"@RefId", _HRLeaveRequestBalance.RefId,
											"@FK_EmployeeId", _HRLeaveRequestBalance.FK_EmployeeId,
											"@LeaveDay", _HRLeaveRequestBalance.LeaveDay,
											"@BeforeDay", _HRLeaveRequestBalance.BeforeDay,
											"@AfterDay", _HRLeaveRequestBalance.AfterDay,
											"@IsPay", _HRLeaveRequestBalance.IsPay,
											"@CreateDate", _dataContext.ConvertDateString(_HRLeaveRequestBalance.CreateDate),
											"@Note", _HRLeaveRequestBalance.Note,
											"@CreateUser", _HRLeaveRequestBalance.CreateUser,
											"@Id", _HRLeaveRequestBalance.Id
                                   }
                                  );
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Cập nhật danh sách các HRLeaveRequestBalance
        /// </summary>
        public void UpdateAllSubmit(string schema,List<HRLeaveRequestBalance> _HRLeaveRequestBalances)
        {
            // Update is called per item and each count is dropped, so a caller cannot tell which
            // items matched no row. A failure midway leaves the earlier updates applied.
            foreach (HRLeaveRequestBalance objHRLeaveRequestBalance in _HRLeaveRequestBalances)
            {
                Update(schema,objHRLeaveRequestBalance);
            }
        }

        /// <summary>
        /// Cập nhật đối tượng HRLeaveRequestBalance với điều kiện
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 Update(string schema, HRLeaveRequestBalance _HRLeaveRequestBalance, string condition)
        {
            try
            {
                // Here Id is also in the SET list, and the condition alone picks the rows, so it
                // must begin with WHERE. An empty condition leaves the statement without a WHERE
                // clause, and it writes every row. If several rows match, each receives the same
                // Id.
                string SQLString = "UPDATE " + schema + ".[HRLeaveRequestBalance] SET Id=@Id, RefId=@RefId, FK_EmployeeId=@FK_EmployeeId, LeaveDay=@LeaveDay, BeforeDay=@BeforeDay, AfterDay=@AfterDay, IsPay=@IsPay, CreateDate=@CreateDate, Note=@Note, CreateUser=@CreateUser " + condition;
                // Only the object's own fields are bound, so the condition can use no other
                // placeholders; e.g. "WHERE Id=@Id" targets the row whose Id the object already
                // holds.
                return _dataContext.ExecuteNonQuery(SQLString,
                                           new object[]{
											"@Id", _HRLeaveRequestBalance.Id,
											"@RefId", _HRLeaveRequestBalance.RefId,
											"@FK_EmployeeId", _HRLeaveRequestBalance.FK_EmployeeId,
											"@LeaveDay", _HRLeaveRequestBalance.LeaveDay,
											"@BeforeDay", _HRLeaveRequestBalance.BeforeDay,
											"@AfterDay", _HRLeaveRequestBalance.AfterDay,
											"@IsPay", _HRLeaveRequestBalance.IsPay,
											"@CreateDate", _dataContext.ConvertDateString(_HRLeaveRequestBalance.CreateDate),
											"@Note", _HRLeaveRequestBalance.Note,
											"@CreateUser", _HRLeaveRequestBalance.CreateUser
                                   }
                                  );
            }
            catch
            {
                throw;
            }
        }

        #endregion
    
        #region Delete

        /// <summary>
        /// Xóa đối tượng HRLeaveRequestBalance theo khóa chính
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 DeleteOnSubmit(string schema,Guid Id)
        {
            try
            {
				// Removes the rows whose Id equals the given value and returns the count that
				// ExecuteNonQuery reports.
				string SQLString = "DELETE FROM " + schema + ".[HRLeaveRequestBalance] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(SQLString, new object[] { 
					"@Id", Id
				});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Xóa đối tượng HRLeaveRequestBalance theo đối tượng
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 DeleteOnSubmit(string schema,HRLeaveRequestBalance _HRLeaveRequestBalance)
        {
            try
            {
				// Only the object's Id decides which row is removed; its other fields play no
				// part.
				string SQLString = "DELETE FROM " + schema + ".[HRLeaveRequestBalance] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(SQLString, new object[] { 
					"@Id", _HRLeaveRequestBalance.Id
				});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Xóa đối tượng HRLeaveRequestBalance theo điều kiện
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 DeleteOnSubmit(string schema,string condition,params object[] parameters)
        {
            try
            {
				// As in GetDataTable, the condition follows the table name with no alias. An empty
				// condition leaves no WHERE clause, and every row is deleted.
				string SQLString = "DELETE FROM " + schema + ".[HRLeaveRequestBalance] " + condition;
				return _dataContext.ExecuteNonQuery(SQLString, parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Xóa tất cả đối tượng
        /// </summary>
        public void DeleteAllSubmit(string schema,List<HRLeaveRequestBalance> _HRLeaveRequestBalances)
        {
            // Deletes item by item through the object overload and discards the counts. The first
            // exception stops the loop, and the earlier deletes stay in effect.
            foreach (HRLeaveRequestBalance objHRLeaveRequestBalance in _HRLeaveRequestBalances)
            {
                DeleteOnSubmit(schema,objHRLeaveRequestBalance);
            }
        }
        #endregion
    }
}
