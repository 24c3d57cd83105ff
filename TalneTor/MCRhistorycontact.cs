/*
 * Reads and writes rows of the CRHistoryContact table through an injected IDataContext, in a
 * schema the caller chooses, with rows keyed by the Guid HistoryContactId. Mapped reads copy
 * eleven columns into CRHistoryContact objects and skip any column holding DBNull. Column-limited
 * reads leave mapping to the ToList and ToObject extensions. Inserts and updates send values as
 * alternating name/value pairs, with the two dates first passed through the data context's
 * ConvertDateString. Schema and condition strings go straight into the SQL text, so conditions
 * carry their own WHERE clause, and the batch methods loop over the single-row methods.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace TalneTor
{
    public class MCRhistorycontact : ICRhistorycontact
    {
        /// <summary>
        /// Set only by the constructor; every statement goes through it, as does the date
        /// conversion used on writes.
        /// </summary>
        private IDataContext _dataContext;

        public MCRhistorycontact(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all rows unmapped; a schema of dbo gives dbo.[CRHistoryContact].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRHistoryContact]");
            }
            catch
            {
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRHistoryContact] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row into a new object. A NULL column leaves the matching property at its
        /// default; for instance, a NULL ModifyDate keeps whatever value the class starts with.
        /// </summary>
        public List<CRHistoryContact> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRHistoryContact]");
                List<CRHistoryContact> listObjectCRHistoryContact = new List<CRHistoryContact>();
                CRHistoryContact _CRHistoryContact;
                foreach (DataRow row in dt.Rows)
                {
                    _CRHistoryContact = new CRHistoryContact();
                // The two Guid columns are cast rather than converted, so the value must arrive as
                // a Guid; any other type throws InvalidCastException.
                if (row["HistoryContactId"] != null && row["HistoryContactId"] != DBNull.Value)
						_CRHistoryContact.HistoryContactId =(System.Guid)row["HistoryContactId"];
                if (row["HistoryContactName"] != null && row["HistoryContactName"] != DBNull.Value)
						_CRHistoryContact.HistoryContactName = Convert.ToString(row["HistoryContactName"]);
                if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						_CRHistoryContact.CreateUser = Convert.ToString(row["CreateUser"]);
                // Convert.ToDateTime accepts both DateTime values and parsable strings, so the
                // date columns need not be of a date type to map.
                if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						_CRHistoryContact.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						_CRHistoryContact.ModifyUser = Convert.ToString(row["ModifyUser"]);
                if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						_CRHistoryContact.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                if (row["Notes"] != null && row["Notes"] != DBNull.Value)
						_CRHistoryContact.Notes = Convert.ToString(row["Notes"]);
                if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
						_CRHistoryContact.FK_CustomerId =(System.Guid)row["FK_CustomerId"];
                // FK_ContactMethod and ContactCount go through Convert.ToInt32, so other integer
                // column types also map while the value fits in an int; a larger value throws
                // OverflowException.
                if (row["FK_ContactMethod"] != null && row["FK_ContactMethod"] != DBNull.Value)
						_CRHistoryContact.FK_ContactMethod = Convert.ToInt32(row["FK_ContactMethod"]);
                if (row["ContactCount"] != null && row["ContactCount"] != DBNull.Value)
						_CRHistoryContact.ContactCount = Convert.ToInt32(row["ContactCount"]);
                if (row["RefId"] != null && row["RefId"] != DBNull.Value)
						_CRHistoryContact.RefId = Convert.ToString(row["RefId"]);
                    listObjectCRHistoryContact.Add(_CRHistoryContact);
                }
                return listObjectCRHistoryContact;
            }
            catch
            {
                throw;
            }
        }



       
        /// <summary>
        /// Maps rows the same way as the overload above, but the table is aliased A so conditions
        /// and ORDER BY can name A.FK_CustomerId and similar; when nothing matches it returns an
        /// empty list.
        /// </summary>
        public List<CRHistoryContact> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CRHistoryContact] A " + condition, parameters);
                List<CRHistoryContact> listObjectCRHistoryContact = new List<CRHistoryContact>();
                CRHistoryContact _CRHistoryContact;
                foreach (DataRow row in dt.Rows)
                {
                    _CRHistoryContact = new CRHistoryContact();
                    if (row["HistoryContactId"] != null && row["HistoryContactId"] != DBNull.Value)
						_CRHistoryContact.HistoryContactId =(System.Guid)row["HistoryContactId"];
                    if (row["HistoryContactName"] != null && row["HistoryContactName"] != DBNull.Value)
						_CRHistoryContact.HistoryContactName = Convert.ToString(row["HistoryContactName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						_CRHistoryContact.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						_CRHistoryContact.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						_CRHistoryContact.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						_CRHistoryContact.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["Notes"] != null && row["Notes"] != DBNull.Value)
						_CRHistoryContact.Notes = Convert.ToString(row["Notes"]);
                    if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
						_CRHistoryContact.FK_CustomerId =(System.Guid)row["FK_CustomerId"];
                    if (row["FK_ContactMethod"] != null && row["FK_ContactMethod"] != DBNull.Value)
						_CRHistoryContact.FK_ContactMethod = Convert.ToInt32(row["FK_ContactMethod"]);
                    if (row["ContactCount"] != null && row["ContactCount"] != DBNull.Value)
						_CRHistoryContact.ContactCount = Convert.ToInt32(row["ContactCount"]);
                    if (row["RefId"] != null && row["RefId"] != DBNull.Value)
						_CRHistoryContact.RefId = Convert.ToString(row["RefId"]);
                    listObjectCRHistoryContact.Add(_CRHistoryContact);
                }
                return listObjectCRHistoryContact;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller picks the columns and the paging. A take at or below zero ignores skip and
        /// reads all matches, while a positive take hands skip, then take, to GetDataRows (for
        /// example skip 50, take 25). Rows become objects through the ToList extension, because the
        /// per-column checks would throw on any of the eleven columns missing from columns.
        /// </summary>
        public List<CRHistoryContact> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CRHistoryContact] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRHistoryContact] A " + condition, skip, take, parameters);
                }
                return dt.ToList<CRHistoryContact>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches by key; returns null when no row has that HistoryContactId, otherwise maps only
        /// the first row returned.
        /// </summary>
        public CRHistoryContact GetObject(string schema, Guid HistoryContactId)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CRHistoryContact]
							 where HistoryContactId=@HistoryContactId", "@HistoryContactId", HistoryContactId);
                // The object is created only after rows are found, so a caller sees either a
                // filled object or null, never an empty one.
                if (dt.Rows.Count > 0)
                {
                    CRHistoryContact _CRHistoryContact = new CRHistoryContact();
                    foreach (DataRow row in dt.Rows)
                    {
                if (row["HistoryContactId"] != null && row["HistoryContactId"] != DBNull.Value)
					_CRHistoryContact.HistoryContactId =(System.Guid)row["HistoryContactId"];
                if (row["HistoryContactName"] != null && row["HistoryContactName"] != DBNull.Value)
					_CRHistoryContact.HistoryContactName = Convert.ToString(row["HistoryContactName"]);
                if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					_CRHistoryContact.CreateUser = Convert.ToString(row["CreateUser"]);
                if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					_CRHistoryContact.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					_CRHistoryContact.ModifyUser = Convert.ToString(row["ModifyUser"]);
                if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					_CRHistoryContact.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                if (row["Notes"] != null && row["Notes"] != DBNull.Value)
					_CRHistoryContact.Notes = Convert.ToString(row["Notes"]);
                if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
					_CRHistoryContact.FK_CustomerId =(System.Guid)row["FK_CustomerId"];
                if (row["FK_ContactMethod"] != null && row["FK_ContactMethod"] != DBNull.Value)
					_CRHistoryContact.FK_ContactMethod = Convert.ToInt32(row["FK_ContactMethod"]);
                if (row["ContactCount"] != null && row["ContactCount"] != DBNull.Value)
					_CRHistoryContact.ContactCount = Convert.ToInt32(row["ContactCount"]);
                if (row["RefId"] != null && row["RefId"] != DBNull.Value)
					_CRHistoryContact.RefId = Convert.ToString(row["RefId"]);
                        // Leaves the loop after one pass, so any further rows returned are
                        // ignored.
                        break;
                    }
                    return _CRHistoryContact;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

       
        /// <summary>
        /// Returns the first row the condition selects, or null. With several matches the result
        /// follows the row order, which only an ORDER BY in the condition fixes.
        /// </summary>
        public  CRHistoryContact GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[CRHistoryContact] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    CRHistoryContact _CRHistoryContact = new CRHistoryContact();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["HistoryContactId"] != null && row["HistoryContactId"] != DBNull.Value)
                            _CRHistoryContact.HistoryContactId =(System.Guid)row["HistoryContactId"];
                        if (row["HistoryContactName"] != null && row["HistoryContactName"] != DBNull.Value)
                            _CRHistoryContact.HistoryContactName = Convert.ToString(row["HistoryContactName"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _CRHistoryContact.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _CRHistoryContact.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _CRHistoryContact.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _CRHistoryContact.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Notes"] != null && row["Notes"] != DBNull.Value)
                            _CRHistoryContact.Notes = Convert.ToString(row["Notes"]);
                        if (row["FK_CustomerId"] != null && row["FK_CustomerId"] != DBNull.Value)
                            _CRHistoryContact.FK_CustomerId =(System.Guid)row["FK_CustomerId"];
                        if (row["FK_ContactMethod"] != null && row["FK_ContactMethod"] != DBNull.Value)
                            _CRHistoryContact.FK_ContactMethod = Convert.ToInt32(row["FK_ContactMethod"]);
                        if (row["ContactCount"] != null && row["ContactCount"] != DBNull.Value)
                            _CRHistoryContact.ContactCount = Convert.ToInt32(row["ContactCount"]);
                        if (row["RefId"] != null && row["RefId"] != DBNull.Value)
                            _CRHistoryContact.RefId = Convert.ToString(row["RefId"]);
                        break;
                    }
                    return _CRHistoryContact;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the caller-named columns; returns null on no rows, otherwise hands the table
        /// to the ToObject extension.
        /// </summary>
        public CRHistoryContact GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[CRHistoryContact] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRHistoryContact>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Writes all eleven columns, including the caller-supplied HistoryContactId, so the object
		/// must already hold its key. Returns true once ExecuteNonQuery returns and lets any
		/// failure propagate as an exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRHistoryContact _CRHistoryContact)
        {
            try
            {
                // The dates go through ConvertDateString while the Guid, int and string fields
                // pass as they are; the list alternates name and value, and each name must match a
                // placeholder in VALUES.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[CRHistoryContact](HistoryContactId, HistoryContactName, CreateUser, CreateDate, ModifyUser, ModifyDate, Notes, FK_CustomerId, FK_ContactMethod, ContactCount, RefId)
								VALUES(@HistoryContactId, @HistoryContactName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Notes, @FK_CustomerId, @FK_ContactMethod, @ContactCount, @RefId)", "@HistoryContactId", _CRHistoryContact.HistoryContactId,
"@HistoryContactName", _CRHistoryContact.HistoryContactName,
"@CreateUser", _CRHistoryContact.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_CRHistoryContact.CreateDate),
"@ModifyUser", _CRHistoryContact.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_CRHistoryContact.ModifyDate),
"@Notes", _CRHistoryContact.Notes,
"@FK_CustomerId", _CRHistoryContact.FK_CustomerId,
"@FK_ContactMethod", _CRHistoryContact.FK_ContactMethod,
"@ContactCount", _CRHistoryContact.ContactCount,
"@RefId", _CRHistoryContact.RefId);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts in list order; the first exception ends the loop before later items are written,
        /// and a null list throws when enumerated.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.CRHistoryContact> _CRHistoryContacts)
        {
            foreach (CRHistoryContact _CRHistoryContact in _CRHistoryContacts)
            {
                InsertOnSubmit(schema, _CRHistoryContact);
            }
        }

        /// <summary>
        /// Overwrites all ten non-key columns, CreateUser and CreateDate included, on the row whose
        /// HistoryContactId matches. Any field the object was loaded without is written back with
        /// whatever value the object holds; returns ExecuteNonQuery's result unchanged.
        /// </summary>
        public int Update(string schema, CRHistoryContact _CRHistoryContact)
        {
			try
            {
                // HistoryContactId appears only in WHERE, never in SET, so this overload cannot
                // change an existing row's key; its pair comes last in the list.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRHistoryContact] SET HistoryContactName=@HistoryContactName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Notes=@Notes, FK_CustomerId=@FK_CustomerId, FK_ContactMethod=@FK_ContactMethod, ContactCount=@ContactCount, RefId=@RefId WHERE HistoryContactId=@HistoryContactId",
"@HistoryContactName", _CRHistoryContact.HistoryContactName,
"@CreateUser", _CRHistoryContact.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_CRHistoryContact.CreateDate),
"@ModifyUser", _CRHistoryContact.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_CRHistoryContact.ModifyDate),
"@Notes", _CRHistoryContact.Notes,
"@FK_CustomerId", _CRHistoryContact.FK_CustomerId,
"@FK_ContactMethod", _CRHistoryContact.FK_ContactMethod,
"@ContactCount", _CRHistoryContact.ContactCount,
"@RefId", _CRHistoryContact.RefId,
"@HistoryContactId", _CRHistoryContact.HistoryContactId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by its own key in list order, discarding the returned results.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.CRHistoryContact> _CRHistoryContacts)
        {
            foreach (CRHistoryContact _CRHistoryContact in _CRHistoryContacts)
            {
               Update(schema, _CRHistoryContact);
            }
        }

		/// <summary>
		/// Also sets HistoryContactId and acts on every row the appended condition selects, so a
		/// condition matching several rows gives them all the same key and values. The condition
		/// must start with WHERE.
		/// </summary>
		public int Update(string schema, CRHistoryContact _CRHistoryContact, string condition)
		{
			try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRHistoryContact] SET HistoryContactId=@HistoryContactId, HistoryContactName=@HistoryContactName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Notes=@Notes, FK_CustomerId=@FK_CustomerId, FK_ContactMethod=@FK_ContactMethod, ContactCount=@ContactCount, RefId=@RefId " + condition,
"@HistoryContactId", _CRHistoryContact.HistoryContactId,
"@HistoryContactName", _CRHistoryContact.HistoryContactName,
"@CreateUser", _CRHistoryContact.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_CRHistoryContact.CreateDate),
"@ModifyUser", _CRHistoryContact.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_CRHistoryContact.ModifyDate),
"@Notes", _CRHistoryContact.Notes,
"@FK_CustomerId", _CRHistoryContact.FK_CustomerId,
"@FK_ContactMethod", _CRHistoryContact.FK_ContactMethod,
"@ContactCount", _CRHistoryContact.ContactCount,
"@RefId", _CRHistoryContact.RefId);
            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Deletes by key and returns ExecuteNonQuery's result unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid HistoryContactId)
        {
			try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRHistoryContact] 
								WHERE HistoryContactId=@HistoryContactId", "@HistoryContactId", HistoryContactId);
            }
            catch
            {
                throw;
            }
		}

        /// <summary>
        /// Matches only on the object's HistoryContactId; its other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRHistoryContact _CRHistoryContact)
        {
			try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRHistoryContact] 
								WHERE HistoryContactId=@HistoryContactId", "@HistoryContactId", _CRHistoryContact.HistoryContactId);
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// The condition follows the unaliased table name and needs its own WHERE; parameters go to
		/// ExecuteNonQuery untouched.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRHistoryContact] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by key through the object overload, in list order, stopping at the
        /// first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CRHistoryContact> _CRHistoryContacts)
        {
            foreach (CRHistoryContact _CRHistoryContact in _CRHistoryContacts)
            {
                DeleteOnSubmit(schema, _CRHistoryContact);
            }
        }
        
    }
}
