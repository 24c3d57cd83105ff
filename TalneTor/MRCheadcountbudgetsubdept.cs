/*
 * Keeps the RCHeadcountBudgetSubDept table in a caller-named schema in step with
 * RCHeadcountBudgetSubDept objects, and hands every statement to one IDataContext that the
 * constructor receives. Queries return either a DataTable or typed objects, found by BudgetId, by
 * free condition text, or as a page set by take and skip. Insert, update and delete act on one
 * record keyed by BudgetId, and the list variants call those single-record methods once per item
 * in order. The schema string is concatenated in front of the bracketed table name, so it must
 * already be usable as a SQL qualifier.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Carries only the data context; the schema is an argument to every method, so one instance is
    /// not tied to a single schema.
    /// </summary>
    public class MRCheadcountbudgetsubdept:IRCheadcountbudgetsubdept
    {
        /// <summary>
        /// Set once in the constructor and shared by all methods; nothing checks it for null, so a
        /// null context fails at the first call.
        /// </summary>
        private IDataContext   _dataContext;
        public MRCheadcountbudgetsubdept(IDataContext dataContext)
        {
             _dataContext = dataContext;
        }
        /// <summary>
        /// Dữ liệu RCHeadcountBudgetSubDept to datatable
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // catch { throw; } rethrows the original exception unchanged, so errors from the data
            // context reach the caller as they were raised; the same holds in every method below.
            try
            {
                string commandText = "SELECT * FROM "+ schema +".[RCHeadcountBudgetSubDept]";
                return _dataContext.GetData(commandText);
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, String condition, params object[] parameters)
        {
            try
            {
                // No alias is given to the table here, so the condition must use bare column names
                // or the table name; it is added verbatim and needs its own leading WHERE or ORDER
                // BY.
                string commandText = "SELECT * FROM " + schema + ".[RCHeadcountBudgetSubDept] " + condition;
                // The raw parameter array goes to GetData, while the typed-object reads first run
                // theirs through SqlParamBuilder.Build.
                return _dataContext.GetData(commandText, parameters);
            }
            catch { throw; }
        }
        public List<RCHeadcountBudgetSubDept> GetListObject(string schema)
        {
            try
            {
                string commandText = "SELECT A.* FROM "+ schema +".[RCHeadcountBudgetSubDept] A";
                return _dataContext.Query<RCHeadcountBudgetSubDept>(commandText).ToList();  
            }
            catch { throw; }
        }

        public List<RCHeadcountBudgetSubDept> GetListObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                // The condition follows the alias A, so it may say "WHERE A.FK_SubDepartmentId =
                // ..."; an empty condition yields all rows.
                string commandText = "SELECT A.* FROM " + schema + ".[RCHeadcountBudgetSubDept] A " + condition;
                return _dataContext.Query<RCHeadcountBudgetSubDept>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }
        public List<RCHeadcountBudgetSubDept> GetListObjectLimit(string schema, String columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb = new DataTable();
                // Any take at or below zero takes this branch, and skip is then ignored: take -1
                // with skip 3 fetches every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string commandText = "SELECT "+ columns +" FROM " + schema + ".[RCHeadcountBudgetSubDept] A " + condition;
                    dtb = _dataContext.GetData(commandText, parameters);
                }
                else
                {
                    string commandText = "SELECT " + columns + " FROM " + schema + ".[RCHeadcountBudgetSubDept] A " + condition;
                    // Note the argument order: take 25 with skip 50 is passed as GetDataRows(text,
                    // 50, 25, parameters).
                    dtb = _dataContext.GetDataRows(commandText,skip,take, parameters);
                }
                // Whichever branch filled the table, the rows are turned into objects by the same
                // ToList conversion.
                return dtb.ToList<RCHeadcountBudgetSubDept>();
            }
            catch { throw; }
        }

        public RCHeadcountBudgetSubDept GetObject(string schema, Guid BudgetId)
        {
            try
            {
                string commandText = "SELECT A.* FROM "+ schema +".[RCHeadcountBudgetSubDept] A WHERE BudgetId=@BudgetId ";
                // The @BudgetId placeholder is filled from the anonymous object's BudgetId
                // property.
                return _dataContext.QuerySingle<RCHeadcountBudgetSubDept>(commandText, new { BudgetId = BudgetId });
            }
            catch { throw; }
        }

        public RCHeadcountBudgetSubDept GetObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[RCHeadcountBudgetSubDept] A " + condition;
                return _dataContext.QuerySingle<RCHeadcountBudgetSubDept>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        public RCHeadcountBudgetSubDept GetObjectLimit(string schema, String columns, string condition, params object[] parameters)
        {
            try
            {
                string commandText = "SELECT "+ columns +" FROM "+ schema +".[RCHeadcountBudgetSubDept] A " + condition;
                DataTable dtbSource = _dataContext.GetData(commandText, parameters);
                // When no row matches, the method returns null.
                if (dtbSource.Rows.Count > 0)
                {
                    return dtbSource.ToObject<RCHeadcountBudgetSubDept>();
                }
                return null;
            }
            catch { throw; }
        }

        public bool InsertOnSubmit(string schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept)
        {
            try
            {
               // Name and value alternate in the array: nine columns make eighteen entries, and
               // every name must have a matching placeholder. CreatedDate and ModifyDate are
               // converted with ConvertDateString before binding.
               _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[RCHeadcountBudgetSubDept](BudgetId, FK_SubDepartmentId, MaxHeadcount, Note, CreateUser, CreatedDate, ModifyUser, ModifyDate, Inactive) VALUES(@BudgetId, @FK_SubDepartmentId, @MaxHeadcount, @Note, @CreateUser, @CreatedDate, @ModifyUser, @ModifyDate, @Inactive)",
                                                           new object[]{
                                                                            "@BudgetId", _RCHeadcountBudgetSubDept.BudgetId, "@FK_SubDepartmentId", _RCHeadcountBudgetSubDept.FK_SubDepartmentId, "@MaxHeadcount", _RCHeadcountBudgetSubDept.MaxHeadcount, "@Note", _RCHeadcountBudgetSubDept.Note, "@CreateUser", _RCHeadcountBudgetSubDept.CreateUser, "@CreatedDate", _dataContext.ConvertDateString(_RCHeadcountBudgetSubDept.CreatedDate), "@ModifyUser", _RCHeadcountBudgetSubDept.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCHeadcountBudgetSubDept.ModifyDate), "@Inactive", _RCHeadcountBudgetSubDept.Inactive
                                                                         });
               // The result is always true once ExecuteNonQuery returns; errors arrive as
               // exceptions and the row count is not passed on.
               return true;
            }
            catch { throw; }
        }

        public void InsertAllSubmit(string schema, List<RCHeadcountBudgetSubDept> _RCHeadcountBudgetSubDepts)
        {
            // Inserts run in list order; if one throws, the loop ends and the remaining items are
            // skipped, while the earlier inserts have already been issued.
            foreach (RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept in _RCHeadcountBudgetSubDepts)
                InsertOnSubmit(schema, _RCHeadcountBudgetSubDept);
        }

        public int Update(string schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept)
        {
            try
            {
               // BudgetId is the WHERE key, so SET leaves it out and it is bound last; the result
               // is the number of rows changed, 0 for an unknown BudgetId.
               return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[RCHeadcountBudgetSubDept] SET FK_SubDepartmentId=@FK_SubDepartmentId, MaxHeadcount=@MaxHeadcount, Note=@Note, CreateUser=@CreateUser, CreatedDate=@CreatedDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE BudgetId=@BudgetId",
                                                           new object[]{
                                                                           "@FK_SubDepartmentId", _RCHeadcountBudgetSubDept.FK_SubDepartmentId, "@MaxHeadcount", _RCHeadcountBudgetSubDept.MaxHeadcount, "@Note", _RCHeadcountBudgetSubDept.Note, "@CreateUser", _RCHeadcountBudgetSubDept.CreateUser, "@CreatedDate", _dataContext.ConvertDateString(_RCHeadcountBudgetSubDept.CreatedDate), "@ModifyUser", _RCHeadcountBudgetSubDept.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCHeadcountBudgetSubDept.ModifyDate), "@Inactive", _RCHeadcountBudgetSubDept.Inactive, "@BudgetId", _RCHeadcountBudgetSubDept.BudgetId
                                                                      });
            }
            catch { throw; }
        }

        public void UpdateAllSubmit(string schema, List<RCHeadcountBudgetSubDept> _RCHeadcountBudgetSubDepts)
        {
            // Each Update's count is thrown away, so items whose BudgetId matches no row are not
            // reported.
            foreach (RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept in _RCHeadcountBudgetSubDepts)
                Update(schema, _RCHeadcountBudgetSubDept);
        }

        public int Update(string schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept, String condition)
        {
            try
            {
                // This overload writes BudgetId as well and relies on the condition alone to
                // choose rows; an empty condition overwrites every row with this one object's
                // values.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[RCHeadcountBudgetSubDept] SET BudgetId=@BudgetId, FK_SubDepartmentId=@FK_SubDepartmentId, MaxHeadcount=@MaxHeadcount, Note=@Note, CreateUser=@CreateUser, CreatedDate=@CreatedDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition,
                                                            new object[]{
                                                                            "@BudgetId", _RCHeadcountBudgetSubDept.BudgetId, "@FK_SubDepartmentId", _RCHeadcountBudgetSubDept.FK_SubDepartmentId, "@MaxHeadcount", _RCHeadcountBudgetSubDept.MaxHeadcount, "@Note", _RCHeadcountBudgetSubDept.Note, "@CreateUser", _RCHeadcountBudgetSubDept.CreateUser, "@CreatedDate", _dataContext.ConvertDateString(_RCHeadcountBudgetSubDept.CreatedDate), "@ModifyUser", _RCHeadcountBudgetSubDept.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCHeadcountBudgetSubDept.ModifyDate), "@Inactive", _RCHeadcountBudgetSubDept.Inactive
                                                                         });
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, Guid BudgetId)
        {
            try 
            {
                // The result is the count of deleted rows, 0 when the BudgetId is absent.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCHeadcountBudgetSubDept] WHERE BudgetId=@BudgetId",
                                                          new object[]{
                                                                           "@BudgetId", BudgetId
                                                                      });
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept)
        {
            try
            {
                // Only BudgetId from the object is used; its other values do not affect which row
                // is removed.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCHeadcountBudgetSubDept] WHERE BudgetId=@BudgetId",
                                                            new object[]{
                                                                            "@BudgetId", _RCHeadcountBudgetSubDept.BudgetId
                                                                         });
            }
            catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
        {
            try
            {
                // The condition is appended as given and the parameters go straight to
                // ExecuteNonQuery; an empty condition removes all rows.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCHeadcountBudgetSubDept] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<RCHeadcountBudgetSubDept> _RCHeadcountBudgetSubDepts)
        {
            // Each item is deleted through the object overload; an exception stops the loop after
            // the earlier deletes were issued.
            foreach (RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept in _RCHeadcountBudgetSubDepts)
                DeleteOnSubmit(schema, _RCHeadcountBudgetSubDept);
        }

    }
}
