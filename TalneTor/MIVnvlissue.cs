/*
 * Reads and writes rows of the IVNVLIssue table as ElleDor.IVNVLIssue objects keyed by the Guid
 * IssueId, with each statement prefixed by a schema name the caller supplies. Raw reads go through
 * GetData, and typed reads go through Query or QuerySingle. The Limit methods select a
 * caller-chosen column list into a DataTable that MapperExtensionClass maps. Inserts and updates
 * send all nineteen column values to ExecuteNonQuery as alternating placeholder/value pairs. The
 * four date fields IssueDate, PostedDate, CreateDate and ModifyDate pass through the context's
 * ConvertDateString before being sent. The list methods repeat the single-row operation once per
 * element.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MIVnvlissue : IIVnvlissue
    {
        /// <summary>
        /// Set once by the constructor; it executes every statement and also supplies
        /// ConvertDateString for the date parameters.
        /// </summary>
        private IDataContext _dataContext;

        public MIVnvlissue(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // schema is concatenated directly before the bracketed table name, so passing dbo
                // yields SELECT * FROM dbo.[IVNVLIssue].
                string sSQL = "SELECT * FROM " + schema + ".[IVNVLIssue]";
                return _dataContext.GetData(sSQL);
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT * FROM " + schema + ".[IVNVLIssue] " + condition;
                return _dataContext.GetData(sSQL,parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.IVNVLIssue> GetListObject(string schema)
        {
            try
            {
                 string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssue] A";
                 
                 // A null parameter argument means the statement is sent with no parameters; every
                 // issue row in the schema is loaded into memory.
                 return _dataContext.Query<ElleDor.IVNVLIssue>(sSQL,null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The alias A lets condition say A.IssueDate. Parameters are converted by
        /// SqlParamBuilder.Build first, whereas GetDataTable hands them on untouched.
        /// </summary>
        public List<ElleDor.IVNVLIssue> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                 string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssue] A " + condition;
                 
                 var sqlParams = SqlParamBuilder.Build(parameters);
                 return _dataContext.Query<ElleDor.IVNVLIssue>(sSQL,sqlParams).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns replaces the star, so a caller that asks for A.IssueId, A.IssueNo gets objects
        /// mapped from just those two columns.
        /// </summary>
        public List<ElleDor.IVNVLIssue> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
			try
			{
                DataTable _DataTable;
                // The unpaged branch runs whenever take is zero or negative; the skip check adds
                // nothing because take <= 0 already covers take == 0. For example, take -1 with
                // skip 5 returns all matching rows.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVNVLIssue] A " + condition;
                    _DataTable = _dataContext.GetData(sSQL, parameters);
                }
                else
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVNVLIssue] A " + condition;
                    // GetDataRows is given skip first and take second: take 25, skip 50 becomes
                    // (sSQL, 50, 25, parameters).
                    _DataTable = _dataContext.GetDataRows(sSQL, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<ElleDor.IVNVLIssue>(_DataTable);
			}
			catch
			{
				throw;
			}
        }
        public ElleDor.IVNVLIssue GetObject(string schema, Guid IssueId)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssue] A WHERE IssueId=@IssueId ";
                
                // The property name IssueId in the anonymous object matches the @IssueId
                // placeholder. The outcome for a missing key depends on QuerySingle.
                return _dataContext.QuerySingle<ElleDor.IVNVLIssue>(sSQL, new { @IssueId = IssueId});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller is responsible for a condition that singles out one issue, since QuerySingle
        /// returns one object.
        /// </summary>
        public ElleDor.IVNVLIssue GetObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[IVNVLIssue] A " + condition;
                var sqlParams = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<ElleDor.IVNVLIssue>(sSQL, sqlParams);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// A query that finds no rows returns null instead of throwing, so the result needs a null
        /// check. Only the requested columns are available to ToObject.
        /// </summary>
        public ElleDor.IVNVLIssue GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVNVLIssue] A " + condition;
                DataTable _DataTable = _dataContext.GetData(sSQL, parameters);
                if (_DataTable.Rows.Count > 0)
                    return MapperExtensionClass.ToObject<ElleDor.IVNVLIssue>(_DataTable);
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// IssueId comes from the object, so it must be assigned before insertion. Each date goes
        /// through ConvertDateString, and any new date column should do the same in this method and
        /// in both Update overloads to match. true is returned on every completed path.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.IVNVLIssue _IVNVLIssue)
        {
            try
            {
                string sSQL = "INSERT INTO " + schema + ".[IVNVLIssue](IssueId, IssueNo, IssueDate, DataPeriod, Shift, FK_StockOut, FK_StockIn, Note, Status, PostedBy, PostedDate, FK_TransactionOutId, TotalAmount, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, IsCompensation) VALUES(@IssueId, @IssueNo, @IssueDate, @DataPeriod, @Shift, @FK_StockOut, @FK_StockIn, @Note, @Status, @PostedBy, @PostedDate, @FK_TransactionOutId, @TotalAmount, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @IsCompensation)";
                
                _dataContext.ExecuteNonQuery(sSQL,
                new object[] { "@IssueId",_IVNVLIssue.IssueId,
				 "@IssueNo",_IVNVLIssue.IssueNo,
				 "@IssueDate",_dataContext.ConvertDateString(_IVNVLIssue.IssueDate),
				 "@DataPeriod",_IVNVLIssue.DataPeriod,
				 "@Shift",_IVNVLIssue.Shift,
				 "@FK_StockOut",_IVNVLIssue.FK_StockOut,
				 "@FK_StockIn",_IVNVLIssue.FK_StockIn,
				 "@Note",_IVNVLIssue.Note,
				 "@Status",_IVNVLIssue.Status,
				 "@PostedBy",_IVNVLIssue.PostedBy,
				 "@PostedDate",_dataContext.ConvertDateString(_IVNVLIssue.PostedDate),
				 "@FK_TransactionOutId",_IVNVLIssue.FK_TransactionOutId,
				 "@TotalAmount",_IVNVLIssue.TotalAmount,
				 "@CreateUser",_IVNVLIssue.CreateUser,
				 "@CreateDate",_dataContext.ConvertDateString(_IVNVLIssue.CreateDate),
				 "@ModifyUser",_IVNVLIssue.ModifyUser,
				 "@ModifyDate",_dataContext.ConvertDateString(_IVNVLIssue.ModifyDate),
				 "@Inactive",_IVNVLIssue.Inactive,
				 "@IsCompensation",_IVNVLIssue.IsCompensation });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one INSERT per issue in list order with no transaction of its own. An exception
        /// partway through stops the loop and keeps the rows already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.IVNVLIssue> _IVNVLIssues)
        {
            foreach (ElleDor.IVNVLIssue _IVNVLIssue in _IVNVLIssues)
            {
                InsertOnSubmit(schema, _IVNVLIssue);
            }
        }
        /// <summary>
        /// Every column except IssueId is overwritten, including CreateUser and CreateDate. The
        /// object must therefore carry the original creation values, or they will be replaced. The
        /// int from ExecuteNonQuery is returned unchanged.
        /// </summary>
        public int Update(string schema, ElleDor.IVNVLIssue _IVNVLIssue)
        {
            try
            {
                string sSQL = "UPDATE " + schema + ".[IVNVLIssue] SET IssueNo=@IssueNo, IssueDate=@IssueDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockOut=@FK_StockOut, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionOutId=@FK_TransactionOutId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, IsCompensation=@IsCompensation WHERE IssueId=@IssueId";
                
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[] {
				 "@IssueNo",_IVNVLIssue.IssueNo,
				 "@IssueDate",_dataContext.ConvertDateString(_IVNVLIssue.IssueDate),
				 "@DataPeriod",_IVNVLIssue.DataPeriod,
				 "@Shift",_IVNVLIssue.Shift,
				 "@FK_StockOut",_IVNVLIssue.FK_StockOut,
				 "@FK_StockIn",_IVNVLIssue.FK_StockIn,
				 "@Note",_IVNVLIssue.Note,
				 "@Status",_IVNVLIssue.Status,
				 "@PostedBy",_IVNVLIssue.PostedBy,
				 "@PostedDate",_dataContext.ConvertDateString(_IVNVLIssue.PostedDate),
				 "@FK_TransactionOutId",_IVNVLIssue.FK_TransactionOutId,
				 "@TotalAmount",_IVNVLIssue.TotalAmount,
				 "@CreateUser",_IVNVLIssue.CreateUser,
				 "@CreateDate",_dataContext.ConvertDateString(_IVNVLIssue.CreateDate),
				 "@ModifyUser",_IVNVLIssue.ModifyUser,
				 "@ModifyDate",_dataContext.ConvertDateString(_IVNVLIssue.ModifyDate),
				 "@Inactive",_IVNVLIssue.Inactive,
				 "@IsCompensation",_IVNVLIssue.IsCompensation,
				 "@IssueId",_IVNVLIssue.IssueId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Ignores each Update result, so issues whose IssueId matched nothing pass silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVNVLIssue> _IVNVLIssues)
        {
            foreach (ElleDor.IVNVLIssue _IVNVLIssue in _IVNVLIssues)
            {
                Update(schema, _IVNVLIssue);
            }
        }
        /// <summary>
        /// SET also assigns IssueId, so each row the condition matches receives the object's key
        /// along with all other fields. An empty condition makes that apply to every row of the
        /// table.
        /// </summary>
        public int Update(string schema,ElleDor.IVNVLIssue _IVNVLIssue ,string condition)
        {
			try
			{
                string sSQL = "UPDATE " + schema + ".[IVNVLIssue] SET IssueId=@IssueId, IssueNo=@IssueNo, IssueDate=@IssueDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockOut=@FK_StockOut, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionOutId=@FK_TransactionOutId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, IsCompensation=@IsCompensation " + condition;
                
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[] { "@IssueId",_IVNVLIssue.IssueId,
				 "@IssueNo",_IVNVLIssue.IssueNo,
				 "@IssueDate",_dataContext.ConvertDateString(_IVNVLIssue.IssueDate),
				 "@DataPeriod",_IVNVLIssue.DataPeriod,
				 "@Shift",_IVNVLIssue.Shift,
				 "@FK_StockOut",_IVNVLIssue.FK_StockOut,
				 "@FK_StockIn",_IVNVLIssue.FK_StockIn,
				 "@Note",_IVNVLIssue.Note,
				 "@Status",_IVNVLIssue.Status,
				 "@PostedBy",_IVNVLIssue.PostedBy,
				 "@PostedDate",_dataContext.ConvertDateString(_IVNVLIssue.PostedDate),
				 "@FK_TransactionOutId",_IVNVLIssue.FK_TransactionOutId,
				 "@TotalAmount",_IVNVLIssue.TotalAmount,
				 "@CreateUser",_IVNVLIssue.CreateUser,
				 "@CreateDate",_dataContext.ConvertDateString(_IVNVLIssue.CreateDate),
				 "@ModifyUser",_IVNVLIssue.ModifyUser,
				 "@ModifyDate",_dataContext.ConvertDateString(_IVNVLIssue.ModifyDate),
				 "@Inactive",_IVNVLIssue.Inactive,
				 "@IsCompensation",_IVNVLIssue.IsCompensation });
			}
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Removes one issue by key only. This statement touches no other table.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid IssueId)
        {
            try
            {
                string sSQL = "DELETE FROM " + schema + ".[IVNVLIssue] WHERE IssueId=@IssueId";
                return _dataContext.ExecuteNonQuery(sSQL, new object[] { "@IssueId", IssueId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only IssueId is read from the object; the statement is identical to the Guid overload.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.IVNVLIssue _IVNVLIssue)
        {
            try
            {
                string sSQL = "DELETE FROM " + schema + ".[IVNVLIssue] WHERE IssueId=@IssueId";
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[]{"@IssueId",_IVNVLIssue.IssueId});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition is appended to a statement with no alias, and an empty condition deletes every
        /// issue in the schema's table.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition,params object[] parameters)
        {
			try
			{
                string sSQL = "DELETE FROM " + schema + ".[IVNVLIssue] " + condition;
                return _dataContext.ExecuteNonQuery(sSQL,parameters);
			}
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Deletes each issue in turn through the object overload. An empty list does nothing, and
        /// a null list throws at the foreach.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVNVLIssue> _IVNVLIssues)
        {
            foreach (ElleDor.IVNVLIssue _IVNVLIssue in _IVNVLIssues)
            {
                DeleteOnSubmit(schema, _IVNVLIssue);
            }
        }
    }
}
