/*
 * Reads and writes rows of the IVStockTransactionIn table in a caller-chosen schema through an
 * injected IDataContext, turning DataTable rows into IVStockTransactionIn objects and objects back
 * into parameterised INSERT, UPDATE and DELETE statements. Each statement is built by
 * concatenating the schema name and, in some overloads, a caller-supplied SQL tail, while values
 * travel as alternating name/value pairs after the SQL text. Most readers copy the 17 columns
 * field by field and skip DBNull, while the Limit variants hand the table to the ToList and
 * ToObject mappers. The batch methods loop over the single-row methods, so each row is a separate
 * call on the shared context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	public class MIVstocktransactionin: IIVstocktransactionin
	{
		/// <summary>
		/// The only state the instance holds: every query and command in this class runs through
		/// this one context, so connection and transaction handling are whatever the injected
		/// object does.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// The context is stored as given; nothing here checks it for null, so a null context fails
		/// only on the first call.
		/// </summary>
		public MIVstocktransactionin(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the whole table unfiltered and unmapped; schema is inserted verbatim before the
		/// bracketed table name, e.g. "dbo" gives "SELECT * FROM dbo.[IVStockTransactionIn]".
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
			// The catch only rethrows with a bare throw, so exceptions from the context reach the
			// caller unchanged with their original stack.
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionIn]");
			}
			catch
			{
				throw;
			}
		}

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionIn] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}


        /// <summary>
        /// Same query as the first GetDataTable, but each row becomes an IVStockTransactionIn; an
        /// empty table yields an empty list, not null.
        /// </summary>
        public List<IVStockTransactionIn> GetListObject(string schema)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionIn]");
			
				List<IVStockTransactionIn> list = new List<IVStockTransactionIn>();
				// Each column is read by name, so the result set must contain all 17 columns or
				// the row indexer throws; SELECT * guarantees that as long as the table has them.
				foreach (DataRow nRow in dataTable.Rows)
				{
					IVStockTransactionIn _IVStockTransactionIn = new IVStockTransactionIn();
					// A DBNull column leaves the property at its default value instead of throwing
					// on the cast.
					if (nRow["Id"] != null && nRow["Id"] != DBNull.Value)
					{
						// A direct unboxing cast: the column value must already be a Guid,
						// otherwise an InvalidCastException escapes; the Convert calls used for
						// other columns are more forgiving about the stored type.
						_IVStockTransactionIn.Id = (Guid)nRow["Id"];
					}

					if (nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
					{
						_IVStockTransactionIn.ShortCode = Convert.ToString(nRow["ShortCode"]);
					}

					if (nRow["FK_Stock"] != null && nRow["FK_Stock"] != DBNull.Value)
					{
						_IVStockTransactionIn.FK_Stock = (Guid)nRow["FK_Stock"];
					}

					if (nRow["FK_TransactionType"] != null && nRow["FK_TransactionType"] != DBNull.Value)
					{
						_IVStockTransactionIn.FK_TransactionType = Convert.ToInt32(nRow["FK_TransactionType"]);
					}

					if (nRow["InvoiceNo"] != null && nRow["InvoiceNo"] != DBNull.Value)
					{
						_IVStockTransactionIn.InvoiceNo = Convert.ToString(nRow["InvoiceNo"]);
					}

					if (nRow["RefNo"] != null && nRow["RefNo"] != DBNull.Value)
					{
						_IVStockTransactionIn.RefNo = (Guid)nRow["RefNo"];
					}

					if (nRow["Note"] != null && nRow["Note"] != DBNull.Value)
					{
						_IVStockTransactionIn.Note = Convert.ToString(nRow["Note"]);
					}

					if (nRow["TotalItem"] != null && nRow["TotalItem"] != DBNull.Value)
					{
						_IVStockTransactionIn.TotalItem = Convert.ToDecimal(nRow["TotalItem"]);
					}

					if (nRow["TotalPrice"] != null && nRow["TotalPrice"] != DBNull.Value)
					{
						_IVStockTransactionIn.TotalPrice = Convert.ToDecimal(nRow["TotalPrice"]);
					}

					if (nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
					{
						_IVStockTransactionIn.CreateUser = Convert.ToString(nRow["CreateUser"]);
					}

					if (nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
					{
						_IVStockTransactionIn.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
					}

					if (nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
					{
						_IVStockTransactionIn.Inactive = Convert.ToBoolean(nRow["Inactive"]);
					}

					if (nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
					{
						_IVStockTransactionIn.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
					}

					if (nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
					{
						_IVStockTransactionIn.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
					}

					if (nRow["InvoiceDate"] != null && nRow["InvoiceDate"] != DBNull.Value)
					{
						_IVStockTransactionIn.InvoiceDate = Convert.ToDateTime(nRow["InvoiceDate"]);
					}

					if (nRow["DeliveryPerson"] != null && nRow["DeliveryPerson"] != DBNull.Value)
					{
						_IVStockTransactionIn.DeliveryPerson = Convert.ToString(nRow["DeliveryPerson"]);
					}

					if (nRow["FK_InventorySupplierId"] != null && nRow["FK_InventorySupplierId"] != DBNull.Value)
					{
						_IVStockTransactionIn.FK_InventorySupplierId = (Guid)nRow["FK_InventorySupplierId"];
					}

					// One object is added per row, so the list order is the order the database
					// returned, which is unspecified without an ORDER BY in the query.
					list.Add(_IVStockTransactionIn);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}


        public List<IVStockTransactionIn> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// SELECT A.* keeps the result limited to this table's columns even if the
				// condition adds joins, which the column-by-column mapping below depends on.
				DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockTransactionIn] A " + condition, parameters);
			
				List<IVStockTransactionIn> list = new List<IVStockTransactionIn>();
				foreach (DataRow nRow in dataTable.Rows)
				{
					IVStockTransactionIn _IVStockTransactionIn = new IVStockTransactionIn();
					if (nRow["Id"] != null && nRow["Id"] != DBNull.Value)
					{
						_IVStockTransactionIn.Id = (Guid)nRow["Id"];
					}

					if (nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
					{
						_IVStockTransactionIn.ShortCode = Convert.ToString(nRow["ShortCode"]);
					}

					if (nRow["FK_Stock"] != null && nRow["FK_Stock"] != DBNull.Value)
					{
						_IVStockTransactionIn.FK_Stock = (Guid)nRow["FK_Stock"];
					}

					if (nRow["FK_TransactionType"] != null && nRow["FK_TransactionType"] != DBNull.Value)
					{
						_IVStockTransactionIn.FK_TransactionType = Convert.ToInt32(nRow["FK_TransactionType"]);
					}

					if (nRow["InvoiceNo"] != null && nRow["InvoiceNo"] != DBNull.Value)
					{
						_IVStockTransactionIn.InvoiceNo = Convert.ToString(nRow["InvoiceNo"]);
					}

					if (nRow["RefNo"] != null && nRow["RefNo"] != DBNull.Value)
					{
						_IVStockTransactionIn.RefNo = (Guid)nRow["RefNo"];
					}

					if (nRow["Note"] != null && nRow["Note"] != DBNull.Value)
					{
						_IVStockTransactionIn.Note = Convert.ToString(nRow["Note"]);
					}

					if (nRow["TotalItem"] != null && nRow["TotalItem"] != DBNull.Value)
					{
						_IVStockTransactionIn.TotalItem = Convert.ToDecimal(nRow["TotalItem"]);
					}

					if (nRow["TotalPrice"] != null && nRow["TotalPrice"] != DBNull.Value)
					{
						_IVStockTransactionIn.TotalPrice = Convert.ToDecimal(nRow["TotalPrice"]);
					}

					if (nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
					{
						_IVStockTransactionIn.CreateUser = Convert.ToString(nRow["CreateUser"]);
					}

					if (nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
					{
						_IVStockTransactionIn.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
					}

					if (nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
					{
						_IVStockTransactionIn.Inactive = Convert.ToBoolean(nRow["Inactive"]);
					}

					if (nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
					{
						_IVStockTransactionIn.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
					}

					if (nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
					{
						_IVStockTransactionIn.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
					}

					if (nRow["InvoiceDate"] != null && nRow["InvoiceDate"] != DBNull.Value)
					{
						_IVStockTransactionIn.InvoiceDate = Convert.ToDateTime(nRow["InvoiceDate"]);
					}

					if (nRow["DeliveryPerson"] != null && nRow["DeliveryPerson"] != DBNull.Value)
					{
						_IVStockTransactionIn.DeliveryPerson = Convert.ToString(nRow["DeliveryPerson"]);
					}

					if (nRow["FK_InventorySupplierId"] != null && nRow["FK_InventorySupplierId"] != DBNull.Value)
					{
						_IVStockTransactionIn.FK_InventorySupplierId = (Guid)nRow["FK_InventorySupplierId"];
					}

					list.Add(_IVStockTransactionIn);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}


        /// <summary>
        /// Lets the caller choose the column list (written against alias A) and page the result;
        /// mapping is left to the ToList extension instead of the hand-written copy used by
        /// GetListObject.
        /// </summary>
        public List<IVStockTransactionIn> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or below fetches every matching row and ignores skip; for
                // example take=0, skip=50 still returns all rows, while take=20, skip=40 hands
                // skip 40 and take 20 to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionIn] A " + condition, parameters);
                else
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionIn] A " + condition, skip, take, parameters);


                #region Using MapToList
                // Properties whose columns were left out of the columns string are not filled from
                // the table, so a narrow column list gives partly populated objects.
                return dataTable.ToList<ElleDor.IVStockTransactionIn>();
                #endregion
            }
            catch
            {
                throw;
            }
        }


        public IVStockTransactionIn GetObject(string schema, Guid Id)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionIn] where Id=@Id", new object[]{"@Id", Id});

				// No rows means no match, and the method returns null instead of an empty object,
				// so callers must check for null.
				if(dataTable.Rows.Count > 0)
				{
					IVStockTransactionIn _IVStockTransactionIn = new IVStockTransactionIn();
					foreach(DataRow nRow in dataTable.Rows)
					{
						if(nRow["Id"] != null && nRow["Id"] != DBNull.Value)
						{
							_IVStockTransactionIn.Id = (Guid)nRow["Id"];
						}
						if(nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
						{
							_IVStockTransactionIn.ShortCode = Convert.ToString(nRow["ShortCode"]);
						}
						if(nRow["FK_Stock"] != null && nRow["FK_Stock"] != DBNull.Value)
						{
							_IVStockTransactionIn.FK_Stock = (Guid)nRow["FK_Stock"];
						}
						if(nRow["FK_TransactionType"] != null && nRow["FK_TransactionType"] != DBNull.Value)
						{
							_IVStockTransactionIn.FK_TransactionType = Convert.ToInt32(nRow["FK_TransactionType"]);
						}
						if(nRow["InvoiceNo"] != null && nRow["InvoiceNo"] != DBNull.Value)
						{
							_IVStockTransactionIn.InvoiceNo = Convert.ToString(nRow["InvoiceNo"]);
						}
						if(nRow["RefNo"] != null && nRow["RefNo"] != DBNull.Value)
						{
							_IVStockTransactionIn.RefNo = (Guid)nRow["RefNo"];
						}
						if(nRow["Note"] != null && nRow["Note"] != DBNull.Value)
						{
							_IVStockTransactionIn.Note = Convert.ToString(nRow["Note"]);
						}
						if(nRow["TotalItem"] != null && nRow["TotalItem"] != DBNull.Value)
						{
							_IVStockTransactionIn.TotalItem = Convert.ToDecimal(nRow["TotalItem"]);
						}
						if(nRow["TotalPrice"] != null && nRow["TotalPrice"] != DBNull.Value)
						{
							_IVStockTransactionIn.TotalPrice = Convert.ToDecimal(nRow["TotalPrice"]);
						}
						if(nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
						{
							_IVStockTransactionIn.CreateUser = Convert.ToString(nRow["CreateUser"]);
						}
						if(nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
						{
							_IVStockTransactionIn.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
						}
						if(nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
						{
							_IVStockTransactionIn.Inactive = Convert.ToBoolean(nRow["Inactive"]);
						}
						if(nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
						{
							_IVStockTransactionIn.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
						}
						if(nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
						{
							_IVStockTransactionIn.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
						}
						if(nRow["InvoiceDate"] != null && nRow["InvoiceDate"] != DBNull.Value)
						{
							_IVStockTransactionIn.InvoiceDate = Convert.ToDateTime(nRow["InvoiceDate"]);
						}
						if(nRow["DeliveryPerson"] != null && nRow["DeliveryPerson"] != DBNull.Value)
						{
							_IVStockTransactionIn.DeliveryPerson = Convert.ToString(nRow["DeliveryPerson"]);
						}
						if(nRow["FK_InventorySupplierId"] != null && nRow["FK_InventorySupplierId"] != DBNull.Value)
						{
							_IVStockTransactionIn.FK_InventorySupplierId = (Guid)nRow["FK_InventorySupplierId"];
						}
						// Only the first row is copied; the loop exits here, so if more rows came
						// back the rest are ignored.
						break;
					}
					return _IVStockTransactionIn;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Same first-row-or-null contract as the Id overload, but the filter is the caller's
		/// condition against alias A; when several rows match, which one comes first depends on any
		/// ORDER BY in the condition.
		/// </summary>
		public IVStockTransactionIn GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockTransactionIn] A " + condition, parameters);

				if(dataTable.Rows.Count > 0)
				{
					IVStockTransactionIn _IVStockTransactionIn = new IVStockTransactionIn();
					foreach(DataRow nRow in dataTable.Rows)
					{
						if(nRow["Id"] != null && nRow["Id"] != DBNull.Value)
						{
							_IVStockTransactionIn.Id = (Guid)nRow["Id"];
						}
						if(nRow["ShortCode"] != null && nRow["ShortCode"] != DBNull.Value)
						{
							_IVStockTransactionIn.ShortCode = Convert.ToString(nRow["ShortCode"]);
						}
						if(nRow["FK_Stock"] != null && nRow["FK_Stock"] != DBNull.Value)
						{
							_IVStockTransactionIn.FK_Stock = (Guid)nRow["FK_Stock"];
						}
						if(nRow["FK_TransactionType"] != null && nRow["FK_TransactionType"] != DBNull.Value)
						{
							_IVStockTransactionIn.FK_TransactionType = Convert.ToInt32(nRow["FK_TransactionType"]);
						}
						if(nRow["InvoiceNo"] != null && nRow["InvoiceNo"] != DBNull.Value)
						{
							_IVStockTransactionIn.InvoiceNo = Convert.ToString(nRow["InvoiceNo"]);
						}
						if(nRow["RefNo"] != null && nRow["RefNo"] != DBNull.Value)
						{
							_IVStockTransactionIn.RefNo = (Guid)nRow["RefNo"];
						}
						if(nRow["Note"] != null && nRow["Note"] != DBNull.Value)
						{
							_IVStockTransactionIn.Note = Convert.ToString(nRow["Note"]);
						}
						if(nRow["TotalItem"] != null && nRow["TotalItem"] != DBNull.Value)
						{
							_IVStockTransactionIn.TotalItem = Convert.ToDecimal(nRow["TotalItem"]);
						}
						if(nRow["TotalPrice"] != null && nRow["TotalPrice"] != DBNull.Value)
						{
							_IVStockTransactionIn.TotalPrice = Convert.ToDecimal(nRow["TotalPrice"]);
						}
						if(nRow["CreateUser"] != null && nRow["CreateUser"] != DBNull.Value)
						{
							_IVStockTransactionIn.CreateUser = Convert.ToString(nRow["CreateUser"]);
						}
						if(nRow["CreateDate"] != null && nRow["CreateDate"] != DBNull.Value)
						{
							_IVStockTransactionIn.CreateDate = Convert.ToDateTime(nRow["CreateDate"]);
						}
						if(nRow["Inactive"] != null && nRow["Inactive"] != DBNull.Value)
						{
							_IVStockTransactionIn.Inactive = Convert.ToBoolean(nRow["Inactive"]);
						}
						if(nRow["ModifyUser"] != null && nRow["ModifyUser"] != DBNull.Value)
						{
							_IVStockTransactionIn.ModifyUser = Convert.ToString(nRow["ModifyUser"]);
						}
						if(nRow["ModifyDate"] != null && nRow["ModifyDate"] != DBNull.Value)
						{
							_IVStockTransactionIn.ModifyDate = Convert.ToDateTime(nRow["ModifyDate"]);
						}
						if(nRow["InvoiceDate"] != null && nRow["InvoiceDate"] != DBNull.Value)
						{
							_IVStockTransactionIn.InvoiceDate = Convert.ToDateTime(nRow["InvoiceDate"]);
						}
						if(nRow["DeliveryPerson"] != null && nRow["DeliveryPerson"] != DBNull.Value)
						{
							_IVStockTransactionIn.DeliveryPerson = Convert.ToString(nRow["DeliveryPerson"]);
						}
						if(nRow["FK_InventorySupplierId"] != null && nRow["FK_InventorySupplierId"] != DBNull.Value)
						{
							_IVStockTransactionIn.FK_InventorySupplierId = (Guid)nRow["FK_InventorySupplierId"];
						}
						// Stops after the first row, so a condition matching three rows still
						// returns a single object built from the first of them.
						break;
					}
					return _IVStockTransactionIn;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}


        /// <summary>
        /// Combines a caller-chosen column list with the first-row contract; the empty-table check
        /// returns null before ToObject is called, so ToObject only ever sees a non-empty table.
        /// </summary>
        public IVStockTransactionIn GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionIn] A " + condition, parameters);

                if (dataTable.Rows.Count > 0)
                {

                    #region Using MapTo
                    // Mapping is left to the ToObject extension; properties with no column in the
                    // result keep their defaults.
                    return dataTable.ToObject<IVStockTransactionIn>();
                    #endregion
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Inserts all 17 columns from the object, including Id, so the caller must set Id before
        /// calling; a duplicate Id fails in the database and the exception propagates.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVStockTransactionIn _IVStockTransactionIn)
		{
			try
			{
				// Each parameter name is followed by its value in the same order as the VALUES
				// list; the three dates go through ConvertDateString before binding while every
				// other value is bound as it stands on the object.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVStockTransactionIn]" + "(Id, ShortCode, FK_Stock, FK_TransactionType, InvoiceNo, RefNo, Note, TotalItem, TotalPrice, CreateUser, CreateDate, Inactive, ModifyUser, ModifyDate, InvoiceDate, DeliveryPerson, FK_InventorySupplierId) VALUES(@Id, @ShortCode, @FK_Stock, @FK_TransactionType, @InvoiceNo, @RefNo, @Note, @TotalItem, @TotalPrice, @CreateUser, @CreateDate, @Inactive, @ModifyUser, @ModifyDate, @InvoiceDate, @DeliveryPerson, @FK_InventorySupplierId)"
					, "@Id", _IVStockTransactionIn.Id
					, "@ShortCode", _IVStockTransactionIn.ShortCode
					, "@FK_Stock", _IVStockTransactionIn.FK_Stock
					, "@FK_TransactionType", _IVStockTransactionIn.FK_TransactionType
					, "@InvoiceNo", _IVStockTransactionIn.InvoiceNo
					, "@RefNo", _IVStockTransactionIn.RefNo
					, "@Note", _IVStockTransactionIn.Note
					, "@TotalItem", _IVStockTransactionIn.TotalItem
					, "@TotalPrice", _IVStockTransactionIn.TotalPrice
					, "@CreateUser", _IVStockTransactionIn.CreateUser
					, "@CreateDate", _dataContext.ConvertDateString(_IVStockTransactionIn.CreateDate)
					, "@Inactive", _IVStockTransactionIn.Inactive
					, "@ModifyUser", _IVStockTransactionIn.ModifyUser
					, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTransactionIn.ModifyDate)
					, "@InvoiceDate", _dataContext.ConvertDateString(_IVStockTransactionIn.InvoiceDate)
					, "@DeliveryPerson", _IVStockTransactionIn.DeliveryPerson
					, "@FK_InventorySupplierId", _IVStockTransactionIn.FK_InventorySupplierId);
				// Returns true whenever ExecuteNonQuery did not throw; the affected-row count is
				// not checked, so failure is reported only by exception.
				return true;

			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Inserts one object at a time by calling InsertOnSubmit; an exception stops the loop, and
		/// this method does not undo the rows already inserted before it.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVStockTransactionIn> _IVStockTransactionIns)
		{
			foreach(IVStockTransactionIn _IVStockTransactionIn in _IVStockTransactionIns)
			{
				InsertOnSubmit(schema, _IVStockTransactionIn);
			}
		}


		/// <summary>
		/// Updates the row matching the object's Id with every other column; Id itself is not in
		/// the SET list, so this overload cannot change a key.
		/// </summary>
		public int Update(string schema, IVStockTransactionIn _IVStockTransactionIn)
		{
			try
			{
				// @Id is passed last here although it is the WHERE parameter; binding is by name,
				// so only the name/value pairing matters, not the position in the list.
				int rowAffected = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionIn]" + " SET ShortCode=@ShortCode, FK_Stock=@FK_Stock, FK_TransactionType=@FK_TransactionType, InvoiceNo=@InvoiceNo, RefNo=@RefNo, Note=@Note, TotalItem=@TotalItem, TotalPrice=@TotalPrice, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, InvoiceDate=@InvoiceDate, DeliveryPerson=@DeliveryPerson, FK_InventorySupplierId=@FK_InventorySupplierId WHERE Id=@Id"
						, "@ShortCode", _IVStockTransactionIn.ShortCode
						, "@FK_Stock", _IVStockTransactionIn.FK_Stock
						, "@FK_TransactionType", _IVStockTransactionIn.FK_TransactionType
						, "@InvoiceNo", _IVStockTransactionIn.InvoiceNo
						, "@RefNo", _IVStockTransactionIn.RefNo
						, "@Note", _IVStockTransactionIn.Note
						, "@TotalItem", _IVStockTransactionIn.TotalItem
						, "@TotalPrice", _IVStockTransactionIn.TotalPrice
						, "@CreateUser", _IVStockTransactionIn.CreateUser
						, "@CreateDate", _dataContext.ConvertDateString(_IVStockTransactionIn.CreateDate)
						, "@Inactive", _IVStockTransactionIn.Inactive
						, "@ModifyUser", _IVStockTransactionIn.ModifyUser
						, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTransactionIn.ModifyDate)
						, "@InvoiceDate", _dataContext.ConvertDateString(_IVStockTransactionIn.InvoiceDate)
						, "@DeliveryPerson", _IVStockTransactionIn.DeliveryPerson
						, "@FK_InventorySupplierId", _IVStockTransactionIn.FK_InventorySupplierId
						, "@Id", _IVStockTransactionIn.Id);
				// The count is the context's result for the UPDATE; 0 means no row had that Id,
				// and nothing is inserted in that case.
				return rowAffected;

			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Updates each object by Id in list order; the per-row counts are discarded, so objects
		/// that matched no row go unnoticed.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<IVStockTransactionIn> _IVStockTransactionIns)
		{
			foreach(IVStockTransactionIn _IVStockTransactionIn in _IVStockTransactionIns)
			{
				Update(schema, _IVStockTransactionIn);
			}
		}


		/// <summary>
		/// Writes all 17 columns, Id included, to every row matched by the caller's condition; an
		/// empty condition leaves the statement without a WHERE clause, so every row in the table
		/// is overwritten with the same values.
		/// </summary>
		public int Update(string schema, IVStockTransactionIn _IVStockTransactionIn, string condition)
		{
			try
			{
				// The condition is appended straight after the SET list with no alias, so it must
				// begin with its own WHERE and use plain column names; extra parameters cannot be
				// passed to this overload.
				int rowAffected = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVStockTransactionIn]" + " SET Id=@Id, ShortCode=@ShortCode, FK_Stock=@FK_Stock, FK_TransactionType=@FK_TransactionType, InvoiceNo=@InvoiceNo, RefNo=@RefNo, Note=@Note, TotalItem=@TotalItem, TotalPrice=@TotalPrice, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, InvoiceDate=@InvoiceDate, DeliveryPerson=@DeliveryPerson, FK_InventorySupplierId=@FK_InventorySupplierId " + condition
						, "@Id", _IVStockTransactionIn.Id
						, "@ShortCode", _IVStockTransactionIn.ShortCode
						, "@FK_Stock", _IVStockTransactionIn.FK_Stock
						, "@FK_TransactionType", _IVStockTransactionIn.FK_TransactionType
						, "@InvoiceNo", _IVStockTransactionIn.InvoiceNo
						, "@RefNo", _IVStockTransactionIn.RefNo
						, "@Note", _IVStockTransactionIn.Note
						, "@TotalItem", _IVStockTransactionIn.TotalItem
						, "@TotalPrice", _IVStockTransactionIn.TotalPrice
						, "@CreateUser", _IVStockTransactionIn.CreateUser
						, "@CreateDate", _dataContext.ConvertDateString(_IVStockTransactionIn.CreateDate)
						, "@Inactive", _IVStockTransactionIn.Inactive
						, "@ModifyUser", _IVStockTransactionIn.ModifyUser
						, "@ModifyDate", _dataContext.ConvertDateString(_IVStockTransactionIn.ModifyDate)
						, "@InvoiceDate", _dataContext.ConvertDateString(_IVStockTransactionIn.InvoiceDate)
						, "@DeliveryPerson", _IVStockTransactionIn.DeliveryPerson
						, "@FK_InventorySupplierId", _IVStockTransactionIn.FK_InventorySupplierId);
				return rowAffected;

			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Deletes by primary key and returns the affected-row count, which is 0 when the Id does
		/// not exist.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				int rowAffected = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionIn] WHERE Id=@Id", new object[]{"@Id", Id});
				return rowAffected;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Only the object's Id is used; all other fields are ignored, so a stale object still
		/// deletes the current row with that Id.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVStockTransactionIn _IVStockTransactionIn)
		{
			try
			{
				int rowAffected = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionIn] WHERE Id=@Id", new object[]{"@Id", _IVStockTransactionIn.Id});
				return rowAffected;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// The condition is appended with no alias and no WHERE added, so it must supply its own
		/// keyword; an empty condition produces a DELETE without a filter.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Parameters follow the same flat name/value layout as the readers, e.g. "WHERE
				// FK_Stock=@s" with "@s", stockId.
				int rowAffected = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionIn] " + condition, parameters);
				return rowAffected;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Deletes each object by Id through the object overload; counts are discarded, and an
		/// exception stops the loop with earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVStockTransactionIn> _IVStockTransactionIns)
		{
			foreach(IVStockTransactionIn _IVStockTransactionIn in _IVStockTransactionIns)
			{
				DeleteOnSubmit(schema, _IVStockTransactionIn);
			}
		}
	}
}
