/*
 * Maps rows of the CRCountry table to CRCountry objects and back, through an IDataContext handed
 * to the constructor. Each method builds a SQL string from three parts: a per-call schema prefix,
 * the bracketed table name and, in the filtered overloads, a condition clause written by the
 * caller. It then passes the string with name/value parameter pairs to GetData, GetDataRows or
 * ExecuteNonQuery. Reads return the raw DataTable, copy each column by hand into new CRCountry
 * objects, or leave the mapping to the ToList and ToObject table extensions when the caller
 * chooses the columns. Writes bind every column by name and send both dates through
 * ConvertDateString, and the list variants repeat the single-row call once per item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// The only state is the data context, and the schema is chosen on each call. For example,
	/// schema "dbo" makes every statement target dbo.[CRCountry], so one instance can be pointed at
	/// different schemas without being rebuilt.
	/// </summary>
	public class MCRcountry :  ICRcountry
	{
		/// <summary>
		/// Every query and command in this class goes through this context. It is set once by the
		/// constructor and nothing in the class reassigns it.
		/// </summary>
		private  IDataContext _dataContext;

		public MCRcountry(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Lay ve tat ca cac bang ban ghi 
		/// </summary>
		/// <returns>Lay Datatable</returns>
		public DataTable GetDataTable(string schema)
		{
			// The catch block rethrows the original exception unchanged, and each try/catch in
			// this class does the same. Errors from the data context therefore reach the caller
			// exactly as thrown.
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountry]");
				return tbl;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended after the table name with a separating space and no alias. It
		/// must start with its own keyword, such as WHERE or ORDER BY, and cannot use the A. prefix
		/// that the other filtered reads allow. An empty condition returns the whole table.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition,params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountry] " +  condition,parameters);
				return tbl;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads the whole table and builds one CRCountry per row, in the order the rows come back.
		/// An empty table yields an empty list, not null.
		/// </summary>
		public List<CRCountry> GetListObject(string schema)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountry]");
				List<CRCountry> lst = new List<CRCountry>();
				
				foreach (DataRow row in tbl.Rows)
				{
					CRCountry _CRCountry = new CRCountry() ;
					// A column is copied only when it holds a value, so a DBNull column leaves the
					// property at the default from CRCountry's constructor. Asking a DataRow for a
					// column it lacks throws, so the result must carry all thirteen column names
					// read below.
					if (row["CountryId"] != null && row["CountryId"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts any numeric column type but throws
						// OverflowException outside the Int32 range. For example, a stored bigint
						// of 3000000000 fails here.
						_CRCountry.CountryId= Convert.ToInt32(row["CountryId"]);
					}
					if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
					{
						_CRCountry.CountryName= Convert.ToString(row["CountryName"]);
					}
					if (row["CountryCode"] != null && row["CountryCode"] != DBNull.Value)
					{
						_CRCountry.CountryCode= Convert.ToString(row["CountryCode"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_CRCountry.CreateUser= Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_CRCountry.CreateDate= Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						_CRCountry.ModifyUser= Convert.ToString(row["ModifyUser"]);
					}
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						_CRCountry.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean maps a bit column directly. A string column would have
						// to read "True" or "False".
						_CRCountry.Inactive= Convert.ToBoolean(row["Inactive"]);
					}
					if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
					{
						_CRCountry.TextColor= Convert.ToString(row["TextColor"]);
					}
					if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
					{
						_CRCountry.BackColor= Convert.ToString(row["BackColor"]);
					}
					if (row["FK_ContinentId"] != null && row["FK_ContinentId"] != DBNull.Value)
					{
						_CRCountry.FK_ContinentId= Convert.ToInt32(row["FK_ContinentId"]);
					}
					if (row["MauticCountryName"] != null && row["MauticCountryName"] != DBNull.Value)
					{
						_CRCountry.MauticCountryName= Convert.ToString(row["MauticCountryName"]);
					}
					if (row["FK_CRKhuVuc"] != null && row["FK_CRKhuVuc"] != DBNull.Value)
					{
						_CRCountry.FK_CRKhuVuc= Convert.ToInt32(row["FK_CRKhuVuc"]);
					}
					lst.Add(_CRCountry);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		public List<CRCountry> GetListObject(string schema,string condition,params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT A.* FROM "+schema+".[CRCountry] A " +  condition,parameters);
				List<CRCountry> lst = new List<CRCountry>();
				
				foreach (DataRow row in tbl.Rows)
				{
					CRCountry _CRCountry = new CRCountry() ;
					if (row["CountryId"] != null && row["CountryId"] != DBNull.Value)
					{
						_CRCountry.CountryId= Convert.ToInt32(row["CountryId"]);
					}
					if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
					{
						_CRCountry.CountryName= Convert.ToString(row["CountryName"]);
					}
					if (row["CountryCode"] != null && row["CountryCode"] != DBNull.Value)
					{
						_CRCountry.CountryCode= Convert.ToString(row["CountryCode"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_CRCountry.CreateUser= Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_CRCountry.CreateDate= Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						_CRCountry.ModifyUser= Convert.ToString(row["ModifyUser"]);
					}
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						_CRCountry.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_CRCountry.Inactive= Convert.ToBoolean(row["Inactive"]);
					}
					if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
					{
						_CRCountry.TextColor= Convert.ToString(row["TextColor"]);
					}
					if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
					{
						_CRCountry.BackColor= Convert.ToString(row["BackColor"]);
					}
					if (row["FK_ContinentId"] != null && row["FK_ContinentId"] != DBNull.Value)
					{
						_CRCountry.FK_ContinentId= Convert.ToInt32(row["FK_ContinentId"]);
					}
					if (row["MauticCountryName"] != null && row["MauticCountryName"] != DBNull.Value)
					{
						_CRCountry.MauticCountryName= Convert.ToString(row["MauticCountryName"]);
					}
					if (row["FK_CRKhuVuc"] != null && row["FK_CRKhuVuc"] != DBNull.Value)
					{
						_CRCountry.FK_CRKhuVuc= Convert.ToInt32(row["FK_CRKhuVuc"]);
					}
					lst.Add(_CRCountry);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		public List<CRCountry> GetListObjectLimit(string schema,string columns,string condition, int take,int skip, params Object[] parameters)
		{
			try
			{
			    DataTable tbl;
			    // A take of zero or below reads every matching row and ignores skip; for example,
			    // take 0 with skip 20 returns all rows. Any positive take sends both values to
			    // GetDataRows, e.g. take 10 with skip 20.
			    if (take <= 0 || (take == 0 && skip == 0))
			    {
			        // The columns string is inserted verbatim after SELECT, so the caller can use
			        // the A alias there too, e.g. "A.CountryId, A.CountryName".
			        tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCountry] A " + condition, parameters);
			    }
			    else
			    {
			        tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCountry] A " + condition, skip, take, parameters);
			    }
			    // The mapping is left to the ToList extension on DataTable rather than the
			    // column-by-column copy used in GetListObject.
			    return tbl.ToList<CRCountry>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Looks up one row by key, with CountryId bound as a parameter, and returns null when no
		/// row matches.
		/// </summary>
		public CRCountry GetObject(string schema,int CountryId)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT * FROM "+schema+".[CRCountry] where CountryId=@CountryId", "@CountryId",CountryId);
				if (tbl.Rows.Count > 0)
				{
					CRCountry _CRCountry = new CRCountry();
					// The loop breaks after its first pass, so only the first row is copied. If
					// several rows share the CountryId, the rest are ignored.
					foreach (DataRow row in tbl.Rows)
					{
		
						if (row["CountryId"] != null && row["CountryId"] != DBNull.Value)
						{
							_CRCountry.CountryId= Convert.ToInt32(row["CountryId"]);
						}
						if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
						{
							_CRCountry.CountryName= Convert.ToString(row["CountryName"]);
						}
						if (row["CountryCode"] != null && row["CountryCode"] != DBNull.Value)
						{
							_CRCountry.CountryCode= Convert.ToString(row["CountryCode"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_CRCountry.CreateUser= Convert.ToString(row["CreateUser"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_CRCountry.CreateDate= Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							_CRCountry.ModifyUser= Convert.ToString(row["ModifyUser"]);
						}
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							_CRCountry.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_CRCountry.Inactive= Convert.ToBoolean(row["Inactive"]);
						}
						if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
						{
							_CRCountry.TextColor= Convert.ToString(row["TextColor"]);
						}
						if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
						{
							_CRCountry.BackColor= Convert.ToString(row["BackColor"]);
						}
						if (row["FK_ContinentId"] != null && row["FK_ContinentId"] != DBNull.Value)
						{
							_CRCountry.FK_ContinentId= Convert.ToInt32(row["FK_ContinentId"]);
						}
						if (row["MauticCountryName"] != null && row["MauticCountryName"] != DBNull.Value)
						{
							_CRCountry.MauticCountryName= Convert.ToString(row["MauticCountryName"]);
						}
						if (row["FK_CRKhuVuc"] != null && row["FK_CRKhuVuc"] != DBNull.Value)
						{
							_CRCountry.FK_CRKhuVuc= Convert.ToInt32(row["FK_CRKhuVuc"]);
						}
						break;
					}
					return _CRCountry;
				}
				return null;
				
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Works like the key lookup but with a caller-written condition on alias A. When the
		/// condition matches several rows, the first row the query returns wins, so an ORDER BY in
		/// the condition decides which one.
		/// </summary>
		public CRCountry GetObject(string schema,string condition,params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT A.* FROM "+schema+".[CRCountry] A " +  condition,parameters);
				if (tbl.Rows.Count > 0)
				{
					CRCountry _CRCountry = new CRCountry();
					foreach (DataRow row in tbl.Rows)
					{
		
						if (row["CountryId"] != null && row["CountryId"] != DBNull.Value)
						{
							_CRCountry.CountryId= Convert.ToInt32(row["CountryId"]);
						}
						if (row["CountryName"] != null && row["CountryName"] != DBNull.Value)
						{
							_CRCountry.CountryName= Convert.ToString(row["CountryName"]);
						}
						if (row["CountryCode"] != null && row["CountryCode"] != DBNull.Value)
						{
							_CRCountry.CountryCode= Convert.ToString(row["CountryCode"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_CRCountry.CreateUser= Convert.ToString(row["CreateUser"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_CRCountry.CreateDate= Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							_CRCountry.ModifyUser= Convert.ToString(row["ModifyUser"]);
						}
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							_CRCountry.ModifyDate= Convert.ToDateTime(row["ModifyDate"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_CRCountry.Inactive= Convert.ToBoolean(row["Inactive"]);
						}
						if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
						{
							_CRCountry.TextColor= Convert.ToString(row["TextColor"]);
						}
						if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
						{
							_CRCountry.BackColor= Convert.ToString(row["BackColor"]);
						}
						if (row["FK_ContinentId"] != null && row["FK_ContinentId"] != DBNull.Value)
						{
							_CRCountry.FK_ContinentId= Convert.ToInt32(row["FK_ContinentId"]);
						}
						if (row["MauticCountryName"] != null && row["MauticCountryName"] != DBNull.Value)
						{
							_CRCountry.MauticCountryName= Convert.ToString(row["MauticCountryName"]);
						}
						if (row["FK_CRKhuVuc"] != null && row["FK_CRKhuVuc"] != DBNull.Value)
						{
							_CRCountry.FK_CRKhuVuc= Convert.ToInt32(row["FK_CRKhuVuc"]);
						}
						break;
					}
					return _CRCountry;
				}
				return null;
				
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null on an empty result; otherwise the ToObject extension builds the object from
		/// whichever columns were selected.
		/// </summary>
		public CRCountry GetObjectLimit(string schema,string columns, string condition, params Object[] parameters)
		{
			try
			{
				DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[CRCountry] A " +  condition,parameters);
				if (tbl.Rows.Count > 0)
				{
                    return tbl.ToObject<CRCountry>();
				}
				return null;
				
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Writes all thirteen columns, CountryId included, so the caller supplies the key value.
		/// Both dates go through ConvertDateString instead of being bound as DateTime. The row
		/// count from ExecuteNonQuery is discarded: the method returns true whenever nothing is
		/// thrown, and a failure shows up as an exception, never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema,CRCountry _CRCountry)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[CRCountry](CountryId, CountryName, CountryCode, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, TextColor, BackColor, FK_ContinentId, MauticCountryName, FK_CRKhuVuc) VALUES(@CountryId, @CountryName, @CountryCode, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @TextColor, @BackColor, @FK_ContinentId, @MauticCountryName, @FK_CRKhuVuc)", "@CountryId",_CRCountry.CountryId, "@CountryName",_CRCountry.CountryName, "@CountryCode",_CRCountry.CountryCode, "@CreateUser",_CRCountry.CreateUser, "@CreateDate",_dataContext.ConvertDateString(_CRCountry.CreateDate), "@ModifyUser",_CRCountry.ModifyUser, "@ModifyDate",_dataContext.ConvertDateString(_CRCountry.ModifyDate), "@Inactive",_CRCountry.Inactive, "@TextColor",_CRCountry.TextColor, "@BackColor",_CRCountry.BackColor, "@FK_ContinentId",_CRCountry.FK_ContinentId, "@MauticCountryName",_CRCountry.MauticCountryName, "@FK_CRKhuVuc",_CRCountry.FK_CRKhuVuc);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one statement per item, in list order. An exception on any item ends the loop,
		/// so later items are not attempted, and a null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema,List<CRCountry> _CRCountrys)
		{
			foreach(CRCountry _CRCountry in _CRCountrys)
			{
				InsertOnSubmit(schema, _CRCountry);
			}
		}

		/// <param name="_CRCountry">Doi tuong _CRCountry</param>
		/// <returns>Update bang tham so</returns>
		public int Update(string schema,CRCountry _CRCountry)
		{
			try
			{
				// Finds the row by CountryId and rewrites the other twelve columns from the
				// object. A property left at its default therefore overwrites the stored value,
				// and CountryId itself cannot change here. The return value is the affected-row
				// count, e.g. 0 when no row has that CountryId.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[CRCountry] SET CountryName=@CountryName, CountryCode=@CountryCode, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, TextColor=@TextColor, BackColor=@BackColor, FK_ContinentId=@FK_ContinentId, MauticCountryName=@MauticCountryName, FK_CRKhuVuc=@FK_CRKhuVuc WHERE CountryId=@CountryId", "@CountryName",_CRCountry.CountryName, "@CountryCode",_CRCountry.CountryCode, "@CreateUser",_CRCountry.CreateUser, "@CreateDate",_dataContext.ConvertDateString(_CRCountry.CreateDate), "@ModifyUser",_CRCountry.ModifyUser, "@ModifyDate",_dataContext.ConvertDateString(_CRCountry.ModifyDate), "@Inactive",_CRCountry.Inactive, "@TextColor",_CRCountry.TextColor, "@BackColor",_CRCountry.BackColor, "@FK_ContinentId",_CRCountry.FK_ContinentId, "@MauticCountryName",_CRCountry.MauticCountryName, "@FK_CRKhuVuc",_CRCountry.FK_CRKhuVuc, "@CountryId",_CRCountry.CountryId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls Update once per item and discards each count, so items with no matching row pass
		/// without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<CRCountry> _CRCountrys)
		{
			foreach(CRCountry _CRCountry in _CRCountrys)
			{
				Update(schema,_CRCountry);
			}
		}


		public int Update(string schema,CRCountry _CRCountry,string condition)
		{
			try 
			{
				// Sets all thirteen columns, CountryId included, on every row the condition
				// selects. The condition follows the SET list directly, so an empty condition
				// applies the update to the whole table. No extra parameters are accepted, so the
				// condition can only use the @ names bound here, e.g. "WHERE
				// CountryId=@CountryId".
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[CRCountry] SET CountryId=@CountryId, CountryName=@CountryName, CountryCode=@CountryCode, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, TextColor=@TextColor, BackColor=@BackColor, FK_ContinentId=@FK_ContinentId, MauticCountryName=@MauticCountryName, FK_CRKhuVuc=@FK_CRKhuVuc "+ condition, "@CountryId",_CRCountry.CountryId, "@CountryName",_CRCountry.CountryName, "@CountryCode",_CRCountry.CountryCode, "@CreateUser",_CRCountry.CreateUser, "@CreateDate",_dataContext.ConvertDateString(_CRCountry.CreateDate), "@ModifyUser",_CRCountry.ModifyUser, "@ModifyDate",_dataContext.ConvertDateString(_CRCountry.ModifyDate), "@Inactive",_CRCountry.Inactive, "@TextColor",_CRCountry.TextColor, "@BackColor",_CRCountry.BackColor, "@FK_ContinentId",_CRCountry.FK_ContinentId, "@MauticCountryName",_CRCountry.MauticCountryName, "@FK_CRKhuVuc",_CRCountry.FK_CRKhuVuc);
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
		public int DeleteOnSubmit(string schema,int CountryId)
		{
			try
			{
				// Deletes by key and returns the number of rows removed, 0 when none matched.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRCountry] WHERE CountryId=@CountryId", "@CountryId",CountryId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Xoa ban ghi
		/// </summary>
		/// <param name="_CRCountry">Doi tuong _CRCountry</param>
		/// <returns>Xoa bang tham so</returns>
		public int DeleteOnSubmit(string schema,CRCountry _CRCountry)
		{
			try
			{
				// Only CountryId is read from the object; its other properties play no part in
				// choosing the row.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRCountry] WHERE CountryId=@CountryId", "@CountryId",_CRCountry.CountryId);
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
				// The condition follows the unaliased table name, so it cannot use the A. prefix,
				// and an empty condition deletes every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRCountry] "+ condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes item by item through the object overload, in list order. An exception stops the
		/// loop at that item.
		/// </summary>
		public void DeleteAllSubmit(string schema,List<CRCountry> _CRCountrys)
		{
			foreach(CRCountry _CRCountry in _CRCountrys)
			{
				DeleteOnSubmit(schema,_CRCountry);
			}
		}

	}
}
