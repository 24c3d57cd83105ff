/*
 * Stores and retrieves [GLOrderEmailNotify] rows, each a Guid Id with an email address and an
 * email type, in a schema chosen per call. One shared IDataContext, set in the constructor, runs
 * every query the class builds from the schema, the table name and optional caller condition text.
 * Reads come back as a DataTable, a list or one object; writes bind named parameters from the
 * object and locate rows by Id. List methods loop over the single-row calls in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLorderemailnotify:IGLorderemailnotify
    {
        private IDataContext _dataContext;
        public MGLorderemailnotify(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderEmailNotify]");
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition begins after one space and needs its own WHERE or ORDER BY
                // keyword; parameters are handed to GetData untouched.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderEmailNotify] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderEmailNotify> GetListObject(string schema)
        {
            try
            {
        		string query = "SELECT A.* FROM " + schema + ".[GLOrderEmailNotify] A";
                // Null is passed because the fixed text has no parameters; ToList forces the rows
                // to be read before returning.
                IEnumerable<GLOrderEmailNotify> _GLOrderEmailNotifys = _dataContext.Query<GLOrderEmailNotify>(query, null);
                return _GLOrderEmailNotifys.ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderEmailNotify> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
        		string query = "SELECT A.* FROM " + schema + ".[GLOrderEmailNotify] A " + condition ;
                // Parameters are first converted by SqlParamBuilder.Build, the form this class
                // always uses for Query and QuerySingle.
                IEnumerable<GLOrderEmailNotify> _GLOrderEmailNotifys = _dataContext.Query<GLOrderEmailNotify>(query, SqlParamBuilder.Build(parameters));
                return _GLOrderEmailNotifys.ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<GLOrderEmailNotify> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
        		DataTable _dt;
                // Paging applies only when take is positive; take=0 returns every matching row
                // whatever skip is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderEmailNotify] A " + condition , parameters);
                }
                else
                {
                    // GetDataRows gets skip ahead of take, so take=5, skip=15 is passed as 15, 5.
                    _dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderEmailNotify] A " + condition , skip, take, parameters);
                }
                return _dt.ToList<GLOrderEmailNotify>();
            }
            catch
            {
                throw;
            }
        }
        public GLOrderEmailNotify GetObject(string schema, Guid Id)
        {
            try
            {
		        string query = "SELECT A.* FROM " + schema + ".[GLOrderEmailNotify] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<GLOrderEmailNotify>(query, new { Id });
            }
            catch
            {
                throw;
            }
        }
        public GLOrderEmailNotify GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
		        string query = "SELECT A.* FROM " + schema + ".[GLOrderEmailNotify] A " + condition ;
                return _dataContext.QuerySingle<GLOrderEmailNotify>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public GLOrderEmailNotify GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
        		// columns goes into the SELECT as written, e.g. "A.Id, A.EmailAddress", and the
        		// DataTable is mapped with ToObject only when it has rows.
        		DataTable _dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderEmailNotify] A " + condition , parameters);
                if (_dt.Rows.Count > 0)
                {
                    return _dt.ToObject<GLOrderEmailNotify>();
                }
                // With no rows the method returns null, so the caller must check before using the
                // result.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller supplies the Guid Id; true means only that ExecuteNonQuery did not throw.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLOrderEmailNotify _GLOrderEmailNotify)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderEmailNotify](Id, EmailAddress, EmailType) VALUES(@Id, @EmailAddress, @EmailType)"
       	                            ,new object[] { "@Id", _GLOrderEmailNotify.Id, "@EmailAddress", _GLOrderEmailNotify.EmailAddress, "@EmailType", _GLOrderEmailNotify.EmailType});
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Items are inserted in list order, one statement each, and a failure leaves the earlier
        /// ones in place.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLOrderEmailNotify> _GLOrderEmailNotifys)
        {
            foreach(GLOrderEmailNotify item in _GLOrderEmailNotifys)
            {
                InsertOnSubmit(schema, item);
            }
        }
        public int Update(string schema, GLOrderEmailNotify _GLOrderEmailNotify)
        {
            try
            {
        		// Only EmailAddress and EmailType change; Id picks the row, and ExecuteNonQuery's
        		// count is returned.
        		return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderEmailNotify] SET EmailAddress=@EmailAddress, EmailType=@EmailType WHERE Id=@Id"
		                            ,new object[] { "@EmailAddress", _GLOrderEmailNotify.EmailAddress, "@EmailType", _GLOrderEmailNotify.EmailType, "@Id", _GLOrderEmailNotify.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update's count is discarded, so missing rows are not reported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderEmailNotify> _GLOrderEmailNotifys)
        {
            foreach(GLOrderEmailNotify item in _GLOrderEmailNotifys)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// The condition alone picks the rows and Id is written too; with an empty condition every
        /// row gets this Id, address and type.
        /// </summary>
        public int Update(string schema, GLOrderEmailNotify _GLOrderEmailNotify, string condition)
        {
            try
            {
        		return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderEmailNotify] SET Id=@Id, EmailAddress=@EmailAddress, EmailType=@EmailType " + condition 
		                            ,new object[] { "@Id", _GLOrderEmailNotify.Id, "@EmailAddress", _GLOrderEmailNotify.EmailAddress, "@EmailType", _GLOrderEmailNotify.EmailType});
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderEmailNotify] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, GLOrderEmailNotify _GLOrderEmailNotify)
        {
            try
            {
                // The delete depends on Id only, so the address and type on the object are not
                // compared.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderEmailNotify] WHERE Id=@Id", new object[] { "@Id", _GLOrderEmailNotify.Id});
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Whatever follows the table is the caller's condition; when it is empty, all rows
                // of the table are deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderEmailNotify] " + condition , parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is deleted through the object overload, one statement per item, in list order.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLOrderEmailNotify> _GLOrderEmailNotifys)
        {
            foreach(GLOrderEmailNotify item in _GLOrderEmailNotifys)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
