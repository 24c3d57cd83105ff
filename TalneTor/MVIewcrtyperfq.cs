/*
 * Reads rows from the view_CRTypeRFQ view in a schema the caller names, and returns them as a
 * DataTable, a list of view_CRTypeRFQ objects or a single object. Every method builds its SELECT
 * text with string.Format from the schema, the fixed view name and, where given, a condition or
 * column list. It then hands that text, with any parameters, to the IDataContext given to the
 * constructor. The methods without a column list copy eleven named columns by hand, while the
 * Limit variants convert through ToList or ToObject. No state is kept between calls apart from the
 * shared data context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
    public class MVIewcrtyperfq : IVIewcrtyperfq
    {
        /// <summary>
        /// Set once in the constructor, and every query in the class goes through this single
        /// context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given. A null context only shows up later, as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewcrtyperfq(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view with no filter. For schema dbo the text is SELECT * FROM
        /// dbo.[view_CRTypeRFQ]. The schema is inserted as written, without brackets, so it must
        /// already be usable as a schema name in SQL.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[{1}]", schema,"view_CRTypeRFQ"));
            }
            catch (Exception)
            {
                
                // The bare throw rethrows the same exception object with its original stack trace,
                // so callers see the data context's failure unchanged.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended directly after the view name, which has no alias here. It must
        /// therefore be complete SQL such as a WHERE or ORDER BY clause, and cannot refer to the
        /// alias A that the other filtered methods provide.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format("SELECT * FROM {0}.[{1}] {2}", schema,"view_CRTypeRFQ", condition), parameters);
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Runs the unfiltered query and copies each row, in table order, into a new
        /// view_CRTypeRFQ. An empty view gives an empty list, never null.
        /// </summary>
        public List<view_CRTypeRFQ> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(string.Format("SELECT * FROM {0}.[{1}]", schema,"view_CRTypeRFQ"));
                List<view_CRTypeRFQ> datas = new List<view_CRTypeRFQ>();
                
                foreach (DataRow row in dt.Rows)
                {
                    var data = new view_CRTypeRFQ();

                    // Each column is checked for DBNull before it is converted, so a NULL in the
                    // view leaves that property at the value a new instance starts with. Reading
                    // by name needs every one of these columns in the result, which SELECT *
                    // supplies; a missing column makes the DataRow indexer throw
                    // ArgumentException.
                    if(row["TypeRFQId"] != null && row["TypeRFQId"] != DBNull.Value) {
                        // This is an unboxing cast, not a Convert call, so the column must already
                        // hold a Guid. Any other stored type throws InvalidCastException.
                        data.TypeRFQId = (Guid)row["TypeRFQId"];
                    }
                    if(row["TypeRFQName"] != null && row["TypeRFQName"] != DBNull.Value) {
                        data.TypeRFQName = Convert.ToString(row["TypeRFQName"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        data.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        // Convert.ToDateTime accepts a DateTime value or a string it can parse;
                        // any other value throws.
                        data.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) {
                        data.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) {
                        data.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if(row["inactive"] != null && row["inactive"] != DBNull.Value) {
                        // Convert.ToBoolean accepts a bool, a number (any non-zero value is true)
                        // or the strings True and False.
                        data.inactive = Convert.ToBoolean(row["inactive"]);
                    }
            if(row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                        data.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if(row["BackColor"] != null && row["BackColor"] != DBNull.Value) {
                        data.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    if(row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) {
                        data.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if(row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) {
                        data.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    datas.Add(data);
                }
                return datas;
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        
        /// <summary>
        /// Uses the same per-column copy as the unfiltered overload, but the view is aliased A so
        /// the condition can name columns as A.column. For example, schema dbo and condition WHERE
        /// A.inactive = 0 give SELECT A.* FROM dbo.[view_CRTypeRFQ] A WHERE A.inactive = 0.
        /// </summary>
        public List<view_CRTypeRFQ> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[{1}] A {2}", schema,"view_CRTypeRFQ", condition),parameters);
                List<view_CRTypeRFQ> datas = new List<view_CRTypeRFQ>();
                
                foreach (DataRow row in dt.Rows)
                {
                    var data = new view_CRTypeRFQ();

                    if(row["TypeRFQId"] != null && row["TypeRFQId"] != DBNull.Value) {
                        data.TypeRFQId = (Guid)row["TypeRFQId"];
                    }
                    if(row["TypeRFQName"] != null && row["TypeRFQName"] != DBNull.Value) {
                        data.TypeRFQName = Convert.ToString(row["TypeRFQName"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        data.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        data.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) {
                        data.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) {
                        data.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if(row["inactive"] != null && row["inactive"] != DBNull.Value) {
                        data.inactive = Convert.ToBoolean(row["inactive"]);
                    }
            if(row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                        data.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if(row["BackColor"] != null && row["BackColor"] != DBNull.Value) {
                        data.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    if(row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) {
                        data.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if(row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) {
                        data.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    datas.Add(data);
                }
                return datas;
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// The caller chooses the selected columns and can page the result.
        /// </summary>
        public List<view_CRTypeRFQ> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try {
                DataTable tbl;
                // Only take decides the branch. With take 10 and skip 20, GetDataRows is called
                // with skip 20 and take 10. With take 0 or a negative take, every matching row is
                // read and skip is ignored, so take 0 with skip 5 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    tbl = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[{2}] A {3}", columns, schema, "view_CRTypeRFQ", condition), parameters);
                } else {
                    tbl = _dataContext.GetDataRows(string.Format("SELECT {0} FROM {1}.[{2}] A {3}", columns, schema, "view_CRTypeRFQ", condition), skip, take, parameters);
                }
                // The rows are converted with ToList instead of the column-by-column copies used
                // above. So the columns argument, not a fixed list, decides what the table holds.
                return tbl.ToList<view_CRTypeRFQ>();
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Returns null when no row matches. Otherwise only the first row is mapped, so with
        /// several matches the ordering in the condition decides which row is returned.
        /// </summary>
        public view_CRTypeRFQ GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[{1}] A {2}", schema,"view_CRTypeRFQ", condition),parameters);
                if(dt.Rows.Count > 0) {
                    view_CRTypeRFQ data = new view_CRTypeRFQ();
                    foreach (DataRow row in dt.Rows)
                {
                    if(row["TypeRFQId"] != null && row["TypeRFQId"] != DBNull.Value) {
                        data.TypeRFQId = (Guid)row["TypeRFQId"];
                    }
                    if(row["TypeRFQName"] != null && row["TypeRFQName"] != DBNull.Value) {
                        data.TypeRFQName = Convert.ToString(row["TypeRFQName"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) {
                        data.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) {
                        data.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if(row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) {
                        data.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if(row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) {
                        data.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if(row["inactive"] != null && row["inactive"] != DBNull.Value) {
                        data.inactive = Convert.ToBoolean(row["inactive"]);
                    }
            if(row["TextColor"] != null && row["TextColor"] != DBNull.Value) {
                        data.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if(row["BackColor"] != null && row["BackColor"] != DBNull.Value) {
                        data.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    if(row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) {
                        data.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if(row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) {
                        data.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    // Leaves after the first row, so later rows are never read.
                    break;
                }
                return data;
                }
                return null;
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Works like GetObject, but with a caller-chosen column list and conversion through
        /// ToObject.
        /// </summary>
        public view_CRTypeRFQ GetObjectLimit(string schema,string columns, string condition, params object[] parameters){
            try {
                DataTable dt= _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[{2}] A {3}", columns, schema, "view_CRTypeRFQ", condition),parameters);
                // Zero rows give null, and this check runs before ToObject is ever called.
                if (dt.Rows.Count > 0) {
                    return  dt.ToObject<view_CRTypeRFQ>();
                }

                return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
    }
}
