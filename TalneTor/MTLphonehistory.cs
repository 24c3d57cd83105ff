/*
 * Reads and writes rows of the TLPhoneHIstory table in a caller-named schema through the injected
 * IDataContext, and maps each row onto a TLPhoneHIstory object. Every statement is built by
 * formatting the schema name into the SQL text. Overloads that take a condition also format that
 * raw fragment into the text. Values are sent after the SQL as alternating name/value arguments.
 * The list and single-object readers copy columns by hand, while the Limit variants leave mapping
 * to ToList or ToObject. The batch methods loop over the single-item insert, update and delete,
 * one statement per item.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	public class MTLphonehistory :ITLphonehistory
	{
		#region Declaration
		/// <summary>
		/// Set only by the constructor and used by every method; nothing here checks it, so a null
		/// context fails with NullReferenceException at the first call.
		/// </summary>
		private IDataContext _dataContext = null;
		#endregion

		#region Constructor
		public MTLphonehistory(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		#endregion

		#region Method
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhoneHIstory]", schema));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// condition is appended verbatim after the table name, so it must be a whole clause such
		/// as a WHERE with @-named placeholders whose name/value pairs go in parameters; an empty
		/// string returns the whole table.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhoneHIstory] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds one object per row in result order, and an empty table gives an empty list rather
		/// than null. Indexing row by name throws if the result lacks any of the eight columns.
		/// Null or DBNull cells are skipped, so those properties keep the values a new
		/// TLPhoneHIstory starts with.
		/// </summary>
		public List<TLPhoneHIstory> GetListObject(string schema)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhoneHIstory]", schema));
				List<TLPhoneHIstory> lst = new List<TLPhoneHIstory>();
				foreach(DataRow row in tblData.Rows)
				{
					TLPhoneHIstory obj = new TLPhoneHIstory();
					// Id and FK_Phone are unboxed with a direct Guid cast, so a column of any
					// other type throws InvalidCastException instead of converting, unlike the
					// Convert calls used for the text and date columns.
					if(row["Id"] != null && row["Id"] != DBNull.Value)
						obj.Id = (System.Guid)row["Id"];
					if(row["FK_Phone"] != null && row["FK_Phone"] != DBNull.Value)
						obj.FK_Phone = (System.Guid)row["FK_Phone"];
					if(row["Note"] != null && row["Note"] != DBNull.Value)
						obj.Note = Convert.ToString(row["Note"]);
					if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						obj.CreateUser = Convert.ToString(row["CreateUser"]);
					if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					if(row["Subject"] != null && row["Subject"] != DBNull.Value)
						obj.Subject = Convert.ToString(row["Subject"]);
					if(row["NguoiNhan"] != null && row["NguoiNhan"] != DBNull.Value)
						obj.NguoiNhan = Convert.ToString(row["NguoiNhan"]);
					if(row["NguoiGiao"] != null && row["NguoiGiao"] != DBNull.Value)
						obj.NguoiGiao = Convert.ToString(row["NguoiGiao"]);
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<TLPhoneHIstory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[TLPhoneHIstory] A {1}", schema, condition), parameters);
				List<TLPhoneHIstory> lst = new List<TLPhoneHIstory>();
				foreach (DataRow row in tblData.Rows)
				{
					TLPhoneHIstory obj = new TLPhoneHIstory();
					if(row["Id"] != null && row["Id"] != DBNull.Value)
						obj.Id = (System.Guid)row["Id"];
					if(row["FK_Phone"] != null && row["FK_Phone"] != DBNull.Value)
						obj.FK_Phone = (System.Guid)row["FK_Phone"];
					if(row["Note"] != null && row["Note"] != DBNull.Value)
						obj.Note = Convert.ToString(row["Note"]);
					if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						obj.CreateUser = Convert.ToString(row["CreateUser"]);
					if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					if(row["Subject"] != null && row["Subject"] != DBNull.Value)
						obj.Subject = Convert.ToString(row["Subject"]);
					if(row["NguoiNhan"] != null && row["NguoiNhan"] != DBNull.Value)
						obj.NguoiNhan = Convert.ToString(row["NguoiNhan"]);
					if(row["NguoiGiao"] != null && row["NguoiGiao"] != DBNull.Value)
						obj.NguoiGiao = Convert.ToString(row["NguoiGiao"]);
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
		/// columns goes straight into the select list, so it decides which properties ToList can
		/// fill. When take is 0 or less, the whole result comes from GetData and skip is ignored.
		/// Otherwise GetDataRows gets skip before take, so take 20, skip 40 passes 40 and then 20.
		/// </summary>
		public List<TLPhoneHIstory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable tblData = new DataTable();
				if (take <= 0 || take == 0 && skip == 0)
				{
					tblData = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[TLPhoneHIstory] A {2}", schema, columns, condition), parameters);
				}
				else
				{
					tblData = _dataContext.GetDataRows(string.Format(@"SELECT {1} FROM {0}.[TLPhoneHIstory] A {2}", schema, columns, condition), skip, take, parameters);
				}
				return tblData.ToList<TLPhoneHIstory>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when no row matches. When more than one row comes back, the break after the
		/// first pass keeps only the first row.
		/// </summary>
		public TLPhoneHIstory GetObject(string schema, Guid Id)
		{
			try
			{
				// Id travels as the @Id parameter value, not inside the formatted text; only the
				// schema is formatted in.
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[TLPhoneHIstory] where Id=@Id", schema), "@Id", Id);
				if(tblData.Rows.Count > 0)
				{
					TLPhoneHIstory obj = new TLPhoneHIstory();
					foreach(DataRow row in tblData.Rows)
					{
						if(row["Id"] != null && row["Id"] != DBNull.Value)
							obj.Id = (System.Guid)row["Id"];
						if(row["FK_Phone"] != null && row["FK_Phone"] != DBNull.Value)
							obj.FK_Phone = (System.Guid)row["FK_Phone"];
						if(row["Note"] != null && row["Note"] != DBNull.Value)
							obj.Note = Convert.ToString(row["Note"]);
						if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
							obj.CreateUser = Convert.ToString(row["CreateUser"]);
						if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
							obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						if(row["Subject"] != null && row["Subject"] != DBNull.Value)
							obj.Subject = Convert.ToString(row["Subject"]);
						if(row["NguoiNhan"] != null && row["NguoiNhan"] != DBNull.Value)
							obj.NguoiNhan = Convert.ToString(row["NguoiNhan"]);
						if(row["NguoiGiao"] != null && row["NguoiGiao"] != DBNull.Value)
							obj.NguoiGiao = Convert.ToString(row["NguoiGiao"]);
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
		/// Uses the same first-row-or-null rule as the Id overload, but the rows come from the
		/// caller's condition, so an empty condition returns whichever row of the whole table comes
		/// first.
		/// </summary>
		public TLPhoneHIstory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[TLPhoneHIstory] A {1}", schema, condition), parameters);
				if(tblData.Rows.Count > 0)
				{
					TLPhoneHIstory obj = new TLPhoneHIstory();
					foreach(DataRow row in tblData.Rows)
					{
						if(row["Id"] != null && row["Id"] != DBNull.Value)
							obj.Id = (System.Guid)row["Id"];
						if(row["FK_Phone"] != null && row["FK_Phone"] != DBNull.Value)
							obj.FK_Phone = (System.Guid)row["FK_Phone"];
						if(row["Note"] != null && row["Note"] != DBNull.Value)
							obj.Note = Convert.ToString(row["Note"]);
						if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
							obj.CreateUser = Convert.ToString(row["CreateUser"]);
						if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
							obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						if(row["Subject"] != null && row["Subject"] != DBNull.Value)
							obj.Subject = Convert.ToString(row["Subject"]);
						if(row["NguoiNhan"] != null && row["NguoiNhan"] != DBNull.Value)
							obj.NguoiNhan = Convert.ToString(row["NguoiNhan"]);
						if(row["NguoiGiao"] != null && row["NguoiGiao"] != DBNull.Value)
							obj.NguoiGiao = Convert.ToString(row["NguoiGiao"]);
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
		/// Checks for at least one row before calling ToObject, so an empty result yields null
		/// instead of reaching ToObject.
		/// </summary>
		public TLPhoneHIstory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable tblData = _dataContext.GetData(string.Format(@"SELECT {1} FROM {0}.[TLPhoneHIstory] A {2}", schema, columns, condition), parameters);
				if(tblData.Rows.Count > 0)
				{
					return tblData.ToObject<TLPhoneHIstory>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Writes all eight columns including Id, so the caller must set Id first. It returns true
		/// whenever ExecuteNonQuery does not throw, and any failure surfaces as an exception, never
		/// as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, TLPhoneHIstory _TLPhoneHIstory)
		{
			try
			{
				// CreateDate alone goes through ConvertDateString before binding, and both Update
				// overloads do the same, so every write path sends the date in the same form.
				_dataContext.ExecuteNonQuery(string.Format(@"INSERT INTO {0}.[TLPhoneHIstory](Id, FK_Phone, Note, CreateUser, CreateDate, Subject, NguoiNhan, NguoiGiao) VALUES(@Id, @FK_Phone, @Note, @CreateUser, @CreateDate, @Subject, @NguoiNhan, @NguoiGiao)", schema), 
					"@Id", _TLPhoneHIstory.Id, 
					"@FK_Phone", _TLPhoneHIstory.FK_Phone, 
					"@Note", _TLPhoneHIstory.Note, 
					"@CreateUser", _TLPhoneHIstory.CreateUser, 
					"@CreateDate", _dataContext.ConvertDateString(_TLPhoneHIstory.CreateDate), 
					"@Subject", _TLPhoneHIstory.Subject, 
					"@NguoiNhan", _TLPhoneHIstory.NguoiNhan, 
					"@NguoiGiao", _TLPhoneHIstory.NguoiGiao);
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Each item is its own ExecuteNonQuery call. An exception on one item leaves the loop, so
		/// later items are not attempted, and a null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<TLPhoneHIstory> _TLPhoneHIstorys)
		{
			foreach(var _TLPhoneHIstory in _TLPhoneHIstorys)
			{
				InsertOnSubmit(schema, _TLPhoneHIstory);
			}
		}
		/// <summary>
		/// Matches on Id and overwrites the other seven columns from the object, null properties
		/// included. Id is never changed, and the int from ExecuteNonQuery is returned as is.
		/// </summary>
		public int Update(string schema, TLPhoneHIstory _TLPhoneHIstory)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[TLPhoneHIstory] SET FK_Phone=@FK_Phone, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, Subject=@Subject, NguoiNhan=@NguoiNhan, NguoiGiao=@NguoiGiao WHERE Id=@Id", schema), 
					"@FK_Phone", _TLPhoneHIstory.FK_Phone, 
					"@Note", _TLPhoneHIstory.Note, 
					"@CreateUser", _TLPhoneHIstory.CreateUser, 
					"@CreateDate", _dataContext.ConvertDateString(_TLPhoneHIstory.CreateDate), 
					"@Subject", _TLPhoneHIstory.Subject, 
					"@NguoiNhan", _TLPhoneHIstory.NguoiNhan, 
					"@NguoiGiao", _TLPhoneHIstory.NguoiGiao, 
					"@Id", _TLPhoneHIstory.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The counts returned by Update are discarded, so an item whose Id matches no row passes
		/// without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<TLPhoneHIstory> _TLPhoneHIstorys)
		{
			foreach(var _TLPhoneHIstory in _TLPhoneHIstorys)
			{
				Update(schema, _TLPhoneHIstory);
			}
		}
		public int Update(string schema, TLPhoneHIstory _TLPhoneHIstory, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[TLPhoneHIstory] SET Id=@Id, FK_Phone=@FK_Phone, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, Subject=@Subject, NguoiNhan=@NguoiNhan, NguoiGiao=@NguoiGiao {1}", schema, condition), 
					"@Id", _TLPhoneHIstory.Id, 
					"@FK_Phone", _TLPhoneHIstory.FK_Phone, 
					"@Note", _TLPhoneHIstory.Note, 
					"@CreateUser", _TLPhoneHIstory.CreateUser, 
					"@CreateDate", _dataContext.ConvertDateString(_TLPhoneHIstory.CreateDate), 
					"@Subject", _TLPhoneHIstory.Subject, 
					"@NguoiNhan", _TLPhoneHIstory.NguoiNhan, 
					"@NguoiGiao", _TLPhoneHIstory.NguoiGiao);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[TLPhoneHIstory] WHERE Id=@Id", schema), 
					"@Id", Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's Id is used; its other properties play no part in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, TLPhoneHIstory _TLPhoneHIstory)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[TLPhoneHIstory] WHERE Id=@Id", schema), 
					"@Id", _TLPhoneHIstory.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty condition deletes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[TLPhoneHIstory] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its Id through the object overload, and the per-item counts are
		/// discarded.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<TLPhoneHIstory> _TLPhoneHIstorys)
		{
			foreach(var _TLPhoneHIstory in _TLPhoneHIstorys)
			{
				DeleteOnSubmit(schema, _TLPhoneHIstory);
			}
		}
		#endregion
	}
}
