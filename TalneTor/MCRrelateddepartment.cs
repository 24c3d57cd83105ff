/*
 * Provides CRUD operations on the CRRelatedDepartment table in a schema passed to every call,
 * routing every statement through the injected IDataContext. Rows come back as a DataTable, as
 * CRRelatedDepartment lists or single objects from Query and QuerySingle, or mapped from a
 * DataTable when the caller names the columns and, for lists, a page. Single-row writes match on
 * an int Id, condition-based writes append caller SQL after the statement, and the list methods
 * call the single-row methods in a loop.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
using System.Linq;
using MongoDB.Driver;

namespace TalneTor
{
    public class MCRrelateddepartment : ICRrelateddepartment
    {
        /// <summary>
        /// The data context is the class's only state, used by every method.
        /// </summary>
        private IDataContext _dataContext;
        public MCRrelateddepartment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        //------------DataTable------------------------------
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Schema "dbo" gives SELECT * FROM dbo.[CRRelatedDepartment], which reads every
                // column of every row.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRRelatedDepartment]");
            }
            catch
            {
                // The original exception reaches the caller with its stack trace kept.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table has no alias in this query, so the condition names columns directly
                // and supplies its own WHERE; the raw parameters array goes to GetData.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRRelatedDepartment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        //------------------------------------------------LIST OBJECT---------------------------------------
        //GET LIST OBJECT
        public List<CRRelatedDepartment> GetListObject(string schema)
        {
            try
            {
                // The A alias is shared with the conditional readers so their conditions can use
                // A.Column.
                string sql = "SELECT A.* FROM " + schema + ".[CRRelatedDepartment] A";
                return _dataContext.Query<CRRelatedDepartment>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIST OBJECT
        public List<CRRelatedDepartment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRRelatedDepartment] A " + condition;
                // Parameters are converted by SqlParamBuilder.Build before Query runs.
                return _dataContext.Query<CRRelatedDepartment>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT LIST OBJECT
        public List<CRRelatedDepartment> GetListObjectLimit(string schema, string columns, string condition,
            int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Take of zero or less means read everything that matches, so skip is ignored
                // then; take 0 with skip 10 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRRelatedDepartment] A " + condition, parameters);
                }
                else
                {
                    // A positive take pages the query: take 25 with skip 0 asks GetDataRows for
                    // the first 25 rows, with skip given before take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRRelatedDepartment] A " + condition,
                        skip, take, parameters);
                }
                // The loaded rows, whatever columns were selected, are mapped to
                // CRRelatedDepartment objects.
                return dt.ToList<CRRelatedDepartment>();
            }
            catch
            {
                throw;
            }
        }

        //--------------------------------------------------END LIST OBJECT---------------------------------------
        //--------------------------------------------------OBJECT----------------------------------------------
        //GET OBJECT BY PK
        public CRRelatedDepartment GetObject(string schema, int Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRRelatedDepartment] A WHERE Id=@Id ";
                // The int Id is bound as the named parameter @Id.
                return _dataContext.QuerySingle<CRRelatedDepartment>(sql, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }

        //GET OBJECT BY CONDITION
        public CRRelatedDepartment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRRelatedDepartment] A " + condition;
                // The caller's condition selects the row, with parameters built by
                // SqlParamBuilder.Build.
                return _dataContext.QuerySingle<CRRelatedDepartment>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT OBJECT BY CONDITION
        public CRRelatedDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRRelatedDepartment] A " + condition, parameters);
                // Null is returned for an empty result; only a non-empty table is passed to
                // ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRRelatedDepartment>();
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
        public bool InsertOnSubmit(string schema, CRRelatedDepartment _CRRelatedDepartment)
        {
            try
            {
                // Id is written from the object along with DepartmentName, DepartType and
                // SortIndex, so this insert relies on the caller to set the key.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRRelatedDepartment](Id, DepartmentName, DepartType, SortIndex) VALUES(@Id, @DepartmentName, @DepartType, @SortIndex)",
                    new object[]{
                        "@Id", _CRRelatedDepartment.Id, 
                        "@DepartmentName", _CRRelatedDepartment.DepartmentName, 
                        "@DepartType", _CRRelatedDepartment.DepartType, 
                        "@SortIndex", _CRRelatedDepartment.SortIndex
                    });
                // Returns true once the insert has run; any failure throws instead.
                return true;
            }
            catch
            {
                throw;
            }
        }
        //INSERT LIST ALL SUBMIT
        public void InsertAllSubmit(string schema, List<CRRelatedDepartment> _CRRelatedDepartments)
        {
            // Inserts follow list order, and the first exception ends the loop with later items
            // not inserted.
            foreach (var _CRRelatedDepartment in _CRRelatedDepartments)
            {
                InsertOnSubmit(schema, _CRRelatedDepartment);
            }
        }
        //UPDATE LIST OBJECT
        public int Update(string schema, CRRelatedDepartment _CRRelatedDepartment)
        {
            try
            {
                // DepartmentName, DepartType and SortIndex are replaced on the row whose Id
                // matches, and the Id pair is listed last.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRRelatedDepartment] SET DepartmentName=@DepartmentName, DepartType=@DepartType, SortIndex=@SortIndex WHERE Id=@Id",
                        new object[]{
                            "@DepartmentName", _CRRelatedDepartment.DepartmentName, 
                            "@DepartType", _CRRelatedDepartment.DepartType, 
                            "@SortIndex", _CRRelatedDepartment.SortIndex,
                            "@Id", _CRRelatedDepartment.Id
                        });
            }
            catch
            {
                throw;
            }
        }
        //UPDATE LIST ALL SUBMIT
        public void UpdateAllSubmit(string schema, List<CRRelatedDepartment> _CRRelatedDepartments)
        {
            foreach (var _CRRelatedDepartment in _CRRelatedDepartments)
            {
                // The returned counts from Update are not kept.
                Update(schema, _CRRelatedDepartment);
            }
        }
        //EXEC UPDATE BY CONDITION
        public int Update(string schema, CRRelatedDepartment _CRRelatedDepartment, string condition)
        {
            try
            {
                // Id is part of the SET list, so every row the condition matches gets this
                // object's Id. The condition must open with WHERE, because an empty condition
                // applies the update to the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRRelatedDepartment] SET Id=@Id, DepartmentName=@DepartmentName, DepartType=@DepartType, SortIndex=@SortIndex " + condition,
                        new object[]{
                            "@Id", _CRRelatedDepartment.Id, 
                            "@DepartmentName", _CRRelatedDepartment.DepartmentName, 
                            "@DepartType", _CRRelatedDepartment.DepartType, 
                            "@SortIndex", _CRRelatedDepartment.SortIndex
                        });
            }
            catch
            {
                throw;
            }
        }
        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                // Deletes by the int key without reading the row first.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRRelatedDepartment] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, CRRelatedDepartment _CRRelatedDepartment)
        {
            try
            {
                // Only the object's Id decides which row is removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRRelatedDepartment] WHERE Id=@Id", new object[]
                {
                    "@Id", _CRRelatedDepartment.Id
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
                // The condition comes straight after the table name, so an empty string deletes
                // all rows.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRRelatedDepartment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT EXT
        public void DeleteAllSubmit(string schema, List<CRRelatedDepartment> _CRRelatedDepartments)
        {
            foreach (var _CRRelatedDepartment in _CRRelatedDepartments)
            {
                // Each item is removed by its Id, and an exception stops the deletes still to
                // come.
                DeleteOnSubmit(schema, _CRRelatedDepartment);
            }
        }
        //-------------------------------------------END INSERT, UPDATE, DELETE--------------------------
    }
}
