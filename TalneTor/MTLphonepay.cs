/*
 * Reads and writes rows of the TLPhonePay table in a caller-named schema through the injected
 * IDataContext, and maps each row onto a TLPhonePay object with Id, PayName and PayCorlor.
 * Statements are built by formatting the schema name, and any caller condition, into the SQL text,
 * and values follow as alternating name/value arguments. The readers copy columns by hand or leave
 * it to ToList and ToObject, and the batch methods repeat the single-item calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	public class MTLphonepay :ITLphonepay
	{
		#region Declaration
		/// <summary>
		/// Set only by the constructor; a null context fails at the first call.
		/// </summary>
		private IDataContext _dataContext = null;
		#endregion

		#region Constructor
		public MTLphonepay(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		#endregion

		#region Method
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhonePay]", schema));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// condition is appended raw after the table name, so an empty string returns every row.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhonePay] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty table gives an empty list. Null or DBNull cells are skipped, leaving those
		/// properties at the values a new TLPhonePay starts with.
		/// </summary>
		public List<TLPhonePay> GetListObject(string schema)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhonePay]", schema));
				List<TLPhonePay> lst = new List<TLPhonePay>();
				foreach(DataRow row in tblData.Rows)
				{
					TLPhonePay obj = new TLPhonePay();
					// Id goes through Convert.ToInt32, so any numeric column type that fits an int
					// is accepted, while a value out of int range throws OverflowException.
					if(row["Id"] != null && row["Id"] != DBNull.Value)
						obj.Id = Convert.ToInt32(row["Id"]);
					if(row["PayName"] != null && row["PayName"] != DBNull.Value)
						obj.PayName = Convert.ToString(row["PayName"]);
					if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
						obj.PayCorlor = Convert.ToString(row["PayCorlor"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The alias A lets condition name columns as A.PayName and similar.
		/// </summary>
		public List<TLPhonePay> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[TLPhonePay] A {1}", schema, condition), parameters);
				List<TLPhonePay> lst = new List<TLPhonePay>();
				foreach (DataRow row in tblData.Rows)
				{
					TLPhonePay obj = new TLPhonePay();
					if(row["Id"] != null && row["Id"] != DBNull.Value)
						obj.Id = Convert.ToInt32(row["Id"]);
					if(row["PayName"] != null && row["PayName"] != DBNull.Value)
						obj.PayName = Convert.ToString(row["PayName"]);
					if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
						obj.PayCorlor = Convert.ToString(row["PayCorlor"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// When take is 0 or less, all rows come from GetData and skip is unused. Otherwise skip
		/// and take are passed to GetDataRows in that order.
		/// </summary>
		public List<TLPhonePay> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable tblData = new DataTable();
				if (take <= 0 || take == 0 && skip == 0)
				{
					tblData = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[TLPhonePay] A {2}", schema, columns, condition), parameters);
				}
				else
				{
					tblData = _dataContext.GetDataRows(string.Format(@"SELECT {1} FROM {0}.[TLPhonePay] A {2}", schema, columns, condition), skip, take, parameters);
				}
				return tblData.ToList<TLPhonePay>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when nothing matches, and only the first row when several do.
		/// </summary>
		public TLPhonePay GetObject(string schema, Int32 Id)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhonePay] where Id=@Id", schema), "@Id", Id);
				if(tblData.Rows.Count > 0)
				{
					TLPhonePay obj = new TLPhonePay();
					foreach(DataRow row in tblData.Rows)
					{
						if(row["Id"] != null && row["Id"] != DBNull.Value)
							obj.Id = Convert.ToInt32(row["Id"]);
						if(row["PayName"] != null && row["PayName"] != DBNull.Value)
							obj.PayName = Convert.ToString(row["PayName"]);
						if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
							obj.PayCorlor = Convert.ToString(row["PayCorlor"]);
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses the same first-row-or-null rule, but over the rows picked by condition.
		/// </summary>
		public TLPhonePay GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[TLPhonePay] A {1}", schema, condition), parameters);
				if(tblData.Rows.Count > 0)
				{
					TLPhonePay obj = new TLPhonePay();
					foreach(DataRow row in tblData.Rows)
					{
						if(row["Id"] != null && row["Id"] != DBNull.Value)
							obj.Id = Convert.ToInt32(row["Id"]);
						if(row["PayName"] != null && row["PayName"] != DBNull.Value)
							obj.PayName = Convert.ToString(row["PayName"]);
						if(row["PayCorlor"] != null && row["PayCorlor"] != DBNull.Value)
							obj.PayCorlor = Convert.ToString(row["PayCorlor"]);
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty result returns null before ToObject is reached.
		/// </summary>
		public TLPhonePay GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[TLPhonePay] A {2}", schema, columns, condition), parameters);
				if(tblData.Rows.Count > 0)
				{
					return tblData.ToObject<TLPhonePay>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Id is written explicitly, so the caller supplies it. It returns true unless
		/// ExecuteNonQuery throws.
		/// </summary>
		public bool InsertOnSubmit(string schema, TLPhonePay _TLPhonePay)
		{
			try
			{
				_dataContext.ExecuteNonQuery(string.Format(@"INSERT INTO {0}.[TLPhonePay](Id, PayName, PayCorlor) VALUES(@Id, @PayName, @PayCorlor)", schema), 
					"@Id", _TLPhonePay.Id, 
					"@PayName", _TLPhonePay.PayName, 
					"@PayCorlor", _TLPhonePay.PayCorlor);
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The items are inserted in list order, and the first exception stops the loop.
		/// </summary>
		public void InsertAllSubmit(string schema, List<TLPhonePay> _TLPhonePays)
		{
			foreach(var _TLPhonePay in _TLPhonePays)
			{
				InsertOnSubmit(schema, _TLPhonePay);
			}
		}
		/// <summary>
		/// Matches on Id and overwrites PayName and PayCorlor; Id itself is not changed.
		/// </summary>
		public int Update(string schema, TLPhonePay _TLPhonePay)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[TLPhonePay] SET PayName=@PayName, PayCorlor=@PayCorlor WHERE Id=@Id", schema), 
					"@PayName", _TLPhonePay.PayName, 
					"@PayCorlor", _TLPhonePay.PayCorlor, 
					"@Id", _TLPhonePay.Id);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<TLPhonePay> _TLPhonePays)
		{
			foreach(var _TLPhonePay in _TLPhonePays)
			{
				Update(schema, _TLPhonePay);
			}
		}
		public int Update(string schema, TLPhonePay _TLPhonePay, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[TLPhonePay] SET Id=@Id, PayName=@PayName, PayCorlor=@PayCorlor {1}", schema, condition), 
					"@Id", _TLPhonePay.Id, 
					"@PayName", _TLPhonePay.PayName, 
					"@PayCorlor", _TLPhonePay.PayCorlor);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, Int32 Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[TLPhonePay] WHERE Id=@Id", schema), 
					"@Id", Id);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, TLPhonePay _TLPhonePay)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[TLPhonePay] WHERE Id=@Id", schema), 
					"@Id", _TLPhonePay.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty condition deletes the whole table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[TLPhonePay] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its Id, and the counts returned are ignored.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<TLPhonePay> _TLPhonePays)
		{
			foreach(var _TLPhonePay in _TLPhonePays)
			{
				DeleteOnSubmit(schema, _TLPhonePay);
			}
		}
		#endregion
	}
}
