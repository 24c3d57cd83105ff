/*
 * Reads and writes rows of the GLOrderRevisionFieldConfig table, which has the columns TableName,
 * FieldName, FieldGroup, Description, Inactive, CreateDate and CreateUser keyed by an int Id, in
 * whatever schema the caller passes. Each method builds one SQL string by joining the schema into
 * the text, plus a column list or condition for some overloads, then hands it with named
 * parameters to the IDataContext from the constructor. Results come back as DataTables, as objects
 * mapped by the context's Query calls, or as objects mapped by MapperExtensionClass from a
 * DataTable. InsertReturnAutonumber is the one method that turns errors into a return value; the
 * rest rethrow.
 */
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MGLorderrevisionfieldconfig : IGLorderrevisionfieldconfig
    {
        /// <summary>
        /// Given once by the constructor; every query and command in the class runs through it.
        /// </summary>
        private IDataContext _dataContext;
        public MGLorderrevisionfieldconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // Example: schema "dbo" yields SELECT * FROM dbo.[GLOrderRevisionFieldConfig],
                // which comes back as the context's DataTable.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderRevisionFieldConfig]");
            }
            catch
            {
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is joined after the unaliased table name, so column names in it
                // take no A. prefix; the parameters pass to GetData unchanged as name, value
                // pairs.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderRevisionFieldConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionFieldConfig> GetListObject(string schema)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionFieldConfig] A";
                return _dataContext.Query<GLOrderRevisionFieldConfig>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionFieldConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionFieldConfig] A " + condition;
                // Here the condition can use the A alias, and the parameters are wrapped by
                // SqlParamBuilder.Build before Query maps the rows.
                return _dataContext.Query<GLOrderRevisionFieldConfig>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionFieldConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // Only a positive take pages. Take 5, skip 15 becomes GetDataRows(query, 15, 5,
                // parameters), while take 0 with any skip runs GetData and returns every row the
                // condition matches.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionFieldConfig] A " + condition, parameters);
                }
                else
                {
                    // The columns string is inserted verbatim after SELECT, so a list such as
                    // A.Id, A.FieldName works with the alias.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionFieldConfig] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<GLOrderRevisionFieldConfig>(dt);
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionFieldConfig GetObject(string schema, int Id)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionFieldConfig] A WHERE Id=@Id ";
                // The int Id is bound as @Id from an anonymous object; the outcome on zero or
                // several matches is decided by QuerySingle.
                return _dataContext.QuerySingle<GLOrderRevisionFieldConfig>(query, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionFieldConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionFieldConfig] A " + condition;
                // Works like the Id overload, but the row is chosen by the caller's condition,
                // with parameters built by SqlParamBuilder.Build.
                return _dataContext.QuerySingle<GLOrderRevisionFieldConfig>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionFieldConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionFieldConfig] A " + condition, parameters);
                // Returns null for an empty result rather than passing it to ToObject.
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<GLOrderRevisionFieldConfig>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig)
        {
            try
            {
                string commandText = @"INSERT INTO " + schema + ".[GLOrderRevisionFieldConfig](TableName, FieldName, FieldGroup, Description, Inactive, CreateDate, CreateUser) VALUES(@TableName, @FieldName, @FieldGroup, @Description, @Inactive, @CreateDate, @CreateUser)";
                // Id is left to the database, and CreateDate is converted by ConvertDateString,
                // while Inactive, CreateUser and the text fields bind unchanged. The command's
                // return value is ignored, so true means only that nothing threw.
                _dataContext.ExecuteNonQuery( commandText, "@TableName",  _GLOrderRevisionFieldConfig.TableName, "@FieldName",  _GLOrderRevisionFieldConfig.FieldName, "@FieldGroup",  _GLOrderRevisionFieldConfig.FieldGroup, "@Description",  _GLOrderRevisionFieldConfig.Description, "@Inactive",  _GLOrderRevisionFieldConfig.Inactive, "@CreateDate", _dataContext.ConvertDateString(_GLOrderRevisionFieldConfig.CreateDate), "@CreateUser",  _GLOrderRevisionFieldConfig.CreateUser);
                return true;
            }
            catch
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionFieldConfig> _GLOrderRevisionFieldConfigs)
        {
            // Inserts one item at a time in list order; a failure partway leaves the earlier items
            // inserted and stops.
            foreach (GLOrderRevisionFieldConfig item in _GLOrderRevisionFieldConfigs)
            {
                InsertOnSubmit(schema, item);
            }
        }
        public int InsertReturnAutonumber(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig)
        {
            try
            {
                // Appending SELECT CAST(SCOPE_IDENTITY() AS INT) makes the batch return the new
                // identity as its single cell, which is read through GetData.
                string commandText = @"INSERT INTO " + schema + ".[GLOrderRevisionFieldConfig](TableName, FieldName, FieldGroup, Description, Inactive, CreateDate, CreateUser) VALUES(@TableName, @FieldName, @FieldGroup, @Description, @Inactive, @CreateDate, @CreateUser); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                // The cell at row 0, column 0 is converted to a string and parsed by int.Parse.
                return int.Parse(_dataContext.GetData( commandText, "@TableName",  _GLOrderRevisionFieldConfig.TableName, "@FieldName",  _GLOrderRevisionFieldConfig.FieldName, "@FieldGroup",  _GLOrderRevisionFieldConfig.FieldGroup, "@Description",  _GLOrderRevisionFieldConfig.Description, "@Inactive",  _GLOrderRevisionFieldConfig.Inactive, "@CreateDate", _dataContext.ConvertDateString(_GLOrderRevisionFieldConfig.CreateDate), "@CreateUser",  _GLOrderRevisionFieldConfig.CreateUser).Rows[0][0].ToString());
            }
            catch
            {
                // A failed insert, a missing cell or an unparsable value all come back as -1,
                // never as an exception.
                return -1;
            }
        }

        public int Update(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig)
        {
            try
            {
                // Rewrites all seven columns, including CreateDate and CreateUser, for the row
                // matched by Id, so the object must carry every value that is meant to remain.
                string commandText = @"UPDATE " + schema + ".[GLOrderRevisionFieldConfig] SET TableName=@TableName, FieldName=@FieldName, FieldGroup=@FieldGroup, Description=@Description, Inactive=@Inactive, CreateDate=@CreateDate, CreateUser=@CreateUser WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery( commandText, "@TableName",  _GLOrderRevisionFieldConfig.TableName, "@FieldName",  _GLOrderRevisionFieldConfig.FieldName, "@FieldGroup",  _GLOrderRevisionFieldConfig.FieldGroup, "@Description",  _GLOrderRevisionFieldConfig.Description, "@Inactive",  _GLOrderRevisionFieldConfig.Inactive, "@CreateDate", _dataContext.ConvertDateString(_GLOrderRevisionFieldConfig.CreateDate), "@CreateUser",  _GLOrderRevisionFieldConfig.CreateUser, "@Id", _GLOrderRevisionFieldConfig.Id);
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionFieldConfig> _GLOrderRevisionFieldConfigs)
        {
            // Updates in list order, discarding each count; an exception stops the loop at that
            // item.
            foreach (GLOrderRevisionFieldConfig item in _GLOrderRevisionFieldConfigs)
            {
                Update(schema, item);
            }
        }
        public int Update(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig, string condition)
        {
            try
            {
                // The condition replaces the Id match, and only the seven column parameters are
                // bound, so it can refer to those but not to @Id. With an empty condition, every
                // row gets these values.
                string commandText = @"UPDATE " + schema + ".[GLOrderRevisionFieldConfig] SET TableName=@TableName, FieldName=@FieldName, FieldGroup=@FieldGroup, Description=@Description, Inactive=@Inactive, CreateDate=@CreateDate, CreateUser=@CreateUser " + condition;
                return _dataContext.ExecuteNonQuery( commandText, "@TableName",  _GLOrderRevisionFieldConfig.TableName, "@FieldName",  _GLOrderRevisionFieldConfig.FieldName, "@FieldGroup",  _GLOrderRevisionFieldConfig.FieldGroup, "@Description",  _GLOrderRevisionFieldConfig.Description, "@Inactive",  _GLOrderRevisionFieldConfig.Inactive, "@CreateDate", _dataContext.ConvertDateString(_GLOrderRevisionFieldConfig.CreateDate), "@CreateUser",  _GLOrderRevisionFieldConfig.CreateUser);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                // Removes rows whose int Id matches and returns what ExecuteNonQuery reports.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionFieldConfig] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig)
        {
            try
            {
                // Uses the object's Id alone to choose rows.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionFieldConfig] WHERE Id=@Id", "@Id", _GLOrderRevisionFieldConfig.Id);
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
                // The condition is appended to an unaliased DELETE; an empty one removes every row
                // in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionFieldConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionFieldConfig> _GLOrderRevisionFieldConfigs)
        {
            foreach (GLOrderRevisionFieldConfig item in _GLOrderRevisionFieldConfigs)
            {
                // Deletes each item by Id via the object overload; a thrown error skips the rest.
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
