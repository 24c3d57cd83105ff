/*
 * Maps rows of the IVInventorySupplierEmail table to ElleDor.IVInventorySupplierEmail objects
 * through one injected data context, building every SQL statement from a schema name passed on
 * each call. Some overloads also take caller text for the column list or a trailing condition. Raw
 * reads return DataTables from GetData, and typed reads come from Query or QuerySingle. The Limit
 * variants fetch a DataTable and hand it to MapperExtensionClass for mapping. Writes send
 * alternating placeholder/value arrays to ExecuteNonQuery, and each AllSubmit method calls its
 * single-row counterpart once per list item. The class keeps no state besides the context, so its
 * methods may be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MIVinventorysupplieremail : IIVinventorysupplieremail
    {
        /// <summary>
        /// Assigned only in the constructor; every read and write in the class is executed through
        /// it, so one instance can serve any number of schemas.
        /// </summary>
        private IDataContext _dataContext;

        public MIVinventorysupplieremail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// The schema text is placed verbatim before the bracketed table name, so it must already
        /// be a usable identifier, for example dbo, giving SELECT * FROM
        /// dbo.[IVInventorySupplierEmail].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sSQL = "SELECT * FROM " + schema + ".[IVInventorySupplierEmail]";
                return _dataContext.GetData(sSQL);
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the data context's failure unchanged; every catch in these files
                // behaves the same way.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT * FROM " + schema + ".[IVInventorySupplierEmail] " + condition;
                return _dataContext.GetData(sSQL,parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The null second argument tells Query that the statement has no parameters; the whole
        /// table is materialised into a list at once.
        /// </summary>
        public List<ElleDor.IVInventorySupplierEmail> GetListObject(string schema)
        {
            try
            {
                 string sSQL = "SELECT A.* FROM " + schema + ".[IVInventorySupplierEmail] A";
                 
                 return _dataContext.Query<ElleDor.IVInventorySupplierEmail>(sSQL,null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike GetDataTable, this overload aliases the table as A, so condition may use A.Email.
        /// The caller's parameters are converted by SqlParamBuilder.Build before Query sees them.
        /// </summary>
        public List<ElleDor.IVInventorySupplierEmail> GetListObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                 string sSQL = "SELECT A.* FROM " + schema + ".[IVInventorySupplierEmail] A " + condition;
                 
                 var sqlParams = SqlParamBuilder.Build(parameters);
                 return _dataContext.Query<ElleDor.IVInventorySupplierEmail>(sSQL,sqlParams).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is inserted unchanged between SELECT and FROM, for example A.ID, A.Email, so
        /// only those columns reach the DataTable that is mapped into objects.
        /// </summary>
        public List<ElleDor.IVInventorySupplierEmail> GetListObjectLimit(string schema,string columns,string condition,int take,int skip,params object[] parameters)
        {
			try
			{
                DataTable _DataTable;
                // The whole test reduces to take <= 0, so a zero or negative take returns every
                // matching row whatever skip is. For example, take 0 with skip 50 still takes the
                // unpaged branch. Only a positive take reaches GetDataRows.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVInventorySupplierEmail] A " + condition;
                    _DataTable = _dataContext.GetData(sSQL, parameters);
                }
                else
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVInventorySupplierEmail] A " + condition;
                    // Argument order matters: skip comes before take, so a request for take 10,
                    // skip 20 is passed as (sSQL, 20, 10, parameters).
                    _DataTable = _dataContext.GetDataRows(sSQL, skip, take, parameters);
                }
                // Both branches feed the same mapping step, so paged and unpaged results come back
                // in the same object form.
                return MapperExtensionClass.ToList<ElleDor.IVInventorySupplierEmail>(_DataTable);
			}
			catch
			{
				throw;
			}
        }
        public ElleDor.IVInventorySupplierEmail GetObject(string schema, Guid ID)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[IVInventorySupplierEmail] A WHERE ID=@ID ";
                
                return _dataContext.QuerySingle<ElleDor.IVInventorySupplierEmail>(sSQL, new { @ID = ID});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition should narrow the result to one row because QuerySingle is asked for a single
        /// object; parameters are converted by SqlParamBuilder.Build, as in the list overload.
        /// </summary>
        public ElleDor.IVInventorySupplierEmail GetObject(string schema,string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[IVInventorySupplierEmail] A " + condition;
                var sqlParams = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<ElleDor.IVInventorySupplierEmail>(sSQL, sqlParams);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the query finds no rows, so callers must test for null before using
        /// the result. Otherwise the DataTable built from the chosen columns is passed to ToObject.
        /// </summary>
        public ElleDor.IVInventorySupplierEmail GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT " + columns + " FROM " + schema + ".[IVInventorySupplierEmail] A " + condition;
                DataTable _DataTable = _dataContext.GetData(sSQL, parameters);
                if (_DataTable.Rows.Count > 0)
                    return MapperExtensionClass.ToObject<ElleDor.IVInventorySupplierEmail>(_DataTable);
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// ID is written by the caller, not generated here, so it must be set and unique before the
        /// call. The array alternates placeholder and value. The method returns true whenever the
        /// statement completes, and failures arrive only as exceptions, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail)
        {
            try
            {
                string sSQL = "INSERT INTO " + schema + ".[IVInventorySupplierEmail](ID, FK_SupplierId, Email, MailType, Note) VALUES(@ID, @FK_SupplierId, @Email, @MailType, @Note)";
                
                _dataContext.ExecuteNonQuery(sSQL,
                new object[] { "@ID",_IVInventorySupplierEmail.ID,
				 "@FK_SupplierId",_IVInventorySupplierEmail.FK_SupplierId,
				 "@Email",_IVInventorySupplierEmail.Email,
				 "@MailType",_IVInventorySupplierEmail.MailType,
				 "@Note",_IVInventorySupplierEmail.Note });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Items are inserted one statement at a time in list order. An exception ends the loop,
        /// and nothing here undoes rows already inserted. An empty list does nothing, and a null
        /// list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.IVInventorySupplierEmail> _IVInventorySupplierEmails)
        {
            foreach (ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail in _IVInventorySupplierEmails)
            {
                InsertOnSubmit(schema, _IVInventorySupplierEmail);
            }
        }
        /// <summary>
        /// Overwrites every column except ID on the row whose ID equals the object's ID and returns
        /// the int from ExecuteNonQuery unchanged.
        /// </summary>
        public int Update(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail)
        {
            try
            {
                string sSQL = "UPDATE " + schema + ".[IVInventorySupplierEmail] SET FK_SupplierId=@FK_SupplierId, Email=@Email, MailType=@MailType, Note=@Note WHERE ID=@ID";
                
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[] {
				 "@FK_SupplierId",_IVInventorySupplierEmail.FK_SupplierId,
				 "@Email",_IVInventorySupplierEmail.Email,
				 "@MailType",_IVInventorySupplierEmail.MailType,
				 "@Note",_IVInventorySupplierEmail.Note,
				 "@ID",_IVInventorySupplierEmail.ID });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is updated separately. The int from every Update is discarded, so items that
        /// matched no row go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVInventorySupplierEmail> _IVInventorySupplierEmails)
        {
            foreach (ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail in _IVInventorySupplierEmails)
            {
                Update(schema, _IVInventorySupplierEmail);
            }
        }
        /// <summary>
        /// Unlike the keyed overload, SET includes ID, so every row matched by condition receives
        /// this object's ID and values. condition should begin with WHERE, and an empty condition
        /// applies the statement to the whole table.
        /// </summary>
        public int Update(string schema,ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail ,string condition)
        {
			try
			{
                string sSQL = "UPDATE " + schema + ".[IVInventorySupplierEmail] SET ID=@ID, FK_SupplierId=@FK_SupplierId, Email=@Email, MailType=@MailType, Note=@Note " + condition;
                
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[] { 
				 "@ID",_IVInventorySupplierEmail.ID,
				 "@FK_SupplierId",_IVInventorySupplierEmail.FK_SupplierId,
				 "@Email",_IVInventorySupplierEmail.Email,
				 "@MailType",_IVInventorySupplierEmail.MailType,
				 "@Note",_IVInventorySupplierEmail.Note });
			}
			catch
			{
				throw;
			}
        }
        public int DeleteOnSubmit(string schema, Guid ID)
        {
            try
            {
                string sSQL = "DELETE FROM " + schema + ".[IVInventorySupplierEmail] WHERE ID=@ID";
                return _dataContext.ExecuteNonQuery(sSQL, new object[] { "@ID", ID });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the same statement as the Guid overload; only the object's ID is read, so the other
        /// properties need not be filled.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail)
        {
            try
            {
                string sSQL = "DELETE FROM " + schema + ".[IVInventorySupplierEmail] WHERE ID=@ID";
                return _dataContext.ExecuteNonQuery(sSQL,
                new object[]{"@ID",_IVInventorySupplierEmail.ID});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// With an empty condition the statement deletes every row in the table. parameters go to
        /// ExecuteNonQuery exactly as passed, and the table has no alias here.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition,params object[] parameters)
        {
			try
			{
                string sSQL = "DELETE FROM " + schema + ".[IVInventorySupplierEmail] " + condition;
                return _dataContext.ExecuteNonQuery(sSQL,parameters);
			}
			catch
			{
				throw;
			}
        }
        /// <summary>
        /// Deletes through the object overload one item at a time. A failure part-way through
        /// leaves earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVInventorySupplierEmail> _IVInventorySupplierEmails)
        {
            foreach (ElleDor.IVInventorySupplierEmail _IVInventorySupplierEmail in _IVInventorySupplierEmails)
            {
                DeleteOnSubmit(schema, _IVInventorySupplierEmail);
            }
        }
    }
}
