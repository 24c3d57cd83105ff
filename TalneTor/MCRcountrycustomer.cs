/*
 * Maps rows of the CRCountryCustomer table, each pairing a Guid FK_CustomerId with an int
 * FK_County and an AddDate, to CRCountryCustomer objects and back through an IDataContext given to
 * the constructor. Key lookups, key updates and key deletes all bind both FK_CustomerId and
 * FK_County, so a row is identified by the pair, not by either value alone. SQL strings join a
 * per-call schema prefix, the bracketed table name and any caller condition. Parameters travel as
 * alternating names and values, and reads map rows either by hand or through the ToList and
 * ToObject table extensions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	public class MCRcountrycustomer :  ICRcountrycustomer
	{
		/// <summary>
		/// All reads and writes go through this context. It is set once by the constructor and is
		/// not reassigned anywhere in the class.
		/// </summary>
		private  IDataContext _dataContext;

		public MCRcountrycustomer(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Lay ve tat ca cac bang ban ghi 
		/// </summary>
		/// <returns>Lay Datatable</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountryCustomer]");
				return tbl;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias, so it must bring its own WHERE or
		/// ORDER BY and cannot use the A. prefix.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition,params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountryCustomer] " +  condition,parameters);
				return tbl;
			}
			catch
			{
				throw;
			}
		}

		public List<CRCountryCustomer> GetListObject(string schema)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountryCustomer]");
				List<CRCountryCustomer> lst = new List<CRCountryCustomer>();
				
				// Builds one object per row in result order; an empty table gives an empty list.
				foreach (DataRow row in tbl.Rows)
				{
					CRCountryCustomer _CRCountryCustomer = new CRCountryCustomer() ;
					// DBNull columns are skipped and keep the property's default. A result lacking
					// any of the three column names makes the indexer throw.
					if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
					{
						// The Guid is cast directly, not converted, so the column must hold a
						// uniqueidentifier. Any other stored type throws InvalidCastException.
						_CRCountryCustomer.FK_CustomerId= (Guid)row["FK_CustomerId"];
					}
					if (row["FK_County"] != null && row["FK_County"] != DBNull.Value)
					{
						_CRCountryCustomer.FK_County= Convert.ToInt32(row["FK_County"]);
					}
					if (row["AddDate"] != null && row["AddDate"] != DBNull.Value)
					{
						_CRCountryCustomer.AddDate= Convert.ToDateTime(row["AddDate"]);
					}
					lst.Add(_CRCountryCustomer);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		public List<CRCountryCustomer> GetListObject(string schema,string condition,params Object[] parameters)
		{
			try
			{
				// Aliases the table as A and selects only A.*, so the condition may join or filter
				// on other tables while the row keeps just these three columns.
				DataTable tbl = _dataContext.GetData("SELECT A.* FROM "+schema+".[CRCountryCustomer] A " +  condition,parameters);
				List<CRCountryCustomer> lst = new List<CRCountryCustomer>();
				
				foreach (DataRow row in tbl.Rows)
				{
					CRCountryCustomer _CRCountryCustomer = new CRCountryCustomer() ;
					if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
					{
						_CRCountryCustomer.FK_CustomerId= (Guid)row["FK_CustomerId"];
					}
					if (row["FK_County"] != null && row["FK_County"] != DBNull.Value)
					{
						_CRCountryCustomer.FK_County= Convert.ToInt32(row["FK_County"]);
					}
					if (row["AddDate"] != null && row["AddDate"] != DBNull.Value)
					{
						_CRCountryCustomer.AddDate= Convert.ToDateTime(row["AddDate"]);
					}
					lst.Add(_CRCountryCustomer);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		public List<CRCountryCustomer> GetListObjectLimit(string schema,string columns,string condition, int take,int skip, params Object[] parameters)
		{
			try
			{
			    DataTable tbl;
			    // A take of zero or below returns every matching row regardless of skip; a
			    // positive take hands skip and take to GetDataRows, e.g. skip 40, take 20.
			    if (take <= 0 || (take == 0 && skip == 0))
			    {
			        tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCountryCustomer] A " + condition, parameters);
			    }
			    else
			    {
			        tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCountryCustomer] A " + condition, skip, take, parameters);
			    }
			    // Mapping here is done by the ToList extension rather than the hand-written copy
			    // above, so the caller's columns string decides what is available.
			    return tbl.ToList<CRCountryCustomer>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Both parts of the key must match. Returns null when the pair is absent; otherwise
		/// returns the first row.
		/// </summary>
		public CRCountryCustomer GetObject(string schema,Guid FK_CustomerId,int FK_County)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountryCustomer] where FK_CustomerId=@FK_CustomerId and FK_County=@FK_County", "@FK_CustomerId",FK_CustomerId, "@FK_County",FK_County);
				if (tbl.Rows.Count > 0)
				{
					CRCountryCustomer _CRCountryCustomer = new CRCountryCustomer();
					// The break after the first pass means only one row is ever copied, even if
					// the query returns more.
					foreach (DataRow row in tbl.Rows)
					{
		
						if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
						{
							_CRCountryCustomer.FK_CustomerId= (Guid)row["FK_CustomerId"];
						}
						if (row["FK_County"] != null && row["FK_County"] != DBNull.Value)
						{
							_CRCountryCustomer.FK_County= Convert.ToInt32(row["FK_County"]);
						}
						if (row["AddDate"] != null && row["AddDate"] != DBNull.Value)
						{
							_CRCountryCustomer.AddDate= Convert.ToDateTime(row["AddDate"]);
						}
						break;
					}
					return _CRCountryCustomer;
				}
				return null;
				
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// When a caller condition matches several rows, only the first returned is mapped, so the
		/// condition's ordering decides the result.
		/// </summary>
		public CRCountryCustomer GetObject(string schema,string condition,params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT A.* FROM "+schema+".[CRCountryCustomer] A " +  condition,parameters);
				if (tbl.Rows.Count > 0)
				{
					CRCountryCustomer _CRCountryCustomer = new CRCountryCustomer();
					foreach (DataRow row in tbl.Rows)
					{
		
						if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
						{
							_CRCountryCustomer.FK_CustomerId= (Guid)row["FK_CustomerId"];
						}
						if (row["FK_County"] != null && row["FK_County"] != DBNull.Value)
						{
							_CRCountryCustomer.FK_County= Convert.ToInt32(row["FK_County"]);
						}
						if (row["AddDate"] != null && row["AddDate"] != DBNull.Value)
						{
							_CRCountryCustomer.AddDate= Convert.ToDateTime(row["AddDate"]);
						}
						break;
					}
					return _CRCountryCustomer;
				}
				return null;
				
			}
			catch
			{
				throw;
			}
		}

		public CRCountryCustomer GetObjectLimit(string schema,string columns, string condition, params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[CRCountryCustomer] A " +  condition,parameters);
				if (tbl.Rows.Count > 0)
				{
                    return tbl.ToObject<CRCountryCustomer>();
				}
				return null;
				
			}
			catch
			{
				throw;
			}
		}


		public bool InsertOnSubmit(string schema,CRCountryCustomer _CRCountryCustomer)
		{
			try
			{
				// Binds both key values as given and sends AddDate through ConvertDateString. The
				// method returns true whenever no exception is thrown, and the affected count is
				// ignored.
				_dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[CRCountryCustomer](FK_CustomerId, FK_County, AddDate) VALUES(@FK_CustomerId, @FK_County, @AddDate)", "@FK_CustomerId",_CRCountryCustomer.FK_CustomerId, "@FK_County",_CRCountryCustomer.FK_County, "@AddDate",_dataContext.ConvertDateString(_CRCountryCustomer.AddDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// One insert per item in list order; the first exception ends the loop with later items
		/// unattempted.
		/// </summary>
		public void InsertAllSubmit(string schema,List<CRCountryCustomer> _CRCountryCustomers)
		{
			foreach(CRCountryCustomer _CRCountryCustomer in _CRCountryCustomers)
			{
				InsertOnSubmit(schema, _CRCountryCustomer);
			}
		}

		/// <param name="_CRCountryCustomer">Doi tuong _CRCountryCustomer</param>
		/// <returns>Update bang tham so</returns>
		public int Update(string schema,CRCountryCustomer _CRCountryCustomer)
		{
			try
			{
				// Only AddDate changes, because both key columns are used to find the row. The
				// result is the affected count, 0 when the pair is absent.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[CRCountryCustomer] SET AddDate=@AddDate WHERE FK_CustomerId=@FK_CustomerId and FK_County=@FK_County", "@AddDate",_dataContext.ConvertDateString(_CRCountryCustomer.AddDate), "@FK_CustomerId",_CRCountryCustomer.FK_CustomerId, "@FK_County",_CRCountryCustomer.FK_County);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema,List<CRCountryCustomer> _CRCountryCustomers)
		{
			foreach(CRCountryCustomer _CRCountryCustomer in _CRCountryCustomers)
			{
				Update(schema,_CRCountryCustomer);
			}
		}


		public int Update(string schema,CRCountryCustomer _CRCountryCustomer,string condition)
		{
			try 
			{
				// Rewrites both key columns and AddDate on every row the condition selects, and an
				// empty condition reaches every row. Only the three @ names bound here can appear
				// in the condition.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[CRCountryCustomer] SET FK_CustomerId=@FK_CustomerId, FK_County=@FK_County, AddDate=@AddDate "+ condition, "@FK_CustomerId",_CRCountryCustomer.FK_CustomerId, "@FK_County",_CRCountryCustomer.FK_County, "@AddDate",_dataContext.ConvertDateString(_CRCountryCustomer.AddDate));
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Xoa tat ca ban ghi co khoa chinh
		/// </summary>
		/// <returns>Xoa bang tham so</returns>
		public int DeleteOnSubmit(string schema,Guid FK_CustomerId,int FK_County)
		{
			try
			{
				// Removes the row matching both key values and returns how many rows went, 0 when
				// the pair is absent.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRCountryCustomer] WHERE FK_CustomerId=@FK_CustomerId and FK_County=@FK_County", "@FK_CustomerId",FK_CustomerId, "@FK_County",FK_County);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Xoa ban ghi
		/// </summary>
		/// <param name="_CRCountryCustomer">Doi tuong _CRCountryCustomer</param>
		/// <returns>Xoa bang tham so</returns>
		public int DeleteOnSubmit(string schema,CRCountryCustomer _CRCountryCustomer)
		{
			try
			{
				// Reads only the two key properties of the object; AddDate has no effect on which
				// row is deleted.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRCountryCustomer] WHERE FK_CustomerId=@FK_CustomerId and FK_County=@FK_County", "@FK_CustomerId",_CRCountryCustomer.FK_CustomerId, "@FK_County",_CRCountryCustomer.FK_County);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema,string condition,params Object[] parameters)
		{
			try
			{
				// The condition is appended to the unaliased table, so an empty condition deletes
				// every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRCountryCustomer] "+ condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema,List<CRCountryCustomer> _CRCountryCustomers)
		{
			// Deletes through the object overload one item at a time; an exception stops the loop
			// at that item.
			foreach(CRCountryCustomer _CRCountryCustomer in _CRCountryCustomers)
			{
				DeleteOnSubmit(schema,_CRCountryCustomer);
			}
		}

	}
}
