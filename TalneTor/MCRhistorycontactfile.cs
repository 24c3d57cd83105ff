/*
 * Reads and writes rows of the CRHistoryContactFile table in a schema the caller names on every
 * call, sending each SQL statement through the injected IDataContext. Reads return a raw
 * DataTable, lists or single objects built by Query and QuerySingle, or objects mapped by ToList
 * and ToObject from a DataTable when the caller picks the columns. Writes cover single-row insert,
 * update and delete keyed on HisFileId, update and delete by condition, and list versions that
 * call the single-row methods once per item. The data context is the only shared state, so the
 * methods need no particular call order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
using System.Linq;
using MongoDB.Driver;

namespace TalneTor
{
    public class MCRhistorycontactfile : ICRhistorycontactfile
    {
        /// <summary>
        /// Every method below sends its SQL through this context, so connection and command
        /// handling happen there and not in this class.
        /// </summary>
        private IDataContext _dataContext;
        public MCRhistorycontactfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        //------------DataTable------------------------------
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text is placed in front of the bracketed table name, so schema "dbo"
                // gives SELECT * FROM dbo.[CRHistoryContactFile], which returns every row and
                // column.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRHistoryContactFile]");
            }
            catch
            {
                // The bare throw passes any failure up to the caller with its original stack
                // trace; no method in this class turns an error into a return value.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name with no alias, so it must bring its own
                // keyword, such as WHERE or ORDER BY, and must not use the A prefix the other
                // readers allow. An empty condition reads the whole table, and the parameters
                // array goes to GetData unchanged.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRHistoryContactFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        //------------------------------------------------LIST OBJECT---------------------------------------
        //GET LIST OBJECT
        public List<CRHistoryContactFile> GetListObject(string schema)
        {
            try
            {
                // The A alias lets a condition given to the overload below name columns as
                // A.Column.
                string sql = "SELECT A.* FROM " + schema + ".[CRHistoryContactFile] A";
                // Null is passed as the parameter object because this statement has no
                // placeholders.
                return _dataContext.Query<CRHistoryContactFile>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIST OBJECT
        public List<CRHistoryContactFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRHistoryContactFile] A " + condition;
                // GetDataTable hands the raw parameters array to GetData, but this Query path
                // first converts it with SqlParamBuilder.Build.
                return _dataContext.Query<CRHistoryContactFile>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT LIST OBJECT
        public List<CRHistoryContactFile> GetListObjectLimit(string schema, string columns, string condition,
            int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below reads every matching row and ignores skip, so take 0
                // with skip 20 runs the plain query. A positive take goes to GetDataRows, so take
                // 10 with skip 20 asks for the ten rows that follow the first twenty.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRHistoryContactFile] A " + condition, parameters);
                }
                else
                {
                    // Columns replaces A.*, so the caller decides which columns reach ToList;
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRHistoryContactFile] A " + condition,
                        skip, take, parameters);
                }
                // Both branches end here, and each DataTable row is mapped into a
                // CRHistoryContactFile.
                return dt.ToList<CRHistoryContactFile>();
            }
            catch
            {
                throw;
            }
        }

        //--------------------------------------------------END LIST OBJECT---------------------------------------
        //--------------------------------------------------OBJECT----------------------------------------------
        //GET OBJECT BY PK
        public CRHistoryContactFile GetObject(string schema, Guid HisFileId)
        {
            try
            {
                // The key goes in as the named parameter @HisFileId from an anonymous object and
                // is not written into the SQL text.
                string sql = "SELECT A.* FROM " + schema + ".[CRHistoryContactFile] A WHERE HisFileId=@HisFileId ";
                return _dataContext.QuerySingle<CRHistoryContactFile>(sql, new { HisFileId = HisFileId });
            }
            catch
            {
                throw;
            }
        }

        //GET OBJECT BY CONDITION
        public CRHistoryContactFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRHistoryContactFile] A " + condition;
                // The condition decides which row QuerySingle maps, and as in the list overload
                // the parameters pass through SqlParamBuilder.Build first.
                return _dataContext.QuerySingle<CRHistoryContactFile>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT OBJECT BY CONDITION
        public CRHistoryContactFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRHistoryContactFile] A " + condition, parameters);
                // An empty table returns null without calling ToObject; with one or more rows the
                // whole table goes to ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRHistoryContactFile>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        //------------------------------------------------END OBJECT-------------------------------------------
        //------------------------------------------------INSERT, UPDATE, DELETE-------------------------------

        //INSERT LIST OBJECT
        public bool InsertOnSubmit(string schema, CRHistoryContactFile _CRHistoryContactFile)
        {
            try
            {
                // All six columns are written from the object, HisFileId included, so the caller
                // supplies the key. The parameters are a flat array of name and value pairs, and
                // CreateDate is first passed through the data context's ConvertDateString.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRHistoryContactFile](HisFileId, FK_CRHistoryContact, FilePath, FileNameWithExt, CreateDate, CreateUser) VALUES(@HisFileId, @FK_CRHistoryContact, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser)",
                    new object[]{
                        "@HisFileId", _CRHistoryContactFile.HisFileId, 
                        "@FK_CRHistoryContact", _CRHistoryContactFile.FK_CRHistoryContact, 
                        "@FilePath", _CRHistoryContactFile.FilePath, 
                        "@FileNameWithExt", _CRHistoryContactFile.FileNameWithExt, 
                        "@CreateDate", _dataContext.ConvertDateString(_CRHistoryContactFile.CreateDate),
                        "@CreateUser", _CRHistoryContactFile.CreateUser
                    });
                // True is returned once the statement has run; a failure throws instead, so this
                // never returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        //INSERT LIST ALL SUBMIT
        public void InsertAllSubmit(string schema, List<CRHistoryContactFile> _CRHistoryContactFiles)
        {
            // Items are inserted in list order, one statement each, and an exception on any item
            // stops the loop, so later items are never attempted. An empty list does nothing, and
            // a null list throws as soon as foreach starts.
            foreach (var _CRHistoryContactFile in _CRHistoryContactFiles)
            {
                InsertOnSubmit(schema, _CRHistoryContactFile);
            }
        }
        //UPDATE LIST OBJECT
        public int Update(string schema, CRHistoryContactFile _CRHistoryContactFile)
        {
            try
            {
                // Every column except HisFileId is overwritten from the object, and the row is
                // matched on HisFileId, whose pair comes last in the array. The result of
                // ExecuteNonQuery is returned unchanged.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRHistoryContactFile] SET FK_CRHistoryContact=@FK_CRHistoryContact, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser WHERE HisFileId=@HisFileId",
                        new object[]{
                            "@FK_CRHistoryContact", _CRHistoryContactFile.FK_CRHistoryContact, 
                            "@FilePath", _CRHistoryContactFile.FilePath, 
                            "@FileNameWithExt", _CRHistoryContactFile.FileNameWithExt, 
                            "@CreateDate", _dataContext.ConvertDateString(_CRHistoryContactFile.CreateDate),
                            "@CreateUser", _CRHistoryContactFile.CreateUser,
                            "@HisFileId", _CRHistoryContactFile.HisFileId
                        });
            }
            catch
            {
                throw;
            }
        }
        //UPDATE LIST ALL SUBMIT
        public void UpdateAllSubmit(string schema, List<CRHistoryContactFile> _CRHistoryContactFiles)
        {
            foreach (var _CRHistoryContactFile in _CRHistoryContactFiles)
            {
                // The result of each Update is discarded, so callers learn nothing about how many
                // rows matched.
                Update(schema, _CRHistoryContactFile);
            }
        }
        //EXEC UPDATE BY CONDITION
        public int Update(string schema, CRHistoryContactFile _CRHistoryContactFile, string condition)
        {
            try
            {
                // The condition comes straight after the SET list, so it must begin with WHERE,
                // and an empty condition updates every row. HisFileId is also in the SET list, so
                // every matched row is given the object's key value.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRHistoryContactFile] SET HisFileId=@HisFileId, FK_CRHistoryContact=@FK_CRHistoryContact, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser " + condition,
                        new object[]{
                            "@HisFileId", _CRHistoryContactFile.HisFileId, 
                            "@FK_CRHistoryContact", _CRHistoryContactFile.FK_CRHistoryContact, 
                            "@FilePath", _CRHistoryContactFile.FilePath, 
                            "@FileNameWithExt", _CRHistoryContactFile.FileNameWithExt, 
                            "@CreateDate", _dataContext.ConvertDateString(_CRHistoryContactFile.CreateDate),
                            "@CreateUser", _CRHistoryContactFile.CreateUser
                        });
            }
            catch
            {
                throw;
            }
        }
        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, Guid HisFileId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRHistoryContactFile] WHERE HisFileId=@HisFileId", new object[] { "@HisFileId", HisFileId });
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, CRHistoryContactFile _CRHistoryContactFile)
        {
            try
            {
                // Only HisFileId is read from the object; its other fields play no part in
                // choosing the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRHistoryContactFile] WHERE HisFileId=@HisFileId", new object[]
                {
                    "@HisFileId", _CRHistoryContactFile.HisFileId
                });
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT BY CONDITION
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name directly, so an empty string deletes every
                // row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRHistoryContactFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT EXT
        public void DeleteAllSubmit(string schema, List<CRHistoryContactFile> _CRHistoryContactFiles)
        {
            foreach (var _CRHistoryContactFile in _CRHistoryContactFiles)
            {
                // Each item is deleted through the object overload, so only its HisFileId counts,
                // and a failure stops the deletes that remain.
                DeleteOnSubmit(schema, _CRHistoryContactFile);
            }
        }
        //-------------------------------------------END INSERT, UPDATE, DELETE--------------------------
    }
}
