/*
 * Provides schema-qualified reads and writes for the SignRequestTemplateDepartment table, keyed by
 * a Guid Id and holding FK_Department, FK_Template, SortIndex and SignPerAsset. The schema
 * argument and any condition or column list are concatenated into the SQL text, while values
 * travel as named parameters. Mapped reads go through Query or QuerySingle, or through GetData or
 * GetDataRows followed by ToList or ToObject. Single-row writes return what ExecuteNonQuery
 * returns, except insert, which returns true. The list-based methods repeat the single-row calls
 * in list order and stop at the first exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor {
    public class MSIgnrequesttemplatedepartment: ISIgnrequesttemplatedepartment {
        /// <summary>
        /// Held for the instance's lifetime; each method reads it and none reassigns it.
        /// </summary>
        private IDataContext _dataContext;
		
        public MSIgnrequesttemplatedepartment(IDataContext dataContext) {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema) {
            try {
                string cmdText = @"SELECT * FROM " + schema + @".[SignRequestTemplateDepartment]";
                return _dataContext.GetData(cmdText);
            } catch {
                throw;
            }
        }
		
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                // The appended condition follows the bare table name, so a filter such as "WHERE
                // FK_Template=@t" is written without the alias A used elsewhere.
                string cmdText = @"SELECT * FROM " + schema + @".[SignRequestTemplateDepartment] " + condition;
                return _dataContext.GetData(cmdText, parameters);
            } catch {
                throw;
            }
        }

        public List<SignRequestTemplateDepartment> GetListObject(string schema) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplateDepartment] A";
                return _dataContext.Query<SignRequestTemplateDepartment>(cmdText).ToList();
            } catch {
                throw;
            }
        }
		
        public List<SignRequestTemplateDepartment> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                // The alias A lets the condition name columns as A.FK_Department. The values are
                // passed through SqlParamBuilder.Build before Query receives them.
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplateDepartment] A " + condition;
                var args = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<SignRequestTemplateDepartment>(cmdText, args).ToList();
            } catch {
                throw;
            }
        }
		
        public List<SignRequestTemplateDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable dt;
                // With take at zero or below, GetData reads every row the condition matches and
                // skip is ignored. A positive take switches to GetDataRows, so take=5, skip=15
                // passes 15 as the skip and 5 as the take.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    dt = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTemplateDepartment] A " + condition, parameters);
                } else {
                    // The same SELECT text is used in both branches; only the call that runs it
                    // differs.
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTemplateDepartment] A " + condition, skip, take, parameters);
                }
				return dt.ToList<SignRequestTemplateDepartment>();
            } catch  {
                throw;
            }
        }
		
        public SignRequestTemplateDepartment GetObject(string schema, Guid Id) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplateDepartment] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<SignRequestTemplateDepartment>(cmdText, new { Id });
            } catch {
                throw;
            }
        }
		
        public SignRequestTemplateDepartment GetObject(string schema, string condition, params object[] parameters) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTemplateDepartment] A " + condition;
                var args = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<SignRequestTemplateDepartment>(cmdText, args);
            } catch {
                throw;
            }
        }
		
        public SignRequestTemplateDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                // The column list is inserted verbatim; mapping of the resulting columns onto the
                // object is left to ToObject.
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTemplateDepartment] A " + condition, parameters);
                // Zero rows yields null, so a miss can be told apart from a found row without
                // catching an exception.
                if (dt.Rows.Count > 0) {
                    return dt.ToObject<SignRequestTemplateDepartment>();                    
                }
                return null;
            } catch {
                throw;
            }
        }
		
        public bool InsertOnSubmit(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment) {
            try {
                // The Guid Id is read from the object; the INSERT does not create a key itself.
                // The name/value pairs line up with the column list, and the row count from
                // ExecuteNonQuery is not used.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[SignRequestTemplateDepartment](Id, FK_Department, FK_Template, SortIndex, SignPerAsset) VALUES(@Id, @FK_Department, @FK_Template, @SortIndex, @SignPerAsset)", "@Id", _SignRequestTemplateDepartment.Id, "@FK_Department", _SignRequestTemplateDepartment.FK_Department, "@FK_Template", _SignRequestTemplateDepartment.FK_Template, "@SortIndex", _SignRequestTemplateDepartment.SortIndex, "@SignPerAsset", _SignRequestTemplateDepartment.SignPerAsset);
                return true;
            } catch {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SignRequestTemplateDepartment> _SignRequestTemplateDepartments) {
            foreach (var _SignRequestTemplateDepartment in _SignRequestTemplateDepartments)
                InsertOnSubmit(schema, _SignRequestTemplateDepartment);
        }

        public int Update(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment) {
            try {           
                // FK_Department, FK_Template, SortIndex and SignPerAsset are replaced from the
                // object, and Id only selects the row. Setting the foreign keys here moves the row
                // to another department or template.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[SignRequestTemplateDepartment] SET FK_Department=@FK_Department, FK_Template=@FK_Template, SortIndex=@SortIndex, SignPerAsset=@SignPerAsset WHERE Id=@Id", "@FK_Department", _SignRequestTemplateDepartment.FK_Department, "@FK_Template", _SignRequestTemplateDepartment.FK_Template, "@SortIndex", _SignRequestTemplateDepartment.SortIndex, "@SignPerAsset", _SignRequestTemplateDepartment.SignPerAsset, "@Id", _SignRequestTemplateDepartment.Id);
			} catch {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SignRequestTemplateDepartment> _SignRequestTemplateDepartments) {
            foreach (var _SignRequestTemplateDepartment in _SignRequestTemplateDepartments)
                Update(schema, _SignRequestTemplateDepartment);
        }
        
        public int Update(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment, string condition) {
            try {           
                // This overload writes Id along with the other columns, and condition alone limits
                // which rows change. If condition is empty, every row receives these values,
                // including the same Id.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[SignRequestTemplateDepartment] SET Id=@Id, FK_Department=@FK_Department, FK_Template=@FK_Template, SortIndex=@SortIndex, SignPerAsset=@SignPerAsset " + condition, "@Id", _SignRequestTemplateDepartment.Id, "@FK_Department", _SignRequestTemplateDepartment.FK_Department, "@FK_Template", _SignRequestTemplateDepartment.FK_Template, "@SortIndex", _SignRequestTemplateDepartment.SortIndex, "@SignPerAsset", _SignRequestTemplateDepartment.SignPerAsset);
			} catch {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid Id) {
            try {
                // Removes at most the rows whose Id equals the given Guid; the result is what
                // ExecuteNonQuery returns.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTemplateDepartment] WHERE Id=@Id", "@Id", Id);
            } catch {
                throw;
            }
        }
		
		public int DeleteOnSubmit(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment) {
            try {
                // Reads just the Id from the object, so only that property has to be filled in.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTemplateDepartment] WHERE Id=@Id", "@Id", _SignRequestTemplateDepartment.Id);
            } catch {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                // condition is the only filter. An empty string deletes every row, and parameters
                // go to ExecuteNonQuery unchanged.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTemplateDepartment] " + condition, parameters);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Runs one DELETE per list item in order; an exception partway leaves the later items
        /// untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SignRequestTemplateDepartment> _SignRequestTemplateDepartments) {
            foreach (var _SignRequestTemplateDepartment in _SignRequestTemplateDepartments)
                DeleteOnSubmit(schema, _SignRequestTemplateDepartment);
        }		
    }
}
