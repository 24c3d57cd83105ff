/*
 * Reads and writes rows of the HRPublicHoliday table in a schema the caller chooses, through the
 * injected IDataContext, and maps each row to an HRPublicHoliday object. Each SQL text is built by
 * joining the schema name, the bracketed table name and, in many overloads, a caller-supplied
 * condition or column list, while values go in as named parameters passed as name, value pairs.
 * Reads return the raw DataTable, map rows by hand column by column, or hand the table to the
 * ToList and ToObject extensions. Writes insert, update or delete one row per call, and the All
 * variants loop over a list calling the single-row method. No state is held apart from the data
 * context given at construction.
 */
using System.Collections.Generic;
using System.Data;
using System;
using ElleDor;
namespace TalneTor
{
	public class MHRpublicholiday: IHRpublicholiday
	{
		/// <summary>
		/// Set once in the constructor and shared by every method; it runs the queries and also
		/// formats dates for the writes.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// The context is stored as given; a null context is not rejected here and only fails when
		/// a method first uses it.
		/// </summary>
		public MHRpublicholiday(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row and column of the table as an untyped DataTable, with no filtering or
		/// mapping.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPublicHoliday]");
				return dt;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition is appended after the table name with one space and no alias, so it must be a
		/// complete clause such as a WHERE, and it cannot use the A prefix that other condition
		/// overloads allow; parameters reach GetData unchanged and must match the placeholders in
		/// condition.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPublicHoliday] " + condition, parameters);
				return dt;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads the whole table and builds one HRPublicHoliday per row by reading thirteen named
		/// columns; the DataRow indexer throws if any of them is absent from the result, so the
		/// query must return all of them. An empty table gives an empty list, not null.
		/// </summary>
		public List<HRPublicHoliday> GetListObject(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPublicHoliday]");
				var lstResult = new List<HRPublicHoliday>();
				foreach (DataRow r in dt.Rows)
				{
					var _hrpublicholiday = new HRPublicHoliday();
					// Each column is copied only when it holds a value; a database NULL arrives as
					// DBNull.Value, and the property then keeps whatever a new HRPublicHoliday
					// holds.
					if (r["HolidayID"] != null && r["HolidayID"] != DBNull.Value)
					{
						// The cast unboxes the stored value as a Guid, so a column of any other
						// type throws InvalidCastException instead of being converted.
						_hrpublicholiday.HolidayID = ((Guid?)r["HolidayID"]).GetValueOrDefault();
					}

					if (r["HolidayName"] != null && r["HolidayName"] != DBNull.Value)
					{
						_hrpublicholiday.HolidayName = Convert.ToString(r["HolidayName"]);
					}

					if (r["StartDate"] != null && r["StartDate"] != DBNull.Value)
					{
						_hrpublicholiday.StartDate = Convert.ToDateTime(r["StartDate"]);
					}
					
					if (r["EndDate"] != null && r["EndDate"] != DBNull.Value)
					{
						_hrpublicholiday.EndDate = Convert.ToDateTime(r["EndDate"]);
					}
					
					if (r["Description"] != null && r["Description"] != DBNull.Value)
					{
						_hrpublicholiday.Description = Convert.ToString(r["Description"]);
					}

					if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
					{
						_hrpublicholiday.CreatedDate =  Convert.ToDateTime(r["CreatedDate"]);
					}

					if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
					{
						_hrpublicholiday.CreateUser = Convert.ToString(r["CreateUser"]);
					}

					if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
					{
						_hrpublicholiday.LastModifyDate =  Convert.ToDateTime(r["LastModifyDate"]);
					}

					if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
					{
						_hrpublicholiday.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
					}

					// Convert.ToBoolean accepts a bool from a bit column and also numbers, where
					// any nonzero value gives true.
					if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
					{
						_hrpublicholiday.Inactive = Convert.ToBoolean(r["Inactive"]);
					}

					if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
					{
						// RowVersion is read here, but none of the insert or update methods below
						// ever write it.
						_hrpublicholiday.RowVersion = (byte[])r["RowVersion"];
					}

					if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value)
					{
						_hrpublicholiday.IsPaid = Convert.ToBoolean(r["IsPaid"]);
					}

					if (r["IsLoop"] != null && r["IsLoop"] != DBNull.Value)
					{
						_hrpublicholiday.IsLoop = Convert.ToBoolean(r["IsLoop"]);
					}
					// The object is added even when every column was NULL, so the list length
					// equals the row count.
					lstResult.Add(_hrpublicholiday);
				}

