/*
 * Reads and writes rows of the CRCustomerSocialType table in a schema chosen per call, mapping
 * them to CRCustomerSocialType objects with SocialId, SocialName and Link. Each query is built by
 * formatting the schema into SQL text, and in some methods a caller-supplied column list or
 * trailing clause as well. The text then goes to the injected IDataContext through GetData,
 * GetDataRows or ExecuteNonQuery, with a flat array of alternating parameter names and values. The
 * class holds no state besides that context, so calls need no particular order, and the batch
 * methods just loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Implements ICRcustomersocialtype; an instance sends all its statements through the one data
    /// context given to its constructor.
    /// </summary>
    public class MCRcustomersocialtype : ICRcustomersocialtype
    {
        #region properties
        /// <summary>
        /// Set once in the constructor and used by every method; nothing checks it for null, so a
        /// null context fails at the first query with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        #endregion
        #region constructor
        public MCRcustomersocialtype(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #endregion
        /// <summary>
        /// Returns the raw table with all columns, unmapped. The bare catch rethrows the same
        /// exception, so any failure from the data context reaches the caller unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerSocialType]", schema));
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerSocialType] {1}",schema, condition), parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Maps each row by hand: a column is copied only when it is not DBNull, so a NULL
        /// SocialName or Link leaves that property at its initial value. The row indexer throws if
        /// a column is absent, so the table must keep all three columns. An empty table gives an
        /// empty list, not null.
        /// </summary>
        public List<CRCustomerSocialType> GetListObject(string schema)
        {
            List<CRCustomerSocialType> _CRCustomerSocialTypes = new List<CRCustomerSocialType>();
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerSocialType]",schema));
                CRCustomerSocialType _CRCustomerSocialType;
                foreach (DataRow _DataRow in _Table.Rows)
                {
                    _CRCustomerSocialType = new CRCustomerSocialType();

                    if (_DataRow["SocialId"] != null && _DataRow["SocialId"] != DBNull.Value)
                    {
                        _CRCustomerSocialType.SocialId = Convert.ToInt32(_DataRow["SocialId"]);
                    }

                    if (_DataRow["SocialName"] != null && _DataRow["SocialName"] != DBNull.Value)
                    {
                        _CRCustomerSocialType.SocialName = Convert.ToString(_DataRow["SocialName"]);
                    }

                    if (_DataRow["Link"] != null && _DataRow["Link"] != DBNull.Value)
                    {
                        _CRCustomerSocialType.Link = Convert.ToString(_DataRow["Link"]);
                    }

                    _CRCustomerSocialTypes.Add(_CRCustomerSocialType);
                }
                return _CRCustomerSocialTypes;
            }
            catch { throw; }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A, so the condition
        /// may use A.SocialId or add joins; only A's columns are selected, so joined columns never
        /// reach the mapping.
        /// </summary>
        public List<CRCustomerSocialType> GetListObject(string schema, string condition, params object[] parameters)
        {
            List<CRCustomerSocialType> _CRCustomerSocialTypes = new List<CRCustomerSocialType>();
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT A.* FROM {0}.[CRCustomerSocialType] A {1}",schema, condition), parameters);
                CRCustomerSocialType _CRCustomerSocialType;
                foreach (DataRow _DataRow in _Table.Rows)
                {
                    _CRCustomerSocialType = new CRCustomerSocialType();

                    if (_DataRow["SocialId"] != null && _DataRow["SocialId"] != DBNull.Value)
                    {
                        _CRCustomerSocialType.SocialId = Convert.ToInt32(_DataRow["SocialId"]);
                    }

                    if (_DataRow["SocialName"] != null && _DataRow["SocialName"] != DBNull.Value)
                    {
                        _CRCustomerSocialType.SocialName = Convert.ToString(_DataRow["SocialName"]);
                    }

                    if (_DataRow["Link"] != null && _DataRow["Link"] != DBNull.Value)
                    {
                        _CRCustomerSocialType.Link = Convert.ToString(_DataRow["Link"]);
                    }

                    _CRCustomerSocialTypes.Add(_CRCustomerSocialType);
                }
                return _CRCustomerSocialTypes;
            }
            catch { throw; }
        }
        /// <summary>
        /// Here the caller picks the columns, and the rows are turned into objects by the ToList
        /// extension rather than by the hand-written mapping used above.
        /// </summary>
        public List<CRCustomerSocialType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            List<CRCustomerSocialType> _CRCustomerSocialTypes = new List<CRCustomerSocialType>();
            try
            {
                DataTable _Table;
                // A take of zero or below fetches every matching row through GetData and ignores
                // skip, e.g. take 0, skip 20 still returns all rows. A positive take goes to
                // GetDataRows with skip and take, e.g. take 10, skip 20.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _Table = this._dataContext.GetData(String.Format("SELECT {0} FROM {1}.[CRCustomerSocialType] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    _Table = this._dataContext.GetDataRows(String.Format("SELECT {0} FROM {1}.[CRCustomerSocialType] A {2}", columns, schema, condition), skip, take, parameters);
                }
                return _Table.ToList<CRCustomerSocialType>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Looks up one row by key and returns null when no row matches.
        /// </summary>
        public CRCustomerSocialType GetObject(string schema, int SocialId)
        {
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerSocialType] where SocialId=@SocialId",schema),
                    new object[] { "@SocialId", SocialId});
                if (_Table.Rows.Count > 0)
                {
                    CRCustomerSocialType _CRCustomerSocialType = new CRCustomerSocialType();
                    foreach (DataRow _DataRow in _Table.Rows)
                    {
                        if (_DataRow["SocialId"] != null && _DataRow["SocialId"] != DBNull.Value)
                        {
                            _CRCustomerSocialType.SocialId = Convert.ToInt32(_DataRow["SocialId"]);
                        }

                        if (_DataRow["SocialName"] != null && _DataRow["SocialName"] != DBNull.Value)
                        {
                            _CRCustomerSocialType.SocialName = Convert.ToString(_DataRow["SocialName"]);
                        }

                        if (_DataRow["Link"] != null && _DataRow["Link"] != DBNull.Value)
                        {
                            _CRCustomerSocialType.Link = Convert.ToString(_DataRow["Link"]);
                        }

                        // Stops after the first row, so if several rows share the SocialId only
                        // the first is mapped.
                        break;
                    }
                    return _CRCustomerSocialType;
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first row the clause selects, or null when none does; an ORDER BY in the
        /// condition decides which row comes first.
        /// </summary>
        public CRCustomerSocialType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT A.* FROM {0}.[CRCustomerSocialType] A {1}", schema, condition), parameters);
                if (_Table.Rows.Count > 0)
                {
                    CRCustomerSocialType _CRCustomerSocialType = new CRCustomerSocialType();
                    foreach (DataRow _DataRow in _Table.Rows)
                    {
                        if (_DataRow["SocialId"] != null && _DataRow["SocialId"] != DBNull.Value)
                        {
                            _CRCustomerSocialType.SocialId = Convert.ToInt32(_DataRow["SocialId"]);
                        }

                        if (_DataRow["SocialName"] != null && _DataRow["SocialName"] != DBNull.Value)
                        {
                            _CRCustomerSocialType.SocialName = Convert.ToString(_DataRow["SocialName"]);
                        }

                        if (_DataRow["Link"] != null && _DataRow["Link"] != DBNull.Value)
                        {
                            _CRCustomerSocialType.Link = Convert.ToString(_DataRow["Link"]);
                        }

                        break;
                    }
                    return _CRCustomerSocialType;
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Uses the caller's column list and the ToObject extension; the row count check returns
        /// null for an empty result before ToObject is reached.
        /// </summary>
        public CRCustomerSocialType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT {0} FROM {1}.[CRCustomerSocialType] A {2}", columns, schema, condition), parameters);
                if (_Table.Rows.Count > 0)
                {
                    return _Table.ToObject<CRCustomerSocialType>();
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Writes all three properties, so the SocialId value comes from the object. Returns true
        /// whenever ExecuteNonQuery returns; a failure surfaces as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerSocialType _CRCustomerSocialType)
        {
            try
            {
                this._dataContext.ExecuteNonQuery(String.Format("INSERT INTO {0}.[CRCustomerSocialType](SocialId, SocialName, Link) VALUES(@SocialId, @SocialName, @Link)",schema), 
                    new object[] { "@SocialId", _CRCustomerSocialType.SocialId, "@SocialName", _CRCustomerSocialType.SocialName, "@Link", _CRCustomerSocialType.Link });
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts one item per call in list order; an exception stops the loop at that item, so
        /// the items before it have already been executed and the ones after it are not sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerSocialType> _CRCustomerSocialTypes)
        {
            foreach (CRCustomerSocialType _CRCustomerSocialType in _CRCustomerSocialTypes)
            {
                this.InsertOnSubmit(schema, _CRCustomerSocialType);
            }
        }
        /// <summary>
        /// Finds the row by SocialId and rewrites only SocialName and Link, so the key itself is
        /// never changed by this overload.
        /// </summary>
        public int Update(string schema, CRCustomerSocialType _CRCustomerSocialType)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("UPDATE {0}.[CRCustomerSocialType] SET SocialName=@SocialName, Link=@Link WHERE SocialId=@SocialId", schema), 
                    new object[] { "@SocialName", _CRCustomerSocialType.SocialName, "@Link", _CRCustomerSocialType.Link, "@SocialId", _CRCustomerSocialType.SocialId});
            }
            catch { throw; }
        }
        /// <summary>
        /// Updates each item in turn and drops the returned counts, so the caller cannot tell which
        /// items matched a row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerSocialType> _CRCustomerSocialTypes)
        {
            foreach (CRCustomerSocialType _CRCustomerSocialType in _CRCustomerSocialTypes)
            {
                this.Update(schema, _CRCustomerSocialType);
            }
        }
        /// <summary>
        /// Sets SocialId as well as the other two columns on every row the condition selects; an
        /// empty condition applies the same values to the whole table. Only the three property
        /// values are passed as parameters, so the condition has no parameters of its own to use.
        /// </summary>
        public int Update(string schema, CRCustomerSocialType _CRCustomerSocialType, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("UPDATE {0}.[CRCustomerSocialType] SET SocialId=@SocialId, SocialName=@SocialName, Link=@Link {1}", schema, condition),
                    new object[] { "@SocialId", _CRCustomerSocialType.SocialId, "@SocialName", _CRCustomerSocialType.SocialName, "@Link", _CRCustomerSocialType.Link });
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes by key and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int SocialId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("DELETE FROM {0}.[CRCustomerSocialType] WHERE SocialId=@SocialId",schema), 
                    new object[] { "@SocialId", SocialId});
            }
            catch { throw; }
        }
        /// <summary>
        /// Only the object's SocialId is used; SocialName and Link play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCustomerSocialType _CRCustomerSocialType)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("DELETE FROM {0}.[CRCustomerSocialType] WHERE SocialId=@SocialId",schema), 
                    new object[] { "@SocialId", _CRCustomerSocialType.SocialId});
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes every row the trailing clause selects; with an empty condition the statement has
        /// no WHERE and covers all rows.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("DELETE FROM {0}.[CRCustomerSocialType] {1}",schema, condition), parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes by each item's SocialId in list order; as with InsertAllSubmit, an exception
        /// stops the loop and leaves later items in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerSocialType> _CRCustomerSocialTypes)
        {
            foreach (CRCustomerSocialType _CRCustomerSocialType in _CRCustomerSocialTypes)
            {
                DeleteOnSubmit(schema, _CRCustomerSocialType);
            }
        }
    }
}
