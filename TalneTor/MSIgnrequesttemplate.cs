/*
 * Does the same read and write work for the SignRequestTemplate table, whose rows hold Id,
 * TemplateName and CustomerRequired. All SQL is assembled by putting the schema argument in front
 * of the bracketed table name and, where given, appending a caller-written condition. Object reads
 * map rows through Query, QuerySingle or the DataTable extensions ToList and ToObject. Writes send
 * alternating parameter names and values to ExecuteNonQuery. Each batch method processes its list
 * one item at a time, with no handling of its own for a failure partway through.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor {
    public class MSIgnrequesttemplate: ISIgnrequesttemplate {
        /// <summary>
        /// The only state the class keeps; every query and command is sent through this context.
        /// </summary>
        private IDataContext _dataContext;
		
        public MSIgnrequesttemplate(IDataContext dataContext) {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema) {
            try {
                string cmdText = @"SELECT * FROM " + schema + @".[SignRequestTemplate]";
                return _dataContext.GetData(cmdText);
            } catch {
                throw;
            }
        }
		
        /// <summary>
        /// Whatever the caller passes as condition, such as an ORDER BY or WHERE clause, is placed
        /// after "[SignRequestTemplate] ", and parameters are forwarded to GetData untouched.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                string cmdText = @"SELECT * FROM " + schema + @".[SignRequestTemplate] " + condition;
                return _dataContext.GetData(cmdText, parameters);
            } catch {
                throw;
            }
        }

        public List<SignRequestTemplate> GetListObject(string schema) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplate] A";
                return _dataContext.Query<SignRequestTemplate>(cmdText).ToList();
            } catch {
                throw;
            }
        }
		
        public List<SignRequestTemplate> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplate] A " + condition;
                // Parameters are converted by SqlParamBuilder.Build before Query runs, whereas the
                // DataTable and delete overloads forward them unchanged.
                var args = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<SignRequestTemplate>(cmdText, args).ToList();
            } catch {
                throw;
            }
        }
		
        public List<SignRequestTemplate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable dt;
                // Paging only happens for a positive take. For example, take=25, skip=50 calls
                // GetDataRows with 50 and 25. With take=0 or a negative take, skip has no effect
                // and GetData returns all matches.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    dt = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTemplate] A " + condition, parameters);
                } else {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTemplate] A " + condition, skip, take, parameters);
                }
				return dt.ToList<SignRequestTemplate>();
            } catch  {
                throw;
            }
        }
		
        public SignRequestTemplate GetObject(string schema, int Id) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplate] A WHERE Id=@Id ";
                // The Id parameter is bound from the anonymous object's Id property, whose name
                // matches @Id in the SQL.
                return _dataContext.QuerySingle<SignRequestTemplate>(cmdText, new { Id });
            } catch {
                throw;
            }
        }
		
        public SignRequestTemplate GetObject(string schema, string condition, params object[] parameters) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplate] A " + condition;
                var args = SqlParamBuilder.Build(parameters);
                // The condition must narrow the result to the row wanted; how QuerySingle treats
                // zero or several rows is left to the data context.
                return _dataContext.QuerySingle<SignRequestTemplate>(cmdText, args);
            } catch {
                throw;
            }
        }
		
        public SignRequestTemplate GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTemplate] A " + condition, parameters);
                // Returns null when the query yields no rows, so callers must check for null
                // rather than expect an exception.
                if (dt.Rows.Count > 0) {
                    return dt.ToObject<SignRequestTemplate>();                    
                }
                return null;
            } catch {
                throw;
            }
        }
		
        public bool InsertOnSubmit(string schema, SignRequestTemplate _SignRequestTemplate) {
            try {
                // All three columns, including Id, come from the object. The call's return value
                // is ignored and the method reports true as long as nothing throws.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[SignRequestTemplate](Id, TemplateName, CustomerRequired) VALUES(@Id, @TemplateName, @CustomerRequired)", "@Id", _SignRequestTemplate.Id, "@TemplateName", _SignRequestTemplate.TemplateName, "@CustomerRequired", _SignRequestTemplate.CustomerRequired);
                return true;
            } catch {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SignRequestTemplate> _SignRequestTemplates) {
            foreach (var _SignRequestTemplate in _SignRequestTemplates)
                InsertOnSubmit(schema, _SignRequestTemplate);
        }

        public int Update(string schema, SignRequestTemplate _SignRequestTemplate) {
            try {           
                // The key is used only to find the row, in the WHERE clause. TemplateName and
                // CustomerRequired are overwritten from the object, even when they are null or
                // default.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[SignRequestTemplate] SET TemplateName=@TemplateName, CustomerRequired=@CustomerRequired WHERE Id=@Id", "@TemplateName", _SignRequestTemplate.TemplateName, "@CustomerRequired", _SignRequestTemplate.CustomerRequired, "@Id", _SignRequestTemplate.Id);
			} catch {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SignRequestTemplate> _SignRequestTemplates) {
            foreach (var _SignRequestTemplate in _SignRequestTemplates)
                Update(schema, _SignRequestTemplate);
        }
        
        public int Update(string schema, SignRequestTemplate _SignRequestTemplate, string condition) {
            try {           
                // Here Id is also assigned, and the rows touched are decided only by condition.
                // With an empty condition the statement has no WHERE clause and rewrites every
                // row.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[SignRequestTemplate] SET Id=@Id, TemplateName=@TemplateName, CustomerRequired=@CustomerRequired " + condition, "@Id", _SignRequestTemplate.Id, "@TemplateName", _SignRequestTemplate.TemplateName, "@CustomerRequired", _SignRequestTemplate.CustomerRequired);
			} catch {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, int Id) {
            try {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTemplate] WHERE Id=@Id", "@Id", Id);
            } catch {
                throw;
            }
        }
		
		public int DeleteOnSubmit(string schema, SignRequestTemplate _SignRequestTemplate) {
            try {
                // Deletion uses only the object's Id, so a stale object with the right Id still
                // removes the current row.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTemplate] WHERE Id=@Id", "@Id", _SignRequestTemplate.Id);
            } catch {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                // condition supplies the entire filter. If it is empty, the DELETE removes all
                // rows from the table.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTemplate] " + condition, parameters);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Calls the object-based DeleteOnSubmit once per item; counts returned by those calls are
        /// not collected.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SignRequestTemplate> _SignRequestTemplates) {
            foreach (var _SignRequestTemplate in _SignRequestTemplates)
                DeleteOnSubmit(schema, _SignRequestTemplate);
        }		
    }
}
