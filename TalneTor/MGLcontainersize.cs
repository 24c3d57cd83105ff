/*
 * Reads and writes rows of the GLContainerSize table, keyed by the integer SizeId, in a schema the
 * caller names. All methods share the IDataContext supplied to the constructor and build their SQL
 * by joining the schema, the bracketed table name and, where offered, a clause from the caller.
 * Reads return a DataTable or GLContainerSize objects. Inserts, updates and deletes run through
 * ExecuteNonQuery with alternating parameter names and values, and the list methods call the
 * single-row methods once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MGLcontainersize : IGLcontainersize
    {
        /// <summary>
        /// Assigned only by the constructor and used by every method; a null context throws on
        /// first use.
        /// </summary>
        private IDataContext _dataContext;
        public MGLcontainersize(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetData

        /// <summary>
        /// The schema is joined as text before ".[GLContainerSize]", so "dbo" becomes
        /// dbo.[GLContainerSize].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLContainerSize]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended without an alias, so it must be a complete clause such as
        /// "WHERE Inactive = 0". The parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema ,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLContainerSize] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<GLContainerSize> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerSize] A";
                return _dataContext.Query<GLContainerSize>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The alias A lets the condition name A.SizeId. The parameters are converted by
        /// SqlParamBuilder.Build, unlike the DataTable overloads, which forward them as given.
        /// </summary>
        public List<GLContainerSize> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerSize] A " + condition;
                return _dataContext.Query<GLContainerSize>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text goes between SELECT and FROM exactly as passed, and the result
        /// DataTable is turned into objects by ToList.
        /// </summary>
        public List<GLContainerSize> GetListObjectLimit(string schema ,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // take 0 or less reads all matching rows through GetData, whatever skip is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLContainerSize] A " + condition, parameters);
                }
                else
                {
                    // A positive take passes skip then take to GetDataRows. For example, skip 40
                    // and take 20 are sent as 40, then 20.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLContainerSize] A " + condition, skip, take, parameters);
                }
                return dt.ToList<GLContainerSize>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds SizeId by name through an anonymous object and returns the row from QuerySingle.
        /// </summary>
        public GLContainerSize GetObject(string schema, int SizeId)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerSize] A WHERE SizeId=@SizeId ";
                return _dataContext.QuerySingle<GLContainerSize>(query, new { SizeId = SizeId });
            }
            catch
            {
                throw;
            }
        }

        public GLContainerSize GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[GLContainerSize] A " + condition;
                return _dataContext.QuerySingle<GLContainerSize>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when the table comes back empty, so callers must check before using the
        /// result.
        /// </summary>
        public GLContainerSize GetObjectLimit(string schema ,string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLContainerSize] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLContainerSize>();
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
        /// SizeId is written from the object together with SizeName and Inactive, so the caller
        /// supplies the key; this insert does not obtain one from the database. It returns true
        /// after the statement runs.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, GLContainerSize _GLContainerSize)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLContainerSize](SizeId, SizeName, Inactive) VALUES(@SizeId, @SizeName, @Inactive)", "@SizeId", _GLContainerSize.SizeId, "@SizeName", _GLContainerSize.SizeName, "@Inactive", _GLContainerSize.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One INSERT per item in order. An empty list does nothing, and a failure stops the loop
        /// with earlier rows already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLContainerSize> _GLContainerSizes)
        {
            foreach (var GLContainerSize in _GLContainerSizes)
            {
                InsertOnSubmit(schema, GLContainerSize);
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// SizeId is used only to find the row, so it cannot be changed here. SizeName and Inactive
        /// are both overwritten from the object.
        /// </summary>
        public int Update(string schema, GLContainerSize _GLContainerSize)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLContainerSize] SET SizeName=@SizeName, Inactive=@Inactive WHERE SizeId=@SizeId", "@SizeName", _GLContainerSize.SizeName, "@Inactive", _GLContainerSize.Inactive, "@SizeId", _GLContainerSize.SizeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item separately and discards the counts, so a SizeId with no row is not
        /// reported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLContainerSize> _GLContainerSizes)
        {
            foreach (var GLContainerSize in _GLContainerSizes)
            {
                Update(schema, GLContainerSize);
            }
        }

        /// <summary>
        /// Sets SizeId, SizeName and Inactive on every row the condition matches. Only those three
        /// parameters are bound, and an empty condition updates every row.
        /// </summary>
        public int Update(string schema, GLContainerSize _GLContainerSize, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLContainerSize] SET SizeId=@SizeId, SizeName=@SizeName, Inactive=@Inactive " + condition, "@SizeId", _GLContainerSize.SizeId, "@SizeName", _GLContainerSize.SizeName, "@Inactive", _GLContainerSize.Inactive);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Delete

        public int DeleteOnSubmit(string schema, int SizeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLContainerSize] WHERE SizeId=@SizeId", "@SizeId", SizeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only SizeId is read from the object.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLContainerSize _GLContainerSize)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLContainerSize] WHERE SizeId=@SizeId", "@SizeId", _GLContainerSize.SizeId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name without an alias, and the parameters pass straight
        /// through. An empty condition removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLContainerSize] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the object overload; a failure stops the loop after the
        /// earlier deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLContainerSize> _GLContainerSizes)
        {
            foreach (var GLContainerSize in _GLContainerSizes)
            {
                DeleteOnSubmit(schema, GLContainerSize);
            }
        }
        #endregion

    }

}
