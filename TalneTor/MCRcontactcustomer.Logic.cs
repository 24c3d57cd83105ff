/*
 * Reads and writes rows of the CRContactCustomer table through an injected IDataContext, with the
 * schema name given on every call and placed in front of the bracketed table name in each SQL
 * statement. Read methods either return the raw DataTable, map each DataRow by hand into
 * CRContactCustomer objects, or pass column-limited results to the ToList and ToObject extensions.
 * Write methods bind entity properties as named parameters, given as alternating name and value
 * arguments, and return the affected-row count from ExecuteNonQuery, except InsertOnSubmit, which
 * returns true. The list variants loop over the single-row calls. The class keeps no state besides
 * the data context, so its methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Syncfusion.XlsIO;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Every method wraps its work in a catch that rethrows with a bare throw, so exceptions from
	/// the data context reach the caller unchanged, with their original stack trace.
	/// </summary>
	public class MCRcontactcustomer: ICRcontactcustomer
	{
		/// <summary>
		/// The only state in the class: set once by the constructor and used by every query and
		/// command below.
		/// </summary>
		private IDataContext _dataContext;
 		/// <summary>
 		/// The argument is stored without a check, so a null context only shows up as a
 		/// NullReferenceException on the first query.
 		/// </summary>
 		public MCRcontactcustomer(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		/// <summary>
		/// Returns every column of every row with no filter; a schema of "dbo" gives "SELECT * FROM
		/// dbo.[CRContactCustomer]".
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try{
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " +schema+".[CRContactCustomer]");
				return dataTable;
			}
			catch
			{
				throw ;
			}
		}
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " +schema+".[CRContactCustomer] " + condition, parameters);
                return dataTable;
			}
            catch
            {
                throw;
            }
		}
		/// <summary>
		/// Builds one object per row, in the order the rows come back; an empty table gives an
		/// empty list, never null.
		/// </summary>
		public List<CRContactCustomer> GetListObject(string schema)
		{
			try {
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " +schema+".[CRContactCustomer]");
				List<CRContactCustomer> lstResult = new List<CRContactCustomer>();
				foreach (DataRow dr in dataTable.Rows)
				{
					CRContactCustomer _CRContactCustomer = new CRContactCustomer();
					// Each column is checked for both null and DBNull, and a skipped column leaves
					// the property at whatever the CRContactCustomer constructor set. The Guid
					// columns use a direct cast, so they must hold a System.Guid. The other
					// columns go through Convert, which accepts compatible types; for example, an
					// Inactive value of 1 becomes true. Because the query selects *, every indexed
					// column is present.
					if (dr["ContactCustomerId"] != null && dr["ContactCustomerId"] != DBNull.Value)
						_CRContactCustomer.ContactCustomerId = (System.Guid)dr["ContactCustomerId"];
					if (dr["FK_CustomerId"] != null && dr["FK_CustomerId"] != DBNull.Value)
						_CRContactCustomer.FK_CustomerId = (System.Guid)dr["FK_CustomerId"];
					if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
						_CRContactCustomer.ContactName = Convert.ToString(dr["ContactName"]);
					if (dr["ContactPosition"] != null && dr["ContactPosition"] != DBNull.Value)
						_CRContactCustomer.ContactPosition = Convert.ToString(dr["ContactPosition"]);
					if (dr["ContactEmail"] != null && dr["ContactEmail"] != DBNull.Value)
						_CRContactCustomer.ContactEmail = Convert.ToString(dr["ContactEmail"]);
					if (dr["ContactPhoneNumber"] != null && dr["ContactPhoneNumber"] != DBNull.Value)
						_CRContactCustomer.ContactPhoneNumber = Convert.ToString(dr["ContactPhoneNumber"]);
					if (dr["ContactAddress"] != null && dr["ContactAddress"] != DBNull.Value)
						_CRContactCustomer.ContactAddress = Convert.ToString(dr["ContactAddress"]);
					if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value)
						_CRContactCustomer.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						_CRContactCustomer.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						_CRContactCustomer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						_CRContactCustomer.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						_CRContactCustomer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_CRContactCustomer.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["FK_CustomerCode"] != null && dr["FK_CustomerCode"] != DBNull.Value)
						_CRContactCustomer.FK_CustomerCode = Convert.ToString(dr["FK_CustomerCode"]);
					lstResult.Add(_CRContactCustomer);
				}
				return lstResult;
			}
			catch
			{
				throw ;
			}
		}
		public List<CRContactCustomer> GetListObject(string schema, string condition, params object[] parameters)
		{
            try {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " +schema+".[CRContactCustomer] A " + condition, parameters);
				List<CRContactCustomer> lstResult = new List<CRContactCustomer>();
				foreach (DataRow dr in dataTable.Rows)
				{
					CRContactCustomer _CRContactCustomer = new CRContactCustomer();
					if (dr["ContactCustomerId"] != null && dr["ContactCustomerId"] != DBNull.Value)
						_CRContactCustomer.ContactCustomerId = (System.Guid)dr["ContactCustomerId"];
					if (dr["FK_CustomerId"] != null && dr["FK_CustomerId"] != DBNull.Value)
						_CRContactCustomer.FK_CustomerId = (System.Guid)dr["FK_CustomerId"];
					if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
						_CRContactCustomer.ContactName = Convert.ToString(dr["ContactName"]);
					if (dr["ContactPosition"] != null && dr["ContactPosition"] != DBNull.Value)
						_CRContactCustomer.ContactPosition = Convert.ToString(dr["ContactPosition"]);
					if (dr["ContactEmail"] != null && dr["ContactEmail"] != DBNull.Value)
						_CRContactCustomer.ContactEmail = Convert.ToString(dr["ContactEmail"]);
					if (dr["ContactPhoneNumber"] != null && dr["ContactPhoneNumber"] != DBNull.Value)
						_CRContactCustomer.ContactPhoneNumber = Convert.ToString(dr["ContactPhoneNumber"]);
					if (dr["ContactAddress"] != null && dr["ContactAddress"] != DBNull.Value)
						_CRContactCustomer.ContactAddress = Convert.ToString(dr["ContactAddress"]);
					if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value)
						_CRContactCustomer.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]);
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						_CRContactCustomer.CreateUser = Convert.ToString(dr["CreateUser"]);
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						_CRContactCustomer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						_CRContactCustomer.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						_CRContactCustomer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						_CRContactCustomer.Inactive = Convert.ToBoolean(dr["Inactive"]);
					if (dr["FK_CustomerCode"] != null && dr["FK_CustomerCode"] != DBNull.Value)
						_CRContactCustomer.FK_CustomerCode = Convert.ToString(dr["FK_CustomerCode"]);
					lstResult.Add(_CRContactCustomer);
				}
				return lstResult;
			}
			catch
			{
				throw ;
			}
		}
		/// <summary>
		/// The columns argument is the raw select list, such as "A.ContactCustomerId,
		/// A.ContactName", and can use the alias A just as the condition can.
		/// </summary>
		public List<CRContactCustomer> GetListObjectLimit(string schema, string columns ,string condition,int take,int skip, params object[] parameters)
		{
			try
			{
                DataTable dataTable;
				// When take is zero or negative, skip is ignored and all matching rows are
				// fetched. For example, take=0 and skip=5 still returns everything. With take=10
				// and skip=20, GetDataRows receives skip 20 and take 10.
				if(take <=0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT "+columns+" FROM " +schema+".[CRContactCustomer] A " + condition, parameters);
                  }
                else
                {
                    dataTable = _dataContext.GetDataRows("SELECT "+columns+" FROM " +schema+".[CRContactCustomer] A " + condition, skip,take, parameters);
                }
                // The mapping is left to the ToList extension rather than the hand-written column
                // checks, because only the selected columns exist in this table.
                return dataTable.ToList<CRContactCustomer>();

			}
			catch
			{
				throw ;
			}
		}
		/// <summary>
		/// Looks up a single contact by the bound ContactCustomerId parameter.
		/// </summary>
		public CRContactCustomer GetObject(string schema, System.Guid ContactCustomerId)
		{
			try {
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " +schema+".[CRContactCustomer] where ContactCustomerId=@ContactCustomerId", "@ContactCustomerId",ContactCustomerId);
				// Returns null when no row matches, so callers must check the result before using
				// it.
				if (dataTable.Rows.Count > 0)
				{
					CRContactCustomer _CRContactCustomer = new CRContactCustomer();
					// The break means only the first row returned is mapped. If several rows
					// match, the rest are ignored.
					foreach (DataRow dr in dataTable.Rows)
					{
						if (dr["ContactCustomerId"] != null && dr["ContactCustomerId"] != DBNull.Value)
							_CRContactCustomer.ContactCustomerId = (System.Guid)dr["ContactCustomerId"];
						if (dr["FK_CustomerId"] != null && dr["FK_CustomerId"] != DBNull.Value)
							_CRContactCustomer.FK_CustomerId = (System.Guid)dr["FK_CustomerId"];
						if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
							_CRContactCustomer.ContactName = Convert.ToString(dr["ContactName"]);
						if (dr["ContactPosition"] != null && dr["ContactPosition"] != DBNull.Value)
							_CRContactCustomer.ContactPosition = Convert.ToString(dr["ContactPosition"]);
						if (dr["ContactEmail"] != null && dr["ContactEmail"] != DBNull.Value)
							_CRContactCustomer.ContactEmail = Convert.ToString(dr["ContactEmail"]);
						if (dr["ContactPhoneNumber"] != null && dr["ContactPhoneNumber"] != DBNull.Value)
							_CRContactCustomer.ContactPhoneNumber = Convert.ToString(dr["ContactPhoneNumber"]);
						if (dr["ContactAddress"] != null && dr["ContactAddress"] != DBNull.Value)
							_CRContactCustomer.ContactAddress = Convert.ToString(dr["ContactAddress"]);
						if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value)
							_CRContactCustomer.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							_CRContactCustomer.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
							_CRContactCustomer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
							_CRContactCustomer.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
							_CRContactCustomer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_CRContactCustomer.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["FK_CustomerCode"] != null && dr["FK_CustomerCode"] != DBNull.Value)
							_CRContactCustomer.FK_CustomerCode = Convert.ToString(dr["FK_CustomerCode"]);
						break;
					}
					return _CRContactCustomer;
				}
				return null;
			}
			catch
			{
				throw ;
			}
		}
		public CRContactCustomer GetObject(string schema, string condition, params object[] parameters)
		{
            try {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " +schema+".[CRContactCustomer] A " + condition, parameters);
				if (dataTable.Rows.Count > 0)
				{
					CRContactCustomer _CRContactCustomer = new CRContactCustomer();
					foreach (DataRow dr in dataTable.Rows)
					{
						if (dr["ContactCustomerId"] != null && dr["ContactCustomerId"] != DBNull.Value)
							_CRContactCustomer.ContactCustomerId = (System.Guid)dr["ContactCustomerId"];
						if (dr["FK_CustomerId"] != null && dr["FK_CustomerId"] != DBNull.Value)
							_CRContactCustomer.FK_CustomerId = (System.Guid)dr["FK_CustomerId"];
						if (dr["ContactName"] != null && dr["ContactName"] != DBNull.Value)
							_CRContactCustomer.ContactName = Convert.ToString(dr["ContactName"]);
						if (dr["ContactPosition"] != null && dr["ContactPosition"] != DBNull.Value)
							_CRContactCustomer.ContactPosition = Convert.ToString(dr["ContactPosition"]);
						if (dr["ContactEmail"] != null && dr["ContactEmail"] != DBNull.Value)
							_CRContactCustomer.ContactEmail = Convert.ToString(dr["ContactEmail"]);
						if (dr["ContactPhoneNumber"] != null && dr["ContactPhoneNumber"] != DBNull.Value)
							_CRContactCustomer.ContactPhoneNumber = Convert.ToString(dr["ContactPhoneNumber"]);
						if (dr["ContactAddress"] != null && dr["ContactAddress"] != DBNull.Value)
							_CRContactCustomer.ContactAddress = Convert.ToString(dr["ContactAddress"]);
						if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value)
							_CRContactCustomer.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]);
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
							_CRContactCustomer.CreateUser = Convert.ToString(dr["CreateUser"]);
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
							_CRContactCustomer.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
							_CRContactCustomer.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
							_CRContactCustomer.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
							_CRContactCustomer.Inactive = Convert.ToBoolean(dr["Inactive"]);
						if (dr["FK_CustomerCode"] != null && dr["FK_CustomerCode"] != DBNull.Value)
							_CRContactCustomer.FK_CustomerCode = Convert.ToString(dr["FK_CustomerCode"]);
						break;
					}
					return _CRContactCustomer;
				}
				return null;
			}
			catch
			{
				throw ;
			}
		}
		/// <summary>
		/// Returns null on an empty result; otherwise ToObject builds the object from only the
		/// selected columns.
		/// </summary>
		public CRContactCustomer GetObjectLimit(string schema, string columns ,string condition, params object[] parameters)
		{
			try
			{
                DataTable dataTable = _dataContext.GetData("SELECT "+columns+" FROM " +schema+".[CRContactCustomer] A " + condition, parameters);
				if (dataTable.Rows.Count > 0)
	            {
					return dataTable.ToObject<CRContactCustomer>();
	            }
				return null;
			}
			catch
			{
				throw ;
			}
		}
		/// <summary>
		/// Writes all fourteen columns, including ContactCustomerId, so the caller must set the id
		/// first; this method does not generate one. It returns true whenever the statement
		/// completes. A failure comes out as an exception, never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRContactCustomer _CRContactCustomer)
		{
			try {
				// Both date properties go through the context's ConvertDateString before binding;
				// every other property is bound as it stands.
				_dataContext.ExecuteNonQuery("INSERT INTO " +schema+".[CRContactCustomer](ContactCustomerId, FK_CustomerId, ContactName, ContactPosition, ContactEmail, ContactPhoneNumber, ContactAddress, FK_CountryId, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, FK_CustomerCode) VALUES(@ContactCustomerId, @FK_CustomerId, @ContactName, @ContactPosition, @ContactEmail, @ContactPhoneNumber, @ContactAddress, @FK_CountryId, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @FK_CustomerCode)", "@ContactCustomerId", _CRContactCustomer.ContactCustomerId, "@FK_CustomerId", _CRContactCustomer.FK_CustomerId, "@ContactName", _CRContactCustomer.ContactName, "@ContactPosition", _CRContactCustomer.ContactPosition, "@ContactEmail", _CRContactCustomer.ContactEmail, "@ContactPhoneNumber", _CRContactCustomer.ContactPhoneNumber, "@ContactAddress", _CRContactCustomer.ContactAddress, "@FK_CountryId", _CRContactCustomer.FK_CountryId, "@CreateUser", _CRContactCustomer.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRContactCustomer.CreateDate), "@ModifyUser", _CRContactCustomer.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRContactCustomer.ModifyDate), "@Inactive", _CRContactCustomer.Inactive, "@FK_CustomerCode", _CRContactCustomer.FK_CustomerCode);
				return true;
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// Sends one INSERT per item, in list order. Nothing here wraps the loop in a transaction,
		/// so an exception stops at that item and this method does not undo the rows already
		/// inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRContactCustomer> _CRContactCustomers)
		{
			foreach(CRContactCustomer _CRContactCustomer in _CRContactCustomers)
			{
				InsertOnSubmit(schema, _CRContactCustomer);
			}
		}
		/// <summary>
		/// Overwrites every column except the key, matched by ContactCustomerId. CreateUser and
		/// CreateDate are rewritten too, so the object should carry the stored creation values, for
		/// instance one loaded by GetObject, or those values are replaced. A result of 0 means no
		/// row had that id.
		/// </summary>
		public int Update(string schema, CRContactCustomer _CRContactCustomer)
		{
			try {
				var count = _dataContext.ExecuteNonQuery("UPDATE " +schema+".[CRContactCustomer] SET FK_CustomerId=@FK_CustomerId, ContactName=@ContactName, ContactPosition=@ContactPosition, ContactEmail=@ContactEmail, ContactPhoneNumber=@ContactPhoneNumber, ContactAddress=@ContactAddress, FK_CountryId=@FK_CountryId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_CustomerCode=@FK_CustomerCode WHERE ContactCustomerId=@ContactCustomerId", "@FK_CustomerId", _CRContactCustomer.FK_CustomerId, "@ContactName", _CRContactCustomer.ContactName, "@ContactPosition", _CRContactCustomer.ContactPosition, "@ContactEmail", _CRContactCustomer.ContactEmail, "@ContactPhoneNumber", _CRContactCustomer.ContactPhoneNumber, "@ContactAddress", _CRContactCustomer.ContactAddress, "@FK_CountryId", _CRContactCustomer.FK_CountryId, "@CreateUser", _CRContactCustomer.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRContactCustomer.CreateDate), "@ModifyUser", _CRContactCustomer.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRContactCustomer.ModifyDate), "@Inactive", _CRContactCustomer.Inactive, "@FK_CustomerCode", _CRContactCustomer.FK_CustomerCode, "@ContactCustomerId", _CRContactCustomer.ContactCustomerId);
				return count;
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// Each per-item count is discarded, so an item whose id matches no row updates nothing
		/// without any signal to the caller.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRContactCustomer> _CRContactCustomers)
		{
			foreach(CRContactCustomer _CRContactCustomer in _CRContactCustomers)
			{
				Update(schema, _CRContactCustomer);
			}
		}
		public int Update(string schema, CRContactCustomer _CRContactCustomer, string condition)
		{
			try {
				var count = _dataContext.ExecuteNonQuery("UPDATE " +schema+".[CRContactCustomer] SET ContactCustomerId=@ContactCustomerId, FK_CustomerId=@FK_CustomerId, ContactName=@ContactName, ContactPosition=@ContactPosition, ContactEmail=@ContactEmail, ContactPhoneNumber=@ContactPhoneNumber, ContactAddress=@ContactAddress, FK_CountryId=@FK_CountryId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, FK_CustomerCode=@FK_CustomerCode " + condition, "@ContactCustomerId", _CRContactCustomer.ContactCustomerId, "@FK_CustomerId", _CRContactCustomer.FK_CustomerId, "@ContactName", _CRContactCustomer.ContactName, "@ContactPosition", _CRContactCustomer.ContactPosition, "@ContactEmail", _CRContactCustomer.ContactEmail, "@ContactPhoneNumber", _CRContactCustomer.ContactPhoneNumber, "@ContactAddress", _CRContactCustomer.ContactAddress, "@FK_CountryId", _CRContactCustomer.FK_CountryId, "@CreateUser", _CRContactCustomer.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRContactCustomer.CreateDate), "@ModifyUser", _CRContactCustomer.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRContactCustomer.ModifyDate), "@Inactive", _CRContactCustomer.Inactive, "@FK_CustomerCode", _CRContactCustomer.FK_CustomerCode);
				return count;
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key and returns the number of rows removed, which is 0 when the id is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, System.Guid ContactCustomerId)
		{
			try {
				var count = _dataContext.ExecuteNonQuery("DELETE FROM " +schema+".[CRContactCustomer] WHERE ContactCustomerId=@ContactCustomerId", "@ContactCustomerId",ContactCustomerId);
				return count;
			}
			catch 
			{
				throw ;
			}
		}
		/// <summary>
		/// Only the object's ContactCustomerId is used; all its other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRContactCustomer _CRContactCustomer)
		{
			try {
				var count = _dataContext.ExecuteNonQuery("DELETE FROM " +schema+".[CRContactCustomer] WHERE ContactCustomerId=@ContactCustomerId", "@ContactCustomerId", _CRContactCustomer.ContactCustomerId);
				return count;
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended without an alias, so columns are named bare. An empty
		/// condition leaves the DELETE with no WHERE clause, which removes every row in the
		/// schema's table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try {
				var count = _dataContext.ExecuteNonQuery("DELETE FROM " +schema+".[CRContactCustomer] " + condition, parameters);
				return count;
			}
			catch 
			{
				throw ;
			}
		}
		/// <summary>
		/// Deletes through the object overload one item at a time and discards the counts. As in
		/// InsertAllSubmit, an exception stops the loop, and this method does not restore the rows
		/// already deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRContactCustomer> _CRContactCustomers)
		{
			foreach(CRContactCustomer _CRContactCustomer in _CRContactCustomers)
			{
				DeleteOnSubmit(schema, _CRContactCustomer);
			}
		}
  	}
}
