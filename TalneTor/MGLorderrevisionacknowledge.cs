/*
 * Reads and writes rows of the GLOrderRevisionAcknowledge table, in whatever schema the caller
 * names, through an IDataContext injected in the constructor, and maps those rows to
 * GLOrderRevisionAcknowledge objects. Each SQL string is built by placing the schema straight into
 * the text, along with a column list or trailing condition where one is given, while row values
 * travel as named parameters. Reads come back as a raw DataTable or as mapped objects, either
 * through the context's Query/QuerySingle or through GetData followed by MapperExtensionClass. The
 * batch methods loop over the single-row ones, and every method except InsertReturnAutonumber lets
 * context exceptions reach the caller unchanged.
 */
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MGLorderrevisionacknowledge : IGLorderrevisionacknowledge
    {
        /// <summary>
        /// Set once in the constructor and used by every method; nothing in this class opens,
        /// closes or disposes it.
        /// </summary>
        private IDataContext _dataContext;
        public MGLorderrevisionacknowledge(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// With schema "dbo" the text becomes SELECT * FROM dbo.[GLOrderRevisionAcknowledge]; each
        /// catch here only rethrows, so errors reach the caller as the context raised them.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderRevisionAcknowledge]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table with no alias, so it names columns plainly rather than
        /// as A.Note. The parameters go to GetData untouched, as name, value pairs like those the
        /// insert methods pass.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderRevisionAcknowledge] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionAcknowledge> GetListObject(string schema)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionAcknowledge] A";
                return _dataContext.Query<GLOrderRevisionAcknowledge>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionAcknowledge> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionAcknowledge] A " + condition;
                // The loose parameters are first packed by SqlParamBuilder.Build here, unlike in
                // the GetData overloads, which take them as they are.
                return _dataContext.Query<GLOrderRevisionAcknowledge>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionAcknowledge> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A take of zero or less reads the whole result and ignores skip, while a positive
                // take hands skip then take to GetDataRows. Example: take 20, skip 40 calls
                // GetDataRows(query, 40, 20, parameters), while take 0, skip 40 calls GetData.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionAcknowledge] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionAcknowledge] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<GLOrderRevisionAcknowledge>(dt);
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionAcknowledge GetObject(string schema, long Id)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionAcknowledge] A WHERE Id=@Id ";
                // @Id is bound from an anonymous object carrying the long value; the result on no
                // match or several matches is whatever QuerySingle does.
                return _dataContext.QuerySingle<GLOrderRevisionAcknowledge>(query, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionAcknowledge GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionAcknowledge] A " + condition;
                return _dataContext.QuerySingle<GLOrderRevisionAcknowledge>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionAcknowledge GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionAcknowledge] A " + condition, parameters);
                // With no rows the method returns null without calling ToObject, so callers must
                // test for null.
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<GLOrderRevisionAcknowledge>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge)
        {
            try
            {
                string commandText = @"INSERT INTO " + schema + ".[GLOrderRevisionAcknowledge](FK_Revision, Department, AckUser, AckDate, Note, CreatedDate) VALUES(@FK_Revision, @Department, @AckUser, @AckDate, @Note, @CreatedDate)";
                // Id is absent from both the column list and the parameters, so the database
                // supplies it; both dates pass through ConvertDateString while the rest bind as
                // they are. The ExecuteNonQuery result is dropped, and true comes back on any call
                // that does not throw.
                _dataContext.ExecuteNonQuery( commandText, "@FK_Revision",  _GLOrderRevisionAcknowledge.FK_Revision, "@Department",  _GLOrderRevisionAcknowledge.Department, "@AckUser",  _GLOrderRevisionAcknowledge.AckUser, "@AckDate", _dataContext.ConvertDateString( _GLOrderRevisionAcknowledge.AckDate), "@Note",  _GLOrderRevisionAcknowledge.Note, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionAcknowledge.CreatedDate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionAcknowledge> _GLOrderRevisionAcknowledges)
        {
            // There is no grouping of its own: if one item throws, earlier items were already sent
            // and later ones are never tried.
            foreach (GLOrderRevisionAcknowledge item in _GLOrderRevisionAcknowledges)
            {
                InsertOnSubmit(schema, item);
            }
        }
        public int InsertReturnAutonumber(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge)
        {
            try
            {
                // The trailing SELECT CAST(SCOPE_IDENTITY() AS INT) returns the identity made by
                // this INSERT as a one-cell result, which is why GetData is used here instead of
                // ExecuteNonQuery. That cell, row 0 column 0, is then read as text and parsed to
                // int.
                string commandText = @"INSERT INTO " + schema + ".[GLOrderRevisionAcknowledge](FK_Revision, Department, AckUser, AckDate, Note, CreatedDate) VALUES(@FK_Revision, @Department, @AckUser, @AckDate, @Note, @CreatedDate); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                return int.Parse(_dataContext.GetData( commandText, "@FK_Revision",  _GLOrderRevisionAcknowledge.FK_Revision, "@Department",  _GLOrderRevisionAcknowledge.Department, "@AckUser",  _GLOrderRevisionAcknowledge.AckUser, "@AckDate", _dataContext.ConvertDateString( _GLOrderRevisionAcknowledge.AckDate), "@Note",  _GLOrderRevisionAcknowledge.Note, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionAcknowledge.CreatedDate)).Rows[0][0].ToString());
            }
            catch
            {
                // Any failure, whether in the insert, the cell read or the parse, becomes -1
                // instead of an exception; all other methods here rethrow.
                return -1;
            }
        }

        public int Update(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge)
        {
            try
            {
                // Every column but Id is overwritten from the object, so its unset fields are
                // written too; Id only picks the row.
                string commandText = @"UPDATE " + schema + ".[GLOrderRevisionAcknowledge] SET FK_Revision=@FK_Revision, Department=@Department, AckUser=@AckUser, AckDate=@AckDate, Note=@Note, CreatedDate=@CreatedDate WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery( commandText, "@FK_Revision",  _GLOrderRevisionAcknowledge.FK_Revision, "@Department",  _GLOrderRevisionAcknowledge.Department, "@AckUser",  _GLOrderRevisionAcknowledge.AckUser, "@AckDate", _dataContext.ConvertDateString( _GLOrderRevisionAcknowledge.AckDate), "@Note",  _GLOrderRevisionAcknowledge.Note, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionAcknowledge.CreatedDate), "@Id", _GLOrderRevisionAcknowledge.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each Update's count is discarded; an exception ends the loop with earlier items already
        /// updated.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionAcknowledge> _GLOrderRevisionAcknowledges)
        {
            foreach (GLOrderRevisionAcknowledge item in _GLOrderRevisionAcknowledges)
            {
                Update(schema, item);
            }
        }
        public int Update(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge, string condition)
        {
            try
            {
                // The condition takes the place of WHERE Id=@Id, and only the six field parameters
                // are bound, so it may use those names but not @Id. An empty condition leaves no
                // WHERE and sets the same values on every row.
                string commandText = @"UPDATE " + schema + ".[GLOrderRevisionAcknowledge] SET FK_Revision=@FK_Revision, Department=@Department, AckUser=@AckUser, AckDate=@AckDate, Note=@Note, CreatedDate=@CreatedDate " + condition;
                return _dataContext.ExecuteNonQuery( commandText, "@FK_Revision",  _GLOrderRevisionAcknowledge.FK_Revision, "@Department",  _GLOrderRevisionAcknowledge.Department, "@AckUser",  _GLOrderRevisionAcknowledge.AckUser, "@AckDate", _dataContext.ConvertDateString( _GLOrderRevisionAcknowledge.AckDate), "@Note",  _GLOrderRevisionAcknowledge.Note, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionAcknowledge.CreatedDate));
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, long Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionAcknowledge] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is read; its other fields do not affect which rows are deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionAcknowledge] WHERE Id=@Id", "@Id", _GLOrderRevisionAcknowledge.Id);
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
                // The condition follows the table without an alias; if it is empty, the DELETE has
                // no WHERE and clears the whole table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionAcknowledge] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload; a throw stops the remaining deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionAcknowledge> _GLOrderRevisionAcknowledges)
        {
            foreach (GLOrderRevisionAcknowledge item in _GLOrderRevisionAcknowledges)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
