/*
 * Reads and writes rows of the MDCommandRequest table in a schema the caller names, through an
 * IDataContext handed to the constructor, converting rows to and from MDCommandRequest objects.
 * Every statement is built by pasting the schema, and in some overloads a condition or column
 * list, into the SQL text, while values are passed to the context as name-then-value pairs. Reads
 * come in three forms: a raw DataTable, a column-by-column hand mapping, or a hand-off to the
 * ToList and ToObject extensions. Writes bind all ten columns, and the three dates go through
 * ConvertDateString first. The *AllSubmit methods loop over the single-row calls.
 */
using System.Data.SqlClient;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Implements IMDcommandrequest. Each method catches and rethrows, so an exception from the
    /// context, a cast or a conversion reaches the caller unchanged.
    /// </summary>
    public class MMDcommandrequest:IMDcommandrequest
    {
        /// <summary>
        /// This is the class's only state. It is set once in the constructor, and every query and
        /// write on an instance goes through this same context object.
        /// </summary>
        IDataContext _dataContext;
        public MMDcommandrequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column unmapped. The schema is pasted into the SQL as it stands,
        /// so "dbo" gives SELECT * FROM dbo.[MDCommandRequest], and it must already be a valid
        /// schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[MDCommandRequest]");
            }
			catch
			{
				throw;
			}
        }
        public DataTable GetDataTable(string schema, string condition , params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[MDCommandRequest] " + condition, parameters);
            }
			catch
			{
				throw;
			}
        }
		/// <summary>
		/// Loads the whole table and builds one MDCommandRequest per row by hand. An empty table
		/// yields an empty list, not null.
		/// </summary>
		public List<MDCommandRequest> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[MDCommandRequest]");
                List<MDCommandRequest> _MDCommandRequests = new List<MDCommandRequest>();
                MDCommandRequest _MDCommandRequest;
                foreach (DataRow rowIndex in dataTable.Rows)
                {
                    _MDCommandRequest = new MDCommandRequest();
                    // A column is copied only when it holds a value, so a NULL column leaves the
                    // property at the value a new MDCommandRequest starts with. A column missing
                    // from the result makes the DataRow indexer throw, which is why SELECT * is
                    // needed here.
                    if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                    {
                        // This is a direct cast, not Convert, so the column must come back as a
                        // Guid. Any other type throws InvalidCastException, which is then
                        // rethrown.
                        _MDCommandRequest.Id = (Guid)(rowIndex["Id"]);
                    }

                    if (rowIndex["FK_MDCommand"] != null && rowIndex["FK_MDCommand"] != DBNull.Value)
                    {
                        _MDCommandRequest.FK_MDCommand = (Guid)(rowIndex["FK_MDCommand"]);
                    }

                    if (rowIndex["FK_MDDevice"] != null && rowIndex["FK_MDDevice"] != DBNull.Value)
                    {
                        _MDCommandRequest.FK_MDDevice = (Guid)(rowIndex["FK_MDDevice"]);
                    }

                    if (rowIndex["FK_MDCommandStatus"] != null && rowIndex["FK_MDCommandStatus"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type, so a tinyint 3 or a
                        // bigint 3 both become 3. A value outside the int range throws
                        // OverflowException.
                        _MDCommandRequest.FK_MDCommandStatus = Convert.ToInt32(rowIndex["FK_MDCommandStatus"]);
                    }

                    if (rowIndex["CommandJson"] != null && rowIndex["CommandJson"] != DBNull.Value)
                    {
                        _MDCommandRequest.CommandJson = Convert.ToString(rowIndex["CommandJson"]);
                    }

                    // This column name must stay the same as in the INSERT and UPDATE column lists
                    // below. Changing it in one place breaks the others.
                    if (rowIndex["ReponseJson"] != null && rowIndex["ReponseJson"] != DBNull.Value)
                    {
                        _MDCommandRequest.ReponseJson = Convert.ToString(rowIndex["ReponseJson"]);
                    }

                    if (rowIndex["CreateBy"] != null && rowIndex["CreateBy"] != DBNull.Value)
                    {
                        _MDCommandRequest.CreateBy = Convert.ToString(rowIndex["CreateBy"]);
                    }

                    if (rowIndex["CreateAt"] != null && rowIndex["CreateAt"] != DBNull.Value)
                    {
                        // Reads take the provider's value through Convert.ToDateTime, while the
                        // write methods send the same columns through ConvertDateString.
                        _MDCommandRequest.CreateAt = Convert.ToDateTime(rowIndex["CreateAt"]);
                    }

                    if (rowIndex["ReceivedAt"] != null && rowIndex["ReceivedAt"] != DBNull.Value)
                    {
                        _MDCommandRequest.ReceivedAt = Convert.ToDateTime(rowIndex["ReceivedAt"]);
                    }

                    if (rowIndex["ExecutedAt"] != null && rowIndex["ExecutedAt"] != DBNull.Value)
                    {
                        _MDCommandRequest.ExecutedAt = Convert.ToDateTime(rowIndex["ExecutedAt"]);
                    }

                    // The object is added after all ten checks, so every row produces a list entry
                    // even when all its columns are NULL.
                    _MDCommandRequests.Add(_MDCommandRequest);
                }
                return _MDCommandRequests;
            }
			catch
			{
				throw;
			}
        }
        public List<MDCommandRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* returns only this table's columns even when the condition adds a
                // JOIN. That keeps the column names the mapping below depends on.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM "+schema+".[MDCommandRequest] A " + condition, parameters);
                List<MDCommandRequest> _MDCommandRequests = new List<MDCommandRequest>();
                MDCommandRequest _MDCommandRequest;
                foreach (DataRow rowIndex in dataTable.Rows)
                {
                    _MDCommandRequest = new MDCommandRequest();
                    if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                    {
                        _MDCommandRequest.Id = (Guid)(rowIndex["Id"]);
                    }

                    if (rowIndex["FK_MDCommand"] != null && rowIndex["FK_MDCommand"] != DBNull.Value)
                    {
                        _MDCommandRequest.FK_MDCommand = (Guid)(rowIndex["FK_MDCommand"]);
                    }

                    if (rowIndex["FK_MDDevice"] != null && rowIndex["FK_MDDevice"] != DBNull.Value)
                    {
                        _MDCommandRequest.FK_MDDevice = (Guid)(rowIndex["FK_MDDevice"]);
                    }

                    if (rowIndex["FK_MDCommandStatus"] != null && rowIndex["FK_MDCommandStatus"] != DBNull.Value)
                    {
                        _MDCommandRequest.FK_MDCommandStatus = Convert.ToInt32(rowIndex["FK_MDCommandStatus"]);
                    }

                    if (rowIndex["CommandJson"] != null && rowIndex["CommandJson"] != DBNull.Value)
                    {
                        _MDCommandRequest.CommandJson = Convert.ToString(rowIndex["CommandJson"]);
                    }

                    if (rowIndex["ReponseJson"] != null && rowIndex["ReponseJson"] != DBNull.Value)
                    {
                        _MDCommandRequest.ReponseJson = Convert.ToString(rowIndex["ReponseJson"]);
                    }

                    if (rowIndex["CreateBy"] != null && rowIndex["CreateBy"] != DBNull.Value)
                    {
                        _MDCommandRequest.CreateBy = Convert.ToString(rowIndex["CreateBy"]);
                    }

                    if (rowIndex["CreateAt"] != null && rowIndex["CreateAt"] != DBNull.Value)
                    {
                        _MDCommandRequest.CreateAt = Convert.ToDateTime(rowIndex["CreateAt"]);
                    }

                    if (rowIndex["ReceivedAt"] != null && rowIndex["ReceivedAt"] != DBNull.Value)
                    {
                        _MDCommandRequest.ReceivedAt = Convert.ToDateTime(rowIndex["ReceivedAt"]);
                    }

                    if (rowIndex["ExecutedAt"] != null && rowIndex["ExecutedAt"] != DBNull.Value)
                    {
                        _MDCommandRequest.ExecutedAt = Convert.ToDateTime(rowIndex["ExecutedAt"]);
                    }

                    _MDCommandRequests.Add(_MDCommandRequest);
                }
                return _MDCommandRequests;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Paged variant. The columns string is placed as it stands between SELECT and FROM and may
        /// use alias A, for example "A.Id, A.CreateAt". The result is mapped by the ToList
        /// extension rather than by hand.
        /// </summary>
        public List<MDCommandRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            List<MDCommandRequest> _MDCommandRequests = new List<MDCommandRequest>();
            try
            {
                DataTable dataTable;
                // Any take of zero or less selects every row and ignores skip. For example, take=0
                // with skip=50 returns everything, while take=10 with skip=20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))//view all
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[MDCommandRequest] A " + condition, parameters);
                }
                else
                {
                    // The context receives skip before take, which is the reverse of this method's
                    // own parameter order.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[MDCommandRequest] A " + condition, skip, take, parameters);
                }
                // Unlike the other readers, which map column by column, this one hands the table
                // to the ToList extension on DataTable.
                _MDCommandRequests = dataTable.ToList<MDCommandRequest>();
            }
			catch
			{
				throw;
			}
            return _MDCommandRequests;
        }
        public MDCommandRequest GetObject(string schema , Guid Id)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM "+schema+".[MDCommandRequest] where Id=@Id", "@Id", Id);
                if(dataTable.Rows.Count > 0)
                {
                    MDCommandRequest _MDCommandRequest = new MDCommandRequest();
                    // The break below means the loop body runs at most once, so when several rows
                    // share the Id, only the first row returned is mapped.
                    foreach (DataRow rowIndex in dataTable.Rows)
                    {
                        if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                        {
                            _MDCommandRequest.Id = (Guid)(rowIndex["Id"]);
                        }

                        if (rowIndex["FK_MDCommand"] != null && rowIndex["FK_MDCommand"] != DBNull.Value)
                        {
                            _MDCommandRequest.FK_MDCommand = (Guid)(rowIndex["FK_MDCommand"]);
                        }

                        if (rowIndex["FK_MDDevice"] != null && rowIndex["FK_MDDevice"] != DBNull.Value)
                        {
                            _MDCommandRequest.FK_MDDevice = (Guid)(rowIndex["FK_MDDevice"]);
                        }

                        if (rowIndex["FK_MDCommandStatus"] != null && rowIndex["FK_MDCommandStatus"] != DBNull.Value)
                        {
                            _MDCommandRequest.FK_MDCommandStatus = Convert.ToInt32(rowIndex["FK_MDCommandStatus"]);
                        }

                        if (rowIndex["CommandJson"] != null && rowIndex["CommandJson"] != DBNull.Value)
                        {
                            _MDCommandRequest.CommandJson = Convert.ToString(rowIndex["CommandJson"]);
                        }

                        if (rowIndex["ReponseJson"] != null && rowIndex["ReponseJson"] != DBNull.Value)
                        {
                            _MDCommandRequest.ReponseJson = Convert.ToString(rowIndex["ReponseJson"]);
                        }

                        if (rowIndex["CreateBy"] != null && rowIndex["CreateBy"] != DBNull.Value)
                        {
                            _MDCommandRequest.CreateBy = Convert.ToString(rowIndex["CreateBy"]);
                        }

                        if (rowIndex["CreateAt"] != null && rowIndex["CreateAt"] != DBNull.Value)
                        {
                            _MDCommandRequest.CreateAt = Convert.ToDateTime(rowIndex["CreateAt"]);
                        }

                        if (rowIndex["ReceivedAt"] != null && rowIndex["ReceivedAt"] != DBNull.Value)
                        {
                            _MDCommandRequest.ReceivedAt = Convert.ToDateTime(rowIndex["ReceivedAt"]);
                        }

                        if (rowIndex["ExecutedAt"] != null && rowIndex["ExecutedAt"] != DBNull.Value)
                        {
                            _MDCommandRequest.ExecutedAt = Convert.ToDateTime(rowIndex["ExecutedAt"]);
                        }

                        break;
                    }
                    return _MDCommandRequest;
                }
                // No match gives null rather than an empty object, so callers must check the
                // result before using it.
                return null;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Works like the Id overload but takes a caller condition after alias A. When several rows
        /// match, only the first in result order is mapped, so include ORDER BY in the condition
        /// when the choice matters.
        /// </summary>
        public MDCommandRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM "+schema+".[MDCommandRequest] A " + condition, parameters);
                if(dataTable.Rows.Count > 0)
                {
                    MDCommandRequest _MDCommandRequest = new MDCommandRequest();
                    // Only the first row is read. The break at the end of the body stops the loop
                    // after one pass.
                    foreach (DataRow rowIndex in dataTable.Rows)
                    {
                        if (rowIndex["Id"] != null && rowIndex["Id"] != DBNull.Value)
                        {
                            _MDCommandRequest.Id = (Guid)(rowIndex["Id"]);
                        }

                        if (rowIndex["FK_MDCommand"] != null && rowIndex["FK_MDCommand"] != DBNull.Value)
                        {
                            _MDCommandRequest.FK_MDCommand = (Guid)(rowIndex["FK_MDCommand"]);
                        }

                        if (rowIndex["FK_MDDevice"] != null && rowIndex["FK_MDDevice"] != DBNull.Value)
                        {
                            _MDCommandRequest.FK_MDDevice = (Guid)(rowIndex["FK_MDDevice"]);
                        }

                        if (rowIndex["FK_MDCommandStatus"] != null && rowIndex["FK_MDCommandStatus"] != DBNull.Value)
                        {
                            _MDCommandRequest.FK_MDCommandStatus = Convert.ToInt32(rowIndex["FK_MDCommandStatus"]);
                        }

                        if (rowIndex["CommandJson"] != null && rowIndex["CommandJson"] != DBNull.Value)
                        {
                            _MDCommandRequest.CommandJson = Convert.ToString(rowIndex["CommandJson"]);
                        }

                        if (rowIndex["ReponseJson"] != null && rowIndex["ReponseJson"] != DBNull.Value)
                        {
                            _MDCommandRequest.ReponseJson = Convert.ToString(rowIndex["ReponseJson"]);
                        }

                        if (rowIndex["CreateBy"] != null && rowIndex["CreateBy"] != DBNull.Value)
                        {
                            _MDCommandRequest.CreateBy = Convert.ToString(rowIndex["CreateBy"]);
                        }

                        if (rowIndex["CreateAt"] != null && rowIndex["CreateAt"] != DBNull.Value)
                        {
                            _MDCommandRequest.CreateAt = Convert.ToDateTime(rowIndex["CreateAt"]);
                        }

                        if (rowIndex["ReceivedAt"] != null && rowIndex["ReceivedAt"] != DBNull.Value)
                        {
                            _MDCommandRequest.ReceivedAt = Convert.ToDateTime(rowIndex["ReceivedAt"]);
                        }

                        if (rowIndex["ExecutedAt"] != null && rowIndex["ExecutedAt"] != DBNull.Value)
                        {
                            _MDCommandRequest.ExecutedAt = Convert.ToDateTime(rowIndex["ExecutedAt"]);
                        }

                        break;
                    }
                    return _MDCommandRequest;
                }
                // An empty result returns null.
                return null;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Selects the caller's columns through alias A and returns what ToObject builds from the
        /// table. An empty result returns null without calling ToObject.
        /// </summary>
        public MDCommandRequest GetObjectLimit(string schema, string columns, string condition,params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[MDCommandRequest] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<MDCommandRequest>();
                }
                return null;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Inserts all ten columns, Id included. The method does not generate an Id, so the
        /// object's current Id, keys and status are written exactly as set. It returns true
        /// whenever ExecuteNonQuery returns.
        /// </summary>
        public bool InsertOnSubmit(string schema, MDCommandRequest _MDCommandRequest)
        {
            try
            {
                // The three date properties pass through the context's ConvertDateString before
                // binding. The other seven values are bound as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[MDCommandRequest] (Id,FK_MDCommand,FK_MDDevice,FK_MDCommandStatus,CommandJson,ReponseJson,CreateBy,CreateAt,ReceivedAt,ExecutedAt)VALUES(@Id,@FK_MDCommand,@FK_MDDevice,@FK_MDCommandStatus,@CommandJson,@ReponseJson,@CreateBy,@CreateAt,@ReceivedAt,@ExecutedAt) ", "@Id", _MDCommandRequest.Id
                                                                                    , "@FK_MDCommand", _MDCommandRequest.FK_MDCommand
                                                                                    , "@FK_MDDevice", _MDCommandRequest.FK_MDDevice
                                                                                    , "@FK_MDCommandStatus", _MDCommandRequest.FK_MDCommandStatus
                                                                                    , "@CommandJson", _MDCommandRequest.CommandJson
                                                                                    , "@ReponseJson", _MDCommandRequest.ReponseJson
                                                                                    , "@CreateBy", _MDCommandRequest.CreateBy
                                                                                    , "@CreateAt", _dataContext.ConvertDateString(_MDCommandRequest.CreateAt)
                                                                                    , "@ReceivedAt", _dataContext.ConvertDateString(_MDCommandRequest.ReceivedAt)
                                                                                    , "@ExecutedAt", _dataContext.ConvertDateString(_MDCommandRequest.ExecutedAt)
                                                                                    );
                // The row count from ExecuteNonQuery is discarded, so true only means that no
                // exception was thrown.
                return true;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Inserts the items one at a time as separate statements. The first exception stops the
        /// loop, so later items are not attempted, and this method does not undo items already
        /// sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDCommandRequest> _MDCommandRequests)
        {
            foreach (MDCommandRequest iMDCommandRequest in _MDCommandRequests)
            {
                this.InsertOnSubmit(schema, iMDCommandRequest);
            }
        }
        
        /// <summary>
        /// Updates the row with a matching Id. Id appears only in the WHERE clause, so this
        /// overload cannot change it, and every other column is overwritten from the object. It
        /// returns the rows affected, which is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, MDCommandRequest _MDCommandRequest)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[MDCommandRequest] SET FK_MDCommand=@FK_MDCommand,FK_MDDevice=@FK_MDDevice,FK_MDCommandStatus=@FK_MDCommandStatus,CommandJson=@CommandJson,ReponseJson=@ReponseJson,CreateBy=@CreateBy,CreateAt=@CreateAt,ReceivedAt=@ReceivedAt,ExecutedAt=@ExecutedAt WHERE Id=@Id ","@FK_MDCommand", _MDCommandRequest.FK_MDCommand
                                                                                                    ,"@FK_MDDevice", _MDCommandRequest.FK_MDDevice
                                                                                                    ,"@FK_MDCommandStatus", _MDCommandRequest.FK_MDCommandStatus
                                                                                                    ,"@CommandJson", _MDCommandRequest.CommandJson
                                                                                                    ,"@ReponseJson", _MDCommandRequest.ReponseJson
                                                                                                    ,"@CreateBy", _MDCommandRequest.CreateBy
                                                                                                    ,"@CreateAt", _dataContext.ConvertDateString(_MDCommandRequest.CreateAt)
                                                                                                    ,"@ReceivedAt", _dataContext.ConvertDateString(_MDCommandRequest.ReceivedAt)
                                                                                                    ,"@ExecutedAt", _dataContext.ConvertDateString(_MDCommandRequest.ExecutedAt)
                                                                                                    ,"@Id",_MDCommandRequest.Id
                                                                                                    );
                return iRowAffected;
            }
			catch
			{
				throw;
			}
        }

       
        /// <summary>
        /// Calls Update for each item and ignores each row count, so an item whose Id matches no
        /// row is passed over without notice. An exception stops the remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDCommandRequest> _MDCommandRequests)
        {
            foreach (MDCommandRequest iMDCommandRequest in _MDCommandRequests)
            {
                this.Update(schema, iMDCommandRequest);
            }
        }

        public int Update(string schema, MDCommandRequest _MDCommandRequest, string condition)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[MDCommandRequest] SET Id=@Id,FK_MDCommand=@FK_MDCommand,FK_MDDevice=@FK_MDDevice,FK_MDCommandStatus=@FK_MDCommandStatus,CommandJson=@CommandJson,ReponseJson=@ReponseJson,CreateBy=@CreateBy,CreateAt=@CreateAt,ReceivedAt=@ReceivedAt,ExecutedAt=@ExecutedAt "+ condition, "@Id", _MDCommandRequest.Id 
                                                                                                    , "@FK_MDCommand", _MDCommandRequest.FK_MDCommand
                                                                                                    , "@FK_MDDevice", _MDCommandRequest.FK_MDDevice
                                                                                                    , "@FK_MDCommandStatus", _MDCommandRequest.FK_MDCommandStatus
                                                                                                    , "@CommandJson", _MDCommandRequest.CommandJson
                                                                                                    , "@ReponseJson", _MDCommandRequest.ReponseJson
                                                                                                    , "@CreateBy", _MDCommandRequest.CreateBy
                                                                                                    , "@CreateAt", _dataContext.ConvertDateString(_MDCommandRequest.CreateAt)
                                                                                                    , "@ReceivedAt", _dataContext.ConvertDateString(_MDCommandRequest.ReceivedAt)
                                                                                                    , "@ExecutedAt", _dataContext.ConvertDateString(_MDCommandRequest.ExecutedAt)
                                                                                                    );
                return iRowAffected;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Deletes by a bound Id and returns the rows affected, which is 0 when nothing matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[MDCommandRequest] WHERE Id=@Id ", "@Id", Id);
                return iRowAffected;
            }
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Only the object's Id is used. None of its other properties are compared.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDCommandRequest _MDCommandRequest)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[MDCommandRequest] WHERE Id=@Id ", "@Id", _MDCommandRequest.Id);
                return iRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias, and the parameters are forwarded unchanged.
        /// With an empty condition the statement has no WHERE clause and deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int iRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[MDCommandRequest] " + condition, parameters);
                return iRowAffected;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id in a separate statement. The counts are ignored, so missing
        /// rows go unnoticed, and the first exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDCommandRequest> _MDCommandRequests)
        {
            foreach (MDCommandRequest iMDCommandRequest in _MDCommandRequests)
            {
                this.DeleteOnSubmit(schema,iMDCommandRequest);
            }
        }
     }
}
