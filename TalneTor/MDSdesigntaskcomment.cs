/*
 * Reads and writes rows of the DSDesignTaskComment table for a schema the caller names on each
 * call. Every method builds its SQL text by joining the schema, and sometimes caller-supplied
 * column lists and conditions, around the table name. It then runs that SQL through the injected
 * data context. Read methods map result rows to ElleDor.DSDesignTaskComment objects, field by
 * field or through the ToList and ToObject extensions. Write methods pass entity fields as
 * alternating name and value arguments. The batch methods call the single-row methods once per
 * list item, in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Holds no state beyond the data context, so each call is independent and the same instance
    /// can serve any number of schemas.
    /// </summary>
    public class MDSdesigntaskcomment : IDSdesigntaskcomment
    {
        /// <summary>
        /// Set once by the constructor and used by every query; all SQL text and parameters go
        /// through this object.
        /// </summary>
        IDataContext _dataContext;
        public MDSdesigntaskcomment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Basic
        /// <summary>
        /// Returns every row and column; the schema text is placed in front of the bracketed table
        /// name as given, so "dbo" yields SELECT * FROM dbo.[DSDesignTaskComment].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSDesignTaskComment]");
            }
            catch
            {
                // The bare throw rethrows the caught exception with its stack trace intact, so
                // callers see the data context's own error; the same pattern ends every method
                // here.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSDesignTaskComment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row by hand, so the result carries all nine entity fields whatever the column
        /// order; a column holding DBNull leaves that field at the value a new entity already has.
        /// </summary>
        public List<ElleDor.DSDesignTaskComment> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSDesignTaskComment]");
                var returnList= new List<ElleDor.DSDesignTaskComment>();
                foreach (DataRow row in table.Rows)
                {
					ElleDor.DSDesignTaskComment dSDesignTaskComment = new ElleDor.DSDesignTaskComment();
					// Indexing a DataRow by a name the table lacks throws, so the query must
					// return every column read below; SELECT * guarantees this while the table
					// keeps these names.
					if(row["DesignTaskCommentId"] != null && row["DesignTaskCommentId"] != DBNull.Value)
					{
						// A direct unboxing cast, unlike the Convert calls, so the column value
						// must already be a Guid or the cast throws InvalidCastException.
						dSDesignTaskComment.DesignTaskCommentId = (Guid)row["DesignTaskCommentId"];
					}


					if(row["CommentContent"] != null && row["CommentContent"] != DBNull.Value)
					{
						dSDesignTaskComment.CommentContent = Convert.ToString(row["CommentContent"]);
					}


					if(row["CommentDate"] != null && row["CommentDate"] != DBNull.Value)
					{
						dSDesignTaskComment.CommentDate = Convert.ToDateTime(row["CommentDate"]);
					}


					if(row["FK_CommentUser"] != null && row["FK_CommentUser"] != DBNull.Value)
					{
						dSDesignTaskComment.FK_CommentUser = Convert.ToString(row["FK_CommentUser"]);
					}


					if(row["FK_DesignTaskId"] != null && row["FK_DesignTaskId"] != DBNull.Value)
					{
						dSDesignTaskComment.FK_DesignTaskId = (Guid)row["FK_DesignTaskId"];
					}


					if(row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
					{
						dSDesignTaskComment.IPAddress = Convert.ToString(row["IPAddress"]);
					}


					if(row["MachineName"] != null && row["MachineName"] != DBNull.Value)
					{
						dSDesignTaskComment.MachineName = Convert.ToString(row["MachineName"]);
					}


					if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						dSDesignTaskComment.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}


					// Convert.ToBoolean accepts a bool from a bit column and also numeric values,
					// where any non-zero number becomes true.
					if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						dSDesignTaskComment.Inactive = Convert.ToBoolean(row["Inactive"]);
					}


					// An empty result gives an empty list, never null.
					returnList.Add(dSDesignTaskComment);
                }
                return returnList;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.DSDesignTaskComment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the table as A lets the condition join other tables and refer to A's
                // columns, while SELECT A.* keeps joined columns out of the rows mapped below.
                DataTable table = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[DSDesignTaskComment] A " + condition, parameters);
                var returnList= new List<ElleDor.DSDesignTaskComment>();
                foreach (DataRow row in table.Rows)
                {
					ElleDor.DSDesignTaskComment dSDesignTaskComment = new ElleDor.DSDesignTaskComment();
					if(row["DesignTaskCommentId"] != null && row["DesignTaskCommentId"] != DBNull.Value)
					{
						dSDesignTaskComment.DesignTaskCommentId = (Guid)row["DesignTaskCommentId"];
					}


					if(row["CommentContent"] != null && row["CommentContent"] != DBNull.Value)
					{
						dSDesignTaskComment.CommentContent = Convert.ToString(row["CommentContent"]);
					}


					if(row["CommentDate"] != null && row["CommentDate"] != DBNull.Value)
					{
						dSDesignTaskComment.CommentDate = Convert.ToDateTime(row["CommentDate"]);
					}


					if(row["FK_CommentUser"] != null && row["FK_CommentUser"] != DBNull.Value)
					{
						dSDesignTaskComment.FK_CommentUser = Convert.ToString(row["FK_CommentUser"]);
					}


					if(row["FK_DesignTaskId"] != null && row["FK_DesignTaskId"] != DBNull.Value)
					{
						dSDesignTaskComment.FK_DesignTaskId = (Guid)row["FK_DesignTaskId"];
					}


					if(row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
					{
						dSDesignTaskComment.IPAddress = Convert.ToString(row["IPAddress"]);
					}


					if(row["MachineName"] != null && row["MachineName"] != DBNull.Value)
					{
						dSDesignTaskComment.MachineName = Convert.ToString(row["MachineName"]);
					}


					if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						dSDesignTaskComment.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}


					if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						dSDesignTaskComment.Inactive = Convert.ToBoolean(row["Inactive"]);
					}


					returnList.Add(dSDesignTaskComment);
                }
                return returnList;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller chooses the columns, so fields not selected are left for the ToList
        /// conversion to handle; the table is aliased A as in the other condition overloads.
        /// </summary>
        public List<ElleDor.DSDesignTaskComment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or less reads every matching row whatever skip is, for example
                // take 0 with skip 20 returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + ".[DSDesignTaskComment] A " + condition, parameters);
                }
                else
                {
                    // A positive take hands paging to GetDataRows, which receives skip before
                    // take; take 10 with skip 20 asks for the third page of ten.
                    table = _dataContext.GetDataRows(@"SELECT " + columns + @" FROM " + schema + ".[DSDesignTaskComment] A " + condition, skip, take, parameters);
                }
                // Row to entity mapping here relies on the ToList extension rather than the
                // field-by-field code used elsewhere.
                return table.ToList<ElleDor.DSDesignTaskComment>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up a single comment by its key, passed as a named parameter rather than joined
        /// into the SQL text.
        /// </summary>
        public ElleDor.DSDesignTaskComment GetObject(string schema, Guid DesignTaskCommentId)
        {
            try
            {
                DataTable table = _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSDesignTaskComment] where DesignTaskCommentId=@DesignTaskCommentId", "@DesignTaskCommentId", DesignTaskCommentId);
				// Zero rows returns null, so callers must check before using the result.
				if(table.Rows.Count > 0 )
				{
					ElleDor.DSDesignTaskComment dSDesignTaskComment = new ElleDor.DSDesignTaskComment();
					// The loop breaks after its first pass, so only the first row is mapped even
					// if several are returned.
					foreach (DataRow row in table.Rows)
					{
						if(row["DesignTaskCommentId"] != null && row["DesignTaskCommentId"] != DBNull.Value)
						{
							dSDesignTaskComment.DesignTaskCommentId = (Guid)row["DesignTaskCommentId"];
						}


						if(row["CommentContent"] != null && row["CommentContent"] != DBNull.Value)
						{
							dSDesignTaskComment.CommentContent = Convert.ToString(row["CommentContent"]);
						}


						if(row["CommentDate"] != null && row["CommentDate"] != DBNull.Value)
						{
							dSDesignTaskComment.CommentDate = Convert.ToDateTime(row["CommentDate"]);
						}


						if(row["FK_CommentUser"] != null && row["FK_CommentUser"] != DBNull.Value)
						{
							dSDesignTaskComment.FK_CommentUser = Convert.ToString(row["FK_CommentUser"]);
						}


						if(row["FK_DesignTaskId"] != null && row["FK_DesignTaskId"] != DBNull.Value)
						{
							dSDesignTaskComment.FK_DesignTaskId = (Guid)row["FK_DesignTaskId"];
						}


						if(row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
						{
							dSDesignTaskComment.IPAddress = Convert.ToString(row["IPAddress"]);
						}


						if(row["MachineName"] != null && row["MachineName"] != DBNull.Value)
						{
							dSDesignTaskComment.MachineName = Convert.ToString(row["MachineName"]);
						}


						if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							dSDesignTaskComment.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}


						if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							dSDesignTaskComment.Inactive = Convert.ToBoolean(row["Inactive"]);
						}



						break;
					}
                    return dSDesignTaskComment;
				}
				return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// When the condition matches several rows, only the first one returned is mapped; which
        /// row that is depends on any ORDER BY the condition contains.
        /// </summary>
        public ElleDor.DSDesignTaskComment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[DSDesignTaskComment] A " + condition, parameters);
				// No matching row gives null rather than an empty entity.
				if(table.Rows.Count > 0 )
				{
					ElleDor.DSDesignTaskComment dSDesignTaskComment = new ElleDor.DSDesignTaskComment();
					foreach (DataRow row in table.Rows)
					{
						if(row["DesignTaskCommentId"] != null && row["DesignTaskCommentId"] != DBNull.Value)
						{
							dSDesignTaskComment.DesignTaskCommentId = (Guid)row["DesignTaskCommentId"];
						}


						if(row["CommentContent"] != null && row["CommentContent"] != DBNull.Value)
						{
							dSDesignTaskComment.CommentContent = Convert.ToString(row["CommentContent"]);
						}


						if(row["CommentDate"] != null && row["CommentDate"] != DBNull.Value)
						{
							dSDesignTaskComment.CommentDate = Convert.ToDateTime(row["CommentDate"]);
						}


						if(row["FK_CommentUser"] != null && row["FK_CommentUser"] != DBNull.Value)
						{
							dSDesignTaskComment.FK_CommentUser = Convert.ToString(row["FK_CommentUser"]);
						}


						if(row["FK_DesignTaskId"] != null && row["FK_DesignTaskId"] != DBNull.Value)
						{
							dSDesignTaskComment.FK_DesignTaskId = (Guid)row["FK_DesignTaskId"];
						}


						if(row["IPAddress"] != null && row["IPAddress"] != DBNull.Value)
						{
							dSDesignTaskComment.IPAddress = Convert.ToString(row["IPAddress"]);
						}


						if(row["MachineName"] != null && row["MachineName"] != DBNull.Value)
						{
							dSDesignTaskComment.MachineName = Convert.ToString(row["MachineName"]);
						}


						if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							dSDesignTaskComment.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}


						if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							dSDesignTaskComment.Inactive = Convert.ToBoolean(row["Inactive"]);
						}



						break;
					}
                    return dSDesignTaskComment;
				}
				return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the entity from a chosen column list through the ToObject extension; the row
        /// count check makes an empty result return null before ToObject sees the table.
        /// </summary>
        public ElleDor.DSDesignTaskComment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table =_dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + ".[DSDesignTaskComment] A " + condition, parameters);
				if(table.Rows.Count > 0 )
				{
					return table.ToObject<ElleDor.DSDesignTaskComment>();
				}
				return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all nine columns, including the key, so the caller must set DesignTaskCommentId
        /// before calling; both dates are passed through ConvertDateString rather than as DateTime
        /// values.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.DSDesignTaskComment _DSDesignTaskComment)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[DSDesignTaskComment](DesignTaskCommentId, CommentContent, CommentDate, FK_CommentUser, FK_DesignTaskId, IPAddress, MachineName, CreateDate, Inactive) VALUES(@DesignTaskCommentId, @CommentContent, @CommentDate, @FK_CommentUser, @FK_DesignTaskId, @IPAddress, @MachineName, @CreateDate, @Inactive)",
                    "@DesignTaskCommentId", _DSDesignTaskComment.DesignTaskCommentId,
                    "@CommentContent", _DSDesignTaskComment.CommentContent,
                    "@CommentDate", _dataContext.ConvertDateString(_DSDesignTaskComment.CommentDate),
                    "@FK_CommentUser", _DSDesignTaskComment.FK_CommentUser,
                    "@FK_DesignTaskId", _DSDesignTaskComment.FK_DesignTaskId,
                    "@IPAddress", _DSDesignTaskComment.IPAddress,
                    "@MachineName", _DSDesignTaskComment.MachineName,
                    "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskComment.CreateDate),
                    "@Inactive", _DSDesignTaskComment.Inactive);
                // Returns true whenever ExecuteNonQuery does not throw; the affected row count is
                // not checked.
                return true;   
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Issues one INSERT per item in list order; the first exception stops the loop, so later
        /// items are not sent while earlier ones have already been executed.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.DSDesignTaskComment> _DSDesignTaskComments)
        {
            try
            {
                foreach (var _DSDesignTaskComment in _DSDesignTaskComments)
                {
                     InsertOnSubmit(schema, _DSDesignTaskComment);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the row by DesignTaskCommentId and overwrites the other eight columns; returns the
        /// count ExecuteNonQuery reports, which the caller can use to tell when no row had that
        /// key.
        /// </summary>
        public int Update(string schema, ElleDor.DSDesignTaskComment _DSDesignTaskComment)
        {
            
            try
            {
                // The key appears only in the WHERE clause and not in SET, so this overload never
                // changes a row's DesignTaskCommentId.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[DSDesignTaskComment] SET CommentContent=@CommentContent, CommentDate=@CommentDate, FK_CommentUser=@FK_CommentUser, FK_DesignTaskId=@FK_DesignTaskId, IPAddress=@IPAddress, MachineName=@MachineName, CreateDate=@CreateDate, Inactive=@Inactive WHERE DesignTaskCommentId=@DesignTaskCommentId",
                    "@CommentContent", _DSDesignTaskComment.CommentContent,
                    "@CommentDate", _dataContext.ConvertDateString(_DSDesignTaskComment.CommentDate),
                    "@FK_CommentUser", _DSDesignTaskComment.FK_CommentUser,
                    "@FK_DesignTaskId", _DSDesignTaskComment.FK_DesignTaskId,
                    "@IPAddress", _DSDesignTaskComment.IPAddress,
                    "@MachineName", _DSDesignTaskComment.MachineName,
                    "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskComment.CreateDate),
                    "@Inactive", _DSDesignTaskComment.Inactive,
                    "@DesignTaskCommentId", _DSDesignTaskComment.DesignTaskCommentId);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Discards each Update result, so items whose key matches no row pass without any signal;
        /// an exception stops the loop partway as in InsertAllSubmit.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.DSDesignTaskComment> _DSDesignTaskComments)
        {
            try
            {
                foreach (var _DSDesignTaskComment in _DSDesignTaskComments)
                {
                     Update(schema, _DSDesignTaskComment);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the key-based Update, this one also sets DesignTaskCommentId, and every row the
        /// condition matches receives the same nine values; an empty condition applies them to the
        /// whole table.
        /// </summary>
        public int Update(string schema, ElleDor.DSDesignTaskComment _DSDesignTaskComment, string condition)
        {
            try
            {
                // No extra parameters are accepted, so the condition can only refer to the nine
                // entity parameters, such as WHERE DesignTaskCommentId=@DesignTaskCommentId; the
                // table has no alias here.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[DSDesignTaskComment] SET DesignTaskCommentId=@DesignTaskCommentId, CommentContent=@CommentContent, CommentDate=@CommentDate, FK_CommentUser=@FK_CommentUser, FK_DesignTaskId=@FK_DesignTaskId, IPAddress=@IPAddress, MachineName=@MachineName, CreateDate=@CreateDate, Inactive=@Inactive " + condition,
                    "@DesignTaskCommentId", _DSDesignTaskComment.DesignTaskCommentId,
                    "@CommentContent", _DSDesignTaskComment.CommentContent,
                    "@CommentDate", _dataContext.ConvertDateString(_DSDesignTaskComment.CommentDate),
                    "@FK_CommentUser", _DSDesignTaskComment.FK_CommentUser,
                    "@FK_DesignTaskId", _DSDesignTaskComment.FK_DesignTaskId,
                    "@IPAddress", _DSDesignTaskComment.IPAddress,
                    "@MachineName", _DSDesignTaskComment.MachineName,
                    "@CreateDate", _dataContext.ConvertDateString(_DSDesignTaskComment.CreateDate),
                    "@Inactive", _DSDesignTaskComment.Inactive);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes at most the rows with the given key and returns the count ExecuteNonQuery
        /// reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DesignTaskCommentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSDesignTaskComment] WHERE DesignTaskCommentId=@DesignTaskCommentId", 
                    "@DesignTaskCommentId", DesignTaskCommentId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the entity's DesignTaskCommentId is used; its other fields do not have to match the
        /// stored row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.DSDesignTaskComment _DSDesignTaskComment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSDesignTaskComment] WHERE DesignTaskCommentId=@DesignTaskCommentId", 
                    "@DesignTaskCommentId", _DSDesignTaskComment.DesignTaskCommentId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias; an empty condition deletes every row
        /// in the table for that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSDesignTaskComment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by each item's key in list order through the entity overload of DeleteOnSubmit,
        /// discarding the counts; an exception stops the loop with earlier deletes already
        /// executed.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.DSDesignTaskComment> _DSDesignTaskComments)
        {
            try
            {
                foreach (var _DSDesignTaskComment in _DSDesignTaskComments)
                {
                     DeleteOnSubmit(schema, _DSDesignTaskComment);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
