/*
 * Reads and writes rows of the HRLeaveRequestRedeem table, which has the columns Id,
 * FK_EmployeeId, RedeemDays and CreateDate, in a schema the caller names. SQL text is built here
 * and run through the injected IDataContext, with parameters as alternating name and value
 * entries. Read methods return a DataTable, objects mapped column by column, or objects built by
 * the ToList and ToObject extensions. Insert, update and delete run through ExecuteNonQuery, and
 * the list forms call the single-item forms once per item. Every call shares the one context set
 * in the constructor, and each caught exception is rethrown unchanged.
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
    /// HRLeaveRequestRedeem
    /// </summary>
    public class MHRleaverequestredeem : IHRleaverequestredeem
    {
        /// <summary>
        /// The context every method queries through; it is assigned only in the constructor and
        /// shared by all calls on this instance.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The argument is kept without a null check, so a null context fails only when a method
        /// first uses it.
        /// </summary>
        public MHRleaverequestredeem(IDataContext dataContext)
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
                // The schema string is glued in front of [HRLeaveRequestRedeem], so it must
                // already be a valid schema prefix such as dbo.
                string sqlCommand="SELECT * FROM "+schema+".[HRLeaveRequestRedeem]";
                return _dataContext.GetData(sqlCommand);
            }
            catch
            {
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
                // No alias is defined here, so the condition names columns directly and must
                // supply its own WHERE, e.g. "WHERE FK_EmployeeId=@EmpId" with { "@EmpId", id }.
                string sqlCommand = "SELECT * FROM " + schema + ".[HRLeaveRequestRedeem] " + condition ;
                return _dataContext.GetData(sqlCommand, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy danh sách các HRLeaveRequestRedeem
        /// </summary>
        /// <returns>IEnumerable<HRLeaveRequestRedeem></returns>
        public List<HRLeaveRequestRedeem> GetListObject(string schema)
        {
            try
            {
                string sqlCommand = "SELECT * FROM " + schema + ".[HRLeaveRequestRedeem]";
                DataTable data = _dataContext.GetData(sqlCommand);
                // An empty result produces an empty list rather than null.
                List<HRLeaveRequestRedeem> HRLeaveRequestRedeems = new List<HRLeaveRequestRedeem>();
                
                foreach (DataRow rowItem in data.Rows)
                {
                    HRLeaveRequestRedeem objHRLeaveRequestRedeem = new HRLeaveRequestRedeem();
                    // A property is set only when its column is not DBNull; otherwise it keeps the
                    // value a new object has. A column missing from the result makes the indexer
                    // throw.
                    if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                    {
					   // Unboxing requires the stored value to be a Guid exactly, while RedeemDays
					   // and CreateDate go through Convert and tolerate compatible types.
					   objHRLeaveRequestRedeem.Id = (System.Guid) rowItem["Id"];
					}
                    if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                    {
					   objHRLeaveRequestRedeem.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					}
                    if (rowItem["RedeemDays"] != null && rowItem["RedeemDays"] != DBNull.Value)
                    {
					   // Any numeric column type converts, e.g. a stored 2 becomes 2m.
					   objHRLeaveRequestRedeem.RedeemDays = Convert.ToDecimal(rowItem["RedeemDays"]);
					}
                    if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                    {
					   objHRLeaveRequestRedeem.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					}
                    // One object is added per row, even if all four columns were DBNull.
                    HRLeaveRequestRedeems.Add(objHRLeaveRequestRedeem);
                }
                return HRLeaveRequestRedeems;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy danh sách các HRLeaveRequestRedeem
        /// </summary>
        public List<HRLeaveRequestRedeem> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                // The table is aliased A, so the condition can say e.g. "WHERE
                // A.FK_EmployeeId=@EmpId", and A.* still returns every column the mapping reads.
                string sqlCommand = "SELECT A.* FROM " + schema + ".[HRLeaveRequestRedeem] A " + condition ;
                DataTable data = _dataContext.GetData(sqlCommand, parameters);
                List<HRLeaveRequestRedeem> HRLeaveRequestRedeems = new List<HRLeaveRequestRedeem>();
                
                foreach (DataRow rowItem in data.Rows)
                {
                    HRLeaveRequestRedeem objHRLeaveRequestRedeem = new HRLeaveRequestRedeem();
                    // This mapping is repeated in GetListObject(schema) and both GetObject
                    // overloads, so a column change must be made in every copy.
                    if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                    {
					   objHRLeaveRequestRedeem.Id = (System.Guid) rowItem["Id"];
					}
                    if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                    {
					   objHRLeaveRequestRedeem.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					}
                    if (rowItem["RedeemDays"] != null && rowItem["RedeemDays"] != DBNull.Value)
                    {
					   objHRLeaveRequestRedeem.RedeemDays = Convert.ToDecimal(rowItem["RedeemDays"]);
					}
                    if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                    {
					   objHRLeaveRequestRedeem.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					}
                    HRLeaveRequestRedeems.Add(objHRLeaveRequestRedeem);
                }
                return HRLeaveRequestRedeems;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về danh sách đối tượng có giới hạn 
        /// </summary>
        /// <returns>IEnumerable<HRLeaveRequestRedeem></returns>
        public List<HRLeaveRequestRedeem> GetListObjectLimit(string schema,string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // A take of zero or less always takes the first branch and ignores skip, e.g. take
                // 0 with skip 3 calls GetData, while take 5 with skip 10 calls GetDataRows with 10
                // then 5.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted verbatim after SELECT, e.g. "A.Id, A.RedeemDays".
                    data = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[HRLeaveRequestRedeem] A " + condition ,parameters);
                }
                else
                {
                    // GetDataRows receives skip first and take second.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestRedeem] A " + condition,skip,take, parameters);
                }
                // ToList builds the objects here instead of the explicit column checks used
                // elsewhere in this class.
                return data.ToList<HRLeaveRequestRedeem>();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về đối tượng HRLeaveRequestRedeem
        /// </summary>
        /// <returns>HRLeaveRequestRedeem</returns>
        public HRLeaveRequestRedeem GetObject(string schema,Guid Id)
        {
            try
            {
                string sqlCommand = "SELECT * FROM " + schema + ".[HRLeaveRequestRedeem] where Id=@Id";
                // The key is bound as @Id rather than written into the SQL text.
                DataTable data = _dataContext.GetData(sqlCommand,new object[] { "@Id", Id });
                if (data.Rows.Count > 0)
                {
                    HRLeaveRequestRedeem objHRLeaveRequestRedeem = new HRLeaveRequestRedeem();
                    // The break ends the loop after the first row, so at most one row is mapped
                    // even if more came back.
                    foreach (DataRow rowItem in data.Rows)
                    {
                        if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.Id = (System.Guid) rowItem["Id"];
					    }
                        if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					    }
                        if (rowItem["RedeemDays"] != null && rowItem["RedeemDays"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.RedeemDays = Convert.ToDecimal(rowItem["RedeemDays"]);
					    }
                        if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					    }
                        break;
                    }
                    return objHRLeaveRequestRedeem;
                }
                // Reached when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về đối tượng HRLeaveRequestRedeem
        /// </summary>
        /// <returns>HRLeaveRequestRedeem</returns>
        public HRLeaveRequestRedeem GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // A condition matching several rows still yields only the first, so include an
                // ORDER BY when the choice matters.
                string sqlCommand = "SELECT A.* FROM " + schema + ".[HRLeaveRequestRedeem] A " + condition;
                DataTable data = _dataContext.GetData(sqlCommand,parameters);
                if (data.Rows.Count > 0)
                {
                    HRLeaveRequestRedeem objHRLeaveRequestRedeem = new HRLeaveRequestRedeem();
                    foreach (DataRow rowItem in data.Rows)
                    {
                        if (rowItem["Id"] != null && rowItem["Id"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.Id = (System.Guid) rowItem["Id"];
					    }
                        if (rowItem["FK_EmployeeId"] != null && rowItem["FK_EmployeeId"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.FK_EmployeeId = (System.Guid) rowItem["FK_EmployeeId"];
					    }
                        if (rowItem["RedeemDays"] != null && rowItem["RedeemDays"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.RedeemDays = Convert.ToDecimal(rowItem["RedeemDays"]);
					    }
                        if (rowItem["CreateDate"] != null && rowItem["CreateDate"] != DBNull.Value)
                        {
					       objHRLeaveRequestRedeem.CreateDate = Convert.ToDateTime(rowItem["CreateDate"]);
					    }
                        break;
                    }
                    return objHRLeaveRequestRedeem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lấy về đối tượng HRLeaveRequestRedeem có giới hạn
        /// </summary>
        /// <returns>HRLeaveRequestRedeem</returns>
        public HRLeaveRequestRedeem GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {
                // Only the listed columns are read, and ToObject builds the result.
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveRequestRedeem] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    // Runs only when there is at least one row; otherwise null is returned.
                    return data.ToObject<HRLeaveRequestRedeem>();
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
        /// Thêm mới đối tượng HRLeaveRequestRedeem
        /// </summary>
        /// <returns>Bool action</returns>
        public Boolean InsertOnSubmit(string schema,HRLeaveRequestRedeem _HRLeaveRequestRedeem)
        {
            try
            {
                // Id comes from the object, so it must be set before the call; no key is generated
                // here.
                string SQLString = "INSERT INTO " + schema + ".[HRLeaveRequestRedeem](Id, FK_EmployeeId, RedeemDays, CreateDate) VALUES(@Id, @FK_EmployeeId, @RedeemDays, @CreateDate)";
                // CreateDate is passed through ConvertDateString, not as the raw DateTime, and the
                // count from ExecuteNonQuery is not used.
                _dataContext.ExecuteNonQuery(SQLString,
                                   new object[]{
											"@Id", _HRLeaveRequestRedeem.Id,
											"@FK_EmployeeId", _HRLeaveRequestRedeem.FK_EmployeeId,
											"@RedeemDays", _HRLeaveRequestRedeem.RedeemDays,
											"@CreateDate", _dataContext.ConvertDateString(_HRLeaveRequestRedeem.CreateDate)
                                   }
                                  );
                // A failure always leaves by the rethrow, so a return always carries true.
                return true;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Thêm mới danh sách các HRLeaveRequestRedeem
        /// </summary>
        public void InsertAllSubmit(string schema,List<HRLeaveRequestRedeem> _HRLeaveRequestRedeems)
        {
            // One insert per item. An exception ends the loop, and the items before it remain
            // inserted.
            foreach (HRLeaveRequestRedeem objHRLeaveRequestRedeem in _HRLeaveRequestRedeems)
            {
                InsertOnSubmit(schema,objHRLeaveRequestRedeem);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Hàm cập nhật đối tượng HRLeaveRequestRedeem
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 Update(string schema, HRLeaveRequestRedeem _HRLeaveRequestRedeem)
        {
            try
            {
                // Id is used only to find the row, so it is never changed here, while
                // FK_EmployeeId, RedeemDays and CreateDate are all overwritten.
                string SQLString = "UPDATE " + schema + ".[HRLeaveRequestRedeem] SET FK_EmployeeId=@FK_EmployeeId, RedeemDays=@RedeemDays, CreateDate=@CreateDate WHERE Id=@Id";
                // The result is whatever ExecuteNonQuery reports, e.g. zero when no row has this
                // Id.
                return _dataContext.ExecuteNonQuery(SQLString,
                                           new object[]{
											"@FK_EmployeeId", _HRLeaveRequestRedeem.FK_EmployeeId,
											"@RedeemDays", _HRLeaveRequestRedeem.RedeemDays,
											"@CreateDate", _dataContext.ConvertDateString(_HRLeaveRequestRedeem.CreateDate),
											"@Id", _HRLeaveRequestRedeem.Id
                                   }
                                  );
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Cập nhật danh sách các HRLeaveRequestRedeem
        /// </summary>
        public void UpdateAllSubmit(string schema,List<HRLeaveRequestRedeem> _HRLeaveRequestRedeems)
        {
            // Each Update result is discarded, and an exception partway leaves the earlier rows
            // updated.
            foreach (HRLeaveRequestRedeem objHRLeaveRequestRedeem in _HRLeaveRequestRedeems)
            {
                Update(schema,objHRLeaveRequestRedeem);
            }
        }

        /// <summary>
        /// Cập nhật đối tượng HRLeaveRequestRedeem với điều kiện
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 Update(string schema, HRLeaveRequestRedeem _HRLeaveRequestRedeem, string condition)
        {
            try
            {
                // Id is set along with the other columns, and the condition alone selects the
                // rows, so it must begin with WHERE. An empty condition updates every row, and
                // several matching rows all receive the same Id.
                string SQLString = "UPDATE " + schema + ".[HRLeaveRequestRedeem] SET Id=@Id, FK_EmployeeId=@FK_EmployeeId, RedeemDays=@RedeemDays, CreateDate=@CreateDate " + condition;
                // Only @Id, @FK_EmployeeId, @RedeemDays and @CreateDate are bound, so the
                // condition can use only those placeholders, e.g. "WHERE Id=@Id".
                return _dataContext.ExecuteNonQuery(SQLString,
                                           new object[]{
											"@Id", _HRLeaveRequestRedeem.Id,
											"@FK_EmployeeId", _HRLeaveRequestRedeem.FK_EmployeeId,
											"@RedeemDays", _HRLeaveRequestRedeem.RedeemDays,
											"@CreateDate", _dataContext.ConvertDateString(_HRLeaveRequestRedeem.CreateDate)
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
        /// Xóa đối tượng HRLeaveRequestRedeem theo khóa chính
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 DeleteOnSubmit(string schema,Guid Id)
        {
            try
            {
				// Removes rows whose Id equals the argument and returns the count that
				// ExecuteNonQuery reports.
				string SQLString = "DELETE FROM " + schema + ".[HRLeaveRequestRedeem] WHERE Id=@Id";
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
        /// Xóa đối tượng HRLeaveRequestRedeem theo đối tượng
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 DeleteOnSubmit(string schema,HRLeaveRequestRedeem _HRLeaveRequestRedeem)
        {
            try
            {
				// Only the object's Id selects the row; its other fields are not used.
				string SQLString = "DELETE FROM " + schema + ".[HRLeaveRequestRedeem] WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(SQLString, new object[] { 
					"@Id", _HRLeaveRequestRedeem.Id
				});
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Xóa đối tượng HRLeaveRequestRedeem theo điều kiện
        /// </summary>
        /// <returns>Số bản ghi bị ảnh hưởng</returns>
        public Int32 DeleteOnSubmit(string schema,string condition,params object[] parameters)
        {
            try
            {
				// The condition follows the table name with no alias. An empty condition gives a
				// DELETE without WHERE, and that removes every row.
				string SQLString = "DELETE FROM " + schema + ".[HRLeaveRequestRedeem] " + condition;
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
        public void DeleteAllSubmit(string schema,List<HRLeaveRequestRedeem> _HRLeaveRequestRedeems)
        {
            // Each item is deleted through the object overload, with the counts ignored; an
            // exception stops the loop after the earlier deletes have run.
            foreach (HRLeaveRequestRedeem objHRLeaveRequestRedeem in _HRLeaveRequestRedeems)
            {
                DeleteOnSubmit(schema,objHRLeaveRequestRedeem);
            }
        }
        #endregion
    }
}
