/*
 * Maps rows of the QueueNumber table to and from QueueNumber objects through an injected
 * IDataContext, in the same pattern as the approval class above. It builds SQL strings with the
 * schema in front of the table name, appends caller conditions as written, maps columns by hand
 * while skipping NULLs, and runs batch methods that loop over the single-row ones. Rows are
 * identified by a string Id; Value is read as an int and FK_Branch as a Guid.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the QueueNumber table, keyed by a string Id.
	/// </summary>
	public class MQUeuenumber : IQUeuenumber
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Supplied once by the constructor and shared by every query and command in the class.
		/// </summary>
		private IDataContext _dataContext;
		public MQUeuenumber(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns all rows and columns unmapped; schema is spliced in as text and must name an
		/// existing schema.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[QueueNumber]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[QueueNumber] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Builds one QueueNumber per row; a NULL column is skipped and leaves the property as the
		/// new object holds it.
		/// </summary>
		public List<QueueNumber> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[QueueNumber]");
				List<QueueNumber> lstQueueNumber = new List<QueueNumber>();
				foreach (DataRow dr in dt.Rows)
				{
					QueueNumber objQueueNumber = new QueueNumber();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objQueueNumber.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["KeyValue"] != null && dr["KeyValue"] != DBNull.Value)
					{
						objQueueNumber.KeyValue = Convert.ToString(dr["KeyValue"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						objQueueNumber.Value = Convert.ToInt32(dr["Value"]);
					}
					// FK_Branch is unboxed with a direct cast, so the column must hold a Guid,
					// while Value goes through Convert.ToInt32, which throws if the stored number
					// lies outside the int range.
					if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
					{
						objQueueNumber.FK_Branch = (System.Guid)dr["FK_Branch"];
					}
					lstQueueNumber.Add(objQueueNumber);
				}
				return lstQueueNumber;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Aliases the table as A and selects only A's columns, so the condition may join or filter
		/// on other tables without adding columns that the mapping does not read.
		/// </summary>
		public List<QueueNumber> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[QueueNumber] A " + condition, parameters);
				List<QueueNumber> lstQueueNumber = new List<QueueNumber>();
				foreach (DataRow dr in dt.Rows)
				{
					QueueNumber objQueueNumber = new QueueNumber();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objQueueNumber.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["KeyValue"] != null && dr["KeyValue"] != DBNull.Value)
					{
						objQueueNumber.KeyValue = Convert.ToString(dr["KeyValue"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						objQueueNumber.Value = Convert.ToInt32(dr["Value"]);
					}
					if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
					{
						objQueueNumber.FK_Branch = (System.Guid)dr["FK_Branch"];
					}
					lstQueueNumber.Add(objQueueNumber);
				}
				return lstQueueNumber;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns and maps them through the ToList extension.
		/// </summary>
		public List<QueueNumber> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less fetches every matching row and ignores skip; e.g. take=0,
				// skip=5 still returns all rows, while take=5, skip=5 passes both values to
				// GetDataRows.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QueueNumber] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[QueueNumber] A " + condition, skip, take, parameters);
				}
				return dt.ToList<QueueNumber>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Id is bound as a parameter; returns null when no row matches.
		/// </summary>
		public QueueNumber GetObject(string schema, string Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[QueueNumber] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					QueueNumber objQueueNumber = new QueueNumber();
					// Breaks after the first row, so at most one row is mapped.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objQueueNumber.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["KeyValue"] != null && dr["KeyValue"] != DBNull.Value)
						{
							objQueueNumber.KeyValue = Convert.ToString(dr["KeyValue"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							objQueueNumber.Value = Convert.ToInt32(dr["Value"]);
						}
						if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
						{
							objQueueNumber.FK_Branch = (System.Guid)dr["FK_Branch"];
						}
						break;
					}
					return objQueueNumber;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same mapping with a caller condition against alias A; the first row in result order wins
		/// when several match.
		/// </summary>
		public QueueNumber GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QueueNumber] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					QueueNumber objQueueNumber = new QueueNumber();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objQueueNumber.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["KeyValue"] != null && dr["KeyValue"] != DBNull.Value)
						{
							objQueueNumber.KeyValue = Convert.ToString(dr["KeyValue"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							objQueueNumber.Value = Convert.ToInt32(dr["Value"]);
						}
						if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
						{
							objQueueNumber.FK_Branch = (System.Guid)dr["FK_Branch"];
						}
						break;
					}
					return objQueueNumber;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// ToObject builds the result from only the selected columns; returns null when nothing
		/// matches.
		/// </summary>
		public QueueNumber GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QueueNumber] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<QueueNumber>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Id is inserted as given, so the caller must set it; returns true whenever
		/// ExecuteNonQuery does not throw.
		/// </summary>
		public bool InsertOnSubmit(string schema, QueueNumber _QueueNumber)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[QueueNumber](Id, KeyValue, Value, FK_Branch) VALUES(@Id, @KeyValue, @Value, @FK_Branch)", "@Id", _QueueNumber.Id, "@KeyValue", _QueueNumber.KeyValue, "@Value", _QueueNumber.Value, "@FK_Branch", _QueueNumber.FK_Branch);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts in list order; an exception from one item stops the rest.
		/// </summary>
		public void InsertAllSubmit(string schema, List<QueueNumber> _QueueNumbers)
		{
			foreach(QueueNumber _QueueNumber in _QueueNumbers)
			{
				InsertOnSubmit(schema, _QueueNumber);
			}
		}
 
		/// <summary>
		/// Matches on Id and rewrites KeyValue, Value and FK_Branch; this overload never changes Id
		/// itself.
		/// </summary>
		public int Update(string schema, QueueNumber _QueueNumber)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QueueNumber] SET KeyValue=@KeyValue, Value=@Value, FK_Branch=@FK_Branch WHERE Id=@Id", "@KeyValue", _QueueNumber.KeyValue, "@Value", _QueueNumber.Value, "@FK_Branch", _QueueNumber.FK_Branch, "@Id", _QueueNumber.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The results of Update are discarded, so an Id that matches no row goes unreported.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<QueueNumber> _QueueNumbers)
		{
			foreach (QueueNumber _QueueNumber in _QueueNumbers)
			{
				Update(schema, _QueueNumber);
			}
		}
 
		public int Update(string schema, QueueNumber _QueueNumber, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QueueNumber] SET Id=@Id, KeyValue=@KeyValue, Value=@Value, FK_Branch=@FK_Branch " + condition, "@Id", _QueueNumber.Id, "@KeyValue", _QueueNumber.KeyValue, "@Value", _QueueNumber.Value, "@FK_Branch", _QueueNumber.FK_Branch);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes by Id; the object overload below reads only the object's Id.
		/// </summary>
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QueueNumber] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, QueueNumber _QueueNumber)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QueueNumber] WHERE Id=@Id", "@Id", _QueueNumber.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the unaliased table; an empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QueueNumber] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes in list order by each item's Id; an exception stops the remaining items.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<QueueNumber> _QueueNumbers)
		{
			foreach(QueueNumber _QueueNumber in _QueueNumbers)
			{
				DeleteOnSubmit(schema, _QueueNumber);
			}
		}
 
		#endregion
	}
}
