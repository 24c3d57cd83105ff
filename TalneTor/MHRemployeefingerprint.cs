/*
 * Reads and writes HREmployeeFingerprint rows, keyed by a Guid FingerprintID, in a schema the
 * caller names, through an injected IDataContext. The Query and QuerySingle paths convert
 * condition parameters with SqlParamBuilder.Build, while the GetData, GetDataRows and
 * ExecuteNonQuery paths take the array unchanged; DataTable results are mapped with ToList or
 * ToObject. Each write statement passes CreatedDate and ModifiedDate through the context's
 * ConvertDateString before binding them. Failures are rethrown unchanged, except in
 * InsertReturnAutonumber, which returns -1, and the list methods repeat the single-row calls.
 */
using System.Linq;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor
{
    public class MHRemployeefingerprint : IHRemployeefingerprint
    {
        /// <summary>
        /// Set only by the constructor and shared by every call; nothing checks it for null, so a
        /// null context fails on first use.
        /// </summary>
        IDataContext _dataContext;
        public MHRemployeefingerprint(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows with the stack trace intact, so this handler, like the
            // others here, behaves as if there were none.
            try
            {
                // The schema text is inserted unquoted before the bracketed table name, so it must
                // already be valid SQL as written.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREmployeeFingerprint]");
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
                // This statement has no alias, so the condition must use bare column names, and
                // the parameters go to GetData without SqlParamBuilder.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREmployeeFingerprint] " + condition, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HREmployeeFingerprint> GetListObject(string schema)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HREmployeeFingerprint] A";

                // The statement has no placeholders, so no parameter object is passed.
                return _dataContext.Query<HREmployeeFingerprint>(sQL, null).ToList();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HREmployeeFingerprint> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows alias A, so it may reference A.FK_EmployeeID or add ORDER
                // BY; an empty condition returns every fingerprint row.
                string sQL = "SELECT A.* FROM " + schema + ".[HREmployeeFingerprint] A " + condition;

                // Here the raw parameters are converted by SqlParamBuilder.Build before Query sees
                // them, unlike the GetData paths.
                return _dataContext.Query<HREmployeeFingerprint>(sQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<HREmployeeFingerprint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less returns the full result and ignores skip, for example
                // take 0 and skip 50 yields every row; a positive take pages instead.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREmployeeFingerprint] A " + condition, parameters);
                }
                else
                {
                    // Note the argument order: skip is passed before take, the opposite of this
                    // method's signature.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREmployeeFingerprint] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<HREmployeeFingerprint>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public HREmployeeFingerprint GetObject(string schema, System.Guid FingerprintID)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HREmployeeFingerprint] A WHERE FingerprintID=@FingerprintID ";

                // The anonymous property name comes from the parameter FingerprintID and must
                // match @FingerprintID, so renaming the parameter breaks the lookup.
                return _dataContext.QuerySingle<HREmployeeFingerprint>(sQL, new { FingerprintID });
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        public HREmployeeFingerprint GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sQL = "SELECT A.* FROM " + schema + ".[HREmployeeFingerprint] A " + condition;

                return _dataContext.QuerySingle<HREmployeeFingerprint>(sQL, SqlParamBuilder.Build(parameters));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public HREmployeeFingerprint GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREmployeeFingerprint] A " + condition, parameters);
                // Zero rows returns null rather than passing an empty table to ToObject.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<HREmployeeFingerprint>();
                }
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, HREmployeeFingerprint _HREmployeeFingerprint)
        {
            try
            {
                // The caller supplies the Guid key, and none is generated here. Both dates are
                // bound as ConvertDateString results, not as raw properties, and all four write
                // statements in this class do the same. The row count is dropped, so the method
                // returns true or throws.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREmployeeFingerprint](FingerprintID, FK_EmployeeID, BackupNumber, CreatedDate, ModifiedDate) VALUES(@FingerprintID, @FK_EmployeeID, @BackupNumber, @CreatedDate, @ModifiedDate)", "@FingerprintID", _HREmployeeFingerprint.FingerprintID, "@FK_EmployeeID", _HREmployeeFingerprint.FK_EmployeeID, "@BackupNumber", _HREmployeeFingerprint.BackupNumber, "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.CreatedDate), "@ModifiedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.ModifiedDate));
                return true;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<HREmployeeFingerprint> _HREmployeeFingerprints)
        {
            // Separate INSERT per item; the first exception ends the loop, and rows already
            // inserted stay as they are as far as this method goes.
            foreach (HREmployeeFingerprint _HREmployeeFingerprint in _HREmployeeFingerprints)
            {
                InsertOnSubmit(schema, _HREmployeeFingerprint);
            }
        }

        /// <summary>
        /// Unlike every other method in this class, failure here returns -1 instead of throwing.
        /// Callers must check for -1. On success the affected row count is returned.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HREmployeeFingerprint _HREmployeeFingerprint)
        {
            // The INSERT text and arguments repeat InsertOnSubmit's, so a column change must be
            // made in both. ConvertDateString runs inside this try as well, so its failures also
            // end as -1.
            try
            {
                // The table's key is a Guid, so the affected row count is returned.
                return _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREmployeeFingerprint](FingerprintID, FK_EmployeeID, BackupNumber, CreatedDate, ModifiedDate) VALUES(@FingerprintID, @FK_EmployeeID, @BackupNumber, @CreatedDate, @ModifiedDate)", "@FingerprintID", _HREmployeeFingerprint.FingerprintID, "@FK_EmployeeID", _HREmployeeFingerprint.FK_EmployeeID, "@BackupNumber", _HREmployeeFingerprint.BackupNumber, "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.CreatedDate), "@ModifiedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.ModifiedDate));
            }
            catch (System.Exception)
            {
                // The exception is not captured, so the caller learns only that the call failed,
                // not why.
                return -1;
            }
        }

        public int Update(string schema, HREmployeeFingerprint _HREmployeeFingerprint)
        {
            try
            {
                // FingerprintID appears only in the WHERE clause, so the key cannot change here;
                // CreatedDate is written as well, so the object must carry the stored creation
                // date or that value changes.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREmployeeFingerprint] SET FK_EmployeeID=@FK_EmployeeID, BackupNumber=@BackupNumber, CreatedDate=@CreatedDate, ModifiedDate=@ModifiedDate WHERE FingerprintID=@FingerprintID", "@FK_EmployeeID", _HREmployeeFingerprint.FK_EmployeeID, "@BackupNumber", _HREmployeeFingerprint.BackupNumber, "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.CreatedDate), "@ModifiedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.ModifiedDate), "@FingerprintID", _HREmployeeFingerprint.FingerprintID);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<HREmployeeFingerprint> _HREmployeeFingerprints)
        {
            foreach (HREmployeeFingerprint _HREmployeeFingerprint in _HREmployeeFingerprints)
            {
                // One UPDATE per item, stopping at the first exception.
                Update(schema, _HREmployeeFingerprint);
            }
        }
        public int Update(string schema, HREmployeeFingerprint _HREmployeeFingerprint, string condition)
        {
            try
            {
                // This overload also sets FingerprintID, and only the condition limits the rows:
                // an empty condition has no WHERE clause and gives every row the same Guid and
                // values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREmployeeFingerprint] SET FingerprintID=@FingerprintID, FK_EmployeeID=@FK_EmployeeID, BackupNumber=@BackupNumber, CreatedDate=@CreatedDate, ModifiedDate=@ModifiedDate " + condition, "@FingerprintID", _HREmployeeFingerprint.FingerprintID, "@FK_EmployeeID", _HREmployeeFingerprint.FK_EmployeeID, "@BackupNumber", _HREmployeeFingerprint.BackupNumber, "@CreatedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.CreatedDate), "@ModifiedDate", _dataContext.ConvertDateString(_HREmployeeFingerprint.ModifiedDate));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, System.Guid FingerprintID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREmployeeFingerprint] WHERE FingerprintID=@FingerprintID", "@FingerprintID", FingerprintID);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, HREmployeeFingerprint _HREmployeeFingerprint)
        {
            try
            {
                // Only the object's FingerprintID is used to choose the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREmployeeFingerprint] WHERE FingerprintID=@FingerprintID", "@FingerprintID", _HREmployeeFingerprint.FingerprintID);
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
                // An empty condition deletes every fingerprint row; no alias is declared, so the
                // condition cannot use A.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREmployeeFingerprint] " + condition, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<HREmployeeFingerprint> _HREmployeeFingerprints)
        {
            foreach (HREmployeeFingerprint _HREmployeeFingerprint in _HREmployeeFingerprints)
            {
                // Removes by each item's FingerprintID, one statement per item.
                DeleteOnSubmit(schema, _HREmployeeFingerprint);
            }
        }
    }
}
