/*
 * Reads and writes rows of the SignRequestCustomer table in a schema chosen by the caller. Every
 * statement goes to the IDataContext given to the constructor. Reads return raw DataTables, lists
 * built by Query or DataTable.ToList, or a single object. Writes go through ExecuteNonQuery, with
 * values passed as alternating name and value arguments. The schema, column list and condition
 * strings are joined into the SQL text exactly as given, so a condition must include its own WHERE
 * or ORDER BY keywords. The list methods call the single-row methods once per item and share no
 * state except the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;
using Dapper;
namespace TalneTor
{
	public class MSIgnrequestcustomer : ISIgnrequestcustomer
	{
		/// <summary>
		/// Set once by the constructor and used by every method; the class keeps no other state.
		/// </summary>
		private IDataContext _dataContext;

		public MSIgnrequestcustomer(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every column of every row. The catch block in each method rethrows the original
		/// exception unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestCustomer]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestCustomer] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<SignRequestCustomer> GetListObject(string schema)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestCustomer] A";
				return _dataContext.Query<SignRequestCustomer>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The table is aliased A, so condition can refer to A.Column. SqlParamBuilder.Build turns
		/// parameters into the object that Query binds.
		/// </summary>
		public List<SignRequestCustomer> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestCustomer] A " + condition;
				return _dataContext.Query<SignRequestCustomer>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// columns is placed right after SELECT, so the mapped objects only get values for the
		/// columns asked for.
		/// </summary>
		public List<SignRequestCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less, whatever skip is, reads all matching rows through
				// GetData. Only a positive take uses GetDataRows, which receives skip before take;
				// for example, take 20 with skip 40 passes 40 and then 20.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestCustomer] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SignRequestCustomer] A " + condition, skip, take, parameters);
				}
				return dt.ToList<SignRequestCustomer>();
			}
			catch
			{
				throw;
			}
		}

		public SignRequestCustomer GetObject(string schema, Guid Id)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestCustomer] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<SignRequestCustomer>(query, new { Id });
			}
			catch
			{
				throw;
			}
		}

		public SignRequestCustomer GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestCustomer] A " + condition;
				return _dataContext.QuerySingle<SignRequestCustomer>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when the table has no rows; otherwise the whole table is passed to
		/// ToObject.
		/// </summary>
		public SignRequestCustomer GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestCustomer] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<SignRequestCustomer>();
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

		/// <summary>
		/// Returns true whenever it returns at all; a failed insert shows up as the rethrown
		/// exception, never as false. SignDate, SignTokenExpiry and ViewedDate go through
		/// ConvertDateString before binding, and the other fields are bound as they are.
		/// </summary>
		public bool InsertOnSubmit(string schema, SignRequestCustomer _SignRequestCustomer)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SignRequestCustomer](Id, FK_SignRequest, CustomerName, SignDate, SignatureImagePath, IPAddress, UserAgent, SignToken, SignTokenExpiry, ViewedDate, SignNote) VALUES(@Id, @FK_SignRequest, @CustomerName, @SignDate, @SignatureImagePath, @IPAddress, @UserAgent, @SignToken, @SignTokenExpiry, @ViewedDate, @SignNote)", 
				"@Id", _SignRequestCustomer.Id, "@FK_SignRequest", _SignRequestCustomer.FK_SignRequest, "@CustomerName", _SignRequestCustomer.CustomerName, "@SignDate", _dataContext.ConvertDateString(_SignRequestCustomer.SignDate), "@SignatureImagePath", _SignRequestCustomer.SignatureImagePath, "@IPAddress", _SignRequestCustomer.IPAddress, "@UserAgent", _SignRequestCustomer.UserAgent, "@SignToken", _SignRequestCustomer.SignToken, "@SignTokenExpiry", _dataContext.ConvertDateString(_SignRequestCustomer.SignTokenExpiry), "@ViewedDate", _dataContext.ConvertDateString(_SignRequestCustomer.ViewedDate), "@SignNote", _SignRequestCustomer.SignNote);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts in list order. If one item throws, the loop stops, and the items before it have
		/// already been passed to InsertOnSubmit.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SignRequestCustomer> _SignRequestCustomers)
		{
			foreach (SignRequestCustomer obj in _SignRequestCustomers) 
			{
				InsertOnSubmit(schema, obj);
			}
		}

		/// <summary>
		/// Writes every column except Id to the row whose Id matches. Returns whatever
		/// ExecuteNonQuery returns.
		/// </summary>
		public int Update(string schema, SignRequestCustomer _SignRequestCustomer)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestCustomer] SET FK_SignRequest=@FK_SignRequest, CustomerName=@CustomerName, SignDate=@SignDate, SignatureImagePath=@SignatureImagePath, IPAddress=@IPAddress, UserAgent=@UserAgent, SignToken=@SignToken, SignTokenExpiry=@SignTokenExpiry, ViewedDate=@ViewedDate, SignNote=@SignNote WHERE Id=@Id", 
				"@FK_SignRequest", _SignRequestCustomer.FK_SignRequest, "@CustomerName", _SignRequestCustomer.CustomerName, "@SignDate", _dataContext.ConvertDateString(_SignRequestCustomer.SignDate), "@SignatureImagePath", _SignRequestCustomer.SignatureImagePath, "@IPAddress", _SignRequestCustomer.IPAddress, "@UserAgent", _SignRequestCustomer.UserAgent, "@SignToken", _SignRequestCustomer.SignToken, "@SignTokenExpiry", _dataContext.ConvertDateString(_SignRequestCustomer.SignTokenExpiry), "@ViewedDate", _dataContext.ConvertDateString(_SignRequestCustomer.ViewedDate), "@SignNote", _SignRequestCustomer.SignNote, "@Id", _SignRequestCustomer.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls Update once per item and discards each returned count.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<SignRequestCustomer> _SignRequestCustomers)
		{
			foreach (SignRequestCustomer obj in _SignRequestCustomers) 
			{
				Update(schema, obj);
			}
		} 
		/// <summary>
		/// Unlike the key-based Update, this overload also sets Id and takes its target rows from
		/// condition. Only the entity's own @ names are bound, so condition can use no other
		/// parameters. An empty condition leaves the UPDATE without a WHERE clause, so every row
		/// gets these values.
		/// </summary>
		public int Update(string schema, SignRequestCustomer _SignRequestCustomer, string condition){
			try
			{
				return  _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestCustomer] SET Id=@Id, FK_SignRequest=@FK_SignRequest, CustomerName=@CustomerName, SignDate=@SignDate, SignatureImagePath=@SignatureImagePath, IPAddress=@IPAddress, UserAgent=@UserAgent, SignToken=@SignToken, SignTokenExpiry=@SignTokenExpiry, ViewedDate=@ViewedDate, SignNote=@SignNote " + condition, 
					 "@Id", _SignRequestCustomer.Id, "@FK_SignRequest", _SignRequestCustomer.FK_SignRequest, "@CustomerName", _SignRequestCustomer.CustomerName, "@SignDate", _dataContext.ConvertDateString(_SignRequestCustomer.SignDate), "@SignatureImagePath", _SignRequestCustomer.SignatureImagePath, "@IPAddress", _SignRequestCustomer.IPAddress, "@UserAgent", _SignRequestCustomer.UserAgent, "@SignToken", _SignRequestCustomer.SignToken, "@SignTokenExpiry", _dataContext.ConvertDateString(_SignRequestCustomer.SignTokenExpiry), "@ViewedDate", _dataContext.ConvertDateString(_SignRequestCustomer.ViewedDate), "@SignNote", _SignRequestCustomer.SignNote);
			}
			catch{
				throw;
			}
		}
		 
		/// <summary>
		/// Matches on the key alone and returns the ExecuteNonQuery result.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestCustomer] WHERE Id=@Id", "@Id", Id
					);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the entity's Id is read; its other fields do not affect which row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, SignRequestCustomer _SignRequestCustomer)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestCustomer] WHERE Id=@Id", "@Id", _SignRequestCustomer.Id
					);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// condition is appended after the table name, so an empty condition deletes every row in
		/// the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestCustomer] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes in list order through the entity overload and ignores each count.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SignRequestCustomer> _SignRequestCustomers)
		{
			foreach (SignRequestCustomer obj in _SignRequestCustomers)
			{
				DeleteOnSubmit(schema, obj);
			}
		}
	}
}
