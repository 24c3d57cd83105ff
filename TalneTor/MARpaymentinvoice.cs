/*
 * Moves rows of the ARPaymentInvoice table (Id, FK_ARPaymentId, FK_ARInvoiceId, AmountPaid)
 * between a caller-named schema and ElleDor.ARPaymentInvoice objects. Each method builds SQL text
 * around the schema and hands it to the injected IDataContext. Reads come back as DataTables or
 * mapped objects, and writes return affected-row counts. The list-taking methods repeat the
 * single-row call once per item, and Id is the key for keyed lookups, updates and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class MARpaymentinvoice : IARpaymentinvoice
	{
		/// <summary>
		/// This context is shared by every call, and nothing else is kept between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MARpaymentinvoice(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region IARpaymentinvoice Members

		public DataTable GetDataTable(string schema)
		{
			try{return _dataContext.GetData("SELECT * FROM " + schema + ".[ARPaymentInvoice]");}
			catch{throw;}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			// parameters reach GetData unchanged here, whereas the object-returning overloads
			// convert them with SqlParamBuilder.Build.
			try{return _dataContext.GetData("SELECT * FROM " + schema + ".[ARPaymentInvoice] " + condition, parameters);}
			catch{throw;}
		}

		public List<ElleDor.ARPaymentInvoice> GetListObject(string schema)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPaymentInvoice] A";
				// Passing null as the parameter argument runs the query with no bound values.
				return _dataContext.Query<ElleDor.ARPaymentInvoice>(state_StrSql, null).ToList();
			}
			catch{throw;}
		}

		public List<ElleDor.ARPaymentInvoice> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPaymentInvoice] A " + condition;
				return _dataContext.Query<ElleDor.ARPaymentInvoice>(state_StrSql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch{throw;}
		}

		public List<ElleDor.ARPaymentInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable state_Dt;
				// Paging applies only when take is positive. With take 10 and skip 30, GetDataRows
				// receives skip 30 and take 10. With take 0 and skip 30, the full result comes
				// back and skip is dropped.
				if(take <= 0 || (take == 0 && skip == 0)) state_Dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARPaymentInvoice] A " + condition, parameters);
				else state_Dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ARPaymentInvoice] A " + condition, skip, take, parameters);
				return state_Dt.ToList<ElleDor.ARPaymentInvoice>();
			}
			catch{throw;}
		}

		public ElleDor.ARPaymentInvoice GetObject(string schema, Guid Id)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPaymentInvoice] A WHERE Id=@Id ";
				// The property name Id pairs this value with @Id in the SQL.
				return _dataContext.QuerySingle<ElleDor.ARPaymentInvoice>(state_StrSql, new
				{
					Id = Id
				});
			}
			catch{throw;}
		}

		public ElleDor.ARPaymentInvoice GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[ARPaymentInvoice] A " + condition;
				// Nothing here narrows the result, so QuerySingle decides what happens when
				// condition matches zero rows or several.
				return _dataContext.QuerySingle<ElleDor.ARPaymentInvoice>(state_StrSql, SqlParamBuilder.Build(parameters));
			}
			catch{throw;}
		}

		public ElleDor.ARPaymentInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable state_Dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARPaymentInvoice] A " + condition, parameters);
				// No rows gives null. Otherwise ToObject maps the table.
				if (state_Dt.Rows.Count > 0) return state_Dt.ToObject<ElleDor.ARPaymentInvoice>();
				return null;
			}
			catch{throw;}
		}

		public bool InsertOnSubmit(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice)
		{
			try
			{
				// All four columns, Id included, come from the caller, so Id must be set before
				// the call.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[ARPaymentInvoice](Id, FK_ARPaymentId, FK_ARInvoiceId, AmountPaid) VALUES(@Id, @FK_ARPaymentId, @FK_ARInvoiceId, @AmountPaid)", "@Id", _ARPaymentInvoice.Id, "@FK_ARPaymentId", _ARPaymentInvoice.FK_ARPaymentId, "@FK_ARInvoiceId", _ARPaymentInvoice.FK_ARInvoiceId, "@AmountPaid", _ARPaymentInvoice.AmountPaid);
				return true;
			}
			catch{throw;}
		}

		public void InsertAllSubmit(string schema, List<ElleDor.ARPaymentInvoice> _ARPaymentInvoices)
		{
			foreach(var item in _ARPaymentInvoices)
			{
				InsertOnSubmit(schema, item);
			}
		}

		public int Update(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice)
		{
			try
			{
				// Id only locates the row and is bound last. The other three columns are
				// overwritten from the object.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ARPaymentInvoice] SET FK_ARPaymentId=@FK_ARPaymentId, FK_ARInvoiceId=@FK_ARInvoiceId, AmountPaid=@AmountPaid WHERE Id=@Id", "@FK_ARPaymentId", _ARPaymentInvoice.FK_ARPaymentId, "@FK_ARInvoiceId", _ARPaymentInvoice.FK_ARInvoiceId, "@AmountPaid", _ARPaymentInvoice.AmountPaid, "@Id", _ARPaymentInvoice.Id);
			}
			catch{throw;}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.ARPaymentInvoice> _ARPaymentInvoices)
		{
			foreach(var item in _ARPaymentInvoices)
			{
				Update(schema, item);
			}
		}

		public int Update(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice, string condition)
		{
			try
			{
				// Here Id is itself assigned, and condition supplies the WHERE. An empty condition
				// writes these four values into every row.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ARPaymentInvoice] SET Id=@Id, FK_ARPaymentId=@FK_ARPaymentId, FK_ARInvoiceId=@FK_ARInvoiceId, AmountPaid=@AmountPaid " + condition, "@Id", _ARPaymentInvoice.Id, "@FK_ARPaymentId", _ARPaymentInvoice.FK_ARPaymentId, "@FK_ARInvoiceId", _ARPaymentInvoice.FK_ARInvoiceId, "@AmountPaid", _ARPaymentInvoice.AmountPaid);
			}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ARPaymentInvoice] WHERE Id=@Id", "@Id", Id);}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, ElleDor.ARPaymentInvoice _ARPaymentInvoice)
		{
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ARPaymentInvoice] WHERE Id=@Id", "@Id", _ARPaymentInvoice.Id);}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			// With an empty condition, this statement removes all rows of the table.
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ARPaymentInvoice] " + condition, parameters);}
			catch{throw;}
		}
		/// <summary>
		/// Each item is deleted by Id in its own statement. A null list throws on enumeration, and
		/// an empty list does nothing.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.ARPaymentInvoice> _ARPaymentInvoices)
		{
			foreach(var item in _ARPaymentInvoices)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
	}
}
