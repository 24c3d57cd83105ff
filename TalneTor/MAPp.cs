/*
 * Reads and writes rows of the [App] table in a schema named on each call. Every statement is
 * built by joining the schema, an optional column list and caller-written condition text into SQL,
 * and any values are bound as parameters. Writes pass alternating name and value arguments to
 * ExecuteNonQuery, while the condition overloads of GetListObject and GetObject pass theirs
 * through SqlParamBuilder.Build. Each try block rethrows with catch { throw; }, so exceptions
 * reach the caller unchanged. The list methods ending in AllSubmit call the single-row method once
 * per item.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MAPp : IAPp
    {
        /// <summary>
        /// Supplied by the caller and kept for the object's lifetime; this class never opens or
        /// closes it.
        /// </summary>
        private IDataContext _dataContext;
        public MAPp(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        //-------------
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[App]");
            }
            catch { throw; }
        }

        //-------------
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition is appended as raw SQL after the table name, so it must include its
                // own WHERE or ORDER BY keyword; values belong in parameters.
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[App] " + condition, parameters);
            }
            catch { throw; }
        }

        //-------------
        public List<ElleDor.App> GetListObject(string schema)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[App] A";
                return _dataContext.Query<ElleDor.App>(Query, null).ToList();
            }
            catch { throw; }
        }

        //-------------
        public List<ElleDor.App> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[App] A " + condition;
                return _dataContext.Query<ElleDor.App>(Query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        //-------------
        public List<ElleDor.App> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // A take of zero or less means no paging: the whole filtered result is returned
                // and skip is ignored. Otherwise GetDataRows gets skip before take, for example
                // take 10, skip 20 goes in as (20, 10), while take 0, skip 20 reads everything.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + @".[App] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[App] A " + condition, skip, take, parameters);
                }
                return dt.ToList<ElleDor.App>();
            }
            catch { throw; }
        }

        //-------------
        public ElleDor.App GetObject(string schema, int Id)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[App] A WHERE Id=@Id ";
                // The id goes in as an anonymous object whose Id property matches @Id.
                return _dataContext.QuerySingle<ElleDor.App>(Query, new { Id = Id });
            }
            catch { throw; }
        }

        //-------------
        public ElleDor.App GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[App] A " + condition;
                return _dataContext.QuerySingle<ElleDor.App>(Query, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        //-------------
        public ElleDor.App GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + @".[App] A " + condition, parameters);
                // An empty result returns null without calling ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.App>();
                }
                return null;
            }
            catch { throw; }
        }

        //-------------
        public bool InsertOnSubmit(string schema, ElleDor.App _App)
        {
            try
            {
                // Every column, including Id, is written from the object, so the caller sets the
                // key.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[App](Id, AppKey, PackageName, DisplayName, Description, IsActive) VALUES(@Id, @AppKey, @PackageName, @DisplayName, @Description, @IsActive)",
                    "@Id", _App.Id,
                    "@AppKey", _App.AppKey,
                    "@PackageName", _App.PackageName,
                    "@DisplayName", _App.DisplayName,
                    "@Description", _App.Description,
                    "@IsActive", _App.IsActive);
                // Only true comes back; a failed insert surfaces as an exception, and the
                // ExecuteNonQuery result is discarded.
                return true;
            }
            catch { throw; }
        }

        public void InsertAllSubmit(string schema, List<ElleDor.App> _Apps)
        {
            // Items are inserted one at a time in list order; a throw stops the loop, so later
            // items are not tried. An empty list does nothing.
            foreach (ElleDor.App obj in _Apps)
            {
                InsertOnSubmit(schema, obj);
            }
        }

        //-------------
        public int Update(string schema, ElleDor.App _App)
        {
            try
            {
                // Rewrites every non-key column from the object, matching the row by Id.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[App] SET AppKey=@AppKey, PackageName=@PackageName, DisplayName=@DisplayName, Description=@Description, IsActive=@IsActive WHERE Id=@Id",
                    "@AppKey", _App.AppKey,
                    "@PackageName", _App.PackageName,
                    "@DisplayName", _App.DisplayName,
                    "@Description", _App.Description,
                    "@IsActive", _App.IsActive,
                    "@Id", _App.Id);
            }
            catch { throw; }
        }

        public void UpdateAllSubmit(string schema, List<ElleDor.App> _Apps)
        {
            foreach (ElleDor.App obj in _Apps)
            {
                Update(schema, obj);
            }
        }

        //-------------
        public int Update(string schema, ElleDor.App _App, string condition)
        {
            try
            {
                // This overload also sets Id and lets condition pick the rows, so every matched
                // row gets the object's key; with an empty condition the UPDATE has no WHERE and
                // applies to the whole table.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[App] SET Id=@Id, AppKey=@AppKey, PackageName=@PackageName, DisplayName=@DisplayName, Description=@Description, IsActive=@IsActive " + condition,
                    "@Id", _App.Id,
                    "@AppKey", _App.AppKey,
                    "@PackageName", _App.PackageName,
                    "@DisplayName", _App.DisplayName,
                    "@Description", _App.Description,
                    "@IsActive", _App.IsActive);
            }
            catch { throw; }
        }

        //-------------
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[App] WHERE Id=@Id", "@Id", Id);
            }
            catch { throw; }
        }

        //-------------
        public int DeleteOnSubmit(string schema, ElleDor.App _App)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[App] WHERE Id=@Id", "@Id", _App.Id);
            }
            catch { throw; }
        }

        //-------------
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition leaves a bare DELETE that removes every row in the table.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[App] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<ElleDor.App> _Apps)
        {
            // Deletes by each item's Id one call at a time; a throw stops the loop.
            foreach (ElleDor.App obj in _Apps)
            {
                DeleteOnSubmit(schema, obj);
            }
        }
    }
}
