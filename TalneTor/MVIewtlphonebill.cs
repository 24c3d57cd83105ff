/*
 * Reads rows of the view_TLPhoneBill view from a caller-chosen schema and hands them back as a raw
 * DataTable, a list of ElleDor.view_TLPhoneBill objects, or a single object. Every method builds a
 * SELECT string from the schema, the bracketed view name and, in most overloads, a caller-supplied
 * condition, then passes it with any parameters to the injected data context. The object-returning
 * methods either copy each column into the matching property by hand or leave the conversion to
 * the ToList or ToObject extensions. Paged reads go through GetDataRows; all other reads use
 * GetData. The context is set once in the constructor and shared by every call, and the methods
 * need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Keeps no state besides the data context; each call runs its own query and builds new result
    /// objects.
    /// </summary>
    public class MVIewtlphonebill : IVIewtlphonebill
    {

        /// <summary>
        /// The only field; every query in the class goes through it, and it is assigned only in the
        /// constructor.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewtlphonebill(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view; the schema is pasted directly before the view
        /// name, so passing dbo produces SELECT * FROM dbo.[view_TLPhoneBill].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {

                string queryString = "SELECT * FROM " + schema + ".[view_TLPhoneBill]";
                return _dataContext.GetData(queryString);

            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the data context's error unchanged, as in every other catch here.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space and the view has no alias here, so the condition
        /// must name columns without an A. prefix; parameters go to GetData untouched.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT * FROM " + schema + ".[view_TLPhoneBill] " + condition;
                return _dataContext.GetData(queryString, parameters);

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Loads the whole view and maps each row by hand; the list keeps the DataTable's row order
        /// and is empty, not null, when the view has no rows.
        /// </summary>
        public  List<ElleDor.view_TLPhoneBill> GetListObject(string schema)
        {
            try
            {

                string queryString = "SELECT * FROM " + schema + ".[view_TLPhoneBill]";
                DataTable table = _dataContext.GetData(queryString);
                List<ElleDor.view_TLPhoneBill> items = new List<ElleDor.view_TLPhoneBill>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.view_TLPhoneBill item = new ElleDor.view_TLPhoneBill();
                    
					// A column is copied only when it does not hold DBNull, so a database NULL
					// leaves that property at the value a new view_TLPhoneBill starts with.
					if (row["PayId"] != null && row["PayId"] != DBNull.Value)
					{
						// PayId is unboxed directly and must already be a Guid, while the other
						// columns go through Convert, which also accepts compatible types: a
						// TongSim of 2.5 becomes 2 and 3.5 becomes 4 under Convert.ToInt32's
						// round-half-to-even rule.
						item.PayId = (Guid)row["PayId"];
					}
					
					if (row["PayDate"] != null && row["PayDate"] != DBNull.Value)
					{
						item.PayDate = Convert.ToDateTime(row["PayDate"]);
					}
					
					if (row["TongSim"] != null && row["TongSim"] != DBNull.Value)
					{
						item.TongSim = Convert.ToInt32(row["TongSim"]);
					}
					
					if (row["TongTien"] != null && row["TongTien"] != DBNull.Value)
					{
						item.TongTien = Convert.ToDecimal(row["TongTien"]);
					}
					
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						item.Note = Convert.ToString(row["Note"]);
					}
					
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(row["CRFullName"]);
					}
					
                    items.Add(item);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same hand mapping as the overload above, but the view is aliased A, so the condition may
        /// use A.-prefixed columns.
        /// </summary>
        public  List<ElleDor.view_TLPhoneBill> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string queryString = "SELECT A.* FROM " + schema + ".[view_TLPhoneBill] A " + condition;
                DataTable table = _dataContext.GetData(queryString, parameters);
                List<ElleDor.view_TLPhoneBill> items = new List<ElleDor.view_TLPhoneBill>();
                foreach (DataRow row in table.Rows)
                {
                    ElleDor.view_TLPhoneBill item = new ElleDor.view_TLPhoneBill();
                    
					if (row["PayId"] != null && row["PayId"] != DBNull.Value)
					{
						item.PayId = (Guid)row["PayId"];
					}
					
					if (row["PayDate"] != null && row["PayDate"] != DBNull.Value)
					{
						item.PayDate = Convert.ToDateTime(row["PayDate"]);
					}
					
					if (row["TongSim"] != null && row["TongSim"] != DBNull.Value)
					{
						item.TongSim = Convert.ToInt32(row["TongSim"]);
					}
					
					if (row["TongTien"] != null && row["TongTien"] != DBNull.Value)
					{
						item.TongTien = Convert.ToDecimal(row["TongTien"]);
					}
					
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						item.Note = Convert.ToString(row["Note"]);
					}
					
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(row["CRFullName"]);
					}
					
                    items.Add(item);
                }
                return items;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the select list, which may refer to alias A, and maps the rows
        /// with the ToList extension instead of by hand.
        /// </summary>
        public List<ElleDor.view_TLPhoneBill> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table = null;
                // A take of zero or less turns paging off and skip is ignored: take 0 with skip 20
                // reads every matching row through GetData, while take 10 with skip 20 asks
                // GetDataRows for 10 rows after the first 20.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + ".[view_TLPhoneBill] A " + condition;
                    table = _dataContext.GetData(queryString, parameters);
                }
                else
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + ".[view_TLPhoneBill] A " + condition;
                    table = _dataContext.GetDataRows(queryString, skip, take, parameters);
                }

                return table.ToList<ElleDor.view_TLPhoneBill>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the condition matches no row; otherwise it fills one new object from
        /// the first row of the result.
        /// </summary>
        public ElleDor.view_TLPhoneBill GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string queryString = "SELECT A.* FROM " + schema + ".[view_TLPhoneBill] A " + condition;
                DataTable table = _dataContext.GetData(queryString, parameters);
                if (table.Rows.Count > 0)
                {
                    ElleDor.view_TLPhoneBill item = new ElleDor.view_TLPhoneBill();
                    // only take first record
                    foreach (DataRow row in table.Rows)
                    {
                        
					if (row["PayId"] != null && row["PayId"] != DBNull.Value)
					{
						item.PayId = (Guid)row["PayId"];
					}
					
					if (row["PayDate"] != null && row["PayDate"] != DBNull.Value)
					{
						item.PayDate = Convert.ToDateTime(row["PayDate"]);
					}
					
					if (row["TongSim"] != null && row["TongSim"] != DBNull.Value)
					{
						item.TongSim = Convert.ToInt32(row["TongSim"]);
					}
					
					if (row["TongTien"] != null && row["TongTien"] != DBNull.Value)
					{
						item.TongTien = Convert.ToDecimal(row["TongTien"]);
					}
					
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						item.Note = Convert.ToString(row["Note"]);
					}
					
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						item.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						item.CRFullName = Convert.ToString(row["CRFullName"]);
					}
					
                        // Leaving after one pass means any further matching rows are fetched but
                        // not mapped; which row comes first depends on whatever ordering the
                        // condition supplies.
                        break;
                    }
                    return item;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row counterpart of GetListObjectLimit: selects the given columns, returns null on
        /// an empty result and otherwise lets the ToObject extension build the object.
        /// </summary>
        public ElleDor.view_TLPhoneBill GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {

                string queryString = "SELECT " + columns + " FROM " + schema + ".[view_TLPhoneBill] A " + condition;
                DataTable table = _dataContext.GetData(queryString, parameters);
                if (table.Rows.Count > 0)
                {
					return table.ToObject<ElleDor.view_TLPhoneBill>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
