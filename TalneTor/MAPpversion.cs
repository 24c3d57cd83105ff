/*
 * Reads and writes rows of the [AppVersion] table, whose rows carry a Guid Id, an FK_App link,
 * version fields, a Url and Checksum, and creation details. SQL is assembled by concatenating the
 * per-call schema, an optional column list and caller condition text, while values travel as
 * parameters. ExecuteNonQuery takes alternating names and values, and the condition overloads of
 * GetListObject and GetObject convert theirs with SqlParamBuilder.Build. CreateAt is always passed
 * through the data context's ConvertDateString before binding. Exceptions pass through unchanged,
 * and the AllSubmit methods repeat the single-row call per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MAPpversion : IAPpversion
    {
        /// <summary>
        /// Owned by the caller: no method here opens, closes or disposes it.
        /// </summary>
        private IDataContext _dataContext;
        public MAPpversion(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        //-------------
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[AppVersion]");
            }
            catch { throw; }
        }

        //-------------
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition is pasted after the table name as SQL text, so it carries its own
                // keywords such as WHERE; values go in parameters.
                return _dataContext.GetData(@"SELECT * FROM " + schema + @".[AppVersion] " + condition, parameters);
            }
            catch { throw; }
        }

        //-------------
        public List<ElleDor.AppVersion> GetListObject(string schema)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[AppVersion] A";
                return _dataContext.Query<ElleDor.AppVersion>(Query, null).ToList();
            }
            catch { throw; }
        }

        //-------------
        public List<ElleDor.AppVersion> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[AppVersion] A " + condition;
                // The condition text follows the alias A here, so column names in it may be
                // prefixed with A.
                return _dataContext.Query<ElleDor.AppVersion>(Query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        //-------------
        public List<ElleDor.AppVersion> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // When take is zero or negative the query is unpaged and skip has no effect; for
                // example take 0, skip 50 returns every matching row. A positive take, such as
                // take 25 with skip 50, goes to GetDataRows as (50, 25), skip first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + @".[AppVersion] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[AppVersion] A " + condition, skip, take, parameters);
                }
                return dt.ToList<ElleDor.AppVersion>();
            }
            catch { throw; }
        }

        //-------------
        public ElleDor.AppVersion GetObject(string schema, Guid Id)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[AppVersion] A WHERE Id=@Id ";
                // The Guid is bound through an anonymous object whose Id property fills @Id.
                return _dataContext.QuerySingle<ElleDor.AppVersion>(Query, new { Id = Id });
            }
            catch { throw; }
        }

        //-------------
        public ElleDor.AppVersion GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string Query = @"SELECT A.* FROM " + schema + @".[AppVersion] A " + condition;
                return _dataContext.QuerySingle<ElleDor.AppVersion>(Query, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        //-------------
        public ElleDor.AppVersion GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + @".[AppVersion] A " + condition, parameters);
                // No rows gives null; ToObject only runs on a non-empty table.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.AppVersion>();
                }
                return null;
            }
            catch { throw; }
        }

        //-------------
        public bool InsertOnSubmit(string schema, ElleDor.AppVersion _AppVersion)
        {
            try
            {
                // Id is taken from the object as is, so the caller sets it before insert; CreateAt
                // is converted by ConvertDateString rather than bound directly.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[AppVersion](Id, FK_App, Version, VersionCode, Url, Checksum, ReleaseNote, ForceUpdate, CreateAt, CreateBy, IsActive) VALUES(@Id, @FK_App, @Version, @VersionCode, @Url, @Checksum, @ReleaseNote, @ForceUpdate, @CreateAt, @CreateBy, @IsActive)",
                    "@Id", _AppVersion.Id,
                    "@FK_App", _AppVersion.FK_App,
                    "@Version", _AppVersion.Version,
                    "@VersionCode", _AppVersion.VersionCode,
                    "@Url", _AppVersion.Url,
                    "@Checksum", _AppVersion.Checksum,
                    "@ReleaseNote", _AppVersion.ReleaseNote,
                    "@ForceUpdate", _AppVersion.ForceUpdate,
                    "@CreateAt", _dataContext.ConvertDateString(_AppVersion.CreateAt),
                    "@CreateBy", _AppVersion.CreateBy,
                    "@IsActive", _AppVersion.IsActive);
                // Returns true after any insert that does not throw; the ExecuteNonQuery result is
                // not used.
                return true;
            }
            catch { throw; }
        }

        public void InsertAllSubmit(string schema, List<ElleDor.AppVersion> _AppVersions)
        {
            // One insert per item in list order, with no shared transaction in this code; if one
            // throws, the loop ends and later items are skipped.
            foreach (ElleDor.AppVersion obj in _AppVersions)
            {
                InsertOnSubmit(schema, obj);
            }
        }

        //-------------
        public int Update(string schema, ElleDor.AppVersion _AppVersion)
        {
            try
            {
                // Matches by Id and rewrites every other column, including CreateAt and CreateBy,
                // so the object's values replace the stored ones; pass an object loaded from the
                // table to keep the creation details.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[AppVersion] SET FK_App=@FK_App, Version=@Version, VersionCode=@VersionCode, Url=@Url, Checksum=@Checksum, ReleaseNote=@ReleaseNote, ForceUpdate=@ForceUpdate, CreateAt=@CreateAt, CreateBy=@CreateBy, IsActive=@IsActive WHERE Id=@Id",
                    "@FK_App", _AppVersion.FK_App,
                    "@Version", _AppVersion.Version,
                    "@VersionCode", _AppVersion.VersionCode,
                    "@Url", _AppVersion.Url,
                    "@Checksum", _AppVersion.Checksum,
                    "@ReleaseNote", _AppVersion.ReleaseNote,
                    "@ForceUpdate", _AppVersion.ForceUpdate,
                    "@CreateAt", _dataContext.ConvertDateString(_AppVersion.CreateAt),
                    "@CreateBy", _AppVersion.CreateBy,
                    "@IsActive", _AppVersion.IsActive,
                    "@Id", _AppVersion.Id);
            }
            catch { throw; }
        }

        public void UpdateAllSubmit(string schema, List<ElleDor.AppVersion> _AppVersions)
        {
            foreach (ElleDor.AppVersion obj in _AppVersions)
            {
                // Each item is updated by its own Id; the int results are dropped.
                Update(schema, obj);
            }
        }

        //-------------
        public int Update(string schema, ElleDor.AppVersion _AppVersion, string condition)
        {
            try
            {
                // Sets Id too, with condition choosing the rows: every matched row takes this
                // object's Id and values, and an empty condition yields an UPDATE with no WHERE
                // that changes every row.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[AppVersion] SET Id=@Id, FK_App=@FK_App, Version=@Version, VersionCode=@VersionCode, Url=@Url, Checksum=@Checksum, ReleaseNote=@ReleaseNote, ForceUpdate=@ForceUpdate, CreateAt=@CreateAt, CreateBy=@CreateBy, IsActive=@IsActive " + condition,
                    "@Id", _AppVersion.Id,
                    "@FK_App", _AppVersion.FK_App,
                    "@Version", _AppVersion.Version,
                    "@VersionCode", _AppVersion.VersionCode,
                    "@Url", _AppVersion.Url,
                    "@Checksum", _AppVersion.Checksum,
                    "@ReleaseNote", _AppVersion.ReleaseNote,
                    "@ForceUpdate", _AppVersion.ForceUpdate,
                    "@CreateAt", _dataContext.ConvertDateString(_AppVersion.CreateAt),
                    "@CreateBy", _AppVersion.CreateBy,
                    "@IsActive", _AppVersion.IsActive);
            }
            catch { throw; }
        }

        //-------------
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                // Deletes rows whose Id equals the Guid; the returned int comes straight from
                // ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[AppVersion] WHERE Id=@Id", "@Id", Id);
            }
            catch { throw; }
        }

        //-------------
        public int DeleteOnSubmit(string schema, ElleDor.AppVersion _AppVersion)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[AppVersion] WHERE Id=@Id", "@Id", _AppVersion.Id);
            }
            catch { throw; }
        }

        //-------------
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With an empty condition this becomes a bare DELETE over the whole table;
                // parameters go to ExecuteNonQuery as given, not through SqlParamBuilder.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[AppVersion] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<ElleDor.AppVersion> _AppVersions)
        {
            // Removes items one by one by Id; an exception stops the loop with earlier deletes
            // already issued.
            foreach (ElleDor.AppVersion obj in _AppVersions)
            {
                DeleteOnSubmit(schema, obj);
            }
        }
    }
}
