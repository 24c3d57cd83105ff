/*
 * Gives CRUD access to the CRKeHoachTuan table in a schema chosen per call, with every statement
 * run through the injected IDataContext. Readers return a DataTable, lists or single CRKeHoachTuan
 * objects, or objects mapped from a DataTable limited to caller-chosen columns. Single-row writes
 * match on the Guid Id, condition-based writes take a SQL fragment that is appended as text, and
 * the list writers loop over the single-row methods. NgayBatDau is passed through
 * ConvertDateString on every insert and update.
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
    public class MCRkehoachtuan : ICRkehoachtuan
    {
        /// <summary>
        /// This is the only field, and each query and command below uses it.
        /// </summary>
        private IDataContext _dataContext;
        public MCRkehoachtuan(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        //------------DataTable------------------------------
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" this runs SELECT * FROM dbo.[CRKeHoachTuan] and returns every
                // row.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRKeHoachTuan]");
            }
            catch
            {
                // The exception goes to the caller unchanged, with its stack trace kept.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no alias here, so the condition must use bare column names and include
                // its own WHERE; an empty condition returns the whole table.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRKeHoachTuan] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        //------------------------------------------------LIST OBJECT---------------------------------------
        //GET LIST OBJECT
        public List<CRKeHoachTuan> GetListObject(string schema)
        {
            try
            {
                // The table is aliased A, which the conditional overload below lets conditions
                // refer to.
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuan] A";
                return _dataContext.Query<CRKeHoachTuan>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIST OBJECT
        public List<CRKeHoachTuan> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuan] A " + condition;
                // Parameters are turned into Query's parameter object by SqlParamBuilder.Build;
                // GetData elsewhere in this class receives the raw array.
                return _dataContext.Query<CRKeHoachTuan>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT LIST OBJECT
        public List<CRKeHoachTuan> GetListObjectLimit(string schema, string columns, string condition,
            int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below loads all matching rows, ignoring skip. Take 5 with skip
                // 0 instead goes to GetDataRows and asks for the first five rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRKeHoachTuan] A " + condition, parameters);
                }
                else
                {
                    // Skip is passed before take here, and only the listed columns reach the
                    // mapping.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRKeHoachTuan] A " + condition,
                        skip, take, parameters);
                }
                // Each row of whichever table was loaded becomes a CRKeHoachTuan.
                return dt.ToList<CRKeHoachTuan>();
            }
            catch
            {
                throw;
            }
        }

        //--------------------------------------------------END LIST OBJECT---------------------------------------
        //--------------------------------------------------OBJECT----------------------------------------------
        //GET OBJECT BY PK
        public CRKeHoachTuan GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuan] A WHERE Id=@Id ";
                // Id is bound as the named parameter @Id, not joined into the SQL text.
                return _dataContext.QuerySingle<CRKeHoachTuan>(sql, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }

        //GET OBJECT BY CONDITION
        public CRKeHoachTuan GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[CRKeHoachTuan] A " + condition;
                // The caller's condition picks the row, and parameters go through
                // SqlParamBuilder.Build as in the list overload.
                return _dataContext.QuerySingle<CRKeHoachTuan>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        //GET LIMIT OBJECT BY CONDITION
        public CRKeHoachTuan GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRKeHoachTuan] A " + condition, parameters);
                // Null is returned for zero rows, and ToObject is called only when at least one
                // row came back.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRKeHoachTuan>();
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
        public bool InsertOnSubmit(string schema, CRKeHoachTuan _CRKeHoachTuan)
        {
            try
            {
                // The caller supplies Id, because the insert writes it from the object. NgayBatDau
                // is converted with ConvertDateString before it is bound, and CompanyGroup is sent
                // as it is.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRKeHoachTuan](Id, NgayBatDau, CompanyGroup) VALUES(@Id, @NgayBatDau, @CompanyGroup)",
                    new object[]{
                        "@Id", _CRKeHoachTuan.Id, 
                        "@NgayBatDau", _dataContext.ConvertDateString(_CRKeHoachTuan.NgayBatDau),
                        "@CompanyGroup", _CRKeHoachTuan.CompanyGroup
                    });
                // Reaching this line means the statement ran; errors throw before it, so false is
                // never returned.
                return true;
            }
            catch
            {
                throw;
            }
        }
        //INSERT LIST ALL SUBMIT
        public void InsertAllSubmit(string schema, List<CRKeHoachTuan> _CRKeHoachTuans)
        {
            // The loop stops at the first failing item, and the items after it are not inserted;
            // an empty list runs no statement.
            foreach (var _CRKeHoachTuan in _CRKeHoachTuans)
            {
                InsertOnSubmit(schema, _CRKeHoachTuan);
            }
        }
        //UPDATE LIST OBJECT
        public int Update(string schema, CRKeHoachTuan _CRKeHoachTuan)
        {
            try
            {
                // NgayBatDau and CompanyGroup are overwritten for the row whose Id matches, and
                // ExecuteNonQuery's result is passed back as is.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRKeHoachTuan] SET NgayBatDau=@NgayBatDau, CompanyGroup=@CompanyGroup WHERE Id=@Id",
                        new object[]{
                            "@NgayBatDau", _dataContext.ConvertDateString(_CRKeHoachTuan.NgayBatDau),
                            "@CompanyGroup", _CRKeHoachTuan.CompanyGroup,
                            "@Id", _CRKeHoachTuan.Id
                        });
            }
            catch
            {
                throw;
            }
        }
        //UPDATE LIST ALL SUBMIT
        public void UpdateAllSubmit(string schema, List<CRKeHoachTuan> _CRKeHoachTuans)
        {
            foreach (var _CRKeHoachTuan in _CRKeHoachTuans)
            {
                // Each Update's return value is dropped.
                Update(schema, _CRKeHoachTuan);
            }
        }
        //EXEC UPDATE BY CONDITION
        public int Update(string schema, CRKeHoachTuan _CRKeHoachTuan, string condition)
        {
            try
            {
                // Id is in the SET list, so every row matched by the condition gets the object's
                // Id. The condition follows the SET list directly, so it must start with WHERE,
                // and an empty one touches every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRKeHoachTuan] SET Id=@Id, NgayBatDau=@NgayBatDau, CompanyGroup=@CompanyGroup " + condition,
                        new object[]{
                            "@Id", _CRKeHoachTuan.Id, 
                            "@NgayBatDau", _dataContext.ConvertDateString(_CRKeHoachTuan.NgayBatDau), 
                            "@CompanyGroup", _CRKeHoachTuan.CompanyGroup
                        });
            }
            catch
            {
                throw;
            }
        }
        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                // This deletes by Guid key alone, without reading the row first.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRKeHoachTuan] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT BY PK
        public int DeleteOnSubmit(string schema, CRKeHoachTuan _CRKeHoachTuan)
        {
            try
            {
                // Only Id is read from the object to choose the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRKeHoachTuan] WHERE Id=@Id", new object[]
                {
                    "@Id", _CRKeHoachTuan.Id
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
                // The condition is appended after the table name, so an empty string empties the
                // table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRKeHoachTuan] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        //DELETE OBJECT EXT
        public void DeleteAllSubmit(string schema, List<CRKeHoachTuan> _CRKeHoachTuans)
        {
            foreach (var _CRKeHoachTuan in _CRKeHoachTuans)
            {
                // Each item is deleted by its Id through the object overload, and one failure ends
                // the loop.
                DeleteOnSubmit(schema, _CRKeHoachTuan);
            }
        }
        //-------------------------------------------END INSERT, UPDATE, DELETE--------------------------
    }
}
