/*
 * Reads and writes rows of the HROrganizationBank table in a schema the caller names, through the
 * IDataContext passed to the constructor. A row is identified by the pair FK_Organization and
 * FK_Bank, which the keyed lookup, update and delete all put in their WHERE clause. Queries return
 * the raw DataTable, copy each row by hand into HROrganizationBank objects, or pass the table to
 * the ToList and ToObject extensions when the caller chooses the columns. Methods that take a
 * condition append its text to the SQL after the table, with values passed separately as
 * parameters. The batch methods just loop over the single-row ones.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using ElleDor;

    public class MHRorganizationbank : IHRorganizationbank
    {
        /// <summary>
        /// Set once by the constructor and used by every query. The class holds no other state, so
        /// each call goes straight to the data context.
        /// </summary>
        private IDataContext _dataContext = null;

        /// <summary>
        /// The context is stored as given. A null context is not rejected here, so the failure
        /// comes as a NullReferenceException on the first query instead.
        /// </summary>
        public MHRorganizationbank(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the table in the given schema, unfiltered. The schema text is
        /// placed in front of the bracketed table name exactly as passed, so it must be a valid
        /// schema identifier.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[HROrganizationBank]", schema));
                return _array;
            }
            catch
            {
                // The bare throw rethrows the same exception with its stack trace, so callers see
                // data errors unchanged. The same pattern repeats in the methods below that have a
                // try block.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[HROrganizationBank] {1}", schema, condition), parameters);
                return _array;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and copies each row, field by field, into a new
        /// HROrganizationBank, in the order the rows come back. An empty table gives an empty list,
        /// not null.
        /// </summary>
        public List<HROrganizationBank> GetListObject(string schema)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[HROrganizationBank]", schema));
                List<HROrganizationBank> _list = new List<HROrganizationBank>();
                foreach (DataRow _init in _array.Rows)
                {
                    HROrganizationBank _HROrganizationBank = new HROrganizationBank();
                    // A DBNull column is skipped, so that property keeps whatever the new object
                    // already holds. A column missing from the result would make the indexer
                    // throw, and SELECT * keeps every column present.
                    if ((_init["FK_Organization"] != null) && (_init["FK_Organization"] != System.DBNull.Value))
                    {
                        // The direct cast requires the column to hold a Guid. Any other stored
                        // type throws InvalidCastException.
                        _HROrganizationBank.FK_Organization = ((Guid)(_init["FK_Organization"]));
                    }
                    if ((_init["FK_Bank"] != null) && (_init["FK_Bank"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.FK_Bank = ((Guid)(_init["FK_Bank"]));
                    }
                    if ((_init["BankAccount"] != null) && (_init["BankAccount"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.BankAccount = System.Convert.ToString(_init["BankAccount"]);
                    }
                    if ((_init["BankBranch"] != null) && (_init["BankBranch"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.BankBranch = System.Convert.ToString(_init["BankBranch"]);
                    }
                    if ((_init["ChiefAccountOwner"] != null) && (_init["ChiefAccountOwner"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.ChiefAccountOwner = System.Convert.ToString(_init["ChiefAccountOwner"]);
                    }
                    if ((_init["ChiefAccountant"] != null) && (_init["ChiefAccountant"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.ChiefAccountant = System.Convert.ToString(_init["ChiefAccountant"]);
                    }
                    if ((_init["Inactive"] != null) && (_init["Inactive"] != System.DBNull.Value))
                    {
                        // Convert.ToBoolean accepts a bool or a numeric value, and treats any
                        // nonzero number as true.
                        _HROrganizationBank.Inactive = System.Convert.ToBoolean(_init["Inactive"]);
                    }
                    _list.Add(_HROrganizationBank);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies rows the same way as the overload above, but the table is aliased A. The
        /// condition may therefore qualify columns as A.Column or join other tables against A,
        /// while only A's columns are selected.
        /// </summary>
        public List<HROrganizationBank> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[HROrganizationBank] A {1}", schema, condition), parameters);
                List<HROrganizationBank> _list = new List<HROrganizationBank>();
                foreach (DataRow _init in _array.Rows)
                {
                    HROrganizationBank _HROrganizationBank = new HROrganizationBank();
                    if ((_init["FK_Organization"] != null) && (_init["FK_Organization"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.FK_Organization = ((Guid)(_init["FK_Organization"]));
                    }
                    if ((_init["FK_Bank"] != null) && (_init["FK_Bank"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.FK_Bank = ((Guid)(_init["FK_Bank"]));
                    }
                    if ((_init["BankAccount"] != null) && (_init["BankAccount"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.BankAccount = System.Convert.ToString(_init["BankAccount"]);
                    }
                    if ((_init["BankBranch"] != null) && (_init["BankBranch"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.BankBranch = System.Convert.ToString(_init["BankBranch"]);
                    }
                    if ((_init["ChiefAccountOwner"] != null) && (_init["ChiefAccountOwner"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.ChiefAccountOwner = System.Convert.ToString(_init["ChiefAccountOwner"]);
                    }
                    if ((_init["ChiefAccountant"] != null) && (_init["ChiefAccountant"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.ChiefAccountant = System.Convert.ToString(_init["ChiefAccountant"]);
                    }
                    if ((_init["Inactive"] != null) && (_init["Inactive"] != System.DBNull.Value))
                    {
                        _HROrganizationBank.Inactive = System.Convert.ToBoolean(_init["Inactive"]);
                    }
                    _list.Add(_HROrganizationBank);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns one page of rows with the columns the caller lists, converted by the ToList
        /// extension rather than by the manual row copy.
        /// </summary>
        public List<HROrganizationBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _array = null;
                // Any take of zero or less fetches every matching row in one query, whatever skip
                // is. For example, take 0 with skip 10 returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _array = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[HROrganizationBank] A {2}", schema, columns, condition), parameters);
                }
                else
                {
                    // Otherwise skip and take are passed to GetDataRows in that order. With take
                    // 20 and skip 40, the call is GetDataRows(sql, 40, 20, parameters).
                    _array = _dataContext.GetDataRows(string.Format(@"SELECT {1} FROM {0}.[HROrganizationBank] A {2}", schema, columns, condition), skip, take, parameters);
                }
                // Only the columns named in the columns argument reach ToList, so the objects it
                // builds depend on that selection.
                return _array.ToList<HROrganizationBank>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one row by the two key values, which are passed as named parameters in
        /// alternating name, value form. Returns null when no row matches.
        /// </summary>
        public HROrganizationBank GetObject(string schema, Guid FK_Organization, Guid FK_Bank)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[HROrganizationBank] where FK_Organization=@FK_Organization and FK_Bank=@FK_Bank", schema), "@FK_Organization", FK_Organization, "@FK_Bank", FK_Bank);
                // The row count decides between an object and null. The loop below copies only the
                // first row, so if the keys matched several rows, the others would be ignored.
                if (_array.Rows.Count > 0)
                {
                    HROrganizationBank _HROrganizationBank = new HROrganizationBank();
                    foreach (DataRow _init in _array.Rows)
                    {
                        if ((_init["FK_Organization"] != null) && (_init["FK_Organization"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.FK_Organization = ((Guid)(_init["FK_Organization"]));
                        }
                        if ((_init["FK_Bank"] != null) && (_init["FK_Bank"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.FK_Bank = ((Guid)(_init["FK_Bank"]));
                        }
                        if ((_init["BankAccount"] != null) && (_init["BankAccount"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.BankAccount = System.Convert.ToString(_init["BankAccount"]);
                        }
                        if ((_init["BankBranch"] != null) && (_init["BankBranch"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.BankBranch = System.Convert.ToString(_init["BankBranch"]);
                        }
                        if ((_init["ChiefAccountOwner"] != null) && (_init["ChiefAccountOwner"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.ChiefAccountOwner = System.Convert.ToString(_init["ChiefAccountOwner"]);
                        }
                        if ((_init["ChiefAccountant"] != null) && (_init["ChiefAccountant"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.ChiefAccountant = System.Convert.ToString(_init["ChiefAccountant"]);
                        }
                        if ((_init["Inactive"] != null) && (_init["Inactive"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.Inactive = System.Convert.ToBoolean(_init["Inactive"]);
                        }
                        // The break stops after the first row, so the foreach serves only to read
                        // row zero.
                        break;
                    }
                    return _HROrganizationBank;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matched by an arbitrary condition on alias A, or null when none
        /// match. With several matches, the first in result order wins, so an ORDER BY in the
        /// condition decides which row that is.
        /// </summary>
        public HROrganizationBank GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[HROrganizationBank] A {1}", schema, condition), parameters);
                if (_array.Rows.Count > 0)
                {
                    HROrganizationBank _HROrganizationBank = new HROrganizationBank();
                    foreach (DataRow _init in _array.Rows)
                    {
                        if ((_init["FK_Organization"] != null) && (_init["FK_Organization"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.FK_Organization = ((Guid)(_init["FK_Organization"]));
                        }
                        if ((_init["FK_Bank"] != null) && (_init["FK_Bank"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.FK_Bank = ((Guid)(_init["FK_Bank"]));
                        }
                        if ((_init["BankAccount"] != null) && (_init["BankAccount"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.BankAccount = System.Convert.ToString(_init["BankAccount"]);
                        }
                        if ((_init["BankBranch"] != null) && (_init["BankBranch"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.BankBranch = System.Convert.ToString(_init["BankBranch"]);
                        }
                        if ((_init["ChiefAccountOwner"] != null) && (_init["ChiefAccountOwner"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.ChiefAccountOwner = System.Convert.ToString(_init["ChiefAccountOwner"]);
                        }
                        if ((_init["ChiefAccountant"] != null) && (_init["ChiefAccountant"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.ChiefAccountant = System.Convert.ToString(_init["ChiefAccountant"]);
                        }
                        if ((_init["Inactive"] != null) && (_init["Inactive"] != System.DBNull.Value))
                        {
                            _HROrganizationBank.Inactive = System.Convert.ToBoolean(_init["Inactive"]);
                        }
                        break;
                    }
                    return _HROrganizationBank;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like GetObject with a condition, but selects only the listed columns and maps them
        /// with ToObject. Null is returned for an empty result before ToObject is reached.
        /// </summary>
        public HROrganizationBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _array = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[HROrganizationBank] A {2}", schema, columns, condition), parameters);
                if (_array.Rows.Count > 0)
                {
                    return _array.ToObject<HROrganizationBank>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all seven columns from the object, keys included. It returns true whenever
        /// ExecuteNonQuery completes without throwing; any failure surfaces as the rethrown
        /// exception and never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HROrganizationBank _HROrganizationBank)
        {
            try
            {
                _dataContext.ExecuteNonQuery(string.Format(@"INSERT INTO {0}.[HROrganizationBank](FK_Organization, FK_Bank, BankAccount, BankBranch, ChiefAccountOwner, ChiefAccountant, Inactive) VALUES(@FK_Organization, @FK_Bank, @BankAccount, @BankBranch, @ChiefAccountOwner, @ChiefAccountant, @Inactive)", schema), "@FK_Organization", _HROrganizationBank.FK_Organization, "@FK_Bank", _HROrganizationBank.FK_Bank, "@BankAccount", _HROrganizationBank.BankAccount, "@BankBranch", _HROrganizationBank.BankBranch, "@ChiefAccountOwner", _HROrganizationBank.ChiefAccountOwner, "@ChiefAccountant", _HROrganizationBank.ChiefAccountant, "@Inactive", _HROrganizationBank.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row per call, in list order. An exception stops the loop, and rows inserted
        /// before it are not removed by this method. A null list throws NullReferenceException at
        /// the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HROrganizationBank> _HROrganizationBanks)
        {
            foreach (HROrganizationBank _HROrganizationBank in _HROrganizationBanks)
            {
                InsertOnSubmit(schema, _HROrganizationBank);
            }
        }

        /// <summary>
        /// Rewrites the five non-key columns of the row whose FK_Organization and FK_Bank match the
        /// object. The keys appear only in the WHERE clause, so this overload cannot change them.
        /// The int from ExecuteNonQuery is returned as is.
        /// </summary>
        public int Update(string schema, HROrganizationBank _HROrganizationBank)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[HROrganizationBank] SET BankAccount=@BankAccount, BankBranch=@BankBranch, ChiefAccountOwner=@ChiefAccountOwner, ChiefAccountant=@ChiefAccountant, Inactive=@Inactive WHERE FK_Organization=@FK_Organization and FK_Bank=@FK_Bank", schema), "@BankAccount", _HROrganizationBank.BankAccount, "@BankBranch", _HROrganizationBank.BankBranch, "@ChiefAccountOwner", _HROrganizationBank.ChiefAccountOwner, "@ChiefAccountant", _HROrganizationBank.ChiefAccountant, "@Inactive", _HROrganizationBank.Inactive, "@FK_Organization", _HROrganizationBank.FK_Organization, "@FK_Bank", _HROrganizationBank.FK_Bank);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each object in turn and discards the returned ints, so the caller gets no
        /// per-object result.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HROrganizationBank> _HROrganizationBanks)
        {
            foreach (HROrganizationBank _HROrganizationBank in _HROrganizationBanks)
            {
                Update(schema, _HROrganizationBank);
            }
        }

        public int Update(string schema, HROrganizationBank _HROrganizationBank, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[HROrganizationBank] SET FK_Organization=@FK_Organization, FK_Bank=@FK_Bank, BankAccount=@BankAccount, BankBranch=@BankBranch, ChiefAccountOwner=@ChiefAccountOwner, ChiefAccountant=@ChiefAccountant, Inactive=@Inactive {1}", schema, condition), "@FK_Organization", _HROrganizationBank.FK_Organization, "@FK_Bank", _HROrganizationBank.FK_Bank, "@BankAccount", _HROrganizationBank.BankAccount, "@BankBranch", _HROrganizationBank.BankBranch, "@ChiefAccountOwner", _HROrganizationBank.ChiefAccountOwner, "@ChiefAccountant", _HROrganizationBank.ChiefAccountant, "@Inactive", _HROrganizationBank.Inactive);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with the given key pair and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_Organization, Guid FK_Bank)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[HROrganizationBank] WHERE FK_Organization=@FK_Organization and FK_Bank=@FK_Bank", schema), "@FK_Organization", FK_Organization, "@FK_Bank", FK_Bank);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Performs the same delete with the keys taken from the object. Its other fields are not
        /// compared, so a row whose account data differs is still removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, HROrganizationBank _HROrganizationBank)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[HROrganizationBank] WHERE FK_Organization=@FK_Organization and FK_Bank=@FK_Bank", schema), "@FK_Organization", _HROrganizationBank.FK_Organization, "@FK_Bank", _HROrganizationBank.FK_Bank);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name directly, without an alias. An empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[HROrganizationBank] {1}", schema, condition), parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each object by its key pair in list order and discards the ints. An exception
        /// stops the loop without restoring rows already deleted, and a null list throws at the
        /// foreach.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HROrganizationBank> _HROrganizationBanks)
        {
            foreach (HROrganizationBank _HROrganizationBank in _HROrganizationBanks)
            {
                DeleteOnSubmit(schema, _HROrganizationBank);
            }
        }
    }
}
