/*
 * Reads rows of the view_GLProductionOrderPacking view in a caller-named schema through the
 * injected IDataContext and returns them as a DataTable, a list of view_GLProductionOrderPacking
 * objects, or a single object. Each method builds its SELECT text by joining the schema, the
 * bracketed view name and an optional caller-supplied clause, then hands it and any parameters to
 * GetData, or to GetDataRows for paged reads. The full-row methods copy seven columns into
 * properties one by one, while the Limit methods leave mapping of the chosen columns to the ToList
 * and ToObject extensions. The class keeps no state besides the context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;


namespace TalneTor
{
    public class MVIewglproductionorderpacking : IVIewglproductionorderpacking
    {
        /// <summary>
        /// Set once in the constructor and used by every query; nothing else reads or changes it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a check, so a null context only shows up as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewglproductionorderpacking(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed in front of the view name as given, so "dbo" yields SELECT
                // * FROM dbo.[view_GLProductionOrderPacking]; the catch below rethrows with the
                // original stack, so data errors reach the caller unchanged.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPacking]");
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
                // No alias is declared in this query, so a condition written against A.column
                // works in the list and object methods but not here; the condition is appended
                // after one space and must be a complete clause such as a WHERE or ORDER BY.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPacking] " + condition, parameters);
            }

            catch
            {
                throw;
            }
        }

        public List<view_GLProductionOrderPacking> GetListObject(string schema)
        {
            try
            {
                var dTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_GLProductionOrderPacking]");
                List<view_GLProductionOrderPacking> list = new List<view_GLProductionOrderPacking>();
                view_GLProductionOrderPacking obj;
                foreach (DataRow row in dTable.Rows)
                {
                    obj = new view_GLProductionOrderPacking();

                    // The DataRow indexer throws if the column is missing, so the view must expose
                    // every column read here; a DBNull value is skipped and leaves the property at
                    // its default.
                    if (row["PackingId"] != null && row["PackingId"] != DBNull.Value) { obj.PackingId = Convert.ToInt32(row["PackingId"]); }

                    if (row["Packaging"] != null && row["Packaging"] != DBNull.Value) { obj.Packaging = Convert.ToString(row["Packaging"]); }

                    if (row["Volume"] != null && row["Volume"] != DBNull.Value) { obj.Volume = Convert.ToString(row["Volume"]); }

                    // Convert.ToDecimal accepts any convertible stored type (an int 12 becomes
                    // 12m), whereas Convert.ToInt32 on PackingId rounds a fractional value to the
                    // nearest even integer, so 2.5 becomes 2.
                    if (row["Specifications"] != null && row["Specifications"] != DBNull.Value) { obj.Specifications = Convert.ToDecimal(row["Specifications"]); }

                    if (row["Cases"] != null && row["Cases"] != DBNull.Value) { obj.Cases = Convert.ToString(row["Cases"]); }

                    if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value) { obj.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]); }

                    if (row["PackingName"] != null && row["PackingName"] != DBNull.Value) { obj.PackingName = Convert.ToString(row["PackingName"]); }

                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_GLProductionOrderPacking> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition refer to columns as A.PackingId; the row mapping
                // below matches the one in the schema-only overload, so a column added to the view
                // must be added to both.
                var dTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLProductionOrderPacking] A " + condition, parameters);

                List<view_GLProductionOrderPacking> list = new List<view_GLProductionOrderPacking>();
                view_GLProductionOrderPacking obj;
                foreach (DataRow row in dTable.Rows)
                {
                    obj = new view_GLProductionOrderPacking();

                    if (row["PackingId"] != null && row["PackingId"] != DBNull.Value) { obj.PackingId = Convert.ToInt32(row["PackingId"]); }

                    if (row["Packaging"] != null && row["Packaging"] != DBNull.Value) { obj.Packaging = Convert.ToString(row["Packaging"]); }

                    if (row["Volume"] != null && row["Volume"] != DBNull.Value) { obj.Volume = Convert.ToString(row["Volume"]); }

                    if (row["Specifications"] != null && row["Specifications"] != DBNull.Value) { obj.Specifications = Convert.ToDecimal(row["Specifications"]); }

                    if (row["Cases"] != null && row["Cases"] != DBNull.Value) { obj.Cases = Convert.ToString(row["Cases"]); }

                    if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value) { obj.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]); }

                    if (row["PackingName"] != null && row["PackingName"] != DBNull.Value) { obj.PackingName = Convert.ToString(row["PackingName"]); }


                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_GLProductionOrderPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dTable;

                // Any take of zero or less reads every row and ignores skip, so take 0, skip 20
                // still returns the whole result.
                if ((take <= 0) || (take == 0 && skip == 0))
                {
                    dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPacking] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take; take 10, skip 20 passes (20, 10) in
                    // that order, and swapping them would change which rows come back.
                    dTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPacking] A " + condition, skip, take, parameters);
                }

                return dTable.ToList<view_GLProductionOrderPacking>();
            }
            catch
            {
                throw;
            }
        }

        public view_GLProductionOrderPacking GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_GLProductionOrderPacking] A " + condition, parameters);
                view_GLProductionOrderPacking obj;
                if (dTable.Rows.Count > 0)
                {
                    obj = new view_GLProductionOrderPacking();
                    // The loop body runs for the first row only because of the break below, so
                    // when the condition matches several rows the rest are ignored and the result
                    // depends on their order.
                    foreach (DataRow row in dTable.Rows)
                    {
                        if (row["PackingId"] != null && row["PackingId"] != DBNull.Value) { obj.PackingId = Convert.ToInt32(row["PackingId"]); }

                        if (row["Packaging"] != null && row["Packaging"] != DBNull.Value) { obj.Packaging = Convert.ToString(row["Packaging"]); }

                        if (row["Volume"] != null && row["Volume"] != DBNull.Value) { obj.Volume = Convert.ToString(row["Volume"]); }

                        if (row["Specifications"] != null && row["Specifications"] != DBNull.Value) { obj.Specifications = Convert.ToDecimal(row["Specifications"]); }

                        if (row["Cases"] != null && row["Cases"] != DBNull.Value) { obj.Cases = Convert.ToString(row["Cases"]); }

                        if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value) { obj.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]); }

                        if (row["PackingName"] != null && row["PackingName"] != DBNull.Value) { obj.PackingName = Convert.ToString(row["PackingName"]); }

                        break;
                    }

                    return obj;
                }

                // Zero matching rows gives null rather than an empty object, so callers must check
                // for null before using the result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public view_GLProductionOrderPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns string goes verbatim between SELECT and FROM, for example
                // "A.PackingId, A.PackingName", so only those columns reach ToObject.
                var dTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrderPacking] A " + condition, parameters);

                if (dTable.Rows.Count > 0)
                {
                    // The row count is checked first so that an empty result returns null instead
                    // of reaching ToObject.
                    return dTable.ToObject<view_GLProductionOrderPacking>();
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
