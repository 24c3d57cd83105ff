/*
 * Reads and writes rows of the GLContainerType table, identified by the integer Id, in a schema
 * given by the caller. Each row holds ContainerTypeName and ContainerTypeNameEN. Every method
 * concatenates the schema, the bracketed table name and, in the condition overloads, a clause from
 * the caller, then runs the text through the single IDataContext passed to the constructor. Reads
 * return a DataTable or mapped GLContainerType objects. The list methods repeat the single-row
 * insert, update or delete per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MGLcontainertype : IGLcontainertype
    {
        /// <summary>
        /// Set once by the constructor and shared by every method; nothing checks it, so a null
        /// context fails on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MGLcontainertype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetData

        /// <summary>
        /// Reads all rows and columns; the schema text, for example dbo, is placed directly before
        /// ".[GLContainerType]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLContainerType]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is added after the table name with no alias, so it must be a whole clause
        /// such as "WHERE Id &gt; 10". The parameters reach GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema ,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLContainerType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<GLContainerType> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerType] A";
                return _dataContext.Query<GLContainerType>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// With alias A the condition may name A.ContainerTypeName. The parameters pass through
        /// SqlParamBuilder.Build here, not directly as in GetDataTable.
        /// </summary>
        public List<GLContainerType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerType] A " + condition;
                return _dataContext.Query<GLContainerType>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller's column list is inserted verbatim after SELECT, and the DataTable result is
        /// mapped with ToList.
        /// </summary>
        public List<GLContainerType> GetListObjectLimit(string schema ,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below returns the whole result via GetData and ignores skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLContainerType] A " + condition, parameters);
                }
                else
                {
                    // A positive take hands skip and take to GetDataRows in that order. For
                    // example, skip 10 and take 5 are passed as 10, then 5.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLContainerType] A " + condition, skip, take, parameters);
                }
                return dt.ToList<GLContainerType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds Id by name through an anonymous object and returns the result of QuerySingle.
        /// </summary>
        public GLContainerType GetObject(string schema, int Id)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerType] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<GLContainerType>(query, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }

        public GLContainerType GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerType] A " + condition;
                return _dataContext.QuerySingle<GLContainerType>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for an empty result; otherwise ToObject converts the table.
        /// </summary>
        public GLContainerType GetObjectLimit(string schema ,string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLContainerType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLContainerType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// Id is written from the object, so the caller supplies it; both name columns are inserted
        /// as given. It returns true after the statement runs, and an error is rethrown.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, GLContainerType _GLContainerType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLContainerType](Id, ContainerTypeName, ContainerTypeNameEN) VALUES(@Id, @ContainerTypeName, @ContainerTypeNameEN)", "@Id", _GLContainerType.Id, "@ContainerTypeName", _GLContainerType.ContainerTypeName, "@ContainerTypeNameEN", _GLContainerType.ContainerTypeNameEN);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each item in list order with a separate statement. An empty list does nothing,
        /// and a failing item leaves earlier rows in place.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLContainerType> _GLContainerTypes)
        {
            foreach (var GLContainerType in _GLContainerTypes)
            {
                InsertOnSubmit(schema, GLContainerType);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// Id only selects the row; both name columns are overwritten from the object, so a null
        /// name writes whatever the data context binds for null.
        /// </summary>
        public int Update(string schema, GLContainerType _GLContainerType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLContainerType] SET ContainerTypeName=@ContainerTypeName, ContainerTypeNameEN=@ContainerTypeNameEN WHERE Id=@Id", "@ContainerTypeName", _GLContainerType.ContainerTypeName, "@ContainerTypeNameEN", _GLContainerType.ContainerTypeNameEN, "@Id", _GLContainerType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is updated on its own and the returned counts are discarded.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLContainerType> _GLContainerTypes)
        {
            foreach (var GLContainerType in _GLContainerTypes)
            {
                Update(schema, GLContainerType);
            }
        }

        /// <summary>
        /// Sets Id and both names on all rows the condition matches. Only these three parameters
        /// are bound, and an empty condition updates the whole table.
        /// </summary>
        public int Update(string schema, GLContainerType _GLContainerType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLContainerType] SET Id=@Id, ContainerTypeName=@ContainerTypeName, ContainerTypeNameEN=@ContainerTypeNameEN " + condition, "@Id", _GLContainerType.Id, "@ContainerTypeName", _GLContainerType.ContainerTypeName, "@ContainerTypeNameEN", _GLContainerType.ContainerTypeNameEN);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete

        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLContainerType] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id decides which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLContainerType _GLContainerType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLContainerType] WHERE Id=@Id", "@Id", _GLContainerType.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name without alias A, and the parameters are passed
        /// unchanged. An empty condition deletes all rows.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLContainerType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes through the object overload once per item, discarding counts; the loop stops at
        /// the first failure.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLContainerType> _GLContainerTypes)
        {
            foreach (var GLContainerType in _GLContainerTypes)
            {
                DeleteOnSubmit(schema, GLContainerType);
            }
        }
        #endregion

    }

}
