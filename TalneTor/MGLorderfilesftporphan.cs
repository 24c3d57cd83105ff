/*
 * Keeps the GLOrderFileSftpOrphan table, a record of SFTP paths with a reason, an optional
 * revision link, a cleaned flag and dates, in step with GLOrderFileSftpOrphan objects. Id is a
 * long key the database assigns: the inserts leave it out, InsertReturnAutonumber reads it back
 * through SCOPE_IDENTITY, and the lookups, updates and deletes by key match on it. Date properties
 * pass through the context's ConvertDateString before they are sent as parameters, while other
 * values go as they are. As in the other mapper classes, SQL is built by joining the schema, the
 * table and caller clauses, then run through the shared IDataContext.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLorderfilesftporphan : IGLorderfilesftporphan
    {
        /// <summary>
        /// The single dependency, used by every method for exactly one call.
        /// </summary>
        private IDataContext _dataContext;
        
        public MGLorderfilesftporphan(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(String schema)
        {
            try
            {

                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderFileSftpOrphan]");

            }
            catch
            {

                throw;

            }


        }
        /// <summary>
        /// The condition follows the bare table name with no A alias, and the parameters go to
        /// GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(String schema, String condition, params Object[] parameters)
        {
            try
            {

                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderFileSftpOrphan] " + condition, parameters);

            }
            catch
            {

                throw;

            }


        }
        public List<GLOrderFileSftpOrphan> GetListObject(String schema)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderFileSftpOrphan] A";

                return _dataContext.Query<GLOrderFileSftpOrphan>(cmdText).ToList<GLOrderFileSftpOrphan>();


            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// The parameters are run through SqlParamBuilder.Build before Query. The DataTable
        /// overloads pass them on raw.
        /// </summary>
        public List<GLOrderFileSftpOrphan> GetListObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderFileSftpOrphan] A " + condition;

                return _dataContext.Query<GLOrderFileSftpOrphan>(cmdText, SqlParamBuilder.Build(parameters)).ToList<GLOrderFileSftpOrphan>();


            }
            catch
            {

                throw;

            }

        }
        public List<GLOrderFileSftpOrphan> GetListObjectLimit(String schema, String columns, String condition, Int32 take, Int32 skip, params Object[] parameters)
        {
            try
            {


                DataTable dt;
                // Only a positive take turns on paging. With take 0 or less, every matching row is
                // read and skip is ignored. With take 50 and skip 100, GetDataRows receives 100
                // and then 50.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderFileSftpOrphan] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderFileSftpOrphan] A " + condition, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<GLOrderFileSftpOrphan>(dt);

            }
            catch
            {

                throw;

            }

        }
        public GLOrderFileSftpOrphan GetObject(String schema, Int64 Id)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderFileSftpOrphan] A WHERE Id=@Id ";

                return _dataContext.QuerySingle<GLOrderFileSftpOrphan>(cmdText, new { Id });
            }
            catch
            {

                throw;

            }

        }
        public GLOrderFileSftpOrphan GetObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderFileSftpOrphan] A " + condition;

                return _dataContext.QuerySingle<GLOrderFileSftpOrphan>(cmdText, SqlParamBuilder.Build(parameters));
            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Returns null for an empty result and maps with ToObject otherwise.
        /// </summary>
        public GLOrderFileSftpOrphan GetObjectLimit(String schema, String columns, String condition, params Object[] parameters)
        {
            try
            {

                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderFileSftpOrphan] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {

                    return MapperExtensionClass.ToObject<GLOrderFileSftpOrphan>(dt);
                }
                return null;

            }
            catch
            {

                throw;

            }

        }
        public Boolean InsertOnSubmit(String schema, GLOrderFileSftpOrphan _GLOrderFileSftpOrphan)
        {
            try
            {
                // Id is absent from both the column and VALUES lists, so the database assigns it
                // and the object's Id is neither sent nor set afterwards. CleanedDate may be null
                // and CreatedDate may not; both go through ConvertDateString, so the value sent is
                // whatever the context makes of them.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderFileSftpOrphan](SftpPath, Reason, FK_Revision, Cleaned, CleanedDate, CreatedDate)" +
                                             "                          VALUES(@SftpPath, @Reason, @FK_Revision, @Cleaned, @CleanedDate, @CreatedDate)"
                                            , "@SftpPath", _GLOrderFileSftpOrphan.SftpPath
                                            , "@Reason", _GLOrderFileSftpOrphan.Reason
                                            , "@FK_Revision", _GLOrderFileSftpOrphan.FK_Revision
                                            , "@Cleaned", _GLOrderFileSftpOrphan.Cleaned
                                            , "@CleanedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CleanedDate)
                                            , "@CreatedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CreatedDate)
                                             );
                // The count from ExecuteNonQuery is dropped, so true only means no exception
                // occurred.
                return true;

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Inserts items one by one and returns no keys. A caller that needs the new Ids uses
        /// InsertReturnAutonumber for each item instead.
        /// </summary>
        public void InsertAllSubmit(String schema, List<GLOrderFileSftpOrphan> _GLOrderFileSftpOrphans)
        {
            foreach (var _GLOrderFileSftpOrphan in _GLOrderFileSftpOrphans)
            {
                InsertOnSubmit(schema, _GLOrderFileSftpOrphan);
            }
        }
        public Int32 InsertReturnAutonumber(String schema, GLOrderFileSftpOrphan _GLOrderFileSftpOrphan)
        {
            try
            {
                // Runs the INSERT and a SELECT of SCOPE_IDENTITY as one batch through GetData, so
                // the new key comes back as the only cell of the first row. That cell is turned
                // into text and parsed: a new key 42 becomes "42" and is returned as 42.
                return Int32.Parse(_dataContext.GetData("INSERT INTO " + schema + ".[GLOrderFileSftpOrphan](SftpPath, Reason, FK_Revision, Cleaned, CleanedDate, CreatedDate)" +
                                             "                          VALUES(@SftpPath, @Reason, @FK_Revision, @Cleaned, @CleanedDate, @CreatedDate); SELECT CAST(SCOPE_IDENTITY() AS INT)"
                                            , "@SftpPath", _GLOrderFileSftpOrphan.SftpPath
                                            , "@Reason", _GLOrderFileSftpOrphan.Reason
                                            , "@FK_Revision", _GLOrderFileSftpOrphan.FK_Revision
                                            , "@Cleaned", _GLOrderFileSftpOrphan.Cleaned
                                            , "@CleanedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CleanedDate)
                                            , "@CreatedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CreatedDate)
                                             ).Rows[0][0].ToString());

            }
            catch
            {
                // Unlike the rest of the class, this method swallows any failure, whether from the
                // insert, a missing row or the parse, and returns -1. A caller can only detect
                // failure by checking for -1.
                return -1;

            }

        }
        public Int32 Update(String schema, GLOrderFileSftpOrphan _GLOrderFileSftpOrphan)
        {
            try
            {
                // The row is matched by Id, which is not in the SET list. CreatedDate is rewritten
                // too, so the object has to hold the stored CreatedDate or the update will replace
                // it.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderFileSftpOrphan] SET SftpPath=@SftpPath, Reason=@Reason, FK_Revision=@FK_Revision, Cleaned=@Cleaned, CleanedDate=@CleanedDate, CreatedDate=@CreatedDate " +
                                                                                               "  WHERE Id=@Id"
                                                ,"@SftpPath", _GLOrderFileSftpOrphan.SftpPath
                                                , "@Reason", _GLOrderFileSftpOrphan.Reason
                                                , "@FK_Revision", _GLOrderFileSftpOrphan.FK_Revision
                                                , "@Cleaned", _GLOrderFileSftpOrphan.Cleaned
                                                , "@CleanedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CleanedDate)
                                                , "@CreatedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CreatedDate)
                                                , "@Id", _GLOrderFileSftpOrphan.Id
                                                 );

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Calls Update for each item and discards the counts.
        /// </summary>
        public void UpdateAllSubmit(String schema, List<GLOrderFileSftpOrphan> _GLOrderFileSftpOrphans)
        {
            foreach (var _GLOrderFileSftpOrphan in _GLOrderFileSftpOrphans)
            {
                Update(schema, _GLOrderFileSftpOrphan);
            }
        }
        public Int32 Update(String schema, GLOrderFileSftpOrphan _GLOrderFileSftpOrphan, String condition)
        {
            try
            {
                // Id is left out of the SET list here, so no key changes. Every row the condition
                // matches receives the same path, reason, flag and dates, and an empty condition
                // leaves the UPDATE with no WHERE.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderFileSftpOrphan] SET SftpPath=@SftpPath, Reason=@Reason, FK_Revision=@FK_Revision, Cleaned=@Cleaned, CleanedDate=@CleanedDate, CreatedDate=@CreatedDate " +
                                                                                               " " + condition
                                                , "@SftpPath", _GLOrderFileSftpOrphan.SftpPath
                                                , "@Reason", _GLOrderFileSftpOrphan.Reason
                                                , "@FK_Revision", _GLOrderFileSftpOrphan.FK_Revision
                                                , "@Cleaned", _GLOrderFileSftpOrphan.Cleaned
                                                , "@CleanedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CleanedDate)
                                                , "@CreatedDate", _dataContext.ConvertDateString(_GLOrderFileSftpOrphan.CreatedDate)
                                                 );

            }
            catch
            {

                throw;

            }

        }
        public Int32 DeleteOnSubmit(String schema, Int64 Id)
        {
            try
            {
                // Deletes by the long key only.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderFileSftpOrphan] WHERE Id=@Id", "@Id", Id);

            }
            catch
            {

                throw;

            }

        }
        public Int32 DeleteOnSubmit(String schema, GLOrderFileSftpOrphan _GLOrderFileSftpOrphan)
        {
            try
            {
                // Only the object's Id is used to choose the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderFileSftpOrphan] WHERE Id=@Id", "@Id", _GLOrderFileSftpOrphan.Id);

            }
            catch
            {

                throw;

            }

        }
        public Int32 DeleteOnSubmit(String schema, String condition, params Object[] parameters)
        {
            try
            {
                // The condition is appended directly to the table name, so it needs a leading
                // WHERE to limit which rows are removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderFileSftpOrphan] " + condition, parameters);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Goes through the object overload, one delete per item, and ignores each count.
        /// </summary>
        public void DeleteAllSubmit(String schema, List<GLOrderFileSftpOrphan> _GLOrderFileSftpOrphans)
        {
            foreach (var _GLOrderFileSftpOrphan in _GLOrderFileSftpOrphans)
            {
                DeleteOnSubmit(schema, _GLOrderFileSftpOrphan);
            }
        }

    }
}
