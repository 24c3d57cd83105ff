/*
 * Reads and writes rows of the HRBranchGroup table in a schema the caller names, through an
 * injected IDataContext, issuing one SQL statement per call. Reads return either a DataTable or
 * HRBranchGroup objects. The Query and QuerySingle paths pass condition parameters through
 * SqlParamBuilder.Build, while the GetData and GetDataRows paths pass the array unchanged and map
 * rows with the ToList or ToObject extensions. Writes call ExecuteNonQuery with alternating
 * parameter-name and value arguments, and the list methods loop over the single-row methods. The
 * context is the only state, and every call shares it.
 */
using System.Linq;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor
{
    public class MHRbranchgroup : IHRbranchgroup
    {
        /// <summary>
        /// Set once by the constructor and used by every method, with no null check, so a null
        /// context fails with an exception on the first call.
        /// </summary>
        IDataContext _dataContext;
        public MHRbranchgroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public System.Data.DataTable GetDataTable(string schema)
        {
            // Each catch in this class rethrows with a bare throw, which keeps the original stack
            // trace, so callers see the data context's exception unchanged.
            try
            {
                // The schema text goes in unquoted before the bracketed table name, so it must
                // already be valid SQL, for example dbo giving dbo.[HRBranchGroup].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRBranchGroup]");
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
                // No alias is declared in this statement, so the condition must name columns
                // directly rather than as A.Column.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRBranchGroup] " + condition, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HRBranchGroup> GetListObject(string schema)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HRBranchGroup] A";

                // The statement has no placeholders, so no parameter object is needed.
                return _dataContext.Query<HRBranchGroup>(sQL, null).ToList();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HRBranchGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the alias A, so it can begin with WHERE or ORDER BY and
                // refer to A.Column; an empty condition returns every row.
                string sQL = "SELECT A.* FROM " + schema + ".[HRBranchGroup] A " + condition;

                return _dataContext.Query<HRBranchGroup>(sQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HRBranchGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or less reads the whole result and ignores skip: take 0 with
                // skip 20 returns all rows, while take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRBranchGroup] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order, so keep that order when editing the call.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRBranchGroup] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<HRBranchGroup>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public HRBranchGroup GetObject(string schema, int Id)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HRBranchGroup] A WHERE Id=@Id ";

                // The anonymous object's property takes its name from the parameter Id, and that
                // name binds to @Id, so renaming the parameter breaks the binding.
                return _dataContext.QuerySingle<HRBranchGroup>(sQL, new { Id });
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        public HRBranchGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HRBranchGroup] A " + condition;

                return _dataContext.QuerySingle<HRBranchGroup>(sQL, SqlParamBuilder.Build(parameters));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public HRBranchGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRBranchGroup] A " + condition, parameters);
                // An empty result returns null instead of calling ToObject on an empty table.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<HRBranchGroup>();
                }
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, HRBranchGroup _HRBranchGroup)
        {
            try
            {
                // The caller supplies Id, and nothing here generates a key; the ExecuteNonQuery
                // result is discarded, so failure shows only as an exception and the method never
                // returns false.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRBranchGroup](Id, GroupName, BranchBelong) VALUES(@Id, @GroupName, @BranchBelong)", "@Id", _HRBranchGroup.Id, "@GroupName", _HRBranchGroup.GroupName, "@BranchBelong", _HRBranchGroup.BranchBelong);
                return true;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<HRBranchGroup> _HRBranchGroups)
        {
            // Each item is a separate INSERT; the loop stops at the first exception, and this
            // method does not undo rows already inserted.
            foreach (HRBranchGroup _HRBranchGroup in _HRBranchGroups)
            {
                InsertOnSubmit(schema, _HRBranchGroup);
            }
        }

        public int Update(string schema, HRBranchGroup _HRBranchGroup)
        {
            try
            {
                // Id appears only in the WHERE clause, so this overload cannot change a row's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRBranchGroup] SET GroupName=@GroupName, BranchBelong=@BranchBelong WHERE Id=@Id", "@GroupName", _HRBranchGroup.GroupName, "@BranchBelong", _HRBranchGroup.BranchBelong, "@Id", _HRBranchGroup.Id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<HRBranchGroup> _HRBranchGroups)
        {
            foreach (HRBranchGroup _HRBranchGroup in _HRBranchGroups)
            {
                Update(schema, _HRBranchGroup);
            }
        }
        public int Update(string schema, HRBranchGroup _HRBranchGroup, string condition)
        {
            try
            {
                // This overload also sets Id, and the condition alone chooses the rows; with an
                // empty condition there is no WHERE clause, and every row gets these values, Id
                // included.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRBranchGroup] SET Id=@Id, GroupName=@GroupName, BranchBelong=@BranchBelong " + condition, "@Id", _HRBranchGroup.Id, "@GroupName", _HRBranchGroup.GroupName, "@BranchBelong", _HRBranchGroup.BranchBelong);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBranchGroup] WHERE Id=@Id", "@Id", Id);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, HRBranchGroup _HRBranchGroup)
        {
            try
            {
                // Only the object's Id is read; its other fields do not affect which row is
                // removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBranchGroup] WHERE Id=@Id", "@Id", _HRBranchGroup.Id);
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
                // An empty condition deletes every row, and as in GetDataTable, the condition
                // cannot use alias A.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBranchGroup] " + condition, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<HRBranchGroup> _HRBranchGroups)
        {
            foreach (HRBranchGroup _HRBranchGroup in _HRBranchGroups)
            {
                // Deletes by each item's Id, one statement per item, stopping at the first
                // exception.
                DeleteOnSubmit(schema, _HRBranchGroup);
            }
        }
    }
}
