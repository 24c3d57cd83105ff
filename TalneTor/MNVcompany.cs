/*
 * Reads and writes rows of the NVCompany table in a schema chosen on each call, sending every
 * statement through the injected IDataContext. Read methods run a SELECT and then do one of three
 * things: return the DataTable as it is, copy each row's Id, CompanyName, Address and FK_Owner
 * into NVCompany objects by hand, or hand the table to the ToList or ToObject extensions. Write
 * methods build INSERT, UPDATE and DELETE text and pass values as alternating name and value
 * arguments, and the list variants just loop over the single-row methods. Condition strings are
 * appended after the table name, so callers supply their own WHERE or ORDER BY keyword, and the
 * aliased queries let them refer to columns as A.Column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using TalneTor;
namespace TalneTor
{
    /// <summary>
    /// Class data handling logic NVCompany
    /// 
    /// </summary>
    public class MNVcompany : INVcompany
    {
        /// <summary>
        /// Set once by the constructor and used by every query; the class keeps no other state, so
        /// each call stands on its own.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Hàm dựng cho class MNVcompany
        /// </summary>
        public MNVcompany(IDataContext dataContext)
        {
            // The context is stored as given with no check, so a null here only shows up as a
            // NullReferenceException at the first query.
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Create DataTable from NVCompany
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed in front of the bracketed table name, so a schema of "dbo"
                // gives SELECT * FROM dbo.[NVCompany], and every column comes back in the table's
                // own order.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[NVCompany]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the data context's error unchanged and never get an empty table in
                // its place.
                throw;
            }
        }

        /// <summary>
        /// Create DataTable from NVCompany
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name after a single space with no alias, so it
                // must start with its own keyword, for example "WHERE CompanyName=@Name" with
                // parameters "@Name", name.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[NVCompany] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get data to List of Domain
        /// </summary>
        /// <returns>List NVCompany</returns>
        public List<NVCompany> GetListObject(string schema)
        {
            try
            {
                // Runs the same unfiltered query as GetDataTable(schema) and then copies it row by
                // row; an empty table gives an empty list, never null.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[NVCompany]");
                List<NVCompany> Lst_NVCompany = new List<NVCompany>();
                foreach (DataRow dr in dt.Rows)
                {
                    NVCompany _NVCompanyInfo = new NVCompany();
                    // A column is copied only when it holds a value, so a database NULL leaves the
                    // property at NVCompany's default and a NULL cannot be told apart from an
                    // unset value afterwards.
                    if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                    {
                        // Convert.ToString turns any column type into text, so Id ends up as a
                        // string whatever type the column uses.
                        _NVCompanyInfo.Id = System.Convert.ToString(dr["Id"]);
                    }
                    if (dr["CompanyName"] != null && !dr["CompanyName"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.CompanyName = System.Convert.ToString(dr["CompanyName"]);
                    }
                    if (dr["Address"] != null && !dr["Address"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.Address = System.Convert.ToString(dr["Address"]);
                    }
                    if (dr["FK_Owner"] != null && !dr["FK_Owner"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.FK_Owner = System.Convert.ToString(dr["FK_Owner"]);
                    }
                    // Rows keep the order the query returned them in; this method does no sorting
                    // and removes no duplicates.
                    Lst_NVCompany.Add(_NVCompanyInfo);
                }
                return Lst_NVCompany;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get list NVCompany condition
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>List NVCompany</returns>
        public List<NVCompany> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike GetDataTable, this query aliases the table as A, so the condition can use
                // A.Id or join other tables, and A.* still keeps the result to NVCompany's own
                // columns.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[NVCompany] A " + condition, parameters);
                List<NVCompany> Lst_NVCompany = new List<NVCompany>();
                foreach (DataRow dr in dt.Rows)
                {
                    NVCompany _NVCompanyInfo = new NVCompany();
                    if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.Id = System.Convert.ToString(dr["Id"]);
                    }
                    if (dr["CompanyName"] != null && !dr["CompanyName"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.CompanyName = System.Convert.ToString(dr["CompanyName"]);
                    }
                    if (dr["Address"] != null && !dr["Address"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.Address = System.Convert.ToString(dr["Address"]);
                    }
                    if (dr["FK_Owner"] != null && !dr["FK_Owner"].Equals(System.DBNull.Value))
                    {
                        _NVCompanyInfo.FK_Owner = System.Convert.ToString(dr["FK_Owner"]);
                    }
                    Lst_NVCompany.Add(_NVCompanyInfo);
                }
                return Lst_NVCompany;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get list limit object
        /// </summary>
        /// <param name="columns">select * | column1 | column1,column2</param>
        /// <param name="condition">Condition</param>
        /// <param name="take">take 10</param>
        /// <param name="skip">skip 10</param>
        /// <param name="parameters">parameters</param>
        /// <returns>List NVCompany</returns>
        public List<NVCompany> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is used only when take is positive; any take of zero or less runs the
                // plain query and ignores skip. For example, take 10 and skip 20 ask GetDataRows
                // for the ten rows after the first 20, while take 0 and skip 5 return every
                // matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted verbatim, so "*", "A.Id" or "A.Id, A.CompanyName" all
                    // work, and the condition may refer to alias A.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[NVCompany] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, which is the reverse of this method's
                    // own parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[NVCompany] A " + condition, skip, take, parameters);
                }
                // Rows are mapped by the ToList extension rather than by the hand-written column
                // copies used in GetListObject.
                return dt.ToList<NVCompany>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get NVCompany where Id
        /// </summary>
        /// <param name="Id">Id parameter</param>
        /// <returns>NVCompany</returns>
        public NVCompany GetObject(string schema, string Id)
        {
            try
            {
                // The Id is sent as the @Id parameter and is not spliced into the SQL text.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[NVCompany] where Id=@Id", "@Id", Id);
                // When nothing matches, the result is null rather than an empty NVCompany, so
                // callers must check it before use.
                if (dt.Rows.Count > 0)
                {
                    NVCompany _NVCompanyInfo = new NVCompany();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.Id = System.Convert.ToString(dr["Id"]);
                        }
                        if (dr["CompanyName"] != null && !dr["CompanyName"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.CompanyName = System.Convert.ToString(dr["CompanyName"]);
                        }
                        if (dr["Address"] != null && !dr["Address"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.Address = System.Convert.ToString(dr["Address"]);
                        }
                        if (dr["FK_Owner"] != null && !dr["FK_Owner"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.FK_Owner = System.Convert.ToString(dr["FK_Owner"]);
                        }
                        // The break stops after the first row, so when several rows share the Id
                        // only the first one returned is used.
                        break;
                    }
                    return _NVCompanyInfo;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get NVCompany condition
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>NVCompany</returns>
        public NVCompany GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition should select one row; if it matches several, only the first in
                // result order is returned, so an ORDER BY in the condition decides which row that
                // is.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[NVCompany] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    NVCompany _NVCompanyInfo = new NVCompany();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && !dr["Id"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.Id = System.Convert.ToString(dr["Id"]);
                        }
                        if (dr["CompanyName"] != null && !dr["CompanyName"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.CompanyName = System.Convert.ToString(dr["CompanyName"]);
                        }
                        if (dr["Address"] != null && !dr["Address"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.Address = System.Convert.ToString(dr["Address"]);
                        }
                        if (dr["FK_Owner"] != null && !dr["FK_Owner"].Equals(System.DBNull.Value))
                        {
                            _NVCompanyInfo.FK_Owner = System.Convert.ToString(dr["FK_Owner"]);
                        }
                        break;
                    }
                    return _NVCompanyInfo;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// get database table object with condition
        /// </summary>
        /// <param name="columns">select * | column1 | column1,column2</param>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns></returns>
        public NVCompany GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[NVCompany] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // ToObject builds the result from the table, and the columns argument decides
                    // which fields the query supplies to it; when there are no rows, the method
                    // returns null and ToObject is never called.
                    return dt.ToObject<NVCompany>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// NVCompany add
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        /// <returns>bool true false</returns>
        public bool InsertOnSubmit(string schema, NVCompany _NVCompany)
        {
            try
            {
                // The four values are passed as name and value pairs in the same order as the
                // column list, and true is returned only when ExecuteNonQuery completes, because
                // any failure throws instead of returning false.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[NVCompany](Id, CompanyName, Address, FK_Owner) VALUES(@Id, @CompanyName, @Address, @FK_Owner)", "@Id", _NVCompany.Id, "@CompanyName", _NVCompany.CompanyName, "@Address", _NVCompany.Address, "@FK_Owner", _NVCompany.FK_Owner);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// add all List NVCompany
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        public void InsertAllSubmit(string schema, List<NVCompany> _NVCompanys)
        {
            try
            {
                // Each item is inserted by its own call and an empty list does nothing. An
                // exception stops the loop, and this method does not remove the rows already
                // inserted.
                foreach (NVCompany _NVCompany in _NVCompanys)
                {
                    InsertOnSubmit(schema, _NVCompany);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// edit database table object where Id
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        /// <returns>int</returns>
        public int Update(string schema, NVCompany _NVCompany, string Id)
        {
            try
            {
                // SET includes Id, so this overload can change a row's key: the row found by the
                // separately passed old Id receives the Id held in the object. Passing the
                // object's own Id as the third argument leaves the key as it is.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[NVCompany] SET Id=@Id, CompanyName=@CompanyName, Address=@Address, FK_Owner=@FK_Owner WHERE Id=@OldId", "@Id", _NVCompany.Id, "@CompanyName", _NVCompany.CompanyName, "@Address", _NVCompany.Address, "@FK_Owner", _NVCompany.FK_Owner, "@OldId", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// edit database table object where Id in NVCompany
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        /// <returns>int</returns>
        public int Update(string schema, NVCompany _NVCompany)
        {
            try
            {
                // Here Id only finds the row and is never written, so this overload cannot change
                // a key; the int returned by ExecuteNonQuery is passed back unchanged.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[NVCompany] SET CompanyName=@CompanyName, Address=@Address, FK_Owner=@FK_Owner WHERE Id=@Id", "@CompanyName", _NVCompany.CompanyName, "@Address", _NVCompany.Address, "@FK_Owner", _NVCompany.FK_Owner, "@Id", _NVCompany.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// update all List NVCompany
        /// </summary>
        /// <param name="NVCompanys">NVCompany</param>
        public void UpdateAllSubmit(string schema, List<NVCompany> _NVCompanys)
        {
            try
            {
                foreach (NVCompany _NVCompany in _NVCompanys)
                {
                    // Each item goes through the Id-keyed overload, and the returned counts are
                    // discarded, so an item that matches no row goes unnoticed.
                    Update(schema, _NVCompany);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// edit database table NVCompany
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        /// <param name="condition">condition</param>
        /// <returns>int</returns>
        public int UpdateCon(string schema, NVCompany _NVCompany, string condition)
        {
            try
            {
                // Every column, Id included, is set from the object on all rows the condition
                // matches. The condition must carry the WHERE clause, because an empty condition
                // leaves the statement with no filter, so it applies to the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[NVCompany] SET Id=@Id, CompanyName=@CompanyName, Address=@Address, FK_Owner=@FK_Owner " + condition, "@Id", _NVCompany.Id, "@CompanyName", _NVCompany.CompanyName, "@Address", _NVCompany.Address, "@FK_Owner", _NVCompany.FK_Owner);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete database table object where id
        /// </summary>
        /// <param name="Id">Id parameter</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                // Only the Id is sent, and the int returned by ExecuteNonQuery is passed back
                // unchanged.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[NVCompany] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete database table  where Id in NVCompany
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, NVCompany _NVCompany)
        {
            try
            {
                // Only the object's Id picks the row; its other properties are ignored.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[NVCompany] WHERE Id=@Id", "@Id", _NVCompany.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete database table NVCompany
        /// </summary>
        /// <param name="condition">Condition</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>int</returns>
        public int DeleteOnSubmitCon(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition must include WHERE, because an empty condition leaves a DELETE
                // with no filter, which removes every row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[NVCompany] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// delete all List NVCompany
        /// </summary>
        /// <param name="NVCompany">NVCompany</param>
        public void DeleteAllSubmit(string schema, List<NVCompany> _NVCompanys)
        {
            try
            {
                foreach (NVCompany _NVCompany in _NVCompanys)
                {
                    // Items are deleted one at a time by Id; a failure stops the loop, and the
                    // deletions made before it remain.
                    DeleteOnSubmit(schema, _NVCompany);
                }
            }
            catch
            {
                throw;
            }
        }


    }
}
