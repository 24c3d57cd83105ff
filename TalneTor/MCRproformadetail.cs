/*
 * Reads and writes rows of the CRProformaDetail table in a schema the caller picks, mapping each
 * row to a CRProformaDetail object, and sends all SQL through an injected IDataContext. Every
 * method builds its statement by joining the schema onto a fixed SQL string, along with a
 * condition or column list where one is given. It passes that statement, with alternating
 * name/value parameter pairs, to GetData, GetDataRows or ExecuteNonQuery. Reads return the raw
 * DataTable, map the eight columns by hand, or hand the table to the ToList and ToObject helpers.
 * Writes send one statement per object, and the bulk variants loop over the single-row methods.
 */
namespace TalneTor
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using ElleDor;
	/// <summary>
	/// The data context is the only state, so one instance can serve any schema from call to call.
	/// </summary>
	public class MCRproformadetail : ICRproformadetail
	{
		/// <summary>
		/// Every query and command goes through this context; the class opens no connection of its
		/// own.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// The context is stored without a null check, so a null context only fails at the first
		/// query, with a NullReferenceException.
		/// </summary>
		public MCRproformadetail(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row unmapped; the schema is spliced in as raw text, so it must already be
		/// a valid SQL schema name.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaDetail]");
			}
			catch
			{
				// A bare throw rethrows the original exception with its stack trace; every method
				// below uses the same try/catch shape.
				throw;
			}
		}

		/// <summary>
		/// The condition is appended as written after the table name, so it must carry its own
		/// WHERE or ORDER BY keyword. This query gives the table no alias, so unlike the A-aliased
		/// methods the condition cannot refer to A.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaDetail] " + condition,parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<CRProformaDetail> GetListObject(string schema)
		{
			try
			{
				// Selects every column, which the hand-written mapping below needs, because it
				// reads all eight columns by name.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaDetail]");
				List<CRProformaDetail> _CRProformaDetails = new List<CRProformaDetail>();
				foreach (DataRow rdr in dt.Rows)
				{
					CRProformaDetail _CRProformaDetail = new CRProformaDetail();
		
					// DataRow's indexer returns DBNull.Value for SQL NULL and throws for a missing
					// column. A NULL therefore leaves the property at its default, while a missing
					// column fails the whole call.
					if (rdr["ProformaDetailId"] != null && rdr["ProformaDetailId"] != DBNull.Value)
					{
						// The direct cast requires the column to hold a uniqueidentifier; any
						// other stored type throws InvalidCastException, where the Convert calls
						// below would try to convert.
						_CRProformaDetail.ProformaDetailId = (Guid)rdr["ProformaDetailId"];
					}
	
					if (rdr["NameOfGoods"] != null && rdr["NameOfGoods"] != DBNull.Value)
					{
						_CRProformaDetail.NameOfGoods = Convert.ToString(rdr["NameOfGoods"]);
					}
	
					if (rdr["Specification"] != null && rdr["Specification"] != DBNull.Value)
					{
						_CRProformaDetail.Specification = Convert.ToString(rdr["Specification"]);
					}
	
					if (rdr["Quantity"] != null && rdr["Quantity"] != DBNull.Value)
					{
						_CRProformaDetail.Quantity = Convert.ToInt32(rdr["Quantity"]);
					}
	
					if (rdr["UnitPriceFOB"] != null && rdr["UnitPriceFOB"] != DBNull.Value)
					{
						_CRProformaDetail.UnitPriceFOB = Convert.ToDecimal(rdr["UnitPriceFOB"]);
					}
	
					if (rdr["TotalAmount"] != null && rdr["TotalAmount"] != DBNull.Value)
					{
						_CRProformaDetail.TotalAmount = Convert.ToDecimal(rdr["TotalAmount"]);
					}
	
					if (rdr["Remark"] != null && rdr["Remark"] != DBNull.Value)
					{
						_CRProformaDetail.Remark = Convert.ToString(rdr["Remark"]);
					}
	
					if (rdr["FK_CRProformaId"] != null && rdr["FK_CRProformaId"] != DBNull.Value)
					{
						_CRProformaDetail.FK_CRProformaId = (Guid)rdr["FK_CRProformaId"];
					}
	
					_CRProformaDetails.Add(_CRProformaDetail);
				}
				return _CRProformaDetails;
			}
			catch
			{
				throw;
			}
		}

		public List<CRProformaDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may use qualified names such as
				// A.FK_CRProformaId = @id, with @id bound through parameters.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProformaDetail] A " + condition,parameters);
				List<CRProformaDetail> _CRProformaDetails = new List<CRProformaDetail>();
				foreach (DataRow rdr in dt.Rows)
				{
					CRProformaDetail _CRProformaDetail = new CRProformaDetail();
		
					// The mapping matches the one in the unconditioned overload and in both
					// GetObject methods; a column change has to be made in all four places.
					if (rdr["ProformaDetailId"] != null && rdr["ProformaDetailId"] != DBNull.Value)
					{
						_CRProformaDetail.ProformaDetailId = (Guid)rdr["ProformaDetailId"];
					}
	
					if (rdr["NameOfGoods"] != null && rdr["NameOfGoods"] != DBNull.Value)
					{
						_CRProformaDetail.NameOfGoods = Convert.ToString(rdr["NameOfGoods"]);
					}
	
					if (rdr["Specification"] != null && rdr["Specification"] != DBNull.Value)
					{
						_CRProformaDetail.Specification = Convert.ToString(rdr["Specification"]);
					}
	
					if (rdr["Quantity"] != null && rdr["Quantity"] != DBNull.Value)
					{
						_CRProformaDetail.Quantity = Convert.ToInt32(rdr["Quantity"]);
					}
	
					if (rdr["UnitPriceFOB"] != null && rdr["UnitPriceFOB"] != DBNull.Value)
					{
						_CRProformaDetail.UnitPriceFOB = Convert.ToDecimal(rdr["UnitPriceFOB"]);
					}
	
					if (rdr["TotalAmount"] != null && rdr["TotalAmount"] != DBNull.Value)
					{
						_CRProformaDetail.TotalAmount = Convert.ToDecimal(rdr["TotalAmount"]);
					}
	
					if (rdr["Remark"] != null && rdr["Remark"] != DBNull.Value)
					{
						_CRProformaDetail.Remark = Convert.ToString(rdr["Remark"]);
					}
	
					if (rdr["FK_CRProformaId"] != null && rdr["FK_CRProformaId"] != DBNull.Value)
					{
						_CRProformaDetail.FK_CRProformaId = (Guid)rdr["FK_CRProformaId"];
					}
	
					_CRProformaDetails.Add(_CRProformaDetail);
				}
				return _CRProformaDetails;
			}
			catch
			{
				throw;
			}
		}

		public List<CRProformaDetail> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				// A take of zero or less returns every matching row and ignores skip, while a
				// positive take pages the result. For example, take 10 with skip 20 asks
				// GetDataRows for rows 21 to 30, but take 0 with skip 5 returns everything.
				if(take<=0 || ((take == 0) && (skip == 0)))
				{
					DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProformaDetail] A " + condition,parameters);
					// Only the columns named in columns are fetched, and conversion is left to the
					// ToList helper rather than the hand-written mapping above.
					return dt.ToList<CRProformaDetail>();
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's own
					// parameter order.
					DataTable dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRProformaDetail] A " + condition,skip,take,parameters);
					return dt.ToList<CRProformaDetail>();
				}
			}
			catch
			{
				throw;
			}
		}

		public CRProformaDetail GetObject(string schema, Guid ProformaDetailId)
		{
			// Only the key is bound as a parameter; the schema still goes in as text.
			string _sql = "SELECT * FROM " + schema + ".[CRProformaDetail] where ProformaDetailId=@ProformaDetailId";
			object[] param = { "@ProformaDetailId",ProformaDetailId};
			try
			{
				DataTable dt = _dataContext.GetData(_sql,param);
				if (dt.Rows.Count > 0)
				{
					CRProformaDetail _CRProformaDetail = new CRProformaDetail();
					// The loop maps the first row and then breaks, so only the first of several
					// matches is returned, and no match returns null rather than an empty object.
					foreach (DataRow rdr in dt.Rows)
					{
						if (rdr["ProformaDetailId"] != null && rdr["ProformaDetailId"] != DBNull.Value)
						{
							_CRProformaDetail.ProformaDetailId = (Guid)rdr["ProformaDetailId"];
						}
		
						if (rdr["NameOfGoods"] != null && rdr["NameOfGoods"] != DBNull.Value)
						{
							_CRProformaDetail.NameOfGoods = Convert.ToString(rdr["NameOfGoods"]);
						}
		
						if (rdr["Specification"] != null && rdr["Specification"] != DBNull.Value)
						{
							_CRProformaDetail.Specification = Convert.ToString(rdr["Specification"]);
						}
		
						if (rdr["Quantity"] != null && rdr["Quantity"] != DBNull.Value)
						{
							_CRProformaDetail.Quantity = Convert.ToInt32(rdr["Quantity"]);
						}
		
						if (rdr["UnitPriceFOB"] != null && rdr["UnitPriceFOB"] != DBNull.Value)
						{
							_CRProformaDetail.UnitPriceFOB = Convert.ToDecimal(rdr["UnitPriceFOB"]);
						}
		
						if (rdr["TotalAmount"] != null && rdr["TotalAmount"] != DBNull.Value)
						{
							_CRProformaDetail.TotalAmount = Convert.ToDecimal(rdr["TotalAmount"]);
						}
		
						if (rdr["Remark"] != null && rdr["Remark"] != DBNull.Value)
						{
							_CRProformaDetail.Remark = Convert.ToString(rdr["Remark"]);
						}
		
						if (rdr["FK_CRProformaId"] != null && rdr["FK_CRProformaId"] != DBNull.Value)
						{
							_CRProformaDetail.FK_CRProformaId = (Guid)rdr["FK_CRProformaId"];
						}
						break;
					}
					return _CRProformaDetail;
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

		public CRProformaDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The same first-row rule applies, but the caller's condition decides which rows
				// match and in what order, so an ORDER BY in the condition decides which row is
				// returned.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProformaDetail] A " + condition,parameters);
				if (dt.Rows.Count > 0)
				{
					CRProformaDetail _CRProformaDetail = new CRProformaDetail();
					foreach (DataRow rdr in dt.Rows)
					{
						if (rdr["ProformaDetailId"] != null && rdr["ProformaDetailId"] != DBNull.Value)
						{
							_CRProformaDetail.ProformaDetailId = (Guid)rdr["ProformaDetailId"];
						}
		
						if (rdr["NameOfGoods"] != null && rdr["NameOfGoods"] != DBNull.Value)
						{
							_CRProformaDetail.NameOfGoods = Convert.ToString(rdr["NameOfGoods"]);
						}
		
						if (rdr["Specification"] != null && rdr["Specification"] != DBNull.Value)
						{
							_CRProformaDetail.Specification = Convert.ToString(rdr["Specification"]);
						}
		
						if (rdr["Quantity"] != null && rdr["Quantity"] != DBNull.Value)
						{
							_CRProformaDetail.Quantity = Convert.ToInt32(rdr["Quantity"]);
						}
		
						if (rdr["UnitPriceFOB"] != null && rdr["UnitPriceFOB"] != DBNull.Value)
						{
							_CRProformaDetail.UnitPriceFOB = Convert.ToDecimal(rdr["UnitPriceFOB"]);
						}
		
						if (rdr["TotalAmount"] != null && rdr["TotalAmount"] != DBNull.Value)
						{
							_CRProformaDetail.TotalAmount = Convert.ToDecimal(rdr["TotalAmount"]);
						}
		
						if (rdr["Remark"] != null && rdr["Remark"] != DBNull.Value)
						{
							_CRProformaDetail.Remark = Convert.ToString(rdr["Remark"]);
						}
		
						if (rdr["FK_CRProformaId"] != null && rdr["FK_CRProformaId"] != DBNull.Value)
						{
							_CRProformaDetail.FK_CRProformaId = (Guid)rdr["FK_CRProformaId"];
						}
						break;
					}
					return _CRProformaDetail;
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

		public CRProformaDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProformaDetail] A " + condition,parameters);
				if (dt.Rows.Count > 0)
				{
					// This branch runs only when at least one row came back, so an empty result
					// returns null rather than whatever the helper would make of an empty table.
					return dt.ToObject<CRProformaDetail>();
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

		public bool InsertOnSubmit(string schema, CRProformaDetail _CRProformaDetail)
		{
			try
			{
				// All eight columns are written, including the caller-set ProformaDetailId and
				// FK_CRProformaId. The count from ExecuteNonQuery is discarded, so true only means
				// no exception was thrown.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRProformaDetail](ProformaDetailId, NameOfGoods, Specification, Quantity, UnitPriceFOB, TotalAmount, Remark, FK_CRProformaId) VALUES(@ProformaDetailId, @NameOfGoods, @Specification, @Quantity, @UnitPriceFOB, @TotalAmount, @Remark, @FK_CRProformaId)", "@ProformaDetailId", _CRProformaDetail.ProformaDetailId, "@NameOfGoods", _CRProformaDetail.NameOfGoods, "@Specification", _CRProformaDetail.Specification, "@Quantity", _CRProformaDetail.Quantity, "@UnitPriceFOB", _CRProformaDetail.UnitPriceFOB, "@TotalAmount", _CRProformaDetail.TotalAmount, "@Remark", _CRProformaDetail.Remark, "@FK_CRProformaId", _CRProformaDetail.FK_CRProformaId);
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<CRProformaDetail> _CRProformaDetails)
		{
			// Each object is inserted by its own call, and an exception stops the loop; rows
			// inserted before it are not removed by this method.
			foreach(CRProformaDetail _CRProformaDetail in _CRProformaDetails)
			{
				InsertOnSubmit(schema, _CRProformaDetail);
			}
		}

		public int Update(string schema, CRProformaDetail _CRProformaDetail)
		{
			try
			{
				// The key appears only in the WHERE clause, so this overload cannot change it, and
				// it returns 0 when no row has that key.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProformaDetail] SET NameOfGoods=@NameOfGoods, Specification=@Specification, Quantity=@Quantity, UnitPriceFOB=@UnitPriceFOB, TotalAmount=@TotalAmount, Remark=@Remark, FK_CRProformaId=@FK_CRProformaId WHERE ProformaDetailId=@ProformaDetailId", "@NameOfGoods", _CRProformaDetail.NameOfGoods, "@Specification", _CRProformaDetail.Specification, "@Quantity", _CRProformaDetail.Quantity, "@UnitPriceFOB", _CRProformaDetail.UnitPriceFOB, "@TotalAmount", _CRProformaDetail.TotalAmount, "@Remark", _CRProformaDetail.Remark, "@FK_CRProformaId", _CRProformaDetail.FK_CRProformaId, "@ProformaDetailId", _CRProformaDetail.ProformaDetailId);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<CRProformaDetail> _CRProformaDetails)
		{
			// Per-row counts are dropped, so an object whose key matches no row goes unnoticed by
			// the caller.
			foreach(CRProformaDetail _CRProformaDetail in _CRProformaDetails)
			{
				Update(schema, _CRProformaDetail);
			}
		}

		public int Update(string schema, CRProformaDetail _CRProformaDetail, string condition)
		{
			try
			{
				// Sets all eight columns, the key included, on every row the condition matches. No
				// extra parameters are passed, so the condition can only use the eight @-names
				// bound here or literals.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProformaDetail] SET ProformaDetailId=@ProformaDetailId, NameOfGoods=@NameOfGoods, Specification=@Specification, Quantity=@Quantity, UnitPriceFOB=@UnitPriceFOB, TotalAmount=@TotalAmount, Remark=@Remark, FK_CRProformaId=@FK_CRProformaId " + condition, "@ProformaDetailId", _CRProformaDetail.ProformaDetailId, "@NameOfGoods", _CRProformaDetail.NameOfGoods, "@Specification", _CRProformaDetail.Specification, "@Quantity", _CRProformaDetail.Quantity, "@UnitPriceFOB", _CRProformaDetail.UnitPriceFOB, "@TotalAmount", _CRProformaDetail.TotalAmount, "@Remark", _CRProformaDetail.Remark, "@FK_CRProformaId", _CRProformaDetail.FK_CRProformaId);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Guid ProformaDetailId)
		{
			try
			{
				// Returns the number of rows deleted, 0 when the key is absent.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaDetail] WHERE ProformaDetailId=@ProformaDetailId", "@ProformaDetailId", ProformaDetailId);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, CRProformaDetail _CRProformaDetail)
		{
			try
			{
				// Only the object's ProformaDetailId is read; its other fields play no part in
				// choosing the row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaDetail] WHERE ProformaDetailId=@ProformaDetailId", "@ProformaDetailId", _CRProformaDetail.ProformaDetailId);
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
				// The condition is appended as written, so an empty condition runs DELETE with no
				// WHERE clause and removes every row in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaDetail] " + condition,parameters);
			}
			catch
			{
				throw;
			}
		}
		public void DeleteAllSubmit(string schema, List<CRProformaDetail> _CRProformaDetails)
		{
			foreach(CRProformaDetail _CRProformaDetail in _CRProformaDetails)
			{
				// Each delete goes through the object overload as its own statement, and the row
				// counts are discarded.
				DeleteOnSubmit(schema, _CRProformaDetail);
			}
		}
	}
}
