/*
 * Reads and writes rows of the SignRequestTargetType table through one injected IDataContext.
 * Every statement puts the caller's schema name in front of the table name, so "dbo" gives
 * dbo.[SignRequestTargetType]. Read methods return either raw DataTables or rows mapped to
 * SignRequestTargetType objects, and several overloads take a trailing SQL fragment plus parameter
 * values that is appended after the table or its alias A. Writes pass each column to
 * ExecuteNonQuery as an alternating name/value argument pair. Batch methods loop over the
 * single-item calls, so an exception from one item stops the loop and the items after it are not
 * processed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor {
    public class MSIgnrequesttargettype: ISIgnrequesttargettype {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every statement from one
        /// instance goes through the same context.
        /// </summary>
        private IDataContext _dataContext;
		
        public MSIgnrequesttargettype(IDataContext dataContext) {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema) {
            try {
                string cmdText = @"SELECT * FROM " + schema + @".[SignRequestTargetType]";
                return _dataContext.GetData(cmdText);
            } catch {
                throw;
            }
        }
		
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                string cmdText = @"SELECT * FROM " + schema + @".[SignRequestTargetType] " + condition;
                return _dataContext.GetData(cmdText, parameters);
            } catch {
                throw;
            }
        }

        public List<SignRequestTargetType> GetListObject(string schema) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTargetType] A";
                return _dataContext.Query<SignRequestTargetType>(cmdText).ToList();
            } catch {
                throw;
            }
        }
		
        public List<SignRequestTargetType> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTargetType] A " + condition;
                // Unlike GetDataTable, the raw parameter values are first passed through
                // SqlParamBuilder.Build, and that result is what Query receives.
                var args = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<SignRequestTargetType>(cmdText, args).ToList();
            } catch {
                throw;
            }
        }
		
        /// <summary>
        /// columns goes straight into the SELECT list and can use the alias A, for example "A.Id,
        /// A.DisplayName". condition follows the alias and so can refer to A as well.
        /// </summary>
        public List<SignRequestTargetType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable dt;
                // A take of zero or less reads the whole result with GetData and ignores skip, so
                // take=0, skip=5 still returns every matching row. Any positive take pages
                // instead: take=10, skip=20 passes skip 20 and take 10 to GetDataRows, in that
                // argument order.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    dt = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTargetType] A " + condition, parameters);
                } else {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTargetType] A " + condition, skip, take, parameters);
                }
				return dt.ToList<SignRequestTargetType>();
            } catch  {
                throw;
            }
        }
		
        public SignRequestTargetType GetObject(string schema, int Id) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTargetType] A WHERE Id=@Id ";
                // The anonymous object supplies the @Id value through its property name.
                return _dataContext.QuerySingle<SignRequestTargetType>(cmdText, new { Id });
            } catch {
                throw;
            }
        }
		
        public SignRequestTargetType GetObject(string schema, string condition, params object[] parameters) {
            try {
                var cmdText = @"SELECT A.* FROM " + schema + @".[SignRequestTargetType] A " + condition;
                var args = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<SignRequestTargetType>(cmdText, args);
            } catch {
                throw;
            }
        }
		
        public SignRequestTargetType GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + @" FROM " + schema + @".[SignRequestTargetType] A " + condition, parameters);
                // An empty result returns null without calling ToObject. Only when at least one
                // row is present does ToObject build the returned object from the table.
                if (dt.Rows.Count > 0) {
                    return dt.ToObject<SignRequestTargetType>();                    
                }
                return null;
            } catch {
                throw;
            }
        }
		
        public bool InsertOnSubmit(string schema, SignRequestTargetType _SignRequestTargetType) {
            try {
                // The Id is taken from the object, because the statement does not generate one.
                // The name/value pairs follow the column order. The affected-row count is
                // discarded, so true means only that no exception occurred.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[SignRequestTargetType](Id, TableName, DisplayName, KeyColumn, KeyDataType, DisplayColumn, SortOrder, Active) VALUES(@Id, @TableName, @DisplayName, @KeyColumn, @KeyDataType, @DisplayColumn, @SortOrder, @Active)", "@Id", _SignRequestTargetType.Id, "@TableName", _SignRequestTargetType.TableName, "@DisplayName", _SignRequestTargetType.DisplayName, "@KeyColumn", _SignRequestTargetType.KeyColumn, "@KeyDataType", _SignRequestTargetType.KeyDataType, "@DisplayColumn", _SignRequestTargetType.DisplayColumn, "@SortOrder", _SignRequestTargetType.SortOrder, "@Active", _SignRequestTargetType.Active);
                return true;
            } catch {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SignRequestTargetType> _SignRequestTargetTypes) {
            foreach (var _SignRequestTargetType in _SignRequestTargetTypes)
                InsertOnSubmit(schema, _SignRequestTargetType);
        }

        public int Update(string schema, SignRequestTargetType _SignRequestTargetType) {
            try {           
                // Id appears only in the WHERE clause, so this overload never changes a row's key.
                // The result is whatever ExecuteNonQuery returns.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[SignRequestTargetType] SET TableName=@TableName, DisplayName=@DisplayName, KeyColumn=@KeyColumn, KeyDataType=@KeyDataType, DisplayColumn=@DisplayColumn, SortOrder=@SortOrder, Active=@Active WHERE Id=@Id", "@TableName", _SignRequestTargetType.TableName, "@DisplayName", _SignRequestTargetType.DisplayName, "@KeyColumn", _SignRequestTargetType.KeyColumn, "@KeyDataType", _SignRequestTargetType.KeyDataType, "@DisplayColumn", _SignRequestTargetType.DisplayColumn, "@SortOrder", _SignRequestTargetType.SortOrder, "@Active", _SignRequestTargetType.Active, "@Id", _SignRequestTargetType.Id);
			} catch {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SignRequestTargetType> _SignRequestTargetTypes) {
            foreach (var _SignRequestTargetType in _SignRequestTargetTypes)
                Update(schema, _SignRequestTargetType);
        }
        
        public int Update(string schema, SignRequestTargetType _SignRequestTargetType, string condition) {
            try {           
                // Unlike the Id-based Update, this overload also writes Id and depends entirely on
                // condition to pick rows. An empty condition leaves the UPDATE without a WHERE
                // clause, so every row would get the same values, Id included.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[SignRequestTargetType] SET Id=@Id, TableName=@TableName, DisplayName=@DisplayName, KeyColumn=@KeyColumn, KeyDataType=@KeyDataType, DisplayColumn=@DisplayColumn, SortOrder=@SortOrder, Active=@Active " + condition, "@Id", _SignRequestTargetType.Id, "@TableName", _SignRequestTargetType.TableName, "@DisplayName", _SignRequestTargetType.DisplayName, "@KeyColumn", _SignRequestTargetType.KeyColumn, "@KeyDataType", _SignRequestTargetType.KeyDataType, "@DisplayColumn", _SignRequestTargetType.DisplayColumn, "@SortOrder", _SignRequestTargetType.SortOrder, "@Active", _SignRequestTargetType.Active);
			} catch {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, int Id) {
            try {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTargetType] WHERE Id=@Id", "@Id", Id);
            } catch {
                throw;
            }
        }
		
		public int DeleteOnSubmit(string schema, SignRequestTargetType _SignRequestTargetType) {
            try {
                // Only the object's Id is read; its other properties play no part in choosing the
                // row.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTargetType] WHERE Id=@Id", "@Id", _SignRequestTargetType.Id);
            } catch {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                // An empty condition leaves the DELETE without a WHERE clause, so every row in the
                // table is removed.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[SignRequestTargetType] " + condition, parameters);
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Each item issues its own statement keyed by its Id, so n items mean n separate calls to
        /// the data context.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SignRequestTargetType> _SignRequestTargetTypes) {
            foreach (var _SignRequestTargetType in _SignRequestTargetTypes)
                DeleteOnSubmit(schema, _SignRequestTargetType);
        }		
    }
}
