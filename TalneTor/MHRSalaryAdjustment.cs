/*
 * Reads and writes rows of the HRSalaryAdjustment table in a caller-named schema through the
 * IDataContext given to the constructor. Each method builds SQL text from the schema, the table
 * name and, in some overloads, a caller-supplied column list or trailing condition. It passes that
 * text to GetData, GetDataRows or ExecuteNonQuery. Reads return either the raw DataTable or
 * objects copied from each row field by field, skipping NULL columns. Writes bind each field as a
 * named parameter. The batch methods loop over the single-row methods, and each catch rethrows, so
 * data-context exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor {	
public class MHRsalaryadjustment: IHRsalaryadjustment {
/// <summary>
/// Set once by the constructor and shared by every method; nothing checks it for null, so a null
/// context throws NullReferenceException on the first call.
/// </summary>
private IDataContext _dataContext; 
 public MHRsalaryadjustment(IDataContext dataContext)
{
	_dataContext=dataContext;
}
        /// <summary>
        /// Returns every column of every row; schema is pasted into the SQL text as given, so it
        /// must already be a valid qualifier.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustment]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so the
                // try/catch here and in the other methods leaves failures exactly as the data
                // context raised them.
                throw;
            }
        }
        /// <summary>
        /// Here condition follows the table name with no alias, so it must be a complete clause
        /// (WHERE, ORDER BY) whose column names carry no A. prefix; parameters go to GetData
        /// unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<HRSalaryAdjustment> GetListObject(string schema)
        {
            try
            {
                // The copy below reads all nine columns by name, so the query must return each of
                // them; the DataRow indexer throws ArgumentException for a column that is absent.
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustment]");
				List<HRSalaryAdjustment> lstResult=  new List<HRSalaryAdjustment>();
                foreach (DataRow r in table.Rows)
                {
					HRSalaryAdjustment _HRSalaryAdjustment = new HRSalaryAdjustment();
							// A column is copied only when it is not DBNull, so a NULL leaves the
							// property at the value a new HRSalaryAdjustment starts with. Id uses
							// a direct cast, which needs the stored value to already be a Guid;
							// anything else throws InvalidCastException.
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustment.Id=(Guid)r["Id"];
							if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value) _HRSalaryAdjustment.FK_EmployeeId=(Guid?)r["FK_EmployeeId"];
							if (r["AdjustmentDate"] != null && r["AdjustmentDate"] != DBNull.Value) _HRSalaryAdjustment.AdjustmentDate=Convert.ToDateTime(r["AdjustmentDate"]);
							if (r["FK_AdjustmentType"] != null && r["FK_AdjustmentType"] != DBNull.Value) _HRSalaryAdjustment.FK_AdjustmentType=Convert.ToString(r["FK_AdjustmentType"]);
							// Convert.ToInt32 rounds a fractional value to the nearest integer
							// with ties to even (12.5 becomes 12, 13.5 becomes 14) and throws
							// OverflowException outside the Int32 range.
							if (r["Amount"] != null && r["Amount"] != DBNull.Value) _HRSalaryAdjustment.Amount=Convert.ToInt32(r["Amount"]);
							if (r["Note"] != null && r["Note"] != DBNull.Value) _HRSalaryAdjustment.Note=Convert.ToString(r["Note"]);
							if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) _HRSalaryAdjustment.CreateDate=Convert.ToDateTime(r["CreateDate"]);
							if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRSalaryAdjustment.CreateUser=Convert.ToString(r["CreateUser"]);
						if (r["AdjustNote"] != null && r["AdjustNote"] != DBNull.Value) _HRSalaryAdjustment.AdjustNote=Convert.ToString(r["AdjustNote"]);
                    lstResult.Add(_HRSalaryAdjustment);
                }
                // A query with no rows yields an empty list, not null.
                return lstResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same field-by-field copy as the schema-only overload, but the table is aliased A, so
        /// condition may use A.column and may even start with a JOIN, since only A.* is selected.
        /// </summary>
        public List<HRSalaryAdjustment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSalaryAdjustment] A " + condition, parameters);
				List<HRSalaryAdjustment> lstResult=  new List<HRSalaryAdjustment>();
                foreach (DataRow r in table.Rows)
                {
					HRSalaryAdjustment _HRSalaryAdjustment = new HRSalaryAdjustment();
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustment.Id=(Guid)r["Id"];
							if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value) _HRSalaryAdjustment.FK_EmployeeId=(Guid?)r["FK_EmployeeId"];
							if (r["AdjustmentDate"] != null && r["AdjustmentDate"] != DBNull.Value) _HRSalaryAdjustment.AdjustmentDate=Convert.ToDateTime(r["AdjustmentDate"]);
							if (r["FK_AdjustmentType"] != null && r["FK_AdjustmentType"] != DBNull.Value) _HRSalaryAdjustment.FK_AdjustmentType=Convert.ToString(r["FK_AdjustmentType"]);
							if (r["Amount"] != null && r["Amount"] != DBNull.Value) _HRSalaryAdjustment.Amount=Convert.ToInt32(r["Amount"]);
							if (r["Note"] != null && r["Note"] != DBNull.Value) _HRSalaryAdjustment.Note=Convert.ToString(r["Note"]);
							if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) _HRSalaryAdjustment.CreateDate=Convert.ToDateTime(r["CreateDate"]);
							if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRSalaryAdjustment.CreateUser=Convert.ToString(r["CreateUser"]);
						if (r["AdjustNote"] != null && r["AdjustNote"] != DBNull.Value) _HRSalaryAdjustment.AdjustNote=Convert.ToString(r["AdjustNote"]);
                    lstResult.Add(_HRSalaryAdjustment);
                }
                return lstResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is inserted verbatim into the SELECT list and both it and condition see the
        /// table as A; rows are converted by the ToList extension rather than the hand-written copy
        /// used above.
        /// </summary>
        public List<HRSalaryAdjustment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
				DataTable table ;
				// Any take of zero or less fetches every matching row and ignores skip; take 0
				// with skip 20 still returns everything.
				if (take <= 0 || (take == 0 && skip == 0))
				{
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSalaryAdjustment] A " + condition, parameters);
				}
				else
				{
                    // GetDataRows receives skip before take, the reverse of the order in this
                    // method's own signature.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRSalaryAdjustment] A " + condition, skip, take, parameters);
				}
                return table.ToList<HRSalaryAdjustment>();
            }
            catch
            {
                throw;
            }
        }
        public HRSalaryAdjustment GetObject(string schema, Guid Id)
        {
            try
            {

				DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRSalaryAdjustment] where Id=@Id" , "@Id" ,Id);
                if (table.Rows.Count > 0)
                {
					HRSalaryAdjustment _HRSalaryAdjustment = new HRSalaryAdjustment();
					// The loop body runs once: break stops after the first row, so only that row
					// is mapped.
					foreach (DataRow r in table.Rows)
					{
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustment.Id=(Guid)r["Id"];
							if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value) _HRSalaryAdjustment.FK_EmployeeId=(Guid?)r["FK_EmployeeId"];
							if (r["AdjustmentDate"] != null && r["AdjustmentDate"] != DBNull.Value) _HRSalaryAdjustment.AdjustmentDate=Convert.ToDateTime(r["AdjustmentDate"]);
							if (r["FK_AdjustmentType"] != null && r["FK_AdjustmentType"] != DBNull.Value) _HRSalaryAdjustment.FK_AdjustmentType=Convert.ToString(r["FK_AdjustmentType"]);
							if (r["Amount"] != null && r["Amount"] != DBNull.Value) _HRSalaryAdjustment.Amount=Convert.ToInt32(r["Amount"]);
							if (r["Note"] != null && r["Note"] != DBNull.Value) _HRSalaryAdjustment.Note=Convert.ToString(r["Note"]);
							if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) _HRSalaryAdjustment.CreateDate=Convert.ToDateTime(r["CreateDate"]);
							if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRSalaryAdjustment.CreateUser=Convert.ToString(r["CreateUser"]);
						if (r["AdjustNote"] != null && r["AdjustNote"] != DBNull.Value) _HRSalaryAdjustment.AdjustNote=Convert.ToString(r["AdjustNote"]);
                        break;
					}
					return _HRSalaryAdjustment;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// When condition matches several rows only the first one returned is mapped, so an ORDER
        /// BY inside condition decides which object comes back; no match gives null.
        /// </summary>
        public HRSalaryAdjustment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRSalaryAdjustment] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
					HRSalaryAdjustment _HRSalaryAdjustment = new HRSalaryAdjustment();
					foreach (DataRow r in table.Rows)
					{
							if (r["Id"] != null && r["Id"] != DBNull.Value) _HRSalaryAdjustment.Id=(Guid)r["Id"];
							if (r["FK_EmployeeId"] != null && r["FK_EmployeeId"] != DBNull.Value) _HRSalaryAdjustment.FK_EmployeeId=(Guid?)r["FK_EmployeeId"];
							if (r["AdjustmentDate"] != null && r["AdjustmentDate"] != DBNull.Value) _HRSalaryAdjustment.AdjustmentDate=Convert.ToDateTime(r["AdjustmentDate"]);
							if (r["FK_AdjustmentType"] != null && r["FK_AdjustmentType"] != DBNull.Value) _HRSalaryAdjustment.FK_AdjustmentType=Convert.ToString(r["FK_AdjustmentType"]);
							if (r["Amount"] != null && r["Amount"] != DBNull.Value) _HRSalaryAdjustment.Amount=Convert.ToInt32(r["Amount"]);
							if (r["Note"] != null && r["Note"] != DBNull.Value) _HRSalaryAdjustment.Note=Convert.ToString(r["Note"]);
							if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value) _HRSalaryAdjustment.CreateDate=Convert.ToDateTime(r["CreateDate"]);
							if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRSalaryAdjustment.CreateUser=Convert.ToString(r["CreateUser"]);
						if (r["AdjustNote"] != null && r["AdjustNote"] != DBNull.Value) _HRSalaryAdjustment.AdjustNote=Convert.ToString(r["AdjustNote"]);
                        break;
					}
					return _HRSalaryAdjustment;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// No rows returns null; otherwise the whole table goes to ToObject, with the selected
        /// columns chosen by the caller.
        /// </summary>
        public HRSalaryAdjustment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRSalaryAdjustment] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {

                    return table.ToObject<HRSalaryAdjustment>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Binds all nine fields as alternating name and value arguments, running both dates
        /// through ConvertDateString first. Returns true whenever ExecuteNonQuery returns; a
        /// failure arrives as an exception, so false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSalaryAdjustment _HRSalaryAdjustment)
        {

            try
            {
				this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRSalaryAdjustment](Id, FK_EmployeeId, AdjustmentDate, FK_AdjustmentType, Amount, Note, CreateDate, CreateUser, AdjustNote) VALUES(@Id, @FK_EmployeeId, @AdjustmentDate, @FK_AdjustmentType, @Amount, @Note, @CreateDate, @CreateUser, @AdjustNote)" , "@Id",_HRSalaryAdjustment.Id , "@FK_EmployeeId",_HRSalaryAdjustment.FK_EmployeeId , "@AdjustmentDate",_dataContext.ConvertDateString(_HRSalaryAdjustment.AdjustmentDate) , "@FK_AdjustmentType",_HRSalaryAdjustment.FK_AdjustmentType , "@Amount",_HRSalaryAdjustment.Amount , "@Note",_HRSalaryAdjustment.Note , "@CreateDate",_dataContext.ConvertDateString(_HRSalaryAdjustment.CreateDate) , "@CreateUser",_HRSalaryAdjustment.CreateUser , "@AdjustNote",_HRSalaryAdjustment.AdjustNote );
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one object at a time with no transaction here: if the third insert throws, the
        /// first two stay as the data context wrote them and the rest are not attempted. A null
        /// list throws NullReferenceException; an empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSalaryAdjustment> _HRSalaryAdjustments)
        {
            foreach (HRSalaryAdjustment _HRSalaryAdjustment in _HRSalaryAdjustments)
            {
                this.InsertOnSubmit(schema, _HRSalaryAdjustment);
            }
        }
        /// <summary>
        /// Matches on Id and overwrites the other eight columns, CreateDate and CreateUser
        /// included, so the object must carry their current values or they are replaced;
        /// ExecuteNonQuery's result is returned as is.
        /// </summary>
        public int Update(string schema, HRSalaryAdjustment _HRSalaryAdjustment)
        {

            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSalaryAdjustment] SET FK_EmployeeId=@FK_EmployeeId, AdjustmentDate=@AdjustmentDate, FK_AdjustmentType=@FK_AdjustmentType, Amount=@Amount, Note=@Note, CreateDate=@CreateDate, CreateUser=@CreateUser, AdjustNote=@AdjustNote WHERE Id=@Id" , "@FK_EmployeeId",_HRSalaryAdjustment.FK_EmployeeId , "@AdjustmentDate",_dataContext.ConvertDateString(_HRSalaryAdjustment.AdjustmentDate) , "@FK_AdjustmentType",_HRSalaryAdjustment.FK_AdjustmentType , "@Amount",_HRSalaryAdjustment.Amount , "@Note",_HRSalaryAdjustment.Note , "@CreateDate",_dataContext.ConvertDateString(_HRSalaryAdjustment.CreateDate) , "@CreateUser",_HRSalaryAdjustment.CreateUser , "@AdjustNote",_HRSalaryAdjustment.AdjustNote , "@Id",_HRSalaryAdjustment.Id );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update result is discarded, so the caller learns nothing about rows changed; the
        /// loop stops at the first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSalaryAdjustment> _HRSalaryAdjustments)
        {
            foreach (HRSalaryAdjustment _HRSalaryAdjustment in _HRSalaryAdjustments)
            {
				this.Update(schema, _HRSalaryAdjustment);
            }
        }
        /// <summary>
        /// This overload also writes Id, and condition alone picks the rows; with an empty
        /// condition there is no WHERE, and every row in the table receives these values, including
        /// the same Id.
        /// </summary>
        public int Update(string schema, HRSalaryAdjustment _HRSalaryAdjustment, string condition)
        {

            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRSalaryAdjustment] SET Id=@Id, FK_EmployeeId=@FK_EmployeeId, AdjustmentDate=@AdjustmentDate, FK_AdjustmentType=@FK_AdjustmentType, Amount=@Amount, Note=@Note, CreateDate=@CreateDate, CreateUser=@CreateUser, AdjustNote=@AdjustNote " + condition, "@Id",_HRSalaryAdjustment.Id , "@FK_EmployeeId",_HRSalaryAdjustment.FK_EmployeeId , "@AdjustmentDate",_dataContext.ConvertDateString(_HRSalaryAdjustment.AdjustmentDate) , "@FK_AdjustmentType",_HRSalaryAdjustment.FK_AdjustmentType , "@Amount",_HRSalaryAdjustment.Amount , "@Note",_HRSalaryAdjustment.Note , "@CreateDate",_dataContext.ConvertDateString(_HRSalaryAdjustment.CreateDate) , "@CreateUser",_HRSalaryAdjustment.CreateUser , "@AdjustNote",_HRSalaryAdjustment.AdjustNote);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the ExecuteNonQuery result unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdjustment] WHERE Id=@Id",  "@Id" ,Id);
            }
            catch
            {
                throw;
            }
        }
        

        /// <summary>
        /// Only the object's Id is used; its other fields play no part in which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRSalaryAdjustment _HRSalaryAdjustment)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdjustment] WHERE Id=@Id",  "@Id" ,_HRSalaryAdjustment.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// There is no alias here, so condition cannot use A.; an empty condition leaves a bare
        /// DELETE over the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRSalaryAdjustment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Removes each object through the object overload in list order, stopping at the first
        /// exception like InsertAllSubmit.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSalaryAdjustment> _HRSalaryAdjustments)
        {
            foreach (HRSalaryAdjustment _HRSalaryAdjustment in _HRSalaryAdjustments)
            {
                 this.DeleteOnSubmit(schema, _HRSalaryAdjustment);
            }
        }
}
}
