/*
 * Reads and writes rows of the VideoGuideGroup table in a schema the caller names, all through one
 * IDataContext given at construction. Each statement is SQL text with the schema spliced in, plus
 * a column list or condition where the method takes one; values travel separately as parameters.
 * Reads return a raw DataTable, objects from Query or QuerySingle, or a DataTable turned into
 * objects by the ToList or ToObject extensions. Writes go through ExecuteNonQuery with alternating
 * parameter names and values, and each bulk method loops over a single-row method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Web;

namespace TalneTor
{
    public class MVIdeoguidegroup : IVIdeoguidegroup
    {
        /// <summary>
        /// Every method runs against this one context, and nothing else is kept between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MVIdeoguidegroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetDataTable
        // get danh sách Tổng dữ liệu từ Table VideoGuideGroup
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($@"SELECT * FROM {schema}.[VideoGuideGroup]");

            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see what the data context raised; every catch block in these classes does the
                // same.
                throw;
            }
        }

        // get danh sách Tổng dữ liệu từ Table VideoGuideGroup
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name directly, so it brings its own keyword,
                // e.g. "WHERE GroupName = 'x'" or "ORDER BY SortIndex". No alias is declared here,
                // so a condition that uses A, which GetListObject accepts, is not valid in this
                // method.
                return _dataContext.GetData($@"SELECT * FROM {schema}.[VideoGuideGroup] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetListObject
        // get danh sách Object From Table VideoGuideGroup
        public List<VideoGuideGroup> GetListObject(string schema)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[VideoGuideGroup] A";
                return _dataContext.Query<VideoGuideGroup>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table VideoGuideGroup
        public List<VideoGuideGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[VideoGuideGroup] A {condition}";
                // The caller's array goes through SqlParamBuilder.Build before it reaches Query,
                // while the DataTable methods pass it to GetData unchanged.
                return _dataContext.Query<VideoGuideGroup>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        // get danh sách Object From Table VideoGuideGroup
        public List<VideoGuideGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less runs the whole query: take=0, skip=20 ignores skip, while
                // take=10, skip=20 sends skip 20 and take 10 to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[VideoGuideGroup] A {condition}", parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows($@"SELECT {columns} FROM {schema}.[VideoGuideGroup] A {condition}", skip, take, parameters);
                }
                // The columns argument decides which fields reach ToList; with columns "A.Id,
                // A.GroupName" the table carries no SortIndex column.
                return dt.ToList<VideoGuideGroup>();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetObject
        // get Object From Table VideoGuideGroup
        public VideoGuideGroup GetObject(string schema, int Id)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[VideoGuideGroup] A WHERE Id=@Id ";
                // Here @Id is C#'s verbatim form of the Id argument, so the anonymous object
                // supplies that argument for the @Id placeholder.
                return _dataContext.QuerySingle<VideoGuideGroup>(sql, new { Id = @Id });
            }
            catch
            {
                throw;
            }
        }
        // get Object From Table VideoGuideGroup
        public VideoGuideGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $@"SELECT A.* FROM {schema}.[VideoGuideGroup] A {condition}";
                return _dataContext.QuerySingle<VideoGuideGroup>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        // get Object From Table VideoGuideGroup Được giới hạn tur 1 x nào đó
        public VideoGuideGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($@"SELECT {columns} FROM {schema}.[VideoGuideGroup] A {condition}", parameters);
                // On an empty result the method returns null without calling ToObject. Otherwise
                // the whole DataTable is passed on, whatever its row count.
                if(dt.Rows.Count > 0)
                {
                    return dt.ToObject<VideoGuideGroup>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 3 - function Insert VideoGuideGroup SubmiSQL
        // function Insert VideoGuideGroup SubmiSQL
        public bool InsertOnSubmit(string schema, VideoGuideGroup _VideoGuideGroup)
        {
            try
            {
                // Id is inserted explicitly, so the caller chooses the key. Each new column needs
                // a placeholder in VALUES and a name-value pair in this argument list.
                _dataContext.ExecuteNonQuery($@"INSERT INTO {schema}.[VideoGuideGroup](Id, GroupName, SortIndex) VALUES(@Id, @GroupName, @SortIndex)", "@Id", _VideoGuideGroup.Id, "@GroupName", _VideoGuideGroup.GroupName, "@SortIndex", _VideoGuideGroup.SortIndex);
                // This line runs only if ExecuteNonQuery did not throw, so failure shows up as an
                // exception and never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 4 - function function InsertAllOnSubmit danh sách VideoGuideGroup
        // function function InsertAllOnSubmit danh sách VideoGuideGroup
        public void InsertAllSubmit(string schema, List<VideoGuideGroup> _VideoGuideGroups)
        {
            // Items are inserted one call at a time in list order. If one throws, the loop stops,
            // the rest are skipped, and this method does not undo earlier inserts. An empty list
            // does nothing.
            foreach (VideoGuideGroup _VideoGuideGroup in _VideoGuideGroups)
            {
                InsertOnSubmit(schema, _VideoGuideGroup);
            }
        }
        #endregion

        #region 3 - Update VideoGuideGroup SubmiSQL
        // Update VideoGuideGroup SubmiSQL 
        public int Update(string schema, VideoGuideGroup _VideoGuideGroup)
        {
            try
            {
                // The row is matched on Id, and only GroupName and SortIndex are rewritten. The
                // int that ExecuteNonQuery reports is returned as is.
                return _dataContext.ExecuteNonQuery($@"UPDATE {schema}.[VideoGuideGroup] SET GroupName=@GroupName, SortIndex=@SortIndex WHERE Id=@Id", "@GroupName", _VideoGuideGroup.GroupName, "@SortIndex", _VideoGuideGroup.SortIndex, "@Id", _VideoGuideGroup.Id);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 4 - Update VideoGuideGroup SubmiSQL
        // Update VideoGuideGroup SubmiSQL 
        public void UpdateAllSubmit(string schema, List<VideoGuideGroup> _VideoGuideGroups)
        {
            // Each count from Update is discarded, so the caller cannot tell which items matched a
            // row.
            foreach (var _VideoGuideGroup in _VideoGuideGroups)
            {
                Update(schema, _VideoGuideGroup);
            }
        }
        #endregion

        #region 5 - Update VideoGuideGroup SubmiSQL và điều kiện update
        // Update VideoGuideGroup SubmiSQL và điều kiện update
        public int Update(string schema, VideoGuideGroup _VideoGuideGroup, string condition)
        {
            try
            {
                // This overload also sets Id, and the condition alone picks the rows. With an
                // empty condition there is no WHERE, so every row gets these three values. Only
                // @Id, @GroupName and @SortIndex are bound, so the condition can use only these or
                // literals.
                return _dataContext.ExecuteNonQuery($@"UPDATE {schema}.[VideoGuideGroup] SET Id=@Id, GroupName=@GroupName, SortIndex=@SortIndex {condition}", "@Id", _VideoGuideGroup.Id, "@GroupName", _VideoGuideGroup.GroupName, "@SortIndex", _VideoGuideGroup.SortIndex);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 3 - delete VideoGuideGroup SubmiSQL
        // function Delete VideoGuideGroup SubmiSQL
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VideoGuideGroup] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 4 - delete VideoGuideGroup SubmiSQL
        // function Delete VideoGuideGroup SubmiSQL
        public int DeleteOnSubmit(string schema, VideoGuideGroup _VideoGuideGroup)
        {
            try
            {
                // Only the object's Id decides which row is deleted.
                return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VideoGuideGroup] WHERE Id=@Id", "@Id",  _VideoGuideGroup.Id);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 5 - delete VideoGuideGroup SubmiSQL và điều kiện delete
        // function Delete VideoGuideGroup SubmiSQL và điều kiện delete
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition leaves the DELETE without a WHERE, so it removes every row in
                // the table.
                return _dataContext.ExecuteNonQuery($@"DELETE FROM {schema}.[VideoGuideGroup] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region 4 - function function DeleteAllOnSubmit danh sách VideoGuideGroup
        // function function DeleteAllOnSubmit danh sách VideoGuideGroup
        public void DeleteAllSubmit(string schema, List<VideoGuideGroup> _VideoGuideGroups)
        {
            // Each item goes through the object overload, so only its Id matters. An exception
            // stops the loop partway.
            foreach (VideoGuideGroup _VideoGuideGroup in _VideoGuideGroups)
            {
                DeleteOnSubmit(schema, _VideoGuideGroup);
            }
        }
        #endregion
    }
}