				return lstResult;
			}
			catch
			{
				throw;
			}
		}

		public List<HRPublicHoliday> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so condition can name columns as A.Name; only A's
				// columns are selected, which keeps the mapping below to the same thirteen names.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPublicHoliday] A " + condition, parameters);
				var lstResult = new List<HRPublicHoliday>();
				foreach (DataRow r in dt.Rows)
				{
					var _hrpublicholiday = new HRPublicHoliday();
					if (r["HolidayID"] != null && r["HolidayID"] != DBNull.Value)
					{
						_hrpublicholiday.HolidayID = ((Guid?)r["HolidayID"]).GetValueOrDefault();
					}

					if (r["HolidayName"] != null && r["HolidayName"] != DBNull.Value)
					{
						_hrpublicholiday.HolidayName = Convert.ToString(r["HolidayName"]);
					}

					if (r["StartDate"] != null && r["StartDate"] != DBNull.Value)
					{
						_hrpublicholiday.StartDate = Convert.ToDateTime(r["StartDate"]);
					}
					
					if (r["EndDate"] != null && r["EndDate"] != DBNull.Value)
					{
						_hrpublicholiday.EndDate = Convert.ToDateTime(r["EndDate"]);
					}
					
					if (r["Description"] != null && r["Description"] != DBNull.Value)
					{
						_hrpublicholiday.Description = Convert.ToString(r["Description"]);
					}

					if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
					{
						_hrpublicholiday.CreatedDate =  Convert.ToDateTime(r["CreatedDate"]);
					}

					if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
					{
						_hrpublicholiday.CreateUser = Convert.ToString(r["CreateUser"]);
					}

					if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
					{
						_hrpublicholiday.LastModifyDate =  Convert.ToDateTime(r["LastModifyDate"]);
					}

					if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
					{
						_hrpublicholiday.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
					}

					if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
					{
						_hrpublicholiday.Inactive = Convert.ToBoolean(r["Inactive"]);
					}

					if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
					{
						_hrpublicholiday.RowVersion = (byte[])r["RowVersion"];
					}

					if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value)
					{
						_hrpublicholiday.IsPaid = Convert.ToBoolean(r["IsPaid"]);
					}

					if (r["IsLoop"] != null && r["IsLoop"] != DBNull.Value)
					{
						_hrpublicholiday.IsLoop = Convert.ToBoolean(r["IsLoop"]);
					}
					lstResult.Add(_hrpublicholiday);
				}

				return lstResult;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns only the listed columns and leaves the mapping to ToList, so properties for
		/// columns not listed stay unset; columns is inserted verbatim and may use the A alias.
		/// </summary>
		public List<HRPublicHoliday> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or below means no limit: the full result is fetched and skip is
				// ignored. For example, take 10 with skip 20 goes to GetDataRows with 20 and 10,
				// while take 0 with skip 20 returns every matching row.
				if(take <=0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPublicHoliday] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRPublicHoliday] A " + condition, skip, take, parameters);
				}
				return dt.ToList<HRPublicHoliday>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Looks up one holiday by its key and returns null when no row matches.
		/// </summary>
		public HRPublicHoliday GetObject(string schema, Guid HolidayID)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRPublicHoliday] where HolidayID=@HolidayID", "@HolidayID", HolidayID);
				// Only the first row is mapped, because the break at the end of the loop body
				// stops after it; extra rows are ignored.
				if (dt.Rows.Count > 0)
				{
					var _hrpublicholiday = new HRPublicHoliday();
					
					foreach (DataRow r in dt.Rows)
					{
						if (r["HolidayID"] != null && r["HolidayID"] != DBNull.Value)
						{
							_hrpublicholiday.HolidayID = ((Guid?)r["HolidayID"]).GetValueOrDefault();
						}

						if (r["HolidayName"] != null && r["HolidayName"] != DBNull.Value)
						{
							_hrpublicholiday.HolidayName = Convert.ToString(r["HolidayName"]);
						}

						if (r["StartDate"] != null && r["StartDate"] != DBNull.Value)
						{
							_hrpublicholiday.StartDate = Convert.ToDateTime(r["StartDate"]);
						}
						
						if (r["EndDate"] != null && r["EndDate"] != DBNull.Value)
						{
							_hrpublicholiday.EndDate = Convert.ToDateTime(r["EndDate"]);
						}
						
						if (r["Description"] != null && r["Description"] != DBNull.Value)
						{
							_hrpublicholiday.Description = Convert.ToString(r["Description"]);
						}

						if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						{
							_hrpublicholiday.CreatedDate =  Convert.ToDateTime(r["CreatedDate"]);
						}

						if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
						{
							_hrpublicholiday.CreateUser = Convert.ToString(r["CreateUser"]);
						}

						if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
						{
							_hrpublicholiday.LastModifyDate =  Convert.ToDateTime(r["LastModifyDate"]);
						}

						if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
						{
							_hrpublicholiday.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
						}

						if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
						{
							_hrpublicholiday.Inactive = Convert.ToBoolean(r["Inactive"]);
						}

						if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
						{
							_hrpublicholiday.RowVersion = (byte[])r["RowVersion"];
						}

						if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value)
						{
							_hrpublicholiday.IsPaid = Convert.ToBoolean(r["IsPaid"]);
						}

						if (r["IsLoop"] != null && r["IsLoop"] != DBNull.Value)
						{
							_hrpublicholiday.IsLoop = Convert.ToBoolean(r["IsLoop"]);
						}
						break;
					}
					return _hrpublicholiday;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same mapping as the key lookup but with a caller's condition on alias A. When
		/// several rows match, only the first in the order the query returns is used, so condition
		/// should include an ORDER BY if the choice matters.
		/// </summary>
		public HRPublicHoliday GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRPublicHoliday] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var _hrpublicholiday = new HRPublicHoliday();
					
					foreach (DataRow r in dt.Rows)
					{
						if (r["HolidayID"] != null && r["HolidayID"] != DBNull.Value)
						{
							_hrpublicholiday.HolidayID = ((Guid?)r["HolidayID"]).GetValueOrDefault();
						}

						if (r["HolidayName"] != null && r["HolidayName"] != DBNull.Value)
						{
							_hrpublicholiday.HolidayName = Convert.ToString(r["HolidayName"]);
						}

						if (r["StartDate"] != null && r["StartDate"] != DBNull.Value)
						{
							_hrpublicholiday.StartDate = Convert.ToDateTime(r["StartDate"]);
						}
						
						if (r["EndDate"] != null && r["EndDate"] != DBNull.Value)
						{
							_hrpublicholiday.EndDate = Convert.ToDateTime(r["EndDate"]);
						}
						
						if (r["Description"] != null && r["Description"] != DBNull.Value)
						{
							_hrpublicholiday.Description = Convert.ToString(r["Description"]);
						}

						if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						{
							_hrpublicholiday.CreatedDate =  Convert.ToDateTime(r["CreatedDate"]);
						}

						if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
						{
							_hrpublicholiday.CreateUser = Convert.ToString(r["CreateUser"]);
						}

						if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
						{
							_hrpublicholiday.LastModifyDate =  Convert.ToDateTime(r["LastModifyDate"]);
						}

						if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
						{
							_hrpublicholiday.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
						}

						if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
						{
							_hrpublicholiday.Inactive = Convert.ToBoolean(r["Inactive"]);
						}

						if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
						{
							_hrpublicholiday.RowVersion = (byte[])r["RowVersion"];
						}

						if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value)
						{
							_hrpublicholiday.IsPaid = Convert.ToBoolean(r["IsPaid"]);
						}

						if (r["IsLoop"] != null && r["IsLoop"] != DBNull.Value)
						{
							_hrpublicholiday.IsLoop = Convert.ToBoolean(r["IsLoop"]);
						}
						break;
					}
					return _hrpublicholiday;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Works like GetListObjectLimit without paging: ToObject builds the result from the
		/// returned table, and null is returned when no rows come back.
		/// </summary>
		public HRPublicHoliday GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRPublicHoliday] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HRPublicHoliday>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Inserts one row with twelve columns and leaves out RowVersion, so that column's value is
		/// left to the database. The count from ExecuteNonQuery is discarded, so the method returns
		/// true on any completed call and an error surfaces as the rethrown exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRPublicHoliday _HRPublicHoliday)
		{
			try
			{
				// Dates pass through ConvertDateString before binding, while the key, text and
				// flag values are bound as they are; HolidayID is written as the caller set it and
				// is not generated here.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPublicHoliday](HolidayID, HolidayName, StartDate, EndDate, Description, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, IsPaid, IsLoop) "
												   + "VALUES(@HolidayID, @HolidayName, @StartDate, @EndDate, @Description, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @IsPaid, @IsLoop)",
												   "@HolidayID", _HRPublicHoliday.HolidayID
													,"@HolidayName", _HRPublicHoliday.HolidayName
													,"@StartDate", _dataContext.ConvertDateString(_HRPublicHoliday.StartDate)
													,"@EndDate", _dataContext.ConvertDateString(_HRPublicHoliday.EndDate)
													,"@Description", _HRPublicHoliday.Description
													,"@CreatedDate", _dataContext.ConvertDateString(_HRPublicHoliday.CreatedDate)
													,"@CreateUser", _HRPublicHoliday.CreateUser
													,"@LastModifyDate", _dataContext.ConvertDateString(_HRPublicHoliday.LastModifyDate)
													,"@LastModifyUser", _HRPublicHoliday.LastModifyUser
													,"@Inactive", _HRPublicHoliday.Inactive
													,"@IsPaid", _HRPublicHoliday.IsPaid
													,"@IsLoop", _HRPublicHoliday.IsLoop);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts each item with its own call, in list order; if one throws, the loop stops and
		/// the items before it have already been sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRPublicHoliday> _HRPublicHolidays)
		{
			foreach (HRPublicHoliday _HRPublicHoliday in _HRPublicHolidays)
			{
				InsertOnSubmit(schema, _HRPublicHoliday);
			}
		}

		/// <summary>
		/// Runs the same insert as InsertOnSubmit but returns the value ExecuteNonQuery reports for
		/// it; no identity value is read back.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HRPublicHoliday _HRPublicHoliday)
		{
			try
			{
				int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRPublicHoliday](HolidayID, HolidayName, StartDate, EndDate, Description, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, IsPaid, IsLoop) "
												   + "VALUES(@HolidayID, @HolidayName, @StartDate, @EndDate, @Description, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @IsPaid, @IsLoop)",
												   "@HolidayID", _HRPublicHoliday.HolidayID
													,"@HolidayName", _HRPublicHoliday.HolidayName
													,"@StartDate", _dataContext.ConvertDateString(_HRPublicHoliday.StartDate)
													,"@EndDate", _dataContext.ConvertDateString(_HRPublicHoliday.EndDate)
													,"@Description", _HRPublicHoliday.Description
													,"@CreatedDate", _dataContext.ConvertDateString(_HRPublicHoliday.CreatedDate)
													,"@CreateUser", _HRPublicHoliday.CreateUser
													,"@LastModifyDate", _dataContext.ConvertDateString(_HRPublicHoliday.LastModifyDate)
													,"@LastModifyUser", _HRPublicHoliday.LastModifyUser
													,"@Inactive", _HRPublicHoliday.Inactive
													,"@IsPaid", _HRPublicHoliday.IsPaid
													,"@IsLoop", _HRPublicHoliday.IsLoop);
				return affected;
			}
			catch
			{
				// Any failure in the insert gives -1 instead of an exception. Callers must test for
				// -1.
				return -1;
			}
		}

		/// <summary>
		/// Rewrites every column except HolidayID and RowVersion on the row whose HolidayID
		/// matches, and returns the count ExecuteNonQuery reports, so zero means no row had that
		/// key. Every field is written, so a property left unset on the object overwrites the
		/// stored value.
		/// </summary>
		public int Update(string schema, HRPublicHoliday _HRPublicHoliday)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPublicHoliday] SET HolidayName=@HolidayName, StartDate=@StartDate, EndDate=@EndDate, Description=@Description, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, IsPaid=@IsPaid, IsLoop=@IsLoop WHERE HolidayID=@HolidayID"
												   	,"@HolidayName", _HRPublicHoliday.HolidayName
													,"@StartDate", _dataContext.ConvertDateString(_HRPublicHoliday.StartDate)
													,"@EndDate", _dataContext.ConvertDateString(_HRPublicHoliday.EndDate)
													,"@Description", _HRPublicHoliday.Description
													,"@CreatedDate", _dataContext.ConvertDateString(_HRPublicHoliday.CreatedDate)
													,"@CreateUser", _HRPublicHoliday.CreateUser
													,"@LastModifyDate", _dataContext.ConvertDateString(_HRPublicHoliday.LastModifyDate)
													,"@LastModifyUser", _HRPublicHoliday.LastModifyUser
													,"@Inactive", _HRPublicHoliday.Inactive
													,"@IsPaid", _HRPublicHoliday.IsPaid
													,"@IsLoop", _HRPublicHoliday.IsLoop
													,"@HolidayID", _HRPublicHoliday.HolidayID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Updates each item by key in list order. The counts returned by Update are discarded, so
		/// an item with no matching row passes silently, and an exception stops the loop part way.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRPublicHoliday> _HRPublicHolidays)
		{
			foreach (HRPublicHoliday _HRPublicHoliday in _HRPublicHolidays)
			{
				Update(schema, _HRPublicHoliday);
			}
		}

		public int Update(string schema, HRPublicHoliday _HRPublicHoliday, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRPublicHoliday] SET HolidayID=@HolidayID, HolidayName=@HolidayName, StartDate=@StartDate, EndDate=@EndDate, Description=@Description, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, IsPaid=@IsPaid, IsLoop=@IsLoop " + condition
												   	,"@HolidayID", _HRPublicHoliday.HolidayID
													,"@HolidayName", _HRPublicHoliday.HolidayName
													,"@StartDate", _dataContext.ConvertDateString(_HRPublicHoliday.StartDate)
													,"@EndDate", _dataContext.ConvertDateString(_HRPublicHoliday.EndDate)
													,"@Description", _HRPublicHoliday.Description
													,"@CreatedDate", _dataContext.ConvertDateString(_HRPublicHoliday.CreatedDate)
													,"@CreateUser", _HRPublicHoliday.CreateUser
													,"@LastModifyDate", _dataContext.ConvertDateString(_HRPublicHoliday.LastModifyDate)
													,"@LastModifyUser", _HRPublicHoliday.LastModifyUser
													,"@Inactive", _HRPublicHoliday.Inactive
													,"@IsPaid", _HRPublicHoliday.IsPaid
													,"@IsLoop", _HRPublicHoliday.IsLoop);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes the row with the given key and returns the reported count, which is zero when
		/// none matched.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid HolidayID)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPublicHoliday] WHERE HolidayID=@HolidayID", "@HolidayID", HolidayID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by the object's HolidayID alone; its other values are not compared.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRPublicHoliday _HRPublicHoliday)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPublicHoliday] WHERE HolidayID=@HolidayID", "@HolidayID", _HRPublicHoliday.HolidayID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition follows the table name with no alias, so columns cannot carry the A prefix; an
		/// empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRPublicHoliday] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item by its key in list order and ignores the returned counts; an exception
		/// ends the loop with the earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRPublicHoliday> _HRPublicHolidays)
		{
			foreach (HRPublicHoliday _HRPublicHoliday in _HRPublicHolidays)
			{
				DeleteOnSubmit(schema, _HRPublicHoliday);
			}
		}
	}
}
