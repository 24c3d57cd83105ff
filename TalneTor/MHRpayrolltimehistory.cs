/*
 * Reads and writes HRPayrollTimeHistory rows, keyed by a Guid Id, in a schema the caller names,
 * through an injected IDataContext. Each row holds a reference to a payroll time record, the
 * creating user, a creation date, and a before value and an after value. Reads return a DataTable
 * or mapped objects, with condition parameters converted by SqlParamBuilder.Build only on the
 * Query and QuerySingle paths. Writes call ExecuteNonQuery with alternating parameter-name and
 * value arguments, passing only CreateDate through ConvertDateString, and the list methods loop
 * over the single-row ones.
 */
using System.Linq;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor
{
    public class MHRpayrolltimehistory : IHRpayrolltimehistory
    {
        /// <summary>
        /// The only state, set by the constructor and used by every call without a null check.
        /// </summary>
        IDataContext _dataContext;
        public MHRpayrolltimehistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public System.Data.DataTable GetDataTable(string schema)
        {
            // Rethrowing with a bare throw keeps the stack trace, so this try/catch, like every
            // one in the class, changes nothing about the exception callers see.
            try
            {
                // The schema is concatenated unquoted ahead of [HRPayrollTimeHistory], so it must
                // be valid SQL text on its own.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollTimeHistory]");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared, so the condition uses bare column names; parameters go to
                // GetData unconverted.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRPayrollTimeHistory] " + condition, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HRPayrollTimeHistory> GetListObject(string schema)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HRPayrollTimeHistory] A";

                // The statement has no placeholders, so the parameter object is null.
                return _dataContext.Query<HRPayrollTimeHistory>(sQL, null).ToList();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HRPayrollTimeHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Because alias A precedes the condition, it may use A.FK_PayrollTime or an ORDER
                // BY on A.CreateDate; empty means all rows.
                string sQL = "SELECT A.* FROM " + schema + ".[HRPayrollTimeHistory] A " + condition;

                // Parameters are converted with SqlParamBuilder.Build for Query, unlike the
                // GetData paths.
                return _dataContext.Query<HRPayrollTimeHistory>(sQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HRPayrollTimeHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Take at or below zero means no paging: take 0 with skip 10 returns everything,
                // while take 25 with skip 10 calls GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollTimeHistory] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip first and take second, reversed from this method's
                    // parameters.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPayrollTimeHistory] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<HRPayrollTimeHistory>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public HRPayrollTimeHistory GetObject(string schema, System.Guid Id)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HRPayrollTimeHistory] A WHERE Id=@Id ";

                // The anonymous property is named after the parameter Id, which must match @Id.
                return _dataContext.QuerySingle<HRPayrollTimeHistory>(sQL, new { Id });
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        public HRPayrollTimeHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HRPayrollTimeHistory] A " + condition;

                return _dataContext.QuerySingle<HRPayrollTimeHistory>(sQL, SqlParamBuilder.Build(parameters));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public HRPayrollTimeHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPayrollTimeHistory] A " + condition, parameters);
                // Returns null for an empty result, so ToObject never receives an empty table.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<HRPayrollTimeHistory>();
                }
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory)
        {
            try
            {
                // Only CreateDate goes through ConvertDateString; CreateUser, BeforeValue and
                // AfterValue are bound as they are, and the caller supplies the Guid Id. Success
                // returns true, and failure throws.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPayrollTimeHistory](Id, FK_PayrollTime, CreateUser, CreateDate, BeforeValue, AfterValue) VALUES(@Id, @FK_PayrollTime, @CreateUser, @CreateDate, @BeforeValue, @AfterValue)", "@Id", _HRPayrollTimeHistory.Id, "@FK_PayrollTime", _HRPayrollTimeHistory.FK_PayrollTime, "@CreateUser", _HRPayrollTimeHistory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRPayrollTimeHistory.CreateDate), "@BeforeValue", _HRPayrollTimeHistory.BeforeValue, "@AfterValue", _HRPayrollTimeHistory.AfterValue);
                return true;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<HRPayrollTimeHistory> _HRPayrollTimeHistorys)
        {
            // One INSERT per item; an exception stops the loop, and this method does not remove
            // earlier inserts.
            foreach (HRPayrollTimeHistory _HRPayrollTimeHistory in _HRPayrollTimeHistorys)
            {
                InsertOnSubmit(schema, _HRPayrollTimeHistory);
            }
        }

        public int Update(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory)
        {
            try
            {
                // Id is used only to find the row, so it never changes here, but CreateDate and
                // CreateUser are overwritten with whatever the object holds.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollTimeHistory] SET FK_PayrollTime=@FK_PayrollTime, CreateUser=@CreateUser, CreateDate=@CreateDate, BeforeValue=@BeforeValue, AfterValue=@AfterValue WHERE Id=@Id", "@FK_PayrollTime", _HRPayrollTimeHistory.FK_PayrollTime, "@CreateUser", _HRPayrollTimeHistory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRPayrollTimeHistory.CreateDate), "@BeforeValue", _HRPayrollTimeHistory.BeforeValue, "@AfterValue", _HRPayrollTimeHistory.AfterValue, "@Id", _HRPayrollTimeHistory.Id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<HRPayrollTimeHistory> _HRPayrollTimeHistorys)
        {
            foreach (HRPayrollTimeHistory _HRPayrollTimeHistory in _HRPayrollTimeHistorys)
            {
                // Runs one UPDATE per item and stops at the first exception.
                Update(schema, _HRPayrollTimeHistory);
            }
        }
        public int Update(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory, string condition)
        {
            try
            {
                // This overload also writes Id, and the condition alone picks the rows; an empty
                // condition has no WHERE clause and sets every row to the same Id and values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPayrollTimeHistory] SET Id=@Id, FK_PayrollTime=@FK_PayrollTime, CreateUser=@CreateUser, CreateDate=@CreateDate, BeforeValue=@BeforeValue, AfterValue=@AfterValue " + condition, "@Id", _HRPayrollTimeHistory.Id, "@FK_PayrollTime", _HRPayrollTimeHistory.FK_PayrollTime, "@CreateUser", _HRPayrollTimeHistory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_HRPayrollTimeHistory.CreateDate), "@BeforeValue", _HRPayrollTimeHistory.BeforeValue, "@AfterValue", _HRPayrollTimeHistory.AfterValue);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollTimeHistory] WHERE Id=@Id", "@Id", Id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory)
        {
            try
            {
                // Only the object's Id decides which row is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollTimeHistory] WHERE Id=@Id", "@Id", _HRPayrollTimeHistory.Id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition deletes all history rows, and the condition cannot refer to
                // alias A.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPayrollTimeHistory] " + condition, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<HRPayrollTimeHistory> _HRPayrollTimeHistorys)
        {
            foreach (HRPayrollTimeHistory _HRPayrollTimeHistory in _HRPayrollTimeHistorys)
            {
                // Deletes by each item's Id, one statement per item.
                DeleteOnSubmit(schema, _HRPayrollTimeHistory);
            }
        }
    }
}
