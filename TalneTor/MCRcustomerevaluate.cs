/*
 * Reads and writes the CRCustomerEvaluate table in a schema the caller names, using the
 * IDataContext given to the constructor. Each method builds its SQL by joining the schema, the
 * fixed table name and any caller condition or column list. It sends that SQL, with alternating
 * name and value parameters, to GetData, GetDataRows or ExecuteNonQuery. Reads either return the
 * raw DataTable or copy EvaluteId, EvaluteName, SortIndex and EvaluateColor into new objects,
 * skipping DBNull values. The batch methods loop over the single-item ones, so each item is its
 * own statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using TalneTor;

namespace TalneTor
{
    public class MCRcustomerevaluate : ICRcustomerevaluate
    {
        /// <summary>
        /// The class's only state: set once in the constructor and used by every method, so all
        /// calls on an instance go through the same context.
        /// </summary>
        private IDataContext _dataContext;

        public MCRcustomerevaluate(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row unmapped. The schema is written into the SQL text as is, so it must
        /// already be a valid schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerEvaluate]");
            }
            catch
            {
                // The bare throw rethrows the same exception with its original stack trace, so
                // callers see the data context's failure unchanged. Every method below repeats
                // this pattern.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerEvaluate] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<CRCustomerEvaluate> GetListObject(string schema)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerEvaluate]");
                List<CRCustomerEvaluate> _CRCustomerEvaluates = new List<CRCustomerEvaluate>();
                CRCustomerEvaluate _CRCustomerEvaluate;
                // One new object per row. A DBNull column is skipped, which leaves that property
                // at the new object's default. Reading by column name needs all four columns in
                // the result, which SELECT * provides.
                foreach (DataRow row in result.Rows)
                {
                    _CRCustomerEvaluate = new CRCustomerEvaluate();
                    if (row["EvaluteId"] != null && row["EvaluteId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 also accepts other numeric types and numeric strings
                        // from the provider. It throws for values outside the Int32 range.
                        _CRCustomerEvaluate.EvaluteId = Convert.ToInt32(row["EvaluteId"]);
                    }
                    if (row["EvaluteName"] != null && row["EvaluteName"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.EvaluteName = Convert.ToString(row["EvaluteName"]);
                    }
                    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }
                    if (row["EvaluateColor"] != null && row["EvaluateColor"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.EvaluateColor = Convert.ToString(row["EvaluateColor"]);
                    }
                    _CRCustomerEvaluates.Add(_CRCustomerEvaluate);
                }
                return _CRCustomerEvaluates;
            }
            catch
            {
                throw;
            }
        }
        public List<CRCustomerEvaluate> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so the condition may join other tables against alias A
                // without their columns reaching the mapping below. An empty condition returns the
                // whole table, as the parameterless overload does.
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerEvaluate] A " + condition, parameters);
                List<CRCustomerEvaluate> _CRCustomerEvaluates = new List<CRCustomerEvaluate>();
                CRCustomerEvaluate _CRCustomerEvaluate;
                foreach (DataRow row in result.Rows)
                {
                    _CRCustomerEvaluate = new CRCustomerEvaluate();
                    if (row["EvaluteId"] != null && row["EvaluteId"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.EvaluteId = Convert.ToInt32(row["EvaluteId"]);
                    }
                    if (row["EvaluteName"] != null && row["EvaluteName"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.EvaluteName = Convert.ToString(row["EvaluteName"]);
                    }
                    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }
                    if (row["EvaluateColor"] != null && row["EvaluateColor"] != DBNull.Value)
                    {
                        _CRCustomerEvaluate.EvaluateColor = Convert.ToString(row["EvaluateColor"]);
                    }
                    _CRCustomerEvaluates.Add(_CRCustomerEvaluate);
                }
                return _CRCustomerEvaluates;
            }
            catch
            {
                throw;
            }
        }
        public List<CRCustomerEvaluate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable result;
                // If take is zero or negative, skip is ignored and GetData returns every matching
                // row; take 0, skip 50 still returns all rows. Otherwise GetDataRows gets skip
                // before take, so take 10, skip 20 passes 20 then 10.
                if (take <= 0 || (take== 0 && skip==0))
                {
                    result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerEvaluate] A " + condition, parameters);
                }
                else
                {
                    result = _dataContext.GetDataRows("SELECT "+ columns + " FROM " + schema + ".[CRCustomerEvaluate] A " + condition, skip, take, parameters);   
                }
                // The columns string, not SELECT *, decides what reaches ToList, which maps the
                // rows itself instead of using the field-by-field copy of the other list methods.
                return result.ToList<CRCustomerEvaluate>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Finds a row by its key through a bound parameter and returns null when no row matches.
        /// </summary>
        public CRCustomerEvaluate GetObject(string schema, int EvaluteId)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerEvaluate] where EvaluteId=@EvaluteId", "@EvaluteId", EvaluteId);
                if (result.Rows.Count > 0)
                {
                    CRCustomerEvaluate _CRCustomerEvaluate = new CRCustomerEvaluate();
                    // The loop runs at most once. The break after the first row means that if
                    // several rows matched, only the first would be copied.
                    foreach(DataRow row in result.Rows)
                    {
                        if (row["EvaluteId"] != null && row["EvaluteId"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.EvaluteId = Convert.ToInt32(row["EvaluteId"]);
                        }
                        if (row["EvaluteName"] != null && row["EvaluteName"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.EvaluteName = Convert.ToString(row["EvaluteName"]);
                        }
                        if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.SortIndex = Convert.ToInt32(row["SortIndex"]);
                        }
                        if (row["EvaluateColor"] != null && row["EvaluateColor"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.EvaluateColor = Convert.ToString(row["EvaluateColor"]);
                        }
                        break;
                    }
                    return _CRCustomerEvaluate;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row of the filtered result, or null if there are none. Which row comes
        /// first depends on any ORDER BY inside the condition.
        /// </summary>
        public CRCustomerEvaluate GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerEvaluate] A " + condition, parameters);
                if (result.Rows.Count > 0)
                {
                    CRCustomerEvaluate _CRCustomerEvaluate = new CRCustomerEvaluate();
                    foreach (DataRow row in result.Rows)
                    {
                        if (row["EvaluteId"] != null && row["EvaluteId"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.EvaluteId = Convert.ToInt32(row["EvaluteId"]);
                        }
                        if (row["EvaluteName"] != null && row["EvaluteName"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.EvaluteName = Convert.ToString(row["EvaluteName"]);
                        }
                        if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.SortIndex = Convert.ToInt32(row["SortIndex"]);
                        }
                        if (row["EvaluateColor"] != null && row["EvaluateColor"] != DBNull.Value)
                        {
                            _CRCustomerEvaluate.EvaluateColor = Convert.ToString(row["EvaluateColor"]);
                        }
                        break;
                    }
                    return _CRCustomerEvaluate;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the listed columns are selected. The row-to-object mapping is left to ToObject, and
        /// null is returned when the query yields no rows.
        /// </summary>
        public CRCustomerEvaluate GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerEvaluate] A " + condition, parameters);
                if (result.Rows.Count > 0)
                {
                    return result.ToObject<CRCustomerEvaluate>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all four columns, EvaluteId included, so the caller supplies the key. The method
        /// returns true whenever ExecuteNonQuery does not throw and discards the int it returns.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerEvaluate _CRCustomerEvaluate)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerEvaluate](EvaluteId, EvaluteName, SortIndex, EvaluateColor) VALUES(@EvaluteId, @EvaluteName, @SortIndex, @EvaluateColor)","@EvaluteId", _CRCustomerEvaluate.EvaluteId,"@EvaluteName", _CRCustomerEvaluate.EvaluteName,"@SortIndex", _CRCustomerEvaluate.SortIndex,"@EvaluateColor", _CRCustomerEvaluate.EvaluateColor);
                return true;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls InsertOnSubmit for each item in list order. An exception from one item ends the
        /// loop, so later items are not inserted. An empty list does nothing, and a null list
        /// throws when enumerated.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerEvaluate> _CRCustomerEvaluates)
        {
            foreach (CRCustomerEvaluate _CRCustomerEvaluate in _CRCustomerEvaluates)
            {
                InsertOnSubmit(schema, _CRCustomerEvaluate);
            }
        }
        /// <summary>
        /// Writes the three non-key columns to the row whose EvaluteId equals the object's, and
        /// returns the int from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, CRCustomerEvaluate _CRCustomerEvaluate)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerEvaluate] SET EvaluteName=@EvaluteName, SortIndex=@SortIndex, EvaluateColor=@EvaluateColor WHERE EvaluteId=@EvaluteId","@EvaluteName", _CRCustomerEvaluate.EvaluteName,"@SortIndex", _CRCustomerEvaluate.SortIndex,"@EvaluateColor", _CRCustomerEvaluate.EvaluateColor,"@EvaluteId", _CRCustomerEvaluate.EvaluteId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item by its key in list order and discards each call's int. An exception
        /// stops the loop at that item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerEvaluate> _CRCustomerEvaluates)
        {
            foreach (CRCustomerEvaluate _CRCustomerEvaluate in _CRCustomerEvaluates)
            {
                Update(schema, _CRCustomerEvaluate);
            }
        }
        public int Update(string schema, CRCustomerEvaluate _CRCustomerEvaluate, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerEvaluate] SET EvaluteId=@EvaluteId, EvaluteName=@EvaluteName, SortIndex=@SortIndex, EvaluateColor=@EvaluateColor " + condition, "@EvaluteId", _CRCustomerEvaluate.EvaluteId, "@EvaluteName", _CRCustomerEvaluate.EvaluteName, "@SortIndex", _CRCustomerEvaluate.SortIndex, "@EvaluateColor", _CRCustomerEvaluate.EvaluateColor);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key through a bound parameter and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int EvaluteId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerEvaluate] WHERE EvaluteId=@EvaluteId", "@EvaluteId", EvaluteId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same as the key overload, but reads only EvaluteId from the object and ignores its other
        /// fields.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCustomerEvaluate _CRCustomerEvaluate)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerEvaluate] WHERE EvaluteId=@EvaluteId", "@EvaluteId", _CRCustomerEvaluate.EvaluteId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name, so it must supply its own WHERE. An
        /// empty condition deletes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerEvaluate] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its EvaluteId in list order. An exception on one item leaves the
        /// later items in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerEvaluate> _CRCustomerEvaluates)
        {
            foreach (CRCustomerEvaluate _CRCustomerEvaluate in _CRCustomerEvaluates)
            {
                DeleteOnSubmit(schema, _CRCustomerEvaluate);
            }
        }
    }
}
