/*
 * Reads and writes rows of the IVInventorySupplier table in a schema the caller names, using an
 * injected IDataContext for all database access. Reads come back in one of three forms: a raw
 * DataTable, a list or single object filled field by field from each DataRow, or a column-limited
 * result converted by the ToList and ToObject extensions. Writes insert, update or delete one
 * object at a time, and each *AllSubmit method simply loops over its single-item counterpart. The
 * context is the only state, and every method rethrows exceptions unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
/// <summary>
/// Every query names its table by joining the caller's schema to ".[IVInventorySupplier]", so
/// schema "dbo" gives dbo.[IVInventorySupplier]; the schema and condition strings are inserted as
/// raw SQL text, while values are passed as separate parameters.
/// </summary>
public class MIVinventorysupplier:IIVinventorysupplier{
	
    /// <summary>
    /// Set once by the constructor and shared by every method; nothing here opens, closes or
    /// disposes it.
    /// </summary>
    private IDataContext _dataContext;

    /// <summary>
    /// The context is stored as given without a null check, so a null context only fails at the
    /// first method call, with a NullReferenceException.
    /// </summary>
    public MIVinventorysupplier(IDataContext dataContext)
    {
        _dataContext = dataContext;
    }//End Constu

    /// <summary>
    /// Returns the whole table, every column and row, as the DataTable that GetData produces, with
    /// no mapping to objects.
    /// </summary>
    public DataTable GetDataTable(string schema)
    {
        try
        {
            return _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVInventorySupplier]");
        }
        catch
        {
            // A bare throw rethrows the original exception with its stack trace intact, so callers
            // see the data context's error exactly as raised; the same try/catch shape wraps every
            // method below and adds no handling of its own.
            throw;
        }
    }

    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        try
        {
            // The parameters array is passed straight through to GetData, and how it is matched to
            // the names in the condition is decided by the data context.
            return _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVInventorySupplier] "+condition, parameters);

        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Loads every row and copies each of the seventeen columns into a new IVInventorySupplier,
    /// returning an empty list when the table has no rows.
    /// </summary>
    public List<IVInventorySupplier> GetListObject(string schema)
    {
        try
        {
            // SELECT * is needed because the loop below reads each column by name; if the table
            // lacked one of them, the DataRow indexer would throw an ArgumentException.
            DataTable Tab = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVInventorySupplier]");
            List<IVInventorySupplier> lstIVInventorySupplier = new List<IVInventorySupplier>();

            // One object is created per row and the list keeps the row order that GetData
            // returned.
            foreach (DataRow dr in Tab.Rows)
            {
                IVInventorySupplier _IVInventorySupplier = new IVInventorySupplier();

                // DBNull marks a database NULL; skipping the assignment leaves the property at
                // whatever value a new IVInventorySupplier already holds, and every column below
                // follows the same rule.
                if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                {
                    // This is an unboxing cast, not a conversion, so the column value must already
                    // be a Guid; a string or binary value would throw InvalidCastException.
                    _IVInventorySupplier.SupplierId = (Guid)dr["SupplierId"];
                }

                if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                {
                    _IVInventorySupplier.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                }

                if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                {
                    _IVInventorySupplier.SupplierName = Convert.ToString(dr["SupplierName"]);
                }

                if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                {
                    _IVInventorySupplier.ContactName = Convert.ToString(dr["ContactName"]);
                }

                if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                {
                    _IVInventorySupplier.Phone = Convert.ToString(dr["Phone"]);
                }

                if (dr["Email"] != null && dr["Email"] != DBNull.Value)
                {
                    _IVInventorySupplier.Email = Convert.ToString(dr["Email"]);
                }

                if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                {
                    _IVInventorySupplier.Address = Convert.ToString(dr["Address"]);
                }

                if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
                {
                    _IVInventorySupplier.TaxCode = Convert.ToString(dr["TaxCode"]);
                }

                if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
                {
                    _IVInventorySupplier.BankAccount = Convert.ToString(dr["BankAccount"]);
                }

                if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
                {
                    _IVInventorySupplier.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
                }

                // Convert.ToBoolean accepts a bool, a nonzero or zero number, or the strings
                // "True" and "False"; a bit column with value 1 gives true.
                if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                {
                    _IVInventorySupplier.Inactive = (Convert.ToBoolean(dr["Inactive"]));
                }

                if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                {
                    _IVInventorySupplier.CreateUser = Convert.ToString(dr["CreateUser"]);
                }

                // Convert.ToDateTime works on an existing DateTime or on a string it can parse;
                // any other stored value throws.
                if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                {
                    _IVInventorySupplier.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                }

                if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                {
                    _IVInventorySupplier.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                }

                if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                {
                    _IVInventorySupplier.ModifyDate = (Convert.ToDateTime(dr["ModifyDate"]));
                }

                if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
                {
                    _IVInventorySupplier.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
                }

                if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
                {
                    _IVInventorySupplier.BankName = Convert.ToString(dr["BankName"]);
                }

                // The object is added after all seventeen checks, so a row whose columns are all
                // NULL still yields an object with unassigned properties.
                lstIVInventorySupplier.Add(_IVInventorySupplier);

            }
            return lstIVInventorySupplier;
        }
        catch
        {
            throw;
        }
    }

    public List<IVInventorySupplier> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            // A.* still returns every IVInventorySupplier column by name; if the condition adds a
            // JOIN, only the aliased table's columns are selected, so the name lookups below keep
            // working.
            DataTable Tab = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[IVInventorySupplier] A "+condition,parameters);
            List<IVInventorySupplier> lstIVInventorySupplier = new List<IVInventorySupplier>();

            foreach (DataRow dr in Tab.Rows)
            {
               IVInventorySupplier _IVInventorySupplier = new IVInventorySupplier();

                if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                {
                    _IVInventorySupplier.SupplierId = (Guid)dr["SupplierId"];
                }

                if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                {
                    _IVInventorySupplier.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                }

                if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                {
                    _IVInventorySupplier.SupplierName = Convert.ToString(dr["SupplierName"]);
                }

                if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                {
                    _IVInventorySupplier.ContactName = Convert.ToString(dr["ContactName"]);
                }

                if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                {
                    _IVInventorySupplier.Phone = Convert.ToString(dr["Phone"]);
                }

                if (dr["Email"] != null && dr["Email"] != DBNull.Value)
                {
                    _IVInventorySupplier.Email = Convert.ToString(dr["Email"]);
                }

                if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                {
                    _IVInventorySupplier.Address = Convert.ToString(dr["Address"]);
                }

                if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
                {
                    _IVInventorySupplier.TaxCode = Convert.ToString(dr["TaxCode"]);
                }

                if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
                {
                    _IVInventorySupplier.BankAccount = Convert.ToString(dr["BankAccount"]);
                }

                if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
                {
                    _IVInventorySupplier.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
                }

                if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                {
                    _IVInventorySupplier.Inactive = (Convert.ToBoolean(dr["Inactive"]));
                }

                if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                {
                    _IVInventorySupplier.CreateUser = Convert.ToString(dr["CreateUser"]);
                }

                if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                {
                    _IVInventorySupplier.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                }

                if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                {
                    _IVInventorySupplier.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                }

                if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                {
                    _IVInventorySupplier.ModifyDate = (Convert.ToDateTime(dr["ModifyDate"]));
                }

                if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
                {
                    _IVInventorySupplier.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
                }

                if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
                {
                    _IVInventorySupplier.BankName = Convert.ToString(dr["BankName"]);
                }

                lstIVInventorySupplier.Add(_IVInventorySupplier);

            }
            return lstIVInventorySupplier;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Unlike the other readers, the caller picks the columns, for example "A.SupplierId,
    /// A.SupplierName", and the result is built by the ToList extension instead of the hand-written
    /// field mapping.
    /// </summary>
    public List<IVInventorySupplier> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
        try
        {
            DataTable Tab;
            // The second test is already covered by the first because take == 0 passes take <= 0,
            // so the branch depends on take alone: take 0 or less fetches all matching rows and
            // ignores skip.
            if (take <= 0 || (take == 0 && skip == 0))
            {
               Tab = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventorySupplier] A " + condition, parameters);
            }
            else
            {
               // Note the argument order of skip before take: take 10 with skip 20 calls
               // GetDataRows(sql, 20, 10, parameters).
               Tab = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInventorySupplier] A " + condition, skip, take, parameters);
            }

            // Which properties are filled depends on the columns requested and on how the ToList
            // extension matches them to IVInventorySupplier.
            return Tab.ToList<IVInventorySupplier>();

        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Looks up one supplier by its key and returns null when no row matches, so callers must check
    /// for null before use.
    /// </summary>
    public IVInventorySupplier GetObject(string schema, Guid SupplierId)
    {
        try
        {
            // The key travels as the named parameter @SupplierId, passed as a name followed by its
            // value.
            DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVInventorySupplier] where SupplierId=@SupplierId", "@SupplierId", SupplierId);
            // An empty result skips object creation entirely and reaches the null return below.
            if (dt.Rows.Count > 0) 
            {
                IVInventorySupplier _IVInventorySupplier = new IVInventorySupplier();

                // The loop reads only the first row because of the break at its end, so if several
                // rows share the key, the first one GetData returns is used.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                    {
                        _IVInventorySupplier.SupplierId = (Guid)dr["SupplierId"];
                    }

                    if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                    {
                        _IVInventorySupplier.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                    }

                    if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                    {
                        _IVInventorySupplier.SupplierName = Convert.ToString(dr["SupplierName"]);
                    }

                    if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                    {
                        _IVInventorySupplier.ContactName = Convert.ToString(dr["ContactName"]);
                    }

                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Phone = Convert.ToString(dr["Phone"]);
                    }

                    if (dr["Email"] != null && dr["Email"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Email = Convert.ToString(dr["Email"]);
                    }

                    if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Address = Convert.ToString(dr["Address"]);
                    }

                    if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
                    {
                        _IVInventorySupplier.TaxCode = Convert.ToString(dr["TaxCode"]);
                    }

                    if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
                    {
                        _IVInventorySupplier.BankAccount = Convert.ToString(dr["BankAccount"]);
                    }

                    if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
                    {
                        _IVInventorySupplier.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Inactive = (Convert.ToBoolean(dr["Inactive"]));
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _IVInventorySupplier.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _IVInventorySupplier.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _IVInventorySupplier.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }

                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _IVInventorySupplier.ModifyDate = (Convert.ToDateTime(dr["ModifyDate"]));
                    }

                    if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
                    {
                        _IVInventorySupplier.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
                    }

                    if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
                    {
                        _IVInventorySupplier.BankName = Convert.ToString(dr["BankName"]);
                    }

                    // Leaving after one row makes the foreach act as "take the first row".
                    break;
                }
                return _IVInventorySupplier;
            }
            // Reached only when the query returned no rows.
            return null;
            
        }
        catch
        {
            throw;
        }
    }
    /// <summary>
    /// Same first-row mapping as the key lookup, but the row is chosen by the caller's condition on
    /// alias A; if the condition matches several rows, only the first in result order is returned,
    /// so adding ORDER BY makes the pick predictable.
    /// </summary>
    public IVInventorySupplier GetObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            // The condition text follows the alias directly, so it must start with WHERE, JOIN,
            // ORDER BY or similar.
            DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[IVInventorySupplier] A " +condition, parameters);
            if (dt.Rows.Count > 0) 
            {
                IVInventorySupplier _IVInventorySupplier = new IVInventorySupplier();

                // Every column must be present in the result because each one is read by name.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                    {
                        _IVInventorySupplier.SupplierId = (Guid)dr["SupplierId"];
                    }

                    if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                    {
                        _IVInventorySupplier.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                    }

                    if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                    {
                        _IVInventorySupplier.SupplierName = Convert.ToString(dr["SupplierName"]);
                    }

                    if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
                    {
                        _IVInventorySupplier.ContactName = Convert.ToString(dr["ContactName"]);
                    }

                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Phone = Convert.ToString(dr["Phone"]);
                    }

                    if (dr["Email"] != null && dr["Email"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Email = Convert.ToString(dr["Email"]);
                    }

                    if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Address = Convert.ToString(dr["Address"]);
                    }

                    if (dr["TaxCode"] != null && dr["TaxCode"] != DBNull.Value)
                    {
                        _IVInventorySupplier.TaxCode = Convert.ToString(dr["TaxCode"]);
                    }

                    if (dr["BankAccount"] != null && dr["BankAccount"] != DBNull.Value)
                    {
                        _IVInventorySupplier.BankAccount = Convert.ToString(dr["BankAccount"]);
                    }

                    if (dr["PaymentTerms"] != null && dr["PaymentTerms"] != DBNull.Value)
                    {
                        _IVInventorySupplier.PaymentTerms = Convert.ToString(dr["PaymentTerms"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _IVInventorySupplier.Inactive = (Convert.ToBoolean(dr["Inactive"]));
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _IVInventorySupplier.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _IVInventorySupplier.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _IVInventorySupplier.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }

                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _IVInventorySupplier.ModifyDate = (Convert.ToDateTime(dr["ModifyDate"]));
                    }

                    if (dr["IsDefault"] != null && dr["IsDefault"] != DBNull.Value)
                    {
                        _IVInventorySupplier.IsDefault = Convert.ToBoolean(dr["IsDefault"]);
                    }

                    if (dr["BankName"] != null && dr["BankName"] != DBNull.Value)
                    {
                        _IVInventorySupplier.BankName = Convert.ToString(dr["BankName"]);
                    }

                    break;
                }
                return _IVInventorySupplier;
            }
            return null;
            
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Returns one object built from only the requested columns, or null when nothing matches.
    /// </summary>
    public IVInventorySupplier GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
        try
        {
            // The columns string is placed between SELECT and FROM as written, so column names
            // should use the alias A when the condition joins other tables.
            DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[IVInventorySupplier] A " + condition, parameters);
            if (dt.Rows.Count > 0)
            {
                // Which row the ToObject extension reads when several come back is decided by that
                // extension.
                return dt.ToObject<IVInventorySupplier>();
            }

            return null;

        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Writes all seventeen columns, including SupplierId, so the caller must assign the key before
    /// calling; a duplicate key fails in the database and the exception propagates.
    /// </summary>
    public bool InsertOnSubmit(string schema, IVInventorySupplier _IVInventorySupplier)
    {
        try
        {
            // Each value follows its parameter name in the argument list, and the order of names
            // need not match the column list, because values are bound by name.
            _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[IVInventorySupplier](SupplierId, SupplierCode, SupplierName, ContactName, Phone, Email, Address, TaxCode, BankAccount, PaymentTerms, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, IsDefault, BankName) VALUES(@SupplierId, @SupplierCode, @SupplierName, @ContactName, @Phone, @Email, @Address, @TaxCode, @BankAccount, @PaymentTerms, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @IsDefault, @BankName)" 
            , "@SupplierId",_IVInventorySupplier.SupplierId
            , "@SupplierCode",_IVInventorySupplier.SupplierCode
            , "@SupplierName",_IVInventorySupplier.SupplierName
            , "@ContactName",_IVInventorySupplier.ContactName
            , "@Phone",_IVInventorySupplier.Phone
            , "@Email",_IVInventorySupplier.Email
            , "@Address",_IVInventorySupplier.Address
            , "@TaxCode",_IVInventorySupplier.TaxCode
            , "@BankAccount",_IVInventorySupplier.BankAccount
            , "@PaymentTerms",_IVInventorySupplier.PaymentTerms
            , "@Inactive",_IVInventorySupplier.Inactive
            , "@CreateUser",_IVInventorySupplier.CreateUser
            , "@CreateDate",_dataContext.ConvertDateString(_IVInventorySupplier.CreateDate)
            , "@ModifyUser",_IVInventorySupplier.ModifyUser
            , "@ModifyDate",_dataContext.ConvertDateString(_IVInventorySupplier.ModifyDate)
            , "@IsDefault",_IVInventorySupplier.IsDefault
            , "@BankName",_IVInventorySupplier.BankName);

            // true is returned whenever ExecuteNonQuery does not throw; its own return value is
            // ignored, so failures reach the caller only as exceptions.
            return true;

        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Inserts items one at a time in list order; an empty list does nothing, and a null list
    /// throws when the foreach starts.
    /// </summary>
    public void InsertAllSubmit(string schema, List<IVInventorySupplier> _IVInventorySuppliers)
    {
        try
        {
            // The first exception ends the loop, so items after the failing one are never sent,
            // while statements already issued for earlier items were executed.
            foreach(IVInventorySupplier _IVInventorySupplier in _IVInventorySuppliers)
                {
                InsertOnSubmit(schema, _IVInventorySupplier);
            }
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Overwrites every non-key column of the row whose SupplierId matches the object's, including
    /// CreateUser and CreateDate, so a partly filled object will write its unset values too.
    /// </summary>
    public int Update(string schema, IVInventorySupplier _IVInventorySupplier)
    {
        try
        {
            // SupplierId appears only in the WHERE clause, so this overload cannot change a row's
            // key; an unknown key updates nothing and raises no error here.
            int oReturn = _dataContext.ExecuteNonQuery(@" UPDATE " + schema + ".[IVInventorySupplier] SET SupplierCode=@SupplierCode, SupplierName=@SupplierName, ContactName=@ContactName, Phone=@Phone, Email=@Email, Address=@Address, TaxCode=@TaxCode, BankAccount=@BankAccount, PaymentTerms=@PaymentTerms, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, IsDefault=@IsDefault, BankName=@BankName WHERE SupplierId=@SupplierId"
            , "@SupplierCode",_IVInventorySupplier.SupplierCode
            , "@SupplierName",_IVInventorySupplier.SupplierName
            , "@ContactName",_IVInventorySupplier.ContactName
            , "@Phone",_IVInventorySupplier.Phone
            , "@Email",_IVInventorySupplier.Email
            , "@Address",_IVInventorySupplier.Address
            , "@TaxCode",_IVInventorySupplier.TaxCode
            , "@BankAccount",_IVInventorySupplier.BankAccount
            , "@PaymentTerms",_IVInventorySupplier.PaymentTerms
            , "@Inactive",_IVInventorySupplier.Inactive
            , "@CreateUser",_IVInventorySupplier.CreateUser
            , "@CreateDate",_dataContext.ConvertDateString(_IVInventorySupplier.CreateDate)
            , "@ModifyUser",_IVInventorySupplier.ModifyUser
            , "@ModifyDate",_dataContext.ConvertDateString(_IVInventorySupplier.ModifyDate)
            , "@IsDefault",_IVInventorySupplier.IsDefault
            , "@BankName",_IVInventorySupplier.BankName
            , "@SupplierId", _IVInventorySupplier.SupplierId);
            // This is the int that ExecuteNonQuery reports; callers can compare it with zero to
            // find out whether a matching row existed.
            return oReturn;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Calls the key-based Update for each item in list order; the counts it returns are discarded,
    /// so a missing row goes unnoticed here.
    /// </summary>
    public void UpdateAllSubmit(string schema, List<IVInventorySupplier> _IVInventorySuppliers)
    {
        try
        {
            foreach(IVInventorySupplier _IVInventorySupplier in _IVInventorySuppliers)
            {
                // An exception from one item stops the loop and propagates, and later items are
                // not updated.
                Update(schema, _IVInventorySupplier);
            }
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Unlike the key-based overload, SupplierId is in the SET list, so this one can overwrite
    /// keys; the caller's condition chooses the rows.
    /// </summary>
    public int Update(string schema, IVInventorySupplier _IVInventorySupplier,string condition)
    {
        try
        {
            // The condition is appended after BankName with a space, so it must begin with WHERE;
            // an empty condition leaves an UPDATE with no WHERE, which sets every row in the
            // table, keys included, to this object's values.
            int oReturn = _dataContext.ExecuteNonQuery(@" UPDATE " + schema + ".[IVInventorySupplier] SET SupplierId=@SupplierId, SupplierCode=@SupplierCode, SupplierName=@SupplierName, ContactName=@ContactName, Phone=@Phone, Email=@Email, Address=@Address, TaxCode=@TaxCode, BankAccount=@BankAccount, PaymentTerms=@PaymentTerms, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, IsDefault=@IsDefault, BankName=@BankName "+condition+""
            , "@SupplierId",_IVInventorySupplier.SupplierId
            , "@SupplierCode",_IVInventorySupplier.SupplierCode
            , "@SupplierName",_IVInventorySupplier.SupplierName
            , "@ContactName",_IVInventorySupplier.ContactName
            , "@Phone",_IVInventorySupplier.Phone
            , "@Email",_IVInventorySupplier.Email
            , "@Address",_IVInventorySupplier.Address
            , "@TaxCode",_IVInventorySupplier.TaxCode
            , "@BankAccount",_IVInventorySupplier.BankAccount
            , "@PaymentTerms",_IVInventorySupplier.PaymentTerms
            , "@Inactive",_IVInventorySupplier.Inactive
            , "@CreateUser",_IVInventorySupplier.CreateUser
            , "@CreateDate",_dataContext.ConvertDateString(_IVInventorySupplier.CreateDate)
            , "@ModifyUser",_IVInventorySupplier.ModifyUser
            , "@ModifyDate",_dataContext.ConvertDateString(_IVInventorySupplier.ModifyDate)
            , "@IsDefault",_IVInventorySupplier.IsDefault
            , "@BankName",_IVInventorySupplier.BankName);
            // No extra parameters are accepted, so the condition can only use literals or the @
            // names bound below, such as @SupplierCode.
            return oReturn;
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// Deletes by key; an unknown key simply deletes nothing.
    /// </summary>
    public int DeleteOnSubmit(string schema, Guid SupplierId)
    {
        try
        {
            // Returns the int from ExecuteNonQuery unchanged, so callers can check it against
            // zero.
            return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[IVInventorySupplier] WHERE SupplierId=@SupplierId", "@SupplierId", SupplierId);
        }
        catch
        {
            throw;
        }
        
    }

    /// <summary>
    /// Only the object's SupplierId is used; none of its other fields affect which row is removed.
    /// </summary>
    public int DeleteOnSubmit(string schema, IVInventorySupplier _IVInventorySupplier)
    {
        try
        {
            return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[IVInventorySupplier] WHERE SupplierId=@SupplierId", "@SupplierId", _IVInventorySupplier.SupplierId);
        }
        catch
        {
            throw;
        }
        
    }
    /// <summary>
    /// The condition follows the table name with no alias, so it must start with WHERE and cannot
    /// use "A." names; an empty condition leaves DELETE FROM with no WHERE, which removes every row
    /// in the table.
    /// </summary>
    public int DeleteOnSubmit(string schema, string condition, params object[] parameters)                                                                   
    {                                                                                                                                                        
        try                                                                                                                                                  
        {                                                                                                                                                    
            // Condition values are passed through parameters instead of being built into the
            // string, for example "WHERE SupplierCode=@p0" with one value.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventorySupplier] " + condition, parameters);                               
        }                                                                                                                                                    
        catch                                                                                                                                                
        {                                                                                                                                                    
            throw;                                                                                                                                           
        }                                                                                                                                                    
    }                                                                                                                                                        

    /// <summary>
    /// Deletes each item by its SupplierId in list order, ignoring the returned counts, so objects
    /// that match no row are skipped silently.
    /// </summary>
    public void DeleteAllSubmit(string schema, List<IVInventorySupplier> _IVInventorySuppliers)
    {
        try
        {
            foreach(IVInventorySupplier _IVInventorySupplier in _IVInventorySuppliers)
            {
                // The first exception stops the loop, leaving later items in place while earlier
                // deletes were already executed.
                DeleteOnSubmit(schema,_IVInventorySupplier);
            }
        }
        catch
        {
            throw;
        }
    }
}
}
