/*
 * Maps the SignRequestSigner table to SignRequestSigner objects for a caller-chosen schema,
 * sending all SQL through the IDataContext supplied at construction. Queries either hand back
 * DataTables or map rows to objects with Query, QuerySingle, ToList or ToObject. Inserts, updates
 * and deletes call ExecuteNonQuery with flat name and value argument lists; the three date fields
 * are first run through ConvertDateString. Schema, column and condition text is pasted straight
 * into the SQL, so callers write their own WHERE clauses and @ placeholders. Each list method
 * loops over its list, calling a single-row method, with nothing shared between calls except the
 * data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;
using Dapper;
namespace TalneTor
{
	public class MSIgnrequestsigner : ISIgnrequestsigner
	{
		/// <summary>
		/// The only state: assigned in the constructor and read by every query.
		/// </summary>
		private IDataContext _dataContext;

		public MSIgnrequestsigner(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Selects all columns and rows. Each catch block rethrows the exception unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestSigner]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestSigner] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<SignRequestSigner> GetListObject(string schema)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestSigner] A";
				return _dataContext.Query<SignRequestSigner>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Because of the A alias, condition may qualify columns as A.Column. parameters pass
		/// through SqlParamBuilder.Build before Query sees them.
		/// </summary>
		public List<SignRequestSigner> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestSigner] A " + condition;
				return _dataContext.Query<SignRequestSigner>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the columns listed after SELECT are filled in the objects that ToList returns.
		/// </summary>
		public List<SignRequestSigner> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or below sends the query to GetData and skip is not used. A
				// positive take goes to GetDataRows with skip first, so take 10 and skip 0 passes
				// 0 and then 10.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestSigner] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SignRequestSigner] A " + condition, skip, take, parameters);
				}
				return dt.ToList<SignRequestSigner>();
			}
			catch
			{
				throw;
			}
		}

		public SignRequestSigner GetObject(string schema, Guid Id)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestSigner] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<SignRequestSigner>(query, new { Id });
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition and its parameters pick the row; SqlParamBuilder.Build prepares the values
		/// for QuerySingle.
		/// </summary>
		public SignRequestSigner GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = "SELECT A.* FROM " + schema + ".[SignRequestSigner] A " + condition;
				return _dataContext.QuerySingle<SignRequestSigner>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gives null for an empty result and passes any non-empty table to ToObject.
		/// </summary>
		public SignRequestSigner GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestSigner] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<SignRequestSigner>();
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
		/// The only return is true, so failure reaches the caller as an exception. SignDate,
		/// SignTokenExpiry and ViewedDate are converted with ConvertDateString. FK_Department,
		/// FK_RequestAsset and the remaining fields are bound directly.
		/// </summary>
		public bool InsertOnSubmit(string schema, SignRequestSigner _SignRequestSigner)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SignRequestSigner](Id, FK_SignRequest, FK_Department, SignUser, SignDate, SignatureImagePath, IPAddress, UserAgent, SignToken, SignTokenExpiry, ViewedDate, FK_RequestAsset, SignNote) VALUES(@Id, @FK_SignRequest, @FK_Department, @SignUser, @SignDate, @SignatureImagePath, @IPAddress, @UserAgent, @SignToken, @SignTokenExpiry, @ViewedDate, @FK_RequestAsset, @SignNote)", 
				"@Id", _SignRequestSigner.Id, "@FK_SignRequest", _SignRequestSigner.FK_SignRequest, "@FK_Department", _SignRequestSigner.FK_Department, "@SignUser", _SignRequestSigner.SignUser, "@SignDate", _dataContext.ConvertDateString(_SignRequestSigner.SignDate), "@SignatureImagePath", _SignRequestSigner.SignatureImagePath, "@IPAddress", _SignRequestSigner.IPAddress, "@UserAgent", _SignRequestSigner.UserAgent, "@SignToken", _SignRequestSigner.SignToken, "@SignTokenExpiry", _dataContext.ConvertDateString(_SignRequestSigner.SignTokenExpiry), "@ViewedDate", _dataContext.ConvertDateString(_SignRequestSigner.ViewedDate), "@FK_RequestAsset", _SignRequestSigner.FK_RequestAsset, "@SignNote", _SignRequestSigner.SignNote);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Processes the list in order; an exception from one item ends the loop, and the items
		/// before it have already been passed to InsertOnSubmit.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SignRequestSigner> _SignRequestSigners)
		{
			foreach (SignRequestSigner obj in _SignRequestSigners) 
			{
				InsertOnSubmit(schema, obj);
			}
		}

		/// <summary>
		/// Overwrites all columns but Id in the row matched by Id, including FK_Department and
		/// FK_RequestAsset. Returns the value from ExecuteNonQuery.
		/// </summary>
		public int Update(string schema, SignRequestSigner _SignRequestSigner)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestSigner] SET FK_SignRequest=@FK_SignRequest, FK_Department=@FK_Department, SignUser=@SignUser, SignDate=@SignDate, SignatureImagePath=@SignatureImagePath, IPAddress=@IPAddress, UserAgent=@UserAgent, SignToken=@SignToken, SignTokenExpiry=@SignTokenExpiry, ViewedDate=@ViewedDate, FK_RequestAsset=@FK_RequestAsset, SignNote=@SignNote WHERE Id=@Id", 
				"@FK_SignRequest", _SignRequestSigner.FK_SignRequest, "@FK_Department", _SignRequestSigner.FK_Department, "@SignUser", _SignRequestSigner.SignUser, "@SignDate", _dataContext.ConvertDateString(_SignRequestSigner.SignDate), "@SignatureImagePath", _SignRequestSigner.SignatureImagePath, "@IPAddress", _SignRequestSigner.IPAddress, "@UserAgent", _SignRequestSigner.UserAgent, "@SignToken", _SignRequestSigner.SignToken, "@SignTokenExpiry", _dataContext.ConvertDateString(_SignRequestSigner.SignTokenExpiry), "@ViewedDate", _dataContext.ConvertDateString(_SignRequestSigner.ViewedDate), "@FK_RequestAsset", _SignRequestSigner.FK_RequestAsset, "@SignNote", _SignRequestSigner.SignNote, "@Id", _SignRequestSigner.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Runs Update for each signer and keeps none of the returned counts.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<SignRequestSigner> _SignRequestSigners)
		{
			foreach (SignRequestSigner obj in _SignRequestSigners) 
			{
				Update(schema, obj);
			}
		} 
		/// <summary>
		/// Sets Id along with the other columns and uses condition to pick the rows. Only the
		/// entity's @ names are bound, so condition cannot add parameters. With an empty condition
		/// the UPDATE has no WHERE, so every row receives these values.
		/// </summary>
		public int Update(string schema, SignRequestSigner _SignRequestSigner, string condition){
			try
			{
				return  _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestSigner] SET Id=@Id, FK_SignRequest=@FK_SignRequest, FK_Department=@FK_Department, SignUser=@SignUser, SignDate=@SignDate, SignatureImagePath=@SignatureImagePath, IPAddress=@IPAddress, UserAgent=@UserAgent, SignToken=@SignToken, SignTokenExpiry=@SignTokenExpiry, ViewedDate=@ViewedDate, FK_RequestAsset=@FK_RequestAsset, SignNote=@SignNote " + condition, 
					 "@Id", _SignRequestSigner.Id, "@FK_SignRequest", _SignRequestSigner.FK_SignRequest, "@FK_Department", _SignRequestSigner.FK_Department, "@SignUser", _SignRequestSigner.SignUser, "@SignDate", _dataContext.ConvertDateString(_SignRequestSigner.SignDate), "@SignatureImagePath", _SignRequestSigner.SignatureImagePath, "@IPAddress", _SignRequestSigner.IPAddress, "@UserAgent", _SignRequestSigner.UserAgent, "@SignToken", _SignRequestSigner.SignToken, "@SignTokenExpiry", _dataContext.ConvertDateString(_SignRequestSigner.SignTokenExpiry), "@ViewedDate", _dataContext.ConvertDateString(_SignRequestSigner.ViewedDate), "@FK_RequestAsset", _SignRequestSigner.FK_RequestAsset, "@SignNote", _SignRequestSigner.SignNote);
			}
			catch{
				throw;
			}
		}
		 
		/// <summary>
		/// Deletes the row with this key and returns the ExecuteNonQuery result.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestSigner] WHERE Id=@Id", "@Id", Id
					);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads only the entity's Id to choose the row.
		/// </summary>
		public int DeleteOnSubmit(string schema, SignRequestSigner _SignRequestSigner)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestSigner] WHERE Id=@Id", "@Id", _SignRequestSigner.Id
					);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The raw condition follows the table name; an empty one removes all rows.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestSigner] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Runs the entity overload for each signer in order and ignores the counts.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SignRequestSigner> _SignRequestSigners)
		{
			foreach (SignRequestSigner obj in _SignRequestSigners)
			{
				DeleteOnSubmit(schema, obj);
			}
		}
	}
}
