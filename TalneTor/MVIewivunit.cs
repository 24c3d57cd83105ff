/*
 * Reads the view_IVUnit view, in a schema the caller names, through an injected IDataContext and
 * returns the rows as a DataTable, as a list of view_IVUnit objects or as one object. Each method
 * builds a SELECT string from the schema, the bracketed view name and an optional condition
 * written by the caller, then passes it with any parameters to GetData, or to GetDataRows for a
 * paged read. GetListObject and GetObject copy a fixed set of ten columns field by field, while
 * the Limit methods let the caller pick the columns and leave the mapping to the ToList and
 * ToObject extensions. The data context is the only state.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq; 
using System.Data.SqlTypes; 
using System.Data.SqlClient; 
using ElleDor; 

namespace TalneTor
{
    /// <summary>
    /// Holds nothing but the data context and changes no state after construction, so its methods
    /// can be called in any order.
    /// </summary>
    public class MVIewivunit : IVIewivunit
    {
        /// <summary>
        /// Set once by the constructor and used by every method; the constructor does not check it,
        /// so a null context only fails, with a NullReferenceException, at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewivunit(IDataContext dataContext)
        {
            _dataContext = dataContext;             
        }

        /// <summary>
        /// Returns the whole view unfiltered; schema is spliced in as raw text, so it must already
        /// be a usable schema name such as dbo or [dbo].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVUnit]");
                return data;
            }
            catch 
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // catch adds nothing to what the caller receives.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the list and object overloads, the view gets no alias A here, so
                // condition must name columns without that prefix; condition follows the view name
                // directly and must bring its own WHERE or ORDER BY keyword.
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVUnit] " + condition, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        public List<view_IVUnit> GetListObject(string schema)
        {
            try
            {
                var data = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVUnit]");
                List<view_IVUnit> listTemp = new List<view_IVUnit>();
                // One object per row; a column holding DBNull leaves that property at its default,
                // and reading a column by name throws if the result lacks it, so all ten columns
                // must be present, which SELECT * provides.
                foreach (DataRow row in data.Rows)
                {
                    var temp = new view_IVUnit();
                    // The (Guid) cast is an unboxing, so UnitId must arrive as a uniqueidentifier;
                    // the other fields use Convert, which also accepts compatible types, e.g. an
                    // int 1 for Inactive becomes true.
                    if (row["UnitId"] != null && row["UnitId"] != DBNull.Value) { temp.UnitId = (Guid)row["UnitId"]; }
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value) { temp.UnitName = Convert.ToString(row["UnitName"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { temp.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { temp.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { temp.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { temp.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { temp.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if (row["Description"] != null && row["Description"] != DBNull.Value) { temp.Description = Convert.ToString(row["Description"]); }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { temp.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { temp.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    listTemp.Add(temp);
                }
                return listTemp;
            }
            catch
            {
                throw;
            }
        }
        public List<view_IVUnit> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets condition write filters such as WHERE A.Inactive = 0, and A.*
                // still returns exactly the view's columns for the fixed mapping below.
                var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVUnit] A " + condition, parameters);
                List<view_IVUnit> listTemp = new List<view_IVUnit>();
                foreach (DataRow row in data.Rows)
                {
                    var temp = new view_IVUnit();
                    if (row["UnitId"] != null && row["UnitId"] != DBNull.Value) { temp.UnitId = (Guid)row["UnitId"]; }
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value) { temp.UnitName = Convert.ToString(row["UnitName"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { temp.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { temp.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { temp.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { temp.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { temp.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if (row["Description"] != null && row["Description"] != DBNull.Value) { temp.Description = Convert.ToString(row["Description"]); }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { temp.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { temp.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    listTemp.Add(temp);
                }
                return listTemp;
            }
            catch
            {
                throw;
            }
        }
        public List<view_IVUnit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // A positive take is the only way to page: any take of zero or less reads every
                // matching row and skip is ignored, so take 0 with skip 10 still returns
                // everything.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVUnit] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order; for take 20 and skip 40 it receives 40 and then 20.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVUnit] A " + condition, skip, take, parameters);
                }
                // Mapping goes through ToList rather than the fixed field list because columns
                // decides which fields the result holds.
                return data.ToList<view_IVUnit>();
            }
            catch
            {
                throw;
            }
        }
        public view_IVUnit GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVUnit] A " + condition, parameters);
                // An empty result gives null; otherwise the break means only the first row is
                // mapped, so which row wins depends on any ORDER BY in condition.
                if(data.Rows.Count > 0)
                {
                    var item = new view_IVUnit();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["UnitId"] != null && row["UnitId"] != DBNull.Value) { item.UnitId = (Guid)row["UnitId"]; }
                        if (row["UnitName"] != null && row["UnitName"] != DBNull.Value) { item.UnitName = Convert.ToString(row["UnitName"]); }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { item.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                        if (row["Description"] != null && row["Description"] != DBNull.Value) { item.Description = Convert.ToString(row["Description"]); }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { item.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public view_IVUnit GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVUnit] A " + condition, parameters);
                // The row count is checked first so an empty result yields null without calling
                // ToObject at all.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_IVUnit>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
