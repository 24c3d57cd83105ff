/*
 * Stores and reads rows of the GLOrderRevisionField table, whose columns are FK_Revision,
 * TableName, RecordId, FieldName, OldValue, NewValue, DataType, FieldGroup and CreatedDate plus an
 * Id, for whatever schema each call names. All work goes through the one IDataContext given to the
 * constructor: DataTable reads call GetData, object reads call Query or QuerySingle (or GetData
 * followed by MapperExtensionClass mapping), and writes call ExecuteNonQuery. Schema, column lists
 * and conditions are joined into the SQL text, while row values are sent as named parameters. The
 * list-taking methods repeat the single-row ones in list order.
 */
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MGLorderrevisionfield : IGLorderrevisionfield
    {
        /// <summary>
        /// This is the only state; it is assigned once and shared by all calls on this instance.
        /// </summary>
        private IDataContext _dataContext;
        public MGLorderrevisionfield(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// This is a plain SELECT * with no alias and no condition; the catch passes any error on
        /// untouched.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderRevisionField]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderRevisionField] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionField> GetListObject(string schema)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionField] A";
                // Maps each row of the full table to a GLOrderRevisionField and copies the
                // sequence into a List.
                return _dataContext.Query<GLOrderRevisionField>(query).ToList();
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionField> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionField] A " + condition;
                // The table carries alias A, so the condition may write A.FieldName; the
                // parameters are packed by SqlParamBuilder.Build before Query runs.
                return _dataContext.Query<GLOrderRevisionField>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public System.Collections.Generic.List<GLOrderRevisionField> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // Paging applies only when take is positive. For take 10, skip 0 the query goes to
                // GetDataRows with skip 0 and take 10; for take -1, any skip is ignored and
                // GetData returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionField] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionField] A " + condition, skip, take, parameters);
                }
                // Both branches end in a DataTable, so one MapperExtensionClass.ToList call maps
                // paged and unpaged results alike.
                return MapperExtensionClass.ToList<GLOrderRevisionField>(dt);
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionField GetObject(string schema, long Id)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionField] A WHERE Id=@Id ";
                // The long Id travels in an anonymous object as @Id; how zero or several rows are
                // handled is left to QuerySingle.
                return _dataContext.QuerySingle<GLOrderRevisionField>(query, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionField GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = @"SELECT A.* FROM " + schema + ".[GLOrderRevisionField] A " + condition;
                // This is the same single-row mapping, with the caller's condition choosing the
                // row instead of Id.
                return _dataContext.QuerySingle<GLOrderRevisionField>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public GLOrderRevisionField GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevisionField] A " + condition, parameters);
                // Zero rows gives null; ToObject is called only when at least one row came back.
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<GLOrderRevisionField>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, GLOrderRevisionField _GLOrderRevisionField)
        {
            try
            {
                string commandText = @"INSERT INTO " + schema + ".[GLOrderRevisionField](FK_Revision, TableName, RecordId, FieldName, OldValue, NewValue, DataType, FieldGroup, CreatedDate) VALUES(@FK_Revision, @TableName, @RecordId, @FieldName, @OldValue, @NewValue, @DataType, @FieldGroup, @CreatedDate)";
                // Id is neither listed nor bound, so the table supplies it. Only CreatedDate goes
                // through ConvertDateString, while OldValue, NewValue and the rest bind as given.
                // True is returned whenever ExecuteNonQuery does not throw.
                _dataContext.ExecuteNonQuery( commandText, "@FK_Revision",  _GLOrderRevisionField.FK_Revision, "@TableName",  _GLOrderRevisionField.TableName, "@RecordId",  _GLOrderRevisionField.RecordId, "@FieldName",  _GLOrderRevisionField.FieldName, "@OldValue",  _GLOrderRevisionField.OldValue, "@NewValue",  _GLOrderRevisionField.NewValue, "@DataType",  _GLOrderRevisionField.DataType, "@FieldGroup",  _GLOrderRevisionField.FieldGroup, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionField.CreatedDate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionField> _GLOrderRevisionFields)
        {
            // Inserts in list order with no batching; an exception leaves earlier items in place
            // and skips the rest.
            foreach (GLOrderRevisionField item in _GLOrderRevisionFields)
            {
                InsertOnSubmit(schema, item);
            }
        }
        public int InsertReturnAutonumber(string schema, GLOrderRevisionField _GLOrderRevisionField)
        {
            try
            {
                // SCOPE_IDENTITY after the INSERT yields the new Id in the first cell of a one-row
                // result, which GetData returns as a DataTable.
                string commandText = @"INSERT INTO " + schema + ".[GLOrderRevisionField](FK_Revision, TableName, RecordId, FieldName, OldValue, NewValue, DataType, FieldGroup, CreatedDate) VALUES(@FK_Revision, @TableName, @RecordId, @FieldName, @OldValue, @NewValue, @DataType, @FieldGroup, @CreatedDate); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                // Rows[0][0] is turned into text and parsed by int.Parse, so the new Id comes back
                // as an int.
                return int.Parse(_dataContext.GetData( commandText, "@FK_Revision",  _GLOrderRevisionField.FK_Revision, "@TableName",  _GLOrderRevisionField.TableName, "@RecordId",  _GLOrderRevisionField.RecordId, "@FieldName",  _GLOrderRevisionField.FieldName, "@OldValue",  _GLOrderRevisionField.OldValue, "@NewValue",  _GLOrderRevisionField.NewValue, "@DataType",  _GLOrderRevisionField.DataType, "@FieldGroup",  _GLOrderRevisionField.FieldGroup, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionField.CreatedDate)).Rows[0][0].ToString());
            }
            catch
            {
                // Every exception inside the try, including a failed parse, is swallowed and
                // reported as -1.
                return -1;
            }
        }

        public int Update(string schema, GLOrderRevisionField _GLOrderRevisionField)
        {
            try
            {
                // All nine data columns are written from the object, matched on its Id; a field
                // left unset on the object is written as it stands.
                string commandText = @"UPDATE " + schema + ".[GLOrderRevisionField] SET FK_Revision=@FK_Revision, TableName=@TableName, RecordId=@RecordId, FieldName=@FieldName, OldValue=@OldValue, NewValue=@NewValue, DataType=@DataType, FieldGroup=@FieldGroup, CreatedDate=@CreatedDate WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery( commandText, "@FK_Revision",  _GLOrderRevisionField.FK_Revision, "@TableName",  _GLOrderRevisionField.TableName, "@RecordId",  _GLOrderRevisionField.RecordId, "@FieldName",  _GLOrderRevisionField.FieldName, "@OldValue",  _GLOrderRevisionField.OldValue, "@NewValue",  _GLOrderRevisionField.NewValue, "@DataType",  _GLOrderRevisionField.DataType, "@FieldGroup",  _GLOrderRevisionField.FieldGroup, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionField.CreatedDate), "@Id", _GLOrderRevisionField.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item in order and ignores each returned value.
        /// </summary>
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionField> _GLOrderRevisionFields)
        {
            foreach (GLOrderRevisionField item in _GLOrderRevisionFields)
            {
                Update(schema, item);
            }
        }
        public int Update(string schema, GLOrderRevisionField _GLOrderRevisionField, string condition)
        {
            try
            {
                // The condition stands in for WHERE Id=@Id, and only the nine column parameters
                // are bound, so it may refer to those but not to @Id. An empty condition writes
                // the same values into every row.
                string commandText = @"UPDATE " + schema + ".[GLOrderRevisionField] SET FK_Revision=@FK_Revision, TableName=@TableName, RecordId=@RecordId, FieldName=@FieldName, OldValue=@OldValue, NewValue=@NewValue, DataType=@DataType, FieldGroup=@FieldGroup, CreatedDate=@CreatedDate " + condition;
                return _dataContext.ExecuteNonQuery( commandText, "@FK_Revision",  _GLOrderRevisionField.FK_Revision, "@TableName",  _GLOrderRevisionField.TableName, "@RecordId",  _GLOrderRevisionField.RecordId, "@FieldName",  _GLOrderRevisionField.FieldName, "@OldValue",  _GLOrderRevisionField.OldValue, "@NewValue",  _GLOrderRevisionField.NewValue, "@DataType",  _GLOrderRevisionField.DataType, "@FieldGroup",  _GLOrderRevisionField.FieldGroup, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevisionField.CreatedDate));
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
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionField] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, GLOrderRevisionField _GLOrderRevisionField)
        {
            try
            {
                // Reads nothing from the object but its Id.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionField] WHERE Id=@Id", "@Id", _GLOrderRevisionField.Id);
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
                // Uses no alias and a raw condition; if the condition is empty, the DELETE has no
                // WHERE and empties the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevisionField] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<GLOrderRevisionField> _GLOrderRevisionFields)
        {
            foreach (GLOrderRevisionField item in _GLOrderRevisionFields)
            {
                // Each item is deleted by Id through the object overload; an error halts the loop.
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
