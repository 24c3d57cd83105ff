/*
 * Reads and writes rows of the SysLogForm table, whose columns are Id, FK_Account, FK_Form,
 * LogTime and MachineName. Every query and command is sent through the injected IDataContext, with
 * the schema given on each call. Select methods return DataTables or typed SysLogForm objects,
 * optionally limited to chosen columns and a page. Writes bind field values as name/value argument
 * pairs, with LogTime converted by the data context first. The bulk methods issue one statement
 * per list item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System;

namespace TalneTor
{
    public class MSYslogform : ISYslogform
    {
        /// <summary>
        /// Set in the constructor and used by every method here.
        /// </summary>
        private IDataContext _dataContext;
        public MSYslogform(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region SELECT
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns the whole table for the given schema. The schema text is placed directly
                // before the bracketed table name.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[SysLogForm]");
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
                // The condition is appended verbatim after a space and supplies its own WHERE or
                // ORDER BY.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[SysLogForm] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<SysLogForm> GetListObject(string schema)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysLogForm] A";
                return this._dataContext.Query<SysLogForm>(sqlSelect).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<SysLogForm> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysLogForm] A " + condition;
                // The parameters are passed through SqlParamBuilder.Build before Query, unlike the
                // GetData call in GetDataTable.
                return this._dataContext.Query<SysLogForm>(sqlSelect, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<SysLogForm> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // With take at zero or below, the whole result is read and skip is ignored; take=0
                // with skip=5 returns all rows. With take=10 and skip=5, GetDataRows gets (5, 10),
                // skip first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysLogForm] A " + condition, parameters);
                }
                else
                {
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysLogForm] A " + condition, skip, take, parameters);
                }

                // The ToList extension maps the DataTable from either branch into SysLogForm
                // objects.
                return dt.ToList<SysLogForm>();
            }
            catch
            {
                throw;
            }
        }
        public SysLogForm GetObject(string schema, Guid Id)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysLogForm] A WHERE Id=@Id ";
                // The key is bound through an anonymous object whose Id member matches @Id.
                return this._dataContext.QuerySingle<SysLogForm>(sqlSelect, new { Id = Id });
            }
            catch
            {
                throw;
            }
        }
        public SysLogForm GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SysLogForm] A " + condition;
                // The rows returned by the condition go straight to QuerySingle, with no count
                // check.
                return this._dataContext.QuerySingle<SysLogForm>(sqlSelect, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public SysLogForm GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysLogForm] A " + condition, parameters);
                // Returns null when nothing matched, and calls ToObject only on a non-empty table.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<SysLogForm>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region INSERT
        public bool InsertOnSubmit(string schema, SysLogForm _SysLogForm)
        {
            try
            {
                // LogTime is run through ConvertDateString before binding, and the other four
                // values are bound directly. The Id comes from the object.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysLogForm](Id, FK_Account, FK_Form, LogTime, MachineName) VALUES(@Id, @FK_Account, @FK_Form, @LogTime, @MachineName)", "@Id", _SysLogForm.Id, "@FK_Account", _SysLogForm.FK_Account, "@FK_Form", _SysLogForm.FK_Form, "@LogTime", this._dataContext.ConvertDateString(_SysLogForm.LogTime), "@MachineName", _SysLogForm.MachineName);
                // The return value is constant, because failures are rethrown as exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SysLogForm> _SysLogForms)
        {
            // Each log row is inserted separately. The first failure aborts the loop.
            foreach (var _SysLogForm in _SysLogForms)
            {
                this.InsertOnSubmit(schema, _SysLogForm);
            }
        }
        #endregion

        #region UPDATE
        public int Update(string schema, SysLogForm _SysLogForm)
        {
            try
            {
                // Rewrites every column except Id on the row with the matching Id, converting
                // LogTime the same way as the insert.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysLogForm] SET FK_Account=@FK_Account, FK_Form=@FK_Form, LogTime=@LogTime, MachineName=@MachineName WHERE Id=@Id", "@FK_Account", _SysLogForm.FK_Account, "@FK_Form", _SysLogForm.FK_Form, "@LogTime", this._dataContext.ConvertDateString(_SysLogForm.LogTime), "@MachineName", _SysLogForm.MachineName, "@Id", _SysLogForm.Id); ;
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SysLogForm> _SysLogForms)
        {
            // Update results are not checked, so unmatched items pass silently.
            foreach (var _SysLogForm in _SysLogForms)
            {
                this.Update(schema, _SysLogForm);
            }
        }
        public int Update(string schema, SysLogForm _SysLogForm, string condition)
        {
            try
            {
                // Also assigns Id, and applies the values to every row the condition selects. An
                // empty condition means no WHERE clause.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysLogForm] SET Id=@Id, FK_Account=@FK_Account, FK_Form=@FK_Form, LogTime=@LogTime, MachineName=@MachineName " + condition, "@Id", _SysLogForm.Id, "@FK_Account", _SysLogForm.FK_Account, "@FK_Form", _SysLogForm.FK_Form, "@LogTime", this._dataContext.ConvertDateString(_SysLogForm.LogTime), "@MachineName", _SysLogForm.MachineName); ;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region DELETE
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysLogForm] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, SysLogForm _SysLogForm)
        {
            try
            {
                // Only the object's Id decides which row is removed.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysLogForm] WHERE Id=@Id", "@Id", _SysLogForm.Id);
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
                // The parameters reach ExecuteNonQuery unchanged, in the slot where the other
                // calls here pass name/value pairs.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysLogForm] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<SysLogForm> _SysLogForms)
        {
            // Deletes through the object overload, one statement per item. A throw ends the loop.
            foreach (var _SysLogForm in _SysLogForms)
            {
                this.DeleteOnSubmit(schema, _SysLogForm);
            }
        }
        #endregion
    }
}
