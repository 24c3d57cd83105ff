/*
 * Reads, writes and deletes rows of the [CRApiProvider] table in a schema the caller names,
 * sending every statement through the IDataContext given to the constructor. Each method builds
 * its SQL by joining the schema into the statement. Where a method takes a condition or a column
 * list, that text is joined in as well. Values are passed after the SQL as name and value pairs.
 * Reads either return a raw DataTable or copy each column into a CRApiProvider by hand, skipping
 * null cells; the Limit variants pass the table to MapperExtensionClass instead. The batch methods
 * loop over the single-row insert, update and delete methods, and the data context is the only
 * state the methods share.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace TalneTor
{
    /// <summary>
    /// Implements ICRapiprovider for CRApiProvider rows; nothing is cached between calls, so each
    /// method issues its own statement through the data context.
    /// </summary>
    public class MCRapiprovider : ICRapiprovider
    {
        /// <summary>
        /// The only state of the class, set once in the constructor and used by every method; it is
        /// never checked for null, so a null passed in shows up as a NullReferenceException on the
        /// first call rather than at construction.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the given data context as is, without checking it, and all methods below share
        /// that one reference.
        /// </summary>
        public MCRapiprovider(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table in the given schema as an untyped DataTable,
        /// with no filtering or mapping; schema is placed into the SQL text as written, so it must
        /// already be a usable schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The statement has no placeholders, so GetData is called with the SQL alone.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRApiProvider]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the data context's own error; every method below ends with the same
                // catch.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A single space separates the table name from condition, so an empty condition
                // gives the same query as the overload above.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRApiProvider] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads every row of the table and builds one CRApiProvider per row by copying the twenty
        /// known columns by name; for any null cell, the property keeps the default value it has on
        /// a new CRApiProvider.
        /// </summary>
        public List<CRApiProvider> GetListObject(string schema)
        {
            try
            {
                // SELECT * is needed because the loop reads every mapped column by name; the
                // DataRow indexer throws ArgumentException if any of those names is missing from
                // the result.
                DataTable table = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRApiProvider]");
                List<CRApiProvider> list = new List<CRApiProvider>();
                // Rows are mapped in the order the query returned them, and no ORDER BY is given,
                // so the list order is whatever the database produced.
                foreach (DataRow row in table.Rows)
                {
                    CRApiProvider p = new CRApiProvider();
                    // A database NULL arrives as DBNull.Value rather than null, and
                    // Convert.ToInt32 on DBNull throws InvalidCastException, so this check leaves
                    // the property unset instead; each column below is guarded the same way.
                    if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric cell type, so a bigint 42 becomes
                        // 42, but a value outside the Int32 range throws OverflowException.
                        p.ProviderId = Convert.ToInt32(row["ProviderId"]);
                    }
                    if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                    {
                        p.ProviderName = Convert.ToString(row["ProviderName"]);
                    }
                    if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                    {
                        p.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                    }
                    if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                    {
                        p.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                    }
                    if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                    {
                        p.AccessToken = Convert.ToString(row["AccessToken"]);
                    }
                    if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                    {
                        p.ClientId = Convert.ToString(row["ClientId"]);
                    }
                    // The column and the property are both spelled ClientSecrect; renaming either
                    // one alone breaks this mapping as well as the insert and update statements
                    // below.
                    if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                    {
                        p.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                    }
                    if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                    {
                        p.GrantType = Convert.ToString(row["GrantType"]);
                    }
                    if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                    {
                        p.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                    }
                    // Date columns go through Convert.ToDateTime, which returns a DateTime cell
                    // unchanged and parses a string cell using the current culture.
                    if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                    {
                        p.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                    }
                    if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                    {
                        p.TokenType = Convert.ToString(row["TokenType"]);
                    }
                    if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                    {
                        p.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                    }
                    if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                    {
                        p.TokenJson = Convert.ToString(row["TokenJson"]);
                    }
                    if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                    {
                        p.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        p.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    // Convert.ToBoolean turns a bit cell into true or false; a numeric cell maps 0
                    // to false and any other value to true.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        p.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                    {
                        // Unlike FK_GroupFilter, this column is read as text, so a numeric cell
                        // such as 3 becomes the string "3".
                        p.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                    }
                    // Every row yields a new object, so the list holds one entry per row and
                    // duplicate ProviderId values are not merged.
                    list.Add(p);
                }
                // An empty table yields an empty list rather than null, so callers can iterate the
                // result without a null check.
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Does the same row-to-object copy as the unfiltered overload, but aliases the table as A
        /// and appends the caller's condition, so the condition can refer to A.column. Selecting
        /// A.* keeps the result to this table's own columns even if the condition adds a JOIN.
        /// </summary>
        public List<CRApiProvider> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // parameters are passed through untouched, so every placeholder used in condition
                // needs a matching name and value pair here.
                DataTable table = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CRApiProvider] A " + condition, parameters);
                List<CRApiProvider> list = new List<CRApiProvider>();
                foreach (DataRow row in table.Rows)
                {
                    CRApiProvider p = new CRApiProvider();
                    if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                    {
                        p.ProviderId = Convert.ToInt32(row["ProviderId"]);
                    }
                    if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                    {
                        p.ProviderName = Convert.ToString(row["ProviderName"]);
                    }
                    if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                    {
                        p.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                    }
                    if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                    {
                        p.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                    }
                    if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                    {
                        p.AccessToken = Convert.ToString(row["AccessToken"]);
                    }
                    if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                    {
                        p.ClientId = Convert.ToString(row["ClientId"]);
                    }
                    if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                    {
                        p.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                    }
                    if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                    {
                        p.GrantType = Convert.ToString(row["GrantType"]);
                    }
                    if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                    {
                        p.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                    }
                    if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                    {
                        p.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                    }
                    if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                    {
                        p.TokenType = Convert.ToString(row["TokenType"]);
                    }
                    if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                    {
                        p.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                    }
                    if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                    {
                        p.TokenJson = Convert.ToString(row["TokenJson"]);
                    }
                    if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                    {
                        p.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        p.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        p.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                    {
                        p.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                    }
                    // As in the overload above, each row becomes its own entry, and no rows gives
                    // an empty list, not null.
                    list.Add(p);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns rows with a caller-chosen column list and optional paging, and leaves the
        /// conversion to MapperExtensionClass.ToList instead of copying columns by hand. columns is
        /// joined in as written, for example "A.ProviderId, A.ProviderName", and condition follows
        /// the alias A.
        /// </summary>
        public List<CRApiProvider> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or below skips paging and ignores skip; for example, take 0
                // with skip 20 still fetches every matching row through GetData.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRApiProvider] A " + condition, parameters);
                }
                else
                {
                    // With a positive take, GetDataRows receives skip before take, which is the
                    // reverse of this method's own parameter order (take, skip); for example, take
                    // 10 and skip 20 are passed as 20 and then 10.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRApiProvider] A " + condition, skip, take, parameters);
                }
                // The table, paged or not, goes straight to MapperExtensionClass.ToList, and its
                // result is returned as is.
                return MapperExtensionClass.ToList<CRApiProvider>(table);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one provider by key and returns null when no row matches; otherwise it maps the
        /// first row returned.
        /// </summary>
        public CRApiProvider GetObject(string schema, int ProviderId)
        {
            try
            {
                // The key is bound as the named parameter @ProviderId rather than joined into the
                // text; only schema is joined in.
                DataTable table = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRApiProvider] where ProviderId=@ProviderId", "@ProviderId", ProviderId);
                // Row count is checked first, so an empty result returns null instead of a new
                // CRApiProvider with default values.
                if (table.Rows.Count > 0)
                {
                    CRApiProvider p = new CRApiProvider();
                    // The loop runs at most once because of the break at its end, so only the
                    // first row is read; if several rows share a ProviderId, the rest are ignored.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                        {
                            p.ProviderId = Convert.ToInt32(row["ProviderId"]);
                        }
                        if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                        {
                            p.ProviderName = Convert.ToString(row["ProviderName"]);
                        }
                        if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                        {
                            p.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                        }
                        if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                        {
                            p.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                        }
                        if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                        {
                            p.AccessToken = Convert.ToString(row["AccessToken"]);
                        }
                        if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                        {
                            p.ClientId = Convert.ToString(row["ClientId"]);
                        }
                        if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                        {
                            p.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                        }
                        if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                        {
                            p.GrantType = Convert.ToString(row["GrantType"]);
                        }
                        if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                        {
                            p.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                        }
                        if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                        {
                            p.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                        }
                        if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                        {
                            p.TokenType = Convert.ToString(row["TokenType"]);
                        }
                        if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                        {
                            p.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                        }
                        if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                        {
                            p.TokenJson = Convert.ToString(row["TokenJson"]);
                        }
                        if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                        {
                            p.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            p.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            p.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                        {
                            p.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                        }
                        // Leaving after the first row keeps p from being overwritten by any later
                        // rows.
                        break;
                    }
                    return p;
                }
                else
                {
                    // Callers must treat null as not found; a missing key raises no exception.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        public CRApiProvider GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Any JOIN in condition still yields only this table's columns because of A.*,
                // which keeps the column reads below valid.
                DataTable table = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CRApiProvider] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    CRApiProvider p = new CRApiProvider();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                        {
                            p.ProviderId = Convert.ToInt32(row["ProviderId"]);
                        }
                        if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value)
                        {
                            p.ProviderName = Convert.ToString(row["ProviderName"]);
                        }
                        if (row["BaseApiLink"] != null && row["BaseApiLink"] != DBNull.Value)
                        {
                            p.BaseApiLink = Convert.ToString(row["BaseApiLink"]);
                        }
                        if (row["AuthorizationCode"] != null && row["AuthorizationCode"] != DBNull.Value)
                        {
                            p.AuthorizationCode = Convert.ToString(row["AuthorizationCode"]);
                        }
                        if (row["AccessToken"] != null && row["AccessToken"] != DBNull.Value)
                        {
                            p.AccessToken = Convert.ToString(row["AccessToken"]);
                        }
                        if (row["ClientId"] != null && row["ClientId"] != DBNull.Value)
                        {
                            p.ClientId = Convert.ToString(row["ClientId"]);
                        }
                        if (row["ClientSecrect"] != null && row["ClientSecrect"] != DBNull.Value)
                        {
                            p.ClientSecrect = Convert.ToString(row["ClientSecrect"]);
                        }
                        if (row["GrantType"] != null && row["GrantType"] != DBNull.Value)
                        {
                            p.GrantType = Convert.ToString(row["GrantType"]);
                        }
                        if (row["TokenCurrentAccess"] != null && row["TokenCurrentAccess"] != DBNull.Value)
                        {
                            p.TokenCurrentAccess = Convert.ToString(row["TokenCurrentAccess"]);
                        }
                        if (row["TokenExpiresTime"] != null && row["TokenExpiresTime"] != DBNull.Value)
                        {
                            p.TokenExpiresTime = Convert.ToDateTime(row["TokenExpiresTime"]);
                        }
                        if (row["TokenType"] != null && row["TokenType"] != DBNull.Value)
                        {
                            p.TokenType = Convert.ToString(row["TokenType"]);
                        }
                        if (row["TokenRefresh"] != null && row["TokenRefresh"] != DBNull.Value)
                        {
                            p.TokenRefresh = Convert.ToString(row["TokenRefresh"]);
                        }
                        if (row["TokenJson"] != null && row["TokenJson"] != DBNull.Value)
                        {
                            p.TokenJson = Convert.ToString(row["TokenJson"]);
                        }
                        if (row["FK_GroupFilter"] != null && row["FK_GroupFilter"] != DBNull.Value)
                        {
                            p.FK_GroupFilter = Convert.ToInt32(row["FK_GroupFilter"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            p.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            p.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            p.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            p.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            p.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["FK_ProviderType"] != null && row["FK_ProviderType"] != DBNull.Value)
                        {
                            p.FK_ProviderType = Convert.ToString(row["FK_ProviderType"]);
                        }
                        // As in the key lookup, only the first matching row reaches p.
                        break;
                    }
                    return p;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads with a caller-chosen column list and returns the result of
        /// MapperExtensionClass.ToObject, or null when nothing matches. Unlike the list variant it
        /// has no paging, so the whole matching result is fetched even though one object is
        /// returned.
        /// </summary>
        public CRApiProvider GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRApiProvider] A " + condition, parameters);
                // The empty check happens here, so ToObject is only called with a table that has
                // at least one row.
                if (table.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<CRApiProvider>(table);
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row with all twenty columns, writing ProviderId from the object, so the
        /// caller must supply the key value.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRApiProvider _CRApiProvider)
        {
            try
            {
                // Date properties pass through _dataContext.ConvertDateString before binding,
                // while every other property is bound as its own value; placeholder names in the
                // SQL and in the pair list must match one to one.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CRApiProvider](ProviderId, ProviderName, BaseApiLink, AuthorizationCode, AccessToken, ClientId, ClientSecrect, GrantType, TokenCurrentAccess, TokenExpiresTime, TokenType, TokenRefresh, TokenJson, FK_GroupFilter, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, FK_ProviderType) VALUES(@ProviderId, @ProviderName, @BaseApiLink, @AuthorizationCode, @AccessToken, @ClientId, @ClientSecrect, @GrantType, @TokenCurrentAccess, @TokenExpiresTime, @TokenType, @TokenRefresh, @TokenJson, @FK_GroupFilter, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @FK_ProviderType)",
                                        "@ProviderId", _CRApiProvider.ProviderId,
                                        "@ProviderName", _CRApiProvider.ProviderName,
                                        "@BaseApiLink", _CRApiProvider.BaseApiLink,
                                        "@AuthorizationCode", _CRApiProvider.AuthorizationCode,
                                        "@AccessToken", _CRApiProvider.AccessToken,
                                        "@ClientId", _CRApiProvider.ClientId,
                                        "@ClientSecrect", _CRApiProvider.ClientSecrect,
                                        "@GrantType", _CRApiProvider.GrantType,
                                        "@TokenCurrentAccess", _CRApiProvider.TokenCurrentAccess,
                                        "@TokenExpiresTime", _dataContext.ConvertDateString(_CRApiProvider.TokenExpiresTime),
                                        "@TokenType", _CRApiProvider.TokenType,
                                        "@TokenRefresh", _CRApiProvider.TokenRefresh,
                                        "@TokenJson", _CRApiProvider.TokenJson,
                                        "@FK_GroupFilter", _CRApiProvider.FK_GroupFilter,
                                        "@CreateUser", _CRApiProvider.CreateUser,
                                        "@CreateDate", _dataContext.ConvertDateString(_CRApiProvider.CreateDate),
                                        "@ModifyUser", _CRApiProvider.ModifyUser,
                                        "@ModifyDate", _dataContext.ConvertDateString(_CRApiProvider.ModifyDate),
                                        "@Inactive", _CRApiProvider.Inactive,
                                        "@FK_ProviderType", _CRApiProvider.FK_ProviderType
                                       );
                // The result of ExecuteNonQuery is discarded, so this method returns true whenever
                // no exception occurs and never returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time in list order, each through its own InsertOnSubmit call.
        /// An exception stops the loop, so earlier items have already been executed and later ones
        /// are not attempted. A null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRApiProvider> _CRApiProviders)
        {
            foreach (var item in _CRApiProviders)
            {
                // The true returned for each item is not collected, so the caller sees only
                // success or an exception.
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Updates every column except ProviderId on the row whose ProviderId matches the object's,
        /// and returns whatever the data context's ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, CRApiProvider _CRApiProvider)
        {
            try
            {
                // ProviderId is bound last and appears only in the WHERE clause, so this overload
                // cannot change a row's key. CreateUser and CreateDate are rewritten too, so the
                // object must carry the stored creation values or they are replaced.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRApiProvider] SET ProviderName=@ProviderName, BaseApiLink=@BaseApiLink, AuthorizationCode=@AuthorizationCode, AccessToken=@AccessToken, ClientId=@ClientId, ClientSecrect=@ClientSecrect, GrantType=@GrantType, TokenCurrentAccess=@TokenCurrentAccess, TokenExpiresTime=@TokenExpiresTime, TokenType=@TokenType, TokenRefresh=@TokenRefresh, TokenJson=@TokenJson, FK_GroupFilter=@FK_GroupFilter, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_ProviderType=@FK_ProviderType WHERE ProviderId=@ProviderId",
                                        "@ProviderName", _CRApiProvider.ProviderName,
                                        "@BaseApiLink", _CRApiProvider.BaseApiLink,
                                        "@AuthorizationCode", _CRApiProvider.AuthorizationCode,
                                        "@AccessToken", _CRApiProvider.AccessToken,
                                        "@ClientId", _CRApiProvider.ClientId,
                                        "@ClientSecrect", _CRApiProvider.ClientSecrect,
                                        "@GrantType", _CRApiProvider.GrantType,
                                        "@TokenCurrentAccess", _CRApiProvider.TokenCurrentAccess,
                                        "@TokenExpiresTime", _dataContext.ConvertDateString(_CRApiProvider.TokenExpiresTime),
                                        "@TokenType", _CRApiProvider.TokenType,
                                        "@TokenRefresh", _CRApiProvider.TokenRefresh,
                                        "@TokenJson", _CRApiProvider.TokenJson,
                                        "@FK_GroupFilter", _CRApiProvider.FK_GroupFilter,
                                        "@CreateUser", _CRApiProvider.CreateUser,
                                        "@CreateDate", _dataContext.ConvertDateString(_CRApiProvider.CreateDate),
                                        "@ModifyUser", _CRApiProvider.ModifyUser,
                                        "@ModifyDate", _dataContext.ConvertDateString(_CRApiProvider.ModifyDate),
                                        "@Inactive", _CRApiProvider.Inactive,
                                        "@FK_ProviderType", _CRApiProvider.FK_ProviderType,
                                        "@ProviderId", _CRApiProvider.ProviderId
                                       );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update for each item in list order and ignores each return value, so
        /// an item whose key matches no row passes without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRApiProvider> _CRApiProviders)
        {
            foreach (var item in _CRApiProviders)
            {
                Update(schema, item);
            }
        }
        public int Update(string schema, CRApiProvider _CRApiProvider, string condition)
        {
            try
            {
                // An empty condition leaves the statement without a WHERE clause, so every row of
                // the table receives the same values, ProviderId included.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRApiProvider] SET ProviderId=@ProviderId, ProviderName=@ProviderName, BaseApiLink=@BaseApiLink, AuthorizationCode=@AuthorizationCode, AccessToken=@AccessToken, ClientId=@ClientId, ClientSecrect=@ClientSecrect, GrantType=@GrantType, TokenCurrentAccess=@TokenCurrentAccess, TokenExpiresTime=@TokenExpiresTime, TokenType=@TokenType, TokenRefresh=@TokenRefresh, TokenJson=@TokenJson, FK_GroupFilter=@FK_GroupFilter, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_ProviderType=@FK_ProviderType " + condition,
                                        "@ProviderId", _CRApiProvider.ProviderId,
                                        "@ProviderName", _CRApiProvider.ProviderName,
                                        "@BaseApiLink", _CRApiProvider.BaseApiLink,
                                        "@AuthorizationCode", _CRApiProvider.AuthorizationCode,
                                        "@AccessToken", _CRApiProvider.AccessToken,
                                        "@ClientId", _CRApiProvider.ClientId,
                                        "@ClientSecrect", _CRApiProvider.ClientSecrect,
                                        "@GrantType", _CRApiProvider.GrantType,
                                        "@TokenCurrentAccess", _CRApiProvider.TokenCurrentAccess,
                                        "@TokenExpiresTime", _dataContext.ConvertDateString(_CRApiProvider.TokenExpiresTime),
                                        "@TokenType", _CRApiProvider.TokenType,
                                        "@TokenRefresh", _CRApiProvider.TokenRefresh,
                                        "@TokenJson", _CRApiProvider.TokenJson,
                                        "@FK_GroupFilter", _CRApiProvider.FK_GroupFilter,
                                        "@CreateUser", _CRApiProvider.CreateUser,
                                        "@CreateDate", _dataContext.ConvertDateString(_CRApiProvider.CreateDate),
                                        "@ModifyUser", _CRApiProvider.ModifyUser,
                                        "@ModifyDate", _dataContext.ConvertDateString(_CRApiProvider.ModifyDate),
                                        "@Inactive", _CRApiProvider.Inactive,
                                        "@FK_ProviderType", _CRApiProvider.FK_ProviderType
                                       );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone and returns the result of ExecuteNonQuery unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, int ProviderId)
        {
            try
            {
                // ProviderId is bound as a parameter, so schema is the only text joined into this
                // statement.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRApiProvider] WHERE ProviderId=@ProviderId",
                                    "@ProviderId", ProviderId
                                   );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only ProviderId is taken from the object, and the other properties play no part in
        /// choosing the row; a null object throws NullReferenceException before the statement runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRApiProvider _CRApiProvider)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRApiProvider] WHERE ProviderId=@ProviderId",
                                    "@ProviderId", _CRApiProvider.ProviderId
                                   );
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
                // An empty condition produces a DELETE with no WHERE clause, which removes every
                // row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRApiProvider] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its ProviderId in list order; a failure stops the loop after the
        /// earlier deletes have run, and return values are not collected.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRApiProvider> _CRApiProviders)
        {
            foreach (var item in _CRApiProviders)
            {
                // This goes through the object overload, so only each item's ProviderId decides
                // what is deleted.
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
