/*
 * Reads and writes rows of the RCHeadcountBudget table in a schema the caller names on each call,
 * and sends every SQL statement through one injected IDataContext. Reads come back as a raw
 * DataTable or as RCHeadcountBudget objects, selected by BudgetId, by condition text the caller
 * supplies, or as a page of rows. Writes insert, update and delete single records keyed on
 * BudgetId, and each list method repeats the single-record call for every item in list order. Each
 * statement puts the schema string directly in front of the bracketed table name, so the schema
 * must already be a valid SQL qualifier.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can serve several schemas, because
    /// the schema arrives as an argument on every call.
    /// </summary>
    public class MRCheadcountbudget:IRCheadcountbudget
    {
        /// <summary>
        /// Assigned once by the constructor and used by every method; a null context is not checked
        /// and fails on the first call that uses it.
        /// </summary>
        private IDataContext   _dataContext;
        public MRCheadcountbudget(IDataContext dataContext)
        {
             _dataContext = dataContext;
        }
        /// <summary>
        /// Dữ liệu RCHeadcountBudget to datatable
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // The bare catch rethrows the same exception with its stack intact, so callers see
            // exactly what the data context threw; every method here follows this pattern.
            try
            {
                string commandText = "SELECT * FROM "+ schema +".[RCHeadcountBudget]";
                return _dataContext.GetData(commandText);
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, String condition, params object[] parameters)
        {
            try
            {
                // The table has no alias in this overload, so the condition cannot refer to A; the
                // condition is appended verbatim and must begin with its own keyword, such as
                // WHERE or ORDER BY.
                string commandText = "SELECT * FROM " + schema + ".[RCHeadcountBudget] " + condition;
                // The parameters reach GetData unchanged, whereas GetListObject and GetObject pass
                // theirs through SqlParamBuilder.Build first.
                return _dataContext.GetData(commandText, parameters);
            }
            catch { throw; }
        }
        public List<RCHeadcountBudget> GetListObject(string schema)
        {
            try
            {
                string commandText = "SELECT A.* FROM "+ schema +".[RCHeadcountBudget] A";
                return _dataContext.Query<RCHeadcountBudget>(commandText).ToList();  
            }
            catch { throw; }
        }

        public List<RCHeadcountBudget> GetListObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition qualify columns, for example "WHERE A.Inactive =
                // ..."; an empty condition returns every row.
                string commandText = "SELECT A.* FROM " + schema + ".[RCHeadcountBudget] A " + condition;
                return _dataContext.Query<RCHeadcountBudget>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }
        public List<RCHeadcountBudget> GetListObjectLimit(string schema, String columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb = new DataTable();
                // A take of zero or less always lands here, whatever skip is: take 0 with skip 5
                // returns every matching row and ignores the skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string commandText = "SELECT "+ columns +" FROM " + schema + ".[RCHeadcountBudget] A " + condition;
                    dtb = _dataContext.GetData(commandText, parameters);
                }
                else
                {
                    string commandText = "SELECT " + columns + " FROM " + schema + ".[RCHeadcountBudget] A " + condition;
                    // GetDataRows takes skip before take, so take 10 with skip 20 is called as
                    // GetDataRows(text, 20, 10, parameters).
                    dtb = _dataContext.GetDataRows(commandText,skip,take, parameters);
                }
                // Both branches end in the same DataTable-to-list conversion, so callers get the
                // same result type whichever branch ran.
                return dtb.ToList<RCHeadcountBudget>();
            }
            catch { throw; }
        }

        public RCHeadcountBudget GetObject(string schema, Guid BudgetId)
        {
            try
            {
                string commandText = "SELECT A.* FROM "+ schema +".[RCHeadcountBudget] A WHERE BudgetId=@BudgetId ";
                // The anonymous object's BudgetId property supplies the @BudgetId placeholder.
                return _dataContext.QuerySingle<RCHeadcountBudget>(commandText, new { BudgetId = BudgetId });
            }
            catch { throw; }
        }

        public RCHeadcountBudget GetObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[RCHeadcountBudget] A " + condition;
                return _dataContext.QuerySingle<RCHeadcountBudget>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        public RCHeadcountBudget GetObjectLimit(string schema, String columns, string condition, params object[] parameters)
        {
            try
            {
                string commandText = "SELECT "+ columns +" FROM "+ schema +".[RCHeadcountBudget] A " + condition;
                DataTable dtbSource = _dataContext.GetData(commandText, parameters);
                // Zero matching rows returns null instead of an object.
                if (dtbSource.Rows.Count > 0)
                {
                    return dtbSource.ToObject<RCHeadcountBudget>();
                }
                return null;
            }
            catch { throw; }
        }

        public bool InsertOnSubmit(string schema, RCHeadcountBudget _RCHeadcountBudget)
        {
            try
            {
               // The parameters form a flat array of name and value pairs, so nine columns give
               // eighteen elements, and each name must match a placeholder in the text. Both dates
               // pass through ConvertDateString before they are bound.
               _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[RCHeadcountBudget](BudgetId, FK_DepartmentId, MaxHeadcount, Note, CreateUser, CreatedDate, ModifyUser, ModifyDate, Inactive) VALUES(@BudgetId, @FK_DepartmentId, @MaxHeadcount, @Note, @CreateUser, @CreatedDate, @ModifyUser, @ModifyDate, @Inactive)",
                                                           new object[]{
                                                                            "@BudgetId", _RCHeadcountBudget.BudgetId, "@FK_DepartmentId", _RCHeadcountBudget.FK_DepartmentId, "@MaxHeadcount", _RCHeadcountBudget.MaxHeadcount, "@Note", _RCHeadcountBudget.Note, "@CreateUser", _RCHeadcountBudget.CreateUser, "@CreatedDate", _dataContext.ConvertDateString(_RCHeadcountBudget.CreatedDate), "@ModifyUser", _RCHeadcountBudget.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCHeadcountBudget.ModifyDate), "@Inactive", _RCHeadcountBudget.Inactive
                                                                         });
               // Returns true whenever ExecuteNonQuery returns; a failure shows only as an
               // exception, and the affected-row count is discarded.
               return true;
            }
            catch { throw; }
        }

        public void InsertAllSubmit(string schema, List<RCHeadcountBudget> _RCHeadcountBudgets)
        {
            // Items are inserted one at a time; an exception stops the loop, so the inserts
            // already issued stay issued and the later items are never attempted.
            foreach (RCHeadcountBudget _RCHeadcountBudget in _RCHeadcountBudgets)
                InsertOnSubmit(schema, _RCHeadcountBudget);
        }

        public int Update(string schema, RCHeadcountBudget _RCHeadcountBudget)
        {
            try
            {
               // BudgetId selects the row, so it is left out of SET and bound last; the return
               // value is the affected-row count, which is 0 when no row has that BudgetId.
               return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[RCHeadcountBudget] SET FK_DepartmentId=@FK_DepartmentId, MaxHeadcount=@MaxHeadcount, Note=@Note, CreateUser=@CreateUser, CreatedDate=@CreatedDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE BudgetId=@BudgetId",
                                                           new object[]{
                                                                           "@FK_DepartmentId", _RCHeadcountBudget.FK_DepartmentId, "@MaxHeadcount", _RCHeadcountBudget.MaxHeadcount, "@Note", _RCHeadcountBudget.Note, "@CreateUser", _RCHeadcountBudget.CreateUser, "@CreatedDate", _dataContext.ConvertDateString(_RCHeadcountBudget.CreatedDate), "@ModifyUser", _RCHeadcountBudget.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCHeadcountBudget.ModifyDate), "@Inactive", _RCHeadcountBudget.Inactive, "@BudgetId", _RCHeadcountBudget.BudgetId
                                                                      });
            }
            catch { throw; }
        }

        public void UpdateAllSubmit(string schema, List<RCHeadcountBudget> _RCHeadcountBudgets)
        {
            // The count from each Update is discarded, so a BudgetId with no matching row passes
            // unnoticed.
            foreach (RCHeadcountBudget _RCHeadcountBudget in _RCHeadcountBudgets)
                Update(schema, _RCHeadcountBudget);
        }

        public int Update(string schema, RCHeadcountBudget _RCHeadcountBudget, String condition)
        {
            try
            {
                // Unlike the keyed overload, this one also writes BudgetId and picks rows only
                // through the condition; an empty condition gives every row in the table the same
                // values.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[RCHeadcountBudget] SET BudgetId=@BudgetId, FK_DepartmentId=@FK_DepartmentId, MaxHeadcount=@MaxHeadcount, Note=@Note, CreateUser=@CreateUser, CreatedDate=@CreatedDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition,
                                                            new object[]{
                                                                            "@BudgetId", _RCHeadcountBudget.BudgetId, "@FK_DepartmentId", _RCHeadcountBudget.FK_DepartmentId, "@MaxHeadcount", _RCHeadcountBudget.MaxHeadcount, "@Note", _RCHeadcountBudget.Note, "@CreateUser", _RCHeadcountBudget.CreateUser, "@CreatedDate", _dataContext.ConvertDateString(_RCHeadcountBudget.CreatedDate), "@ModifyUser", _RCHeadcountBudget.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCHeadcountBudget.ModifyDate), "@Inactive", _RCHeadcountBudget.Inactive
                                                                         });
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, Guid BudgetId)
        {
            try 
            {
                // Returns the number of rows deleted, which is 0 when the key is absent.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCHeadcountBudget] WHERE BudgetId=@BudgetId",
                                                          new object[]{
                                                                           "@BudgetId", BudgetId
                                                                      });
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, RCHeadcountBudget _RCHeadcountBudget)
        {
            try
            {
                // Only the object's BudgetId is read; its other properties play no part in which
                // row is deleted.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCHeadcountBudget] WHERE BudgetId=@BudgetId",
                                                            new object[]{
                                                                            "@BudgetId", _RCHeadcountBudget.BudgetId
                                                                         });
            }
            catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
        {
            try
            {
                // The condition and parameters go straight to ExecuteNonQuery; with an empty
                // condition, every row in the table is deleted.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCHeadcountBudget] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<RCHeadcountBudget> _RCHeadcountBudgets)
        {
            // Deletes item by item through the object overload; an exception ends the loop with
            // the earlier deletes already issued.
            foreach (RCHeadcountBudget _RCHeadcountBudget in _RCHeadcountBudgets)
                DeleteOnSubmit(schema, _RCHeadcountBudget);
        }

    }
}
