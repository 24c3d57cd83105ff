/*
 * Reads and writes rows of the GLOrderFileUploadPending table in a schema chosen on each call,
 * mapping them to GLOrderFileUploadPending objects through the IDataContext given to the
 * constructor. The schema name and any condition text are joined straight into the SQL string.
 * Values travel as named parameters, and the form depends on the call: name/value pairs for
 * GetData and ExecuteNonQuery, an array run through SqlParamBuilder.Build for Query and
 * QuerySingle, and an anonymous object for the key lookup. Single-row writes key on PendingId, and
 * the InsertAll, UpdateAll and DeleteAll methods only loop over a list calling the single-row
 * versions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{   
	/// <summary>
	/// Quản lý dòng GLOrderFileUploadPending
	/// </summary>
	public class MGLorderfileuploadpending : IGLorderfileuploadpending
    {
        /// <summary>
        /// The only route to the database for every method here; it is set once in the constructor
        /// and never replaced, so all calls on one instance go through the same context.
        /// </summary>
        private IDataContext _dataContext;
		/// <summary>
		/// Initializes a new instance ofclass
		/// </summary>
        public MGLorderfileuploadpending(IDataContext dataContext)
        {
            // The context is stored without a null check, so a null argument only shows up when
            // the first query method dereferences it.
            _dataContext = dataContext;
        }

        #region LINQ extend methods

		/// <summary>
		/// Retrieve a database record and load it into a GLOrderFileUploadPending table.
		/// </summary>
		/// <returns>Datatable</returns>
        public DataTable GetDataTable(string schema)
        {
            // The try/catch adds no handling: throw; with no argument rethrows the same exception
            // with its original stack trace, and every method in this class follows that pattern.
            try
            {
                // No filter and no alias: the schema string is placed verbatim in front of the
                // bracketed table name, so schema "dbo" yields SELECT * FROM
                // dbo.[GLOrderFileUploadPending].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderFileUploadPending]");
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a database record and load it into a GLOrderFileUploadPending table.
		/// </summary>
		/// <returns>Datatable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition is appended after a space and must bring its own keywords, e.g. "WHERE
                // Inactive = 0 ORDER BY CreateDate". This query declares no alias, so condition
                // cannot use A. prefixes, and parameters go to GetData as given rather than
                // through SqlParamBuilder.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderFileUploadPending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderFileUploadPending record and populates it to a GLOrderFileUploadPending object.
		/// </summary>
		/// <returns>A List of GLOrderFileUploadPending</returns>
		/// <remarks>
		/// Get a list of all GLOrderFileUploadPending.
		/// </remarks>
        public List<GLOrderFileUploadPending> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderFileUploadPending] A";
                // Query maps each result row to a GLOrderFileUploadPending by column name, and
                // ToList turns the returned sequence into a List for the caller.
                return _dataContext.Query<GLOrderFileUploadPending>(strSQL).ToList();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderFileUploadPending record and populates it to a GLOrderFileUploadPending object.
		/// </summary>
		/// <returns>A List of GLOrderFileUploadPending</returns>
        public List<GLOrderFileUploadPending> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets condition qualify columns, e.g. "WHERE A.FK_Order = @FK_Order".
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderFileUploadPending] A " + condition;
                // Here the parameter array is first turned into a parameter object by
                // SqlParamBuilder.Build, unlike GetDataTable, which passes the raw array to
                // GetData.
                return _dataContext.Query<GLOrderFileUploadPending>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Retrieve a list of GLOrderFileUploadPending with pagination.
		/// </summary>
		/// <param name="take">Take</param>
		/// <param name="skip">Skip</param>
		/// <param name="parameters">List of paramters</param>
        public List<GLOrderFileUploadPending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				// columns is spliced in as written and decides which fields appear in the
				// DataTable that ToList later maps; "A.PendingId, A.Title" gives a table of just
				// those two columns.
				DataTable data;
                // A take of zero or less reads every matching row through GetData and ignores
                // skip. A positive take pages through GetDataRows, which receives skip before
                // take: take=20, skip=40 asks for 20 rows after the first 40, while take=0,
                // skip=40 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
					data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderFileUploadPending] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderFileUploadPending] A " + condition, skip, take, parameters);
                // Both branches end in a DataTable, so the same ToList mapping applies whether or
                // not paging was used.
                return data.ToList<GLOrderFileUploadPending>();
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderFileUploadPending object from a primary key.
		/// </summary>
		/// <returns>A single instance of GLOrderFileUploadPending</returns>
		/// <remarks>
		/// Get a GLOrderFileUploadPending by primary key
		/// </remarks>
        public GLOrderFileUploadPending GetObject(string schema, Guid PendingId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderFileUploadPending] A WHERE PendingId=@PendingId ";
                // PendingId is the table key used by this lookup and by the keyed Update and
                // Delete overloads; the anonymous object supplies @PendingId by property name.
                // What comes back when no row or several rows match is decided by QuerySingle, not
                // by this method.
                return _dataContext.QuerySingle<GLOrderFileUploadPending>(strSQL, new { @PendingId = PendingId });
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderFileUploadPending object from a condition.
		/// </summary>
        public GLOrderFileUploadPending GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[GLOrderFileUploadPending] A " + condition;
                // condition should narrow the result to one row, e.g. "WHERE A.Title = @Title";
                // the values reach QuerySingle through SqlParamBuilder.Build.
                return _dataContext.QuerySingle<GLOrderFileUploadPending>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Populates a GLOrderFileUploadPending object by sql command.
		/// </summary>
        public GLOrderFileUploadPending GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
				// Unlike GetObject, this goes through GetData, so only the listed columns are
				// fetched and parameters are passed unbuilt.
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderFileUploadPending] A " + condition, parameters);
                // An empty result returns null instead of calling ToObject, so callers must check
                // for null. When one or more rows exist, ToObject builds the object from the
                // table.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLOrderFileUploadPending>();
                }
                return null;
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Insert GLOrderFileUploadPending record
		/// </summary>
		/// <returns>If insert GLOrderFileUploadPending complete return true, otherwise return false.</returns>
        public bool InsertOnSubmit(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending)
        {
            try
            {
                // Each column is bound by name, with the values passed to ExecuteNonQuery as
                // alternating name and value arguments. PendingId is written from the object, so
                // the caller must set it, because nothing here generates one. CreateDate is the
                // only value passed through ConvertDateString before binding.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderFileUploadPending](PendingId, FK_Revision, PendingState, OriginalFileId, Id, FK_Order, Title, FilePath, FileNameWithExt, CreateDate, CreateUser, Inactive, CloudCount, GroupFile, FileType, Thumbnail, RefId, OnlineSignature, ModeIcon) VALUES(@PendingId, @FK_Revision, @PendingState, @OriginalFileId, @Id, @FK_Order, @Title, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @Inactive, @CloudCount, @GroupFile, @FileType, @Thumbnail, @RefId, @OnlineSignature, @ModeIcon)"
                , "@PendingId", _GLOrderFileUploadPending.PendingId, "@FK_Revision", _GLOrderFileUploadPending.FK_Revision, "@PendingState", _GLOrderFileUploadPending.PendingState, "@OriginalFileId", _GLOrderFileUploadPending.OriginalFileId, "@Id", _GLOrderFileUploadPending.Id, "@FK_Order", _GLOrderFileUploadPending.FK_Order, "@Title", _GLOrderFileUploadPending.Title, "@FilePath", _GLOrderFileUploadPending.FilePath, "@FileNameWithExt", _GLOrderFileUploadPending.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_GLOrderFileUploadPending.CreateDate), "@CreateUser", _GLOrderFileUploadPending.CreateUser, "@Inactive", _GLOrderFileUploadPending.Inactive, "@CloudCount", _GLOrderFileUploadPending.CloudCount, "@GroupFile", _GLOrderFileUploadPending.GroupFile, "@FileType", _GLOrderFileUploadPending.FileType, "@Thumbnail", _GLOrderFileUploadPending.Thumbnail, "@RefId", _GLOrderFileUploadPending.RefId, "@OnlineSignature", _GLOrderFileUploadPending.OnlineSignature, "@ModeIcon", _GLOrderFileUploadPending.ModeIcon);
                // The row count from ExecuteNonQuery is discarded. Reaching this line means the
                // statement ran without throwing, and any failure leaves through the catch as an
                // exception.
                return true;
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Insert all GLOrderFileUploadPending record
		/// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderFileUploadPending> _GLOrderFileUploadPendings)
        {
            // One INSERT runs per item, in list order and with no batching. The first exception
            // stops the loop, so later items are never attempted, and earlier inserts are not
            // undone by this method. An empty list does nothing, and a null list throws as soon as
            // foreach starts.
            foreach (GLOrderFileUploadPending _GLOrderFileUploadPending in _GLOrderFileUploadPendings)
            {
                this.InsertOnSubmit(schema, _GLOrderFileUploadPending);
            }
        }

		/// <summary>
		/// Update GLOrderFileUploadPending record
		/// </summary>
		/// <returns>The number of records have been updated.</returns>
        public int Update(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending)
        {
            try
            {
                // PendingId is left out of SET and used only in WHERE, so this overload can change
                // every column except the key, and a PendingId that matches no row updates
                // nothing. The returned value is whatever ExecuteNonQuery reports.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderFileUploadPending] SET FK_Revision=@FK_Revision, PendingState=@PendingState, OriginalFileId=@OriginalFileId, Id=@Id, FK_Order=@FK_Order, Title=@Title, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, CloudCount=@CloudCount, GroupFile=@GroupFile, FileType=@FileType, Thumbnail=@Thumbnail, RefId=@RefId, OnlineSignature=@OnlineSignature, ModeIcon=@ModeIcon WHERE PendingId=@PendingId"
                , "@FK_Revision", _GLOrderFileUploadPending.FK_Revision, "@PendingState", _GLOrderFileUploadPending.PendingState, "@OriginalFileId", _GLOrderFileUploadPending.OriginalFileId, "@Id", _GLOrderFileUploadPending.Id, "@FK_Order", _GLOrderFileUploadPending.FK_Order, "@Title", _GLOrderFileUploadPending.Title, "@FilePath", _GLOrderFileUploadPending.FilePath, "@FileNameWithExt", _GLOrderFileUploadPending.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_GLOrderFileUploadPending.CreateDate), "@CreateUser", _GLOrderFileUploadPending.CreateUser, "@Inactive", _GLOrderFileUploadPending.Inactive, "@CloudCount", _GLOrderFileUploadPending.CloudCount, "@GroupFile", _GLOrderFileUploadPending.GroupFile, "@FileType", _GLOrderFileUploadPending.FileType, "@Thumbnail", _GLOrderFileUploadPending.Thumbnail, "@RefId", _GLOrderFileUploadPending.RefId, "@OnlineSignature", _GLOrderFileUploadPending.OnlineSignature, "@ModeIcon", _GLOrderFileUploadPending.ModeIcon, "@PendingId", _GLOrderFileUploadPending.PendingId);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Update all GLOrderFileUploadPending record.
		/// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderFileUploadPending> _GLOrderFileUploadPendings)
        {
            foreach (GLOrderFileUploadPending _GLOrderFileUploadPending in _GLOrderFileUploadPendings)
            {
                // Each call's return value is dropped, so items whose PendingId matches no row
                // pass silently. An exception stops the loop after the earlier updates have
                // already run.
                this.Update(schema, _GLOrderFileUploadPending);
            }
        }

		/// <summary>
		/// Update GLOrderFileUploadPending record
		/// </summary>
		/// <returns>The number of records have been updated.</returns>
        public int Update(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending, string condition)
        {
            try
            {
                // Here PendingId is also assigned, and any WHERE clause comes only from condition.
                // Only the listed parameters are sent, so condition can use just these names, e.g.
                // "WHERE PendingId=@PendingId". An empty condition leaves the UPDATE without a
                // WHERE and writes these values to every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderFileUploadPending] SET PendingId=@PendingId, FK_Revision=@FK_Revision, PendingState=@PendingState, OriginalFileId=@OriginalFileId, Id=@Id, FK_Order=@FK_Order, Title=@Title, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, CloudCount=@CloudCount, GroupFile=@GroupFile, FileType=@FileType, Thumbnail=@Thumbnail, RefId=@RefId, OnlineSignature=@OnlineSignature, ModeIcon=@ModeIcon " + condition
                , "@PendingId", _GLOrderFileUploadPending.PendingId, "@FK_Revision", _GLOrderFileUploadPending.FK_Revision, "@PendingState", _GLOrderFileUploadPending.PendingState, "@OriginalFileId", _GLOrderFileUploadPending.OriginalFileId, "@Id", _GLOrderFileUploadPending.Id, "@FK_Order", _GLOrderFileUploadPending.FK_Order, "@Title", _GLOrderFileUploadPending.Title, "@FilePath", _GLOrderFileUploadPending.FilePath, "@FileNameWithExt", _GLOrderFileUploadPending.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_GLOrderFileUploadPending.CreateDate), "@CreateUser", _GLOrderFileUploadPending.CreateUser, "@Inactive", _GLOrderFileUploadPending.Inactive, "@CloudCount", _GLOrderFileUploadPending.CloudCount, "@GroupFile", _GLOrderFileUploadPending.GroupFile, "@FileType", _GLOrderFileUploadPending.FileType, "@Thumbnail", _GLOrderFileUploadPending.Thumbnail, "@RefId", _GLOrderFileUploadPending.RefId, "@OnlineSignature", _GLOrderFileUploadPending.OnlineSignature, "@ModeIcon", _GLOrderFileUploadPending.ModeIcon);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderFileUploadPending record
		/// </summary>
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, Guid PendingId)
        {
            try
            {
                // Removes at most the row whose key equals PendingId and returns the count
                // reported by ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderFileUploadPending] WHERE PendingId=@PendingId"
                , "@PendingId", PendingId);
            }
            catch 
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderFileUploadPending record
		/// </summary>
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending)
        {
            try
            {
                // Only the object's PendingId is read; its other fields play no part in which row
                // is removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderFileUploadPending] WHERE PendingId=@PendingId"
                , "@PendingId", _GLOrderFileUploadPending.PendingId);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Delete GLOrderFileUploadPending record
		/// </summary>   
		/// <returns>The number of records have been deleted.</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition supplies the whole WHERE clause, and an empty one deletes every row in
                // the table. No alias is declared, so columns must be named without A., and
                // parameters go to ExecuteNonQuery as given.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderFileUploadPending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Delete all GLOrderFileUploadPending record
		/// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrderFileUploadPending> _GLOrderFileUploadPendings)
        {
            foreach (GLOrderFileUploadPending _GLOrderFileUploadPending in _GLOrderFileUploadPendings)
            {
                // Each item is deleted through the object overload, keyed only on its PendingId.
                // Counts are ignored, and the first exception ends the loop with earlier deletes
                // already done.
                this.DeleteOnSubmit(schema, _GLOrderFileUploadPending);
            }
        }
        #endregion
    }
}
