/*
 * Reads and writes rows of the HREquipmentAction table, in a schema the caller names, through an
 * injected IDataContext. Each read builds SELECT text from the schema and an optional condition.
 * It then either copies Id, ActionName and Inactive into HREquipmentAction objects by hand, or
 * hands the DataTable to the ToList or ToObject extensions. Writes pass their values to
 * ExecuteNonQuery as alternating name and value arguments. The batch methods loop over the
 * single-item methods, and the only state is the data context, so calls need no set order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Gives table access for HREquipmentAction through the IHRequipmentaction contract. Every SQL
    /// statement is built as text here and run by the data context.
    /// </summary>
    public class MHRequipmentaction : IHRequipmentaction
    {

        /// <summary>
        /// Set once in the constructor and used by every method; the class does no checks on it.
        /// </summary>
        private IDataContext _dataContext;
        public MHRequipmentaction(IDataContext dataContext)
        {
             _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            // The catch block only rethrows, so callers get the data context's exception with its
            // stack trace unchanged.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAction]");

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition text is appended straight after the table name with no alias, so it must
        /// refer to bare column names. Its placeholders are filled from parameters.
        /// </summary>
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAction] " + condition,parameters);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. A column that holds DBNull is skipped, so that property keeps
        /// the default value set by the HREquipmentAction constructor.
        /// </summary>
        public List<HREquipmentAction> GetListObject(string schema)
        {
            List<HREquipmentAction> _HREquipmentActions = new List<HREquipmentAction>();
            try
            {
                DataTable dt =_dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAction]");
                foreach(DataRow rdr in dt.Rows)
                {
                    HREquipmentAction _HREquipmentAction = new HREquipmentAction();
                    // DataRow gives DBNull.Value, not null, for an empty column, so the DBNull
                    // test is the one that matters. Convert.ToInt32 would throw on DBNull if it
                    // were not checked first.
                    if(rdr["Id"] != null && rdr["Id"] != DBNull.Value)
                    {
                        _HREquipmentAction.Id = Convert.ToInt32(rdr["Id"]);
                    }
                    if(rdr["ActionName"] != null && rdr["ActionName"] != DBNull.Value)
                    {
                        _HREquipmentAction.ActionName = Convert.ToString(rdr["ActionName"]);
                    }
                    if(rdr["Inactive"] != null && rdr["Inactive"] != DBNull.Value)
                    {
                        _HREquipmentAction.Inactive = Convert.ToBoolean(rdr["Inactive"]);
                    }
                    _HREquipmentActions.Add(_HREquipmentAction);
                }

                return _HREquipmentActions;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the GetDataTable overload, this query aliases the table as A, so the condition
        /// may use A.Id and similar names.
        /// </summary>
        public List<HREquipmentAction> GetListObject(string schema,string condition, params object[] parameters)
        {
            List<HREquipmentAction> _HREquipmentActions = new List<HREquipmentAction>();
            try
            {
                DataTable dt =_dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentAction] A " + condition,parameters);
                foreach(DataRow rdr in dt.Rows)
                {
                    HREquipmentAction _HREquipmentAction = new HREquipmentAction();
                    if(rdr["Id"] != null && rdr["Id"] != DBNull.Value)
                    {
                        _HREquipmentAction.Id = Convert.ToInt32(rdr["Id"]);
                    }
                    if(rdr["ActionName"] != null && rdr["ActionName"] != DBNull.Value)
                    {
                        _HREquipmentAction.ActionName = Convert.ToString(rdr["ActionName"]);
                    }
                    if(rdr["Inactive"] != null && rdr["Inactive"] != DBNull.Value)
                    {
                        _HREquipmentAction.Inactive = Convert.ToBoolean(rdr["Inactive"]);
                    }
                    _HREquipmentActions.Add(_HREquipmentAction);
                }

                return _HREquipmentActions;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Selects only the listed columns, aliased as A, and can return a single page of rows. The
        /// rows are mapped by ToList, not by the per-column checks used above.
        /// </summary>
        public List<HREquipmentAction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            List<HREquipmentAction> _HREquipmentActions = new List<HREquipmentAction>();
            try
            {
                DataTable dt;
                // When take is zero or negative, every matching row is fetched and skip is
                // ignored. Otherwise GetDataRows receives skip before take; for example, take 10
                // and skip 20 passes (…, 20, 10, parameters).
                if (take <= 0 || (take == 0 && skip == 0)) {
                    dt =_dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentAction] A " + condition,parameters);
                } else {
                    dt =_dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREquipmentAction] A " + condition,skip, take,parameters);
                }
                _HREquipmentActions = dt.ToList<HREquipmentAction>();
                
				return _HREquipmentActions;
            }
            catch
            {
                throw;
            }
        }

        public HREquipmentAction GetObject(string schema,int Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentAction] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    HREquipmentAction _HREquipmentAction = new HREquipmentAction();
                    foreach (DataRow rdr in dt.Rows)
                    {
                        if(rdr["Id"] != null && rdr["Id"] != DBNull.Value)
                        {
                            _HREquipmentAction.Id = Convert.ToInt32(rdr["Id"]);
                        }
                        if(rdr["ActionName"] != null && rdr["ActionName"] != DBNull.Value)
                        {
                            _HREquipmentAction.ActionName = Convert.ToString(rdr["ActionName"]);
                        }
                        if(rdr["Inactive"] != null && rdr["Inactive"] != DBNull.Value)
                        {
                            _HREquipmentAction.Inactive = Convert.ToBoolean(rdr["Inactive"]);
                        }
                        // Only the first row is mapped. If the query returns more than one row,
                        // the rest are ignored.
                        break;
                    }
                    return _HREquipmentAction;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the Id overload, but the caller's condition, which may use alias A,
        /// picks the row. The first row in result order wins.
        /// </summary>
        public HREquipmentAction GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentAction] A "+ condition ,parameters);
                if (dt.Rows.Count > 0)
                {
                    HREquipmentAction _HREquipmentAction = new HREquipmentAction();
                    foreach (DataRow rdr in dt.Rows)
                    {
                        if(rdr["Id"] != null && rdr["Id"] != DBNull.Value)
                        {
                            _HREquipmentAction.Id = Convert.ToInt32(rdr["Id"]);
                        }
                        if(rdr["ActionName"] != null && rdr["ActionName"] != DBNull.Value)
                        {
                            _HREquipmentAction.ActionName = Convert.ToString(rdr["ActionName"]);
                        }
                        if(rdr["Inactive"] != null && rdr["Inactive"] != DBNull.Value)
                        {
                            _HREquipmentAction.Inactive = Convert.ToBoolean(rdr["Inactive"]);
                        }
                        break;
                    }
                    return _HREquipmentAction;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Returns null on an empty result; otherwise ToObject builds the object from the table
		/// using only the selected columns.
		/// </summary>
		public HREquipmentAction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)  {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentAction] A " + condition,parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HREquipmentAction>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller supplies Id, since it is written into the INSERT column list. The method
        /// returns true whenever ExecuteNonQuery does not throw, and the affected-row count is not
        /// checked.
        /// </summary>
        public bool InsertOnSubmit(string schema, HREquipmentAction _HREquipmentAction)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipmentAction](Id, ActionName, Inactive) VALUES(@Id, @ActionName, @Inactive)",
                "@Id", _HREquipmentAction.Id, "@ActionName", _HREquipmentAction.ActionName, "@Inactive", _HREquipmentAction.Inactive);
                return true;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs one INSERT per item, in list order. An exception stops the loop, so items after the
        /// failing one are not inserted. A null list throws from foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HREquipmentAction> _HREquipmentActions)
        {
            foreach (HREquipmentAction _HREquipmentAction in _HREquipmentActions)
            {
                InsertOnSubmit(schema, _HREquipmentAction);
            }
        }

        /// <summary>
        /// Matches on Id and sets only ActionName and Inactive. Returns the affected-row count,
        /// which is zero when no row has that Id.
        /// </summary>
        public int Update(string schema, HREquipmentAction _HREquipmentAction)
        {
            try
            {

                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentAction] SET ActionName=@ActionName, Inactive=@Inactive WHERE Id=@Id",
                   "@ActionName", _HREquipmentAction.ActionName, "@Inactive", _HREquipmentAction.Inactive, "@Id", _HREquipmentAction.Id);

                
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by its own Id. The per-item row counts are discarded.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HREquipmentAction> _HREquipmentActions)
        {
            foreach (HREquipmentAction _HREquipmentAction in _HREquipmentActions)
            {
                Update(schema, _HREquipmentAction);
            }
        }

         public int Update(string schema, HREquipmentAction _HREquipmentAction , string condition) {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentAction] SET Id=@Id, ActionName=@ActionName, Inactive=@Inactive " + condition,
                   "@Id", _HREquipmentAction.Id, "@ActionName", _HREquipmentAction.ActionName, "@Inactive", _HREquipmentAction.Inactive);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the row count: 1 when the Id exists, 0 when it does not.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAction] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's Id; the other properties play no part in the match.
        /// </summary>
        public int DeleteOnSubmit(string schema, HREquipmentAction _HREquipmentAction)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAction] WHERE Id=@Id", "@Id", _HREquipmentAction.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is the whole WHERE clause, with no alias. An empty condition makes the
        /// DELETE remove every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentAction] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by Id, in list order. Row counts are dropped, and an exception stops
        /// the remaining deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HREquipmentAction> _HREquipmentActions)
        {
            foreach (HREquipmentAction _HREquipmentAction in _HREquipmentActions)
            {
                DeleteOnSubmit(schema,_HREquipmentAction);
            }
        }
    }
}
