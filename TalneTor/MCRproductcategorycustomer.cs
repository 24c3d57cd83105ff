/*
 * Reads and writes rows of [CRProductCategoryCustomer], whose rows are identified by the pair
 * FK_CustomerId (a Guid) and FK_ProductCategoryId (an int), in a caller-chosen schema through an
 * injected IDataContext. Queries are built from the schema name plus any caller condition, with
 * values passed separately as alternating name/value arguments. Reads return a DataTable, objects
 * filled column by column, or objects filled by ToList/ToObject from a chosen column list. Keyed
 * reads, updates and deletes always bind both key columns together, and the list methods loop over
 * the single-item ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace TalneTor
{
	/// <summary>
	/// Implements ICRproductcategorycustomer; the data context is its only state, and the schema
	/// arrives with each call.
	/// </summary>
	public class MCRproductcategorycustomer: ICRproductcategorycustomer {
		/// <summary>
		/// Assigned once by the constructor and shared by every query, write and date conversion
		/// below.
		/// </summary>
		private IDataContext _dataContext;

		public MCRproductcategorycustomer(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		

		/// <summary>
		/// Unfiltered read of every column and every row of the table.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{

				return this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProductCategoryCustomer]");
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name without an alias, so it must use bare column names;
		/// its placeholders are matched by the name/value pairs in parameters.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters )
		{
			try
			{

				return this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProductCategoryCustomer] " + condition, parameters);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Builds one object per row; DBNull columns are skipped and keep the property's default,
		/// and no rows gives an empty list rather than null.
		/// </summary>
		public List<ElleDor.CRProductCategoryCustomer> GetListObject(string schema)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT * FROM " +  schema + ".[CRProductCategoryCustomer]");
				var results = new List<ElleDor.CRProductCategoryCustomer>();
				ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer;
				foreach(DataRow r in dt.Rows)
				{
					_CRProductCategoryCustomer = new ElleDor.CRProductCategoryCustomer();
					if (r["FK_CustomerId"]!= null && !(r["FK_CustomerId"] is DBNull))
					{
						// FK_CustomerId is unboxed with a direct cast rather than Convert, so the
						// column must come back as a Guid; any other stored type throws
						// InvalidCastException here.
						_CRProductCategoryCustomer.FK_CustomerId = (Guid)r["FK_CustomerId"];
					}
					if (r["FK_ProductCategoryId"]!= null && !(r["FK_ProductCategoryId"] is DBNull))
					{
						_CRProductCategoryCustomer.FK_ProductCategoryId = Convert.ToInt32(r["FK_ProductCategoryId"]);
					}
					// Both date columns are optional at this layer: a DBNull simply leaves the
					// property at its default.
					if (r["InvateDate"]!= null && !(r["InvateDate"] is DBNull))
					{
						_CRProductCategoryCustomer.InvateDate = Convert.ToDateTime(r["InvateDate"]);
					}
					if (r["InvateBy"]!= null && !(r["InvateBy"] is DBNull))
					{
						_CRProductCategoryCustomer.InvateBy = Convert.ToString(r["InvateBy"]);
					}
					if (r["SaleDate"]!= null && !(r["SaleDate"] is DBNull))
					{
						_CRProductCategoryCustomer.SaleDate = Convert.ToDateTime(r["SaleDate"]);
					}
					if (r["SaleBy"]!= null && !(r["SaleBy"] is DBNull))
					{
						_CRProductCategoryCustomer.SaleBy = Convert.ToString(r["SaleBy"]);
					}

					results.Add(_CRProductCategoryCustomer);
				}
				return results;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		public List<ElleDor.CRProductCategoryCustomer> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProductCategoryCustomer] A " + condition, parameters);
				var results = new List<ElleDor.CRProductCategoryCustomer>();
				ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer;
				foreach(DataRow r in dt.Rows)
				{
					_CRProductCategoryCustomer = new ElleDor.CRProductCategoryCustomer();
					if (r["FK_CustomerId"]!= null && !(r["FK_CustomerId"] is DBNull))
					{
						_CRProductCategoryCustomer.FK_CustomerId = (Guid)r["FK_CustomerId"];
					}
					if (r["FK_ProductCategoryId"]!= null && !(r["FK_ProductCategoryId"] is DBNull))
					{
						_CRProductCategoryCustomer.FK_ProductCategoryId = Convert.ToInt32(r["FK_ProductCategoryId"]);
					}
					if (r["InvateDate"]!= null && !(r["InvateDate"] is DBNull))
					{
						_CRProductCategoryCustomer.InvateDate = Convert.ToDateTime(r["InvateDate"]);
					}
					if (r["InvateBy"]!= null && !(r["InvateBy"] is DBNull))
					{
						_CRProductCategoryCustomer.InvateBy = Convert.ToString(r["InvateBy"]);
					}
					if (r["SaleDate"]!= null && !(r["SaleDate"] is DBNull))
					{
						_CRProductCategoryCustomer.SaleDate = Convert.ToDateTime(r["SaleDate"]);
					}
					if (r["SaleBy"]!= null && !(r["SaleBy"] is DBNull))
					{
						_CRProductCategoryCustomer.SaleBy = Convert.ToString(r["SaleBy"]);
					}

					results.Add(_CRProductCategoryCustomer);
				}
				return results;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Paging is used only for a positive take: take=0 with skip=5 reads everything and ignores
		/// skip, while take=25 with skip=50 calls GetDataRows with skip 50 and take 25.
		/// </summary>
		public List<ElleDor.CRProductCategoryCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProductCategoryCustomer] A " + condition, parameters);
				}
				else
				{
					dt = this._dataContext.GetDataRows(
						"SELECT " + columns + " FROM " + schema + ".[CRProductCategoryCustomer] A " + condition, skip, take, parameters);
				}
				// Mapping is left to the ToList extension, which sees only the columns that were
				// selected.
				return dt.ToList<ElleDor.CRProductCategoryCustomer>();
				
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Finds the link for one customer and one category; both halves of the key are bound as
		/// parameters.
		/// </summary>
		public ElleDor.CRProductCategoryCustomer GetObject(string schema, Guid FK_CustomerId, int FK_ProductCategoryId)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT * FROM " +  schema + ".[CRProductCategoryCustomer] where FK_CustomerId=@FK_CustomerId and FK_ProductCategoryId=@FK_ProductCategoryId", "@FK_CustomerId", FK_CustomerId, "@FK_ProductCategoryId", FK_ProductCategoryId);
				
				// Zero matches returns null rather than an empty object.
				if(dt.Rows.Count > 0)
				{
					ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer = new ElleDor.CRProductCategoryCustomer();					foreach(DataRow r in dt.Rows)
					{
						if (r["FK_CustomerId"]!= null && !(r["FK_CustomerId"] is DBNull))
						{
							_CRProductCategoryCustomer.FK_CustomerId = (Guid)r["FK_CustomerId"];
						}
						if (r["FK_ProductCategoryId"]!= null && !(r["FK_ProductCategoryId"] is DBNull))
						{
							_CRProductCategoryCustomer.FK_ProductCategoryId = Convert.ToInt32(r["FK_ProductCategoryId"]);
						}
						if (r["InvateDate"]!= null && !(r["InvateDate"] is DBNull))
						{
							_CRProductCategoryCustomer.InvateDate = Convert.ToDateTime(r["InvateDate"]);
						}
						if (r["InvateBy"]!= null && !(r["InvateBy"] is DBNull))
						{
							_CRProductCategoryCustomer.InvateBy = Convert.ToString(r["InvateBy"]);
						}
						if (r["SaleDate"]!= null && !(r["SaleDate"] is DBNull))
						{
							_CRProductCategoryCustomer.SaleDate = Convert.ToDateTime(r["SaleDate"]);
						}
						if (r["SaleBy"]!= null && !(r["SaleBy"] is DBNull))
						{
							_CRProductCategoryCustomer.SaleBy = Convert.ToString(r["SaleBy"]);
						}
						// Only the first row is mapped; any further rows with the same key pair
						// are ignored.
						break;
					}
					return _CRProductCategoryCustomer;
				}
				return null;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row the condition matches, or null; the condition may refer to alias
		/// A.
		/// </summary>
		public ElleDor.CRProductCategoryCustomer GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProductCategoryCustomer] A " + condition, parameters);
				
				if(dt.Rows.Count > 0)
				{
					ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer = new ElleDor.CRProductCategoryCustomer();					foreach(DataRow r in dt.Rows)
					{
						if (r["FK_CustomerId"]!= null && !(r["FK_CustomerId"] is DBNull))
						{
							_CRProductCategoryCustomer.FK_CustomerId = (Guid)r["FK_CustomerId"];
						}
						if (r["FK_ProductCategoryId"]!= null && !(r["FK_ProductCategoryId"] is DBNull))
						{
							_CRProductCategoryCustomer.FK_ProductCategoryId = Convert.ToInt32(r["FK_ProductCategoryId"]);
						}
						if (r["InvateDate"]!= null && !(r["InvateDate"] is DBNull))
						{
							_CRProductCategoryCustomer.InvateDate = Convert.ToDateTime(r["InvateDate"]);
						}
						if (r["InvateBy"]!= null && !(r["InvateBy"] is DBNull))
						{
							_CRProductCategoryCustomer.InvateBy = Convert.ToString(r["InvateBy"]);
						}
						if (r["SaleDate"]!= null && !(r["SaleDate"] is DBNull))
						{
							_CRProductCategoryCustomer.SaleDate = Convert.ToDateTime(r["SaleDate"]);
						}
						if (r["SaleBy"]!= null && !(r["SaleBy"] is DBNull))
						{
							_CRProductCategoryCustomer.SaleBy = Convert.ToString(r["SaleBy"]);
						}
						break;
					}
					return _CRProductCategoryCustomer;
				}
				return null;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Selects just the listed columns and maps through ToObject; the count check turns an
		/// empty result into null.
		/// </summary>
		public ElleDor.CRProductCategoryCustomer GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProductCategoryCustomer] A " + condition, parameters);
				
				if(dt.Rows.Count > 0)
				{
					return dt.ToObject<ElleDor.CRProductCategoryCustomer>();
				}
				return null;
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts both key columns from the object along with the four data columns; the two dates
		/// are passed through ConvertDateString before binding.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer)
		{
			try
			{

				var query = @"INSERT INTO " + schema + @".[CRProductCategoryCustomer](FK_CustomerId, FK_ProductCategoryId, InvateDate, InvateBy, SaleDate, SaleBy) VALUES(@FK_CustomerId, @FK_ProductCategoryId, @InvateDate, @InvateBy, @SaleDate, @SaleBy)";
				this._dataContext.ExecuteNonQuery(query, "@FK_CustomerId", _CRProductCategoryCustomer.FK_CustomerId, "@FK_ProductCategoryId", _CRProductCategoryCustomer.FK_ProductCategoryId, "@InvateDate", this._dataContext.ConvertDateString(_CRProductCategoryCustomer.InvateDate), "@InvateBy", _CRProductCategoryCustomer.InvateBy, "@SaleDate", this._dataContext.ConvertDateString(_CRProductCategoryCustomer.SaleDate), "@SaleBy", _CRProductCategoryCustomer.SaleBy);
				// true only means no exception was thrown; the affected-row count is discarded.
				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts in list order and stops at the first exception, leaving later items unattempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CRProductCategoryCustomer> _CRProductCategoryCustomers)
		{
			foreach(var obj in _CRProductCategoryCustomers)
			{
				this.InsertOnSubmit(schema, obj);
			}
		}


		/// <summary>
		/// Changes only the four data columns of the row whose key pair matches, so this overload
		/// can never move a link to another customer or category.
		/// </summary>
		public int Update(string schema, ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer)
		{
			try
			{
				var query = @"UPDATE " + schema + @".[CRProductCategoryCustomer] SET InvateDate=@InvateDate, InvateBy=@InvateBy, SaleDate=@SaleDate, SaleBy=@SaleBy WHERE FK_CustomerId=@FK_CustomerId and FK_ProductCategoryId=@FK_ProductCategoryId";
				return this._dataContext.ExecuteNonQuery(query , "@InvateDate", this._dataContext.ConvertDateString(_CRProductCategoryCustomer.InvateDate), "@InvateBy", _CRProductCategoryCustomer.InvateBy, "@SaleDate", this._dataContext.ConvertDateString(_CRProductCategoryCustomer.SaleDate), "@SaleBy", _CRProductCategoryCustomer.SaleBy, "@FK_CustomerId", _CRProductCategoryCustomer.FK_CustomerId, "@FK_ProductCategoryId", _CRProductCategoryCustomer.FK_ProductCategoryId);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Calls the keyed Update for each item and discards the counts, so a pair that matches no
		/// row is not reported.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CRProductCategoryCustomer> _CRProductCategoryCustomers)
		{
			foreach(var obj in _CRProductCategoryCustomers)
			{
				this.Update(schema, obj);
			}
		}

		public int Update(string schema, ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer, string condition)
		{
			try
			{
				var query = @"UPDATE " + schema + @".[CRProductCategoryCustomer] SET FK_CustomerId=@FK_CustomerId, FK_ProductCategoryId=@FK_ProductCategoryId, InvateDate=@InvateDate, InvateBy=@InvateBy, SaleDate=@SaleDate, SaleBy=@SaleBy " + condition;
				return this._dataContext.ExecuteNonQuery(query , "@FK_CustomerId", _CRProductCategoryCustomer.FK_CustomerId, "@FK_ProductCategoryId", _CRProductCategoryCustomer.FK_ProductCategoryId, "@InvateDate", this._dataContext.ConvertDateString(_CRProductCategoryCustomer.InvateDate), "@InvateBy", _CRProductCategoryCustomer.InvateBy, "@SaleDate", this._dataContext.ConvertDateString(_CRProductCategoryCustomer.SaleDate), "@SaleBy", _CRProductCategoryCustomer.SaleBy);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes the link identified by the key pair and returns the result of ExecuteNonQuery
		/// unchanged.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid FK_CustomerId, int FK_ProductCategoryId)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProductCategoryCustomer] WHERE FK_CustomerId=@FK_CustomerId and FK_ProductCategoryId=@FK_ProductCategoryId", "@FK_CustomerId", FK_CustomerId, "@FK_ProductCategoryId", FK_ProductCategoryId);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Matches on the two key properties only; the dates and user fields are not compared.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.CRProductCategoryCustomer _CRProductCategoryCustomer)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProductCategoryCustomer] WHERE FK_CustomerId=@FK_CustomerId and FK_ProductCategoryId=@FK_ProductCategoryId", "@FK_CustomerId", _CRProductCategoryCustomer.FK_CustomerId, "@FK_ProductCategoryId", _CRProductCategoryCustomer.FK_ProductCategoryId);
				
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// No alias is declared, so the condition uses bare column names; an empty condition
		/// removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProductCategoryCustomer] " + condition, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes item by item through the object overload; a null element throws once its key is
		/// read, and the items after it are skipped.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CRProductCategoryCustomer> _CRProductCategoryCustomers)
		{
			foreach(var obj in _CRProductCategoryCustomers)
			{
				this.DeleteOnSubmit(schema, obj);
			}
		}
	}
}
