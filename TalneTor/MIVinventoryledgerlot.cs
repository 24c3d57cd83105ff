/*
 * Maps rows of the [IVInventoryLedgerLot] table, in a schema the caller names, to and from
 * IVInventoryLedgerLot objects through the one IDataContext received by the constructor. Read
 * methods build SELECT text from the schema, an optional column list and a caller-written clause.
 * They hand that text and its parameters to GetData or GetDataRows, then return the DataTable,
 * copy each column into new objects by hand, or leave mapping to the ToList/ToObject extensions.
 * Write methods send INSERT, UPDATE and DELETE text through ExecuteNonQuery, converting date
 * fields with ConvertDateString first. The list variants call the single-item methods one at a
 * time, and exceptions from the data context reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Class manipulation with table [IVInventoryLedgerLot]
    /// </summary>
    public class MIVinventoryledgerlot : IIVinventoryledgerlot
    {
        /// <summary>
        /// Every query and command in this class goes through this one context, so connection and
        /// transaction handling are whatever that object provides; it is assigned only in the
        /// constructor.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Constructor of class
        /// </summary>
        /// <param name="dataContext">Connection object database</param>
        public MIVinventoryledgerlot(IDataContext dataContext)
        {
            // The argument is stored without a null check, so a null context only fails later,
            // with a NullReferenceException on the first method call.
            _dataContext = dataContext;
        }

        /// <summary>
        /// Get all data from table [IVInventoryLedgerLot]
        /// </summary>
        /// <param name="schema">Database schema</param>
        /// <returns>Returns DataTable contains all data in table</returns>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is joined in front of the bracketed table name as plain text; for
                // example, schema "dbo" produces "SELECT * FROM dbo.[IVInventoryLedgerLot]". An
                // empty schema leaves a leading dot in the statement.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryLedgerLot]");
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the data context's exception as it was raised; every method below
                // ends with the same catch.
                throw;
            }
        }

        /// <summary>
        /// Get data from table [IVInventoryLedgerLot] by condition query
        /// </summary>
        /// <param name="schema">Database schema</param>
        /// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <param name="parameters">List parameters of condition query</param>
        /// <returns>Returns DataTable contains searching results</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the list and object overloads, this query gives the table no alias A, so
                // a condition written with A.column fails here. The condition is appended after
                // one space exactly as passed, so it must carry its own keyword such as WHERE or
                // ORDER BY, and its placeholders must be matched by the parameters.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryLedgerLot] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get all data from table [IVInventoryLedgerLot]
        /// </summary>
        /// <param name="schema">Database schema</param>
        /// <returns>Returns list of object contains all data in table</returns>
        public List<IVInventoryLedgerLot> GetListObject(string schema)
        {
            try
            {
                // Runs the same query as the first GetDataTable overload and then turns each row
                // into an object by hand.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryLedgerLot]");
                List<IVInventoryLedgerLot> result = new List<IVInventoryLedgerLot>();

                // An empty table gives an empty list, not null, because the list is created before
                // the loop.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row gets a fresh object; a column that is skipped below keeps the value
                    // a new IVInventoryLedgerLot starts with.
                    IVInventoryLedgerLot item = new IVInventoryLedgerLot();
					// DBNull columns are skipped rather than converted, because the casts and
					// Convert calls below would throw or give a wrong value on DBNull. Reading a
					// column the result does not contain throws from the DataRow indexer, so the
					// query must return all sixteen columns named in this loop.
					if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
					{
						// The (Guid) cast unboxes, so the column must hold a Guid exactly; any
						// other stored type raises InvalidCastException instead of being converted
						// as the Convert calls do.
						item.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
					}

					if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
					{
						item.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
					}

					if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
					{
						item.FK_StockId = (Guid)dr["FK_StockId"];
					}

					if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
					{
						// Convert.ToString turns any stored value into its string form, so a
						// non-text column here still succeeds.
						item.LotNo = Convert.ToString(dr["LotNo"]);
					}

					if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
					{
						// Convert.ToDateTime accepts a stored DateTime or a string it can parse;
						// other types throw.
						item.LotDate = Convert.ToDateTime(dr["LotDate"]);
					}

					if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
					{
						item.RefId = (Guid)dr["RefId"];
					}

					if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
					{
						item.RefDetailID = (Guid)dr["RefDetailID"];
					}

					if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
					{
						item.RefNo = Convert.ToString(dr["RefNo"]);
					}

					if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
					{
						// Convert.ToDecimal widens other numeric types, so a stored integer 5
						// becomes 5m; the same holds for the other quantity columns.
						item.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
					}

					if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
					{
						item.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
					}

					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}

					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}

					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(dr["CreateUser"]);
					}

					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}

					if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
					{
						item.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
					}

					if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
					{
						item.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
					}

                    // A row is added even when every column was DBNull, so the list always has one
                    // item per returned row.
                    result.Add(item);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get data from table  [IVInventoryLedgerLot]
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <param name="parameters">List parameters of condition query</param>
        /// <returns>Returns list of object contains searching results</returns>
        public List<IVInventoryLedgerLot> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				// Here the table is aliased A, so the condition may qualify columns as A.LotNo and
				// may add joins. Only A.* is selected, so columns from joined tables never reach
				// the mapping below.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInventoryLedgerLot] A " + condition, parameters);
                List<IVInventoryLedgerLot> result = new List<IVInventoryLedgerLot>();

                foreach (DataRow dr in dt.Rows)
                {
                    IVInventoryLedgerLot item = new IVInventoryLedgerLot();
					// This is the same per-column mapping as the unconditioned overload above and
					// the two GetObject methods; a change to how one column is read has to be
					// repeated in all four places.
					if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
					{
						item.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
					}

					if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
					{
						item.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
					}

					if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
					{
						item.FK_StockId = (Guid)dr["FK_StockId"];
					}

					if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
					{
						item.LotNo = Convert.ToString(dr["LotNo"]);
					}

					if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
					{
						item.LotDate = Convert.ToDateTime(dr["LotDate"]);
					}

					if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
					{
						item.RefId = (Guid)dr["RefId"];
					}

					if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
					{
						item.RefDetailID = (Guid)dr["RefDetailID"];
					}

					if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
					{
						item.RefNo = Convert.ToString(dr["RefNo"]);
					}

					if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
					{
						item.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
					}

					if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
					{
						item.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
					}

					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}

					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}

					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(dr["CreateUser"]);
					}

					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}

					if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
					{
						item.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
					}

					if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
					{
						item.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
					}

                    result.Add(item);
                }

                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get a limit of data from table [IVInventoryLedgerLot]
        /// </summary>
        /// <param name="schema">Database schema</param>
        /// <param name="columns">List columns to query</param>
        /// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <param name="take">Number records to take</param>
        /// <param name="skip">Number records to skip</param>
        /// <param name="parameters">List parameters of condition query</param>
        /// <returns>Returns list of object contains searching results</returns>
        public List<IVInventoryLedgerLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Both branches assign dt, and the result is mapped by the extension at the end
                // instead of by the hand-written loops used above.
                DataTable dt;

                // When take is zero or negative, skip is ignored and every matching row is
                // fetched. For example, take 0 and skip 20 returns all rows. The second test adds
                // no case beyond the first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
					// Columns are inserted verbatim before FROM and the table is aliased A, so a
					// list such as "A.LotNo, A.RefNo" or "*" is valid.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryLedgerLot] A " + condition, parameters);
                }
                else
                {
					// GetDataRows receives skip before take. For example, take 10 and skip 20
					// passes 20 and then 10, asking for the rows after the first twenty, at most
					// ten of them. How the window is applied and ordered is left to the data
					// context and the condition.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInventoryLedgerLot] A " + condition, skip, take, parameters);
				}

                // No per-column code runs here, so unlike GetListObject this method does not
                // itself require all sixteen columns in the result; what happens to properties
                // with no matching column is up to ToList.
                return dt.ToList<IVInventoryLedgerLot>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get object from table
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="InventoryLedgerLotId">[uniqueidentifier]</param>
        /// <returns>Returns IVInventoryLedgerLot object</returns>
        public IVInventoryLedgerLot GetObject(string schema, Guid InventoryLedgerLotId)
        {
            try
            {
                // The parameters follow the name-then-value pattern used throughout this class:
                // "@InventoryLedgerLotId" binds to the Guid passed in.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInventoryLedgerLot] where InventoryLedgerLotId=@InventoryLedgerLotId"
				, "@InventoryLedgerLotId", InventoryLedgerLotId);
                // With no matching row the method skips the mapping and returns null, so callers
                // must check for null before use.
                if (dt.Rows.Count > 0)
                {
                    IVInventoryLedgerLot result = new IVInventoryLedgerLot();

                    // The loop body ends in break, so only the first row is mapped; if several
                    // rows ever share this id, the rest are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
						if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
						{
							result.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
						}

						if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
						{
							result.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
						}

						if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
						{
							result.FK_StockId = (Guid)dr["FK_StockId"];
						}

						if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
						{
							result.LotNo = Convert.ToString(dr["LotNo"]);
						}

						if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
						{
							result.LotDate = Convert.ToDateTime(dr["LotDate"]);
						}

						if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
						{
							result.RefId = (Guid)dr["RefId"];
						}

						if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
						{
							result.RefDetailID = (Guid)dr["RefDetailID"];
						}

						if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
						{
							result.RefNo = Convert.ToString(dr["RefNo"]);
						}

						if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
						{
							result.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
						}

						if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
						{
							result.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
						}

						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							result.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}

						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							result.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}

						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							result.CreateUser = Convert.ToString(dr["CreateUser"]);
						}

						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							result.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}

						if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
						{
							result.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
						}

						if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
						{
							result.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
						}

                        // Leaving after the first row makes the foreach act as a read of Rows[0].
                        break;
                    }

                    return result;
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
        /// Get object by condition query
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <param name="parameters">List parameters of condition query</param>
        /// <returns>Returns IVInventoryLedgerLot object</returns>
        public IVInventoryLedgerLot GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
				// The condition may match many rows, but only the first one returned is used.
				// Without an ORDER BY in the condition, the database decides which row comes
				// first.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInventoryLedgerLot] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVInventoryLedgerLot result = new IVInventoryLedgerLot();

                    // This mapping requires every one of the sixteen columns, so a condition may
                    // join other tables but the select stays A.*.
                    foreach (DataRow dr in dt.Rows)
                    {
						if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
						{
							result.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
						}

						if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
						{
							result.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
						}

						if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
						{
							result.FK_StockId = (Guid)dr["FK_StockId"];
						}

						if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
						{
							result.LotNo = Convert.ToString(dr["LotNo"]);
						}

						if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
						{
							result.LotDate = Convert.ToDateTime(dr["LotDate"]);
						}

						if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
						{
							result.RefId = (Guid)dr["RefId"];
						}

						if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
						{
							result.RefDetailID = (Guid)dr["RefDetailID"];
						}

						if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
						{
							result.RefNo = Convert.ToString(dr["RefNo"]);
						}

						if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
						{
							result.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
						}

						if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
						{
							result.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
						}

						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							result.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}

						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							result.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}

						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							result.CreateUser = Convert.ToString(dr["CreateUser"]);
						}

						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							result.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}

						if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
						{
							result.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
						}

						if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
						{
							result.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
						}

                        break;
                    }

                    return result;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get object from table
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="columns">List columns to query</param>
		/// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <param name="parameters">List parameters of condition query</param>
        /// <returns>Returns IVInventoryLedgerLot object</returns>
        public IVInventoryLedgerLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Same text building as GetListObjectLimit, but always through GetData with no
                // paging, so every matching row is fetched even though at most one object is
                // returned.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryLedgerLot] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The row count is checked first so that an empty result gives null here
                    // instead of being passed to ToObject.
                    return dt.ToObject<IVInventoryLedgerLot>();
                }

                // Null is the only signal that nothing matched; no exception is raised for an
                // empty result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Insert object into database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLot">IVInventoryLedgerLot object</param>
        /// <returns>Returns boolean</returns>
        public bool InsertOnSubmit(string schema, IVInventoryLedgerLot _IVInventoryLedgerLot)
        {
			try
			{
				// All sixteen columns are listed, including the key, so the InventoryLedgerLotId
				// stored is the one already set on the object, not one made by the database. The
				// three date fields are passed through ConvertDateString, and every other value is
				// bound as the raw property value.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + @".[IVInventoryLedgerLot](InventoryLedgerLotId, FK_InventoryItemId, FK_StockId, LotNo, LotDate, RefId, RefDetailID, RefNo, InwardQuantity, OutwardQuantity, CreateDate, ModifyDate, CreateUser, ModifyUser, BeforeQuantity, AfterQuantity) VALUES(@InventoryLedgerLotId, @FK_InventoryItemId, @FK_StockId, @LotNo, @LotDate, @RefId, @RefDetailID, @RefNo, @InwardQuantity, @OutwardQuantity, @CreateDate, @ModifyDate, @CreateUser, @ModifyUser, @BeforeQuantity, @AfterQuantity)"
				, "@InventoryLedgerLotId", _IVInventoryLedgerLot.InventoryLedgerLotId
				, "@FK_InventoryItemId", _IVInventoryLedgerLot.FK_InventoryItemId
				, "@FK_StockId", _IVInventoryLedgerLot.FK_StockId
				, "@LotNo", _IVInventoryLedgerLot.LotNo
				, "@LotDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.LotDate)
				, "@RefId", _IVInventoryLedgerLot.RefId
				, "@RefDetailID", _IVInventoryLedgerLot.RefDetailID
				, "@RefNo", _IVInventoryLedgerLot.RefNo
				, "@InwardQuantity", _IVInventoryLedgerLot.InwardQuantity
				, "@OutwardQuantity", _IVInventoryLedgerLot.OutwardQuantity
				, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.CreateDate)
				, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.ModifyDate)
				, "@CreateUser", _IVInventoryLedgerLot.CreateUser
				, "@ModifyUser", _IVInventoryLedgerLot.ModifyUser
				, "@BeforeQuantity", _IVInventoryLedgerLot.BeforeQuantity
				, "@AfterQuantity", _IVInventoryLedgerLot.AfterQuantity);

                // True is the only value this method returns; any failure surfaces as an exception
                // from ExecuteNonQuery.
                return true;
			}
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Insert list of objects into database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLots">List of IVInventoryLedgerLot objects</param>
        public void InsertAllSubmit(string schema, List<IVInventoryLedgerLot> _IVInventoryLedgerLots)
        {
            // Items are inserted one per call, in list order. An exception from one item ends the
            // loop, so later items are not inserted, and this method does not remove the ones
            // already written. A null list throws before any insert.
            foreach (var item in _IVInventoryLedgerLots)
            {
                // The boolean result of each insert is not checked, since a failure would already
                // have thrown.
                InsertOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Update object in database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLot">IVInventoryLedgerLot object</param>
        /// <returns>Returns number of affected records</returns>
        public int Update(string schema, IVInventoryLedgerLot _IVInventoryLedgerLot)
        {
            try
            {
				// The SET list leaves out InventoryLedgerLotId and the WHERE clause matches on it,
				// so the key picks the row and is never changed. The return value is the
				// affected-row count, 0 when no row has that id. The key parameter is listed last,
				// but binding is by name, so the order of the pairs does not matter for the SQL.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + @".[IVInventoryLedgerLot] SET FK_InventoryItemId=@FK_InventoryItemId, FK_StockId=@FK_StockId, LotNo=@LotNo, LotDate=@LotDate, RefId=@RefId, RefDetailID=@RefDetailID, RefNo=@RefNo, InwardQuantity=@InwardQuantity, OutwardQuantity=@OutwardQuantity, CreateDate=@CreateDate, ModifyDate=@ModifyDate, CreateUser=@CreateUser, ModifyUser=@ModifyUser, BeforeQuantity=@BeforeQuantity, AfterQuantity=@AfterQuantity WHERE InventoryLedgerLotId=@InventoryLedgerLotId"
				, "@FK_InventoryItemId", _IVInventoryLedgerLot.FK_InventoryItemId
				, "@FK_StockId", _IVInventoryLedgerLot.FK_StockId
				, "@LotNo", _IVInventoryLedgerLot.LotNo
				, "@LotDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.LotDate)
				, "@RefId", _IVInventoryLedgerLot.RefId
				, "@RefDetailID", _IVInventoryLedgerLot.RefDetailID
				, "@RefNo", _IVInventoryLedgerLot.RefNo
				, "@InwardQuantity", _IVInventoryLedgerLot.InwardQuantity
				, "@OutwardQuantity", _IVInventoryLedgerLot.OutwardQuantity
				, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.CreateDate)
				, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.ModifyDate)
				, "@CreateUser", _IVInventoryLedgerLot.CreateUser
				, "@ModifyUser", _IVInventoryLedgerLot.ModifyUser
				, "@BeforeQuantity", _IVInventoryLedgerLot.BeforeQuantity
				, "@AfterQuantity", _IVInventoryLedgerLot.AfterQuantity
				, "@InventoryLedgerLotId", _IVInventoryLedgerLot.InventoryLedgerLotId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update list of objects in database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLots">List of IVInventoryLedgerLot objects</param>
        public void UpdateAllSubmit(string schema, List<IVInventoryLedgerLot> _IVInventoryLedgerLots)
        {
            // The affected-row count of each update is discarded, so an item whose id matches no
            // row passes silently; an exception stops the loop with earlier updates already
            // applied.
            foreach (var item in _IVInventoryLedgerLots)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// Update object in database by condition
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLot">IVInventoryLedgerLot object</param>
        /// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <returns>Returns number of affected records</returns>
        public int Update(string schema, IVInventoryLedgerLot _IVInventoryLedgerLot, string condition)
        {
            try
            {
				// Unlike the key-based Update, SET also assigns InventoryLedgerLotId, so every row
				// the condition matches receives the object's id as well as its other values. The
				// condition is appended after the SET list, and with an empty condition the
				// statement has no WHERE and applies to every row. No extra parameters are
				// accepted, so the condition can only use literals or the sixteen parameter names
				// bound here. The table is not aliased, so A.column cannot be used.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + @".[IVInventoryLedgerLot] SET InventoryLedgerLotId=@InventoryLedgerLotId, FK_InventoryItemId=@FK_InventoryItemId, FK_StockId=@FK_StockId, LotNo=@LotNo, LotDate=@LotDate, RefId=@RefId, RefDetailID=@RefDetailID, RefNo=@RefNo, InwardQuantity=@InwardQuantity, OutwardQuantity=@OutwardQuantity, CreateDate=@CreateDate, ModifyDate=@ModifyDate, CreateUser=@CreateUser, ModifyUser=@ModifyUser, BeforeQuantity=@BeforeQuantity, AfterQuantity=@AfterQuantity " + condition
				, "@InventoryLedgerLotId", _IVInventoryLedgerLot.InventoryLedgerLotId
				, "@FK_InventoryItemId", _IVInventoryLedgerLot.FK_InventoryItemId
				, "@FK_StockId", _IVInventoryLedgerLot.FK_StockId
				, "@LotNo", _IVInventoryLedgerLot.LotNo
				, "@LotDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.LotDate)
				, "@RefId", _IVInventoryLedgerLot.RefId
				, "@RefDetailID", _IVInventoryLedgerLot.RefDetailID
				, "@RefNo", _IVInventoryLedgerLot.RefNo
				, "@InwardQuantity", _IVInventoryLedgerLot.InwardQuantity
				, "@OutwardQuantity", _IVInventoryLedgerLot.OutwardQuantity
				, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.CreateDate)
				, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryLedgerLot.ModifyDate)
				, "@CreateUser", _IVInventoryLedgerLot.CreateUser
				, "@ModifyUser", _IVInventoryLedgerLot.ModifyUser
				, "@BeforeQuantity", _IVInventoryLedgerLot.BeforeQuantity
				, "@AfterQuantity", _IVInventoryLedgerLot.AfterQuantity);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete object from database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="InventoryLedgerLotId">PK of table</param>
        /// <returns>Returns number of affected records</returns>
        public int DeleteOnSubmit(string schema, Guid InventoryLedgerLotId)
        {
            try
            {
                // Deletes by key only and returns the affected-row count, 0 when no row has that
                // id.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryLedgerLot] WHERE InventoryLedgerLotId=@InventoryLedgerLotId", "@InventoryLedgerLotId", InventoryLedgerLotId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete object from database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLot">IVInventoryLedgerLot object</param>
        /// <returns>Returns number of affected records</returns>
        public int DeleteOnSubmit(string schema, IVInventoryLedgerLot _IVInventoryLedgerLot)
        {
            try
            {
                // Only InventoryLedgerLotId is read from the object; its other fields play no part
                // in which row is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryLedgerLot] WHERE InventoryLedgerLotId=@InventoryLedgerLotId", "@InventoryLedgerLotId", _IVInventoryLedgerLot.InventoryLedgerLotId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete object from database by condition
        /// </summary>
        /// <param name="schema">Database schema</param>
        /// <param name="condition">Custom condition query. Example: 'WHERE ...'</param>
        /// <param name="parameters">List parameters of condition query</param>
        /// <returns>Returns number of affected records</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
				// The table has no alias here, and the condition is appended as passed; an empty
				// condition leaves a DELETE with no WHERE, which removes every row in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInventoryLedgerLot] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete list of objects from database
        /// </summary>
        /// <param name="schema">Database schema</param>
		/// <param name="_IVInventoryLedgerLots">List of IVInventoryLedgerLot objects</param>
        public void DeleteAllSubmit(string schema, List<IVInventoryLedgerLot> _IVInventoryLedgerLots)
        {
            // Each item is deleted by its key, one call per item; counts are discarded, and an
            // exception ends the loop with earlier deletes already done.
            foreach (var item in _IVInventoryLedgerLots)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
