/*
 * Reads and writes rows of the ARPayment table in a schema chosen on each call, building SQL text
 * and running it through the injected IDataContext. Reads return either a raw DataTable or
 * ElleDor.ARPayment objects, which are mapped by the context's Query and QuerySingle or by the
 * DataTable ToList and ToObject extensions. Writes bind each column as alternating name and value
 * arguments to ExecuteNonQuery. The list-taking methods loop over the single-row methods, and the
 * shared context is the only state kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class MARpayment : IARpayment
	{
		/// <summary>
		/// Every method sends its SQL through this context, and the class keeps no other field.
		/// </summary>
		private IDataContext _dataContext;
		public MARpayment(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region IARpayment Members

		public DataTable GetDataTable(string schema)
		{
			try{return _dataContext.GetData("SELECT * FROM " + schema + ".[ARPayment]");}
			catch{throw;}
		}

		/// <summary>
		/// condition is appended straight after the table name, so it must carry its own clause
		/// keyword such as WHERE or ORDER BY. parameters go to GetData unchanged, whereas the
		/// object-returning overloads first pass them through SqlParamBuilder.Build.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try{return _dataContext.GetData("SELECT * FROM " + schema + ".[ARPayment] " + condition, parameters);}
			catch{throw;}
		}

		public List<ElleDor.ARPayment> GetListObject(string schema)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPayment] A";
				return _dataContext.Query<ElleDor.ARPayment>(state_StrSql, null).ToList();
			}
			catch{throw;}
		}

		public List<ElleDor.ARPayment> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so condition may qualify columns, as in A.PaymentDate.
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPayment] A " + condition;
				return _dataContext.Query<ElleDor.ARPayment>(state_StrSql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch{throw;}
		}

		public List<ElleDor.ARPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable state_Dt;
				// A take of zero or less reads the whole result through GetData and ignores skip.
				// A positive take pages through GetDataRows, so take 20 with skip 40 passes skip
				// 40 and take 20.
				if(take <= 0 || (take == 0 && skip == 0)) state_Dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARPayment] A " + condition, parameters);
				else state_Dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ARPayment] A " + condition, skip, take, parameters);
				return state_Dt.ToList<ElleDor.ARPayment>();
			}
			catch{throw;}
		}

		public ElleDor.ARPayment GetObject(string schema, Guid ARPaymentId)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPayment] A WHERE ARPaymentId=@ARPaymentId ";
				// The anonymous object's property has the same name as @ARPaymentId, so the key is
				// paired with the SQL parameter by name.
				return _dataContext.QuerySingle<ElleDor.ARPayment>(state_StrSql, new
				{
					ARPaymentId = ARPaymentId
				});
			}
			catch{throw;}
		}

		public ElleDor.ARPayment GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPayment] A " + condition;
				return _dataContext.QuerySingle<ElleDor.ARPayment>(state_StrSql, SqlParamBuilder.Build(parameters));
			}
			catch{throw;}
		}

		public ElleDor.ARPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable state_Dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARPayment] A " + condition, parameters);
				// An empty result gives null instead of an object mapped from an empty table.
				if (state_Dt.Rows.Count > 0) return state_Dt.ToObject<ElleDor.ARPayment>();
				return null;
			}
			catch{throw;}
		}

		public bool InsertOnSubmit(string schema, ElleDor.ARPayment _ARPayment)
		{
			try
			{
				// PaymentDate, CreateDate and ModifyDate pass through ConvertDateString before
				// binding, and every other value is bound as it is. The column list, the VALUES
				// list and the name/value pairs must stay in step.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[ARPayment](ARPaymentId, FK_CustomerId, PaymentNumber, PaymentDate, Amount, AmountNT, CurrencyCode, ExchangeRate, Method, BankAccount, Note, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@ARPaymentId, @FK_CustomerId, @PaymentNumber, @PaymentDate, @Amount, @AmountNT, @CurrencyCode, @ExchangeRate, @Method, @BankAccount, @Note, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)", "@ARPaymentId", _ARPayment.ARPaymentId, "@FK_CustomerId", _ARPayment.FK_CustomerId, "@PaymentNumber", _ARPayment.PaymentNumber, "@PaymentDate", _dataContext.ConvertDateString(_ARPayment.PaymentDate), "@Amount", _ARPayment.Amount, "@AmountNT", _ARPayment.AmountNT, "@CurrencyCode", _ARPayment.CurrencyCode, "@ExchangeRate", _ARPayment.ExchangeRate, "@Method", _ARPayment.Method, "@BankAccount", _ARPayment.BankAccount, "@Note", _ARPayment.Note, "@CreateUser", _ARPayment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_ARPayment.CreateDate), "@ModifyUser", _ARPayment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_ARPayment.ModifyDate));
				// This line is reached only when ExecuteNonQuery returns without throwing, so the
				// method never returns false.
				return true;
			}
			catch{throw;}
		}

		/// <summary>
		/// An empty list sends nothing. Each row is inserted in its own call, so an exception ends
		/// the loop, and rows sent before it are not undone here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.ARPayment> _ARPayments)
		{
			foreach(var item in _ARPayments)
			{
				InsertOnSubmit(schema, item);
			}
		}

		public int Update(string schema, ElleDor.ARPayment _ARPayment)
		{
			try
			{
				// ARPaymentId is left out of SET and bound last as the WHERE key. All other
				// columns, CreateUser and CreateDate included, are overwritten from the object.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ARPayment] SET FK_CustomerId=@FK_CustomerId, PaymentNumber=@PaymentNumber, PaymentDate=@PaymentDate, Amount=@Amount, AmountNT=@AmountNT, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, Method=@Method, BankAccount=@BankAccount, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE ARPaymentId=@ARPaymentId", "@FK_CustomerId", _ARPayment.FK_CustomerId, "@PaymentNumber", _ARPayment.PaymentNumber, "@PaymentDate", _dataContext.ConvertDateString(_ARPayment.PaymentDate), "@Amount", _ARPayment.Amount, "@AmountNT", _ARPayment.AmountNT, "@CurrencyCode", _ARPayment.CurrencyCode, "@ExchangeRate", _ARPayment.ExchangeRate, "@Method", _ARPayment.Method, "@BankAccount", _ARPayment.BankAccount, "@Note", _ARPayment.Note, "@CreateUser", _ARPayment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_ARPayment.CreateDate), "@ModifyUser", _ARPayment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_ARPayment.ModifyDate), "@ARPaymentId", _ARPayment.ARPaymentId);
			}
			catch{throw;}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.ARPayment> _ARPayments)
		{
			foreach(var item in _ARPayments)
			{
				Update(schema, item);
			}
		}

		public int Update(string schema, ElleDor.ARPayment _ARPayment, string condition)
		{
			try
			{
				// This overload also assigns ARPaymentId and takes its WHERE from condition. With
				// an empty condition, every row of the table receives this object's values.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ARPayment] SET ARPaymentId=@ARPaymentId, FK_CustomerId=@FK_CustomerId, PaymentNumber=@PaymentNumber, PaymentDate=@PaymentDate, Amount=@Amount, AmountNT=@AmountNT, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, Method=@Method, BankAccount=@BankAccount, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, "@ARPaymentId", _ARPayment.ARPaymentId, "@FK_CustomerId", _ARPayment.FK_CustomerId, "@PaymentNumber", _ARPayment.PaymentNumber, "@PaymentDate", _dataContext.ConvertDateString(_ARPayment.PaymentDate), "@Amount", _ARPayment.Amount, "@AmountNT", _ARPayment.AmountNT, "@CurrencyCode", _ARPayment.CurrencyCode, "@ExchangeRate", _ARPayment.ExchangeRate, "@Method", _ARPayment.Method, "@BankAccount", _ARPayment.BankAccount, "@Note", _ARPayment.Note, "@CreateUser", _ARPayment.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_ARPayment.CreateDate), "@ModifyUser", _ARPayment.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_ARPayment.ModifyDate));
			}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, Guid ARPaymentId)
		{
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ARPayment] WHERE ARPaymentId=@ARPaymentId", "@ARPaymentId", ARPaymentId);}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, ElleDor.ARPayment _ARPayment)
		{
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ARPayment] WHERE ARPaymentId=@ARPaymentId", "@ARPaymentId", _ARPayment.ARPaymentId);}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			// An empty condition leaves the DELETE without a WHERE, so it removes every row.
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ARPayment] " + condition, parameters);}
			catch{throw;}
		}
		/// <summary>
		/// Each item is deleted by its ARPaymentId alone, one statement per item.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.ARPayment> _ARPayments)
		{
			foreach(var item in _ARPayments)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
	}
}
