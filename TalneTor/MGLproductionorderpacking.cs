/*
 * Reads and writes rows of the GLProductionOrderPacking table in a schema chosen on each call,
 * through the IDataContext handed to the constructor. Reads come back in one of three forms: a raw
 * DataTable, objects filled field by field from each DataRow, or, when the caller picks the
 * columns, objects built by the ToList/ToObject extensions. Writes go out as parameterised
 * statements whose arguments alternate name and value. The list methods loop over the single-row
 * methods. No state is held beyond the shared data context, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using ElleDor;
using TalneTor;

namespace TalneTor
{
    /// <summary>
    /// Every method builds its SQL by putting schema in front of the bracketed table name, so
    /// schema must already be in a form the database accepts: "dbo" gives
    /// dbo.[GLProductionOrderPacking].
    /// </summary>
    public class MGLproductionorderpacking : IGLproductionorderpacking
    {
        /// <summary>
        /// The only state. It is set once in the constructor and used by every query, and it is not
        /// checked for null here, so a null context fails on the first call instead.
        /// </summary>
        private IDataContext _dataContext;
        public MGLproductionorderpacking(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table unfiltered. The catch rethrows with throw; so
        /// the original exception and its stack trace reach the caller.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPacking]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition is appended verbatim after the table name with no alias, so it must carry its
        /// own keyword such as WHERE or ORDER BY and cannot refer to A. parameters supply
        /// alternating names and values for its placeholders.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPacking] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and maps each row by hand into a new GLProductionOrderPacking, in
        /// the order the DataTable holds them. An empty table gives an empty list, not null.
        /// </summary>
        public List<GLProductionOrderPacking> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPacking]");
                List<GLProductionOrderPacking> Lst = new List<GLProductionOrderPacking>();
                GLProductionOrderPacking _GLProductionOrderPacking;
                foreach (DataRow dr in dt.Rows)
                {
                    _GLProductionOrderPacking = new GLProductionOrderPacking();
                    // A DBNull column is skipped, so the property keeps whatever default a new
                    // GLProductionOrderPacking has. A non-null value that cannot convert, such as
                    // text in PackingId, makes Convert throw and abandons the whole list.
                    if (dr["PackingId"] != null && dr["PackingId"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.PackingId = Convert.ToInt32( dr["PackingId"]);
                    }
                    if (dr["Packaging"] != null && dr["Packaging"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Packaging = Convert.ToString( dr["Packaging"]);
                    }
                    if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Volume = Convert.ToString( dr["Volume"]);
                    }
                    if (dr["Specifications"] != null && dr["Specifications"] != DBNull.Value)
                    {
                        // Specifications and QuantityOfCont are read as decimal, while Volume and
                        // Cases stay strings. Changing a column type in the table means changing
                        // the matching Convert call here and in each other mapping block.
                        _GLProductionOrderPacking.Specifications = Convert.ToDecimal( dr["Specifications"]);
                    }
                    if (dr["Cases"] != null && dr["Cases"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Cases = Convert.ToString( dr["Cases"]);
                    }
                    if (dr["QuantityOfCont"] != null && dr["QuantityOfCont"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.QuantityOfCont = Convert.ToDecimal( dr["QuantityOfCont"]);
                    }
                    // Each object is added even if all its columns were null, so the list count
                    // equals the row count.
                    Lst.Add(_GLProductionOrderPacking);
                }
                return Lst;
            }
            catch
            {
                throw;
            }
        }

        public List<GLProductionOrderPacking> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " +  schema + ".[GLProductionOrderPacking] A " + condition, parameters);
                List<GLProductionOrderPacking> Lst = new List<GLProductionOrderPacking>();
                GLProductionOrderPacking _GLProductionOrderPacking;
                foreach (DataRow dr in dt.Rows)
                {
                    _GLProductionOrderPacking = new GLProductionOrderPacking();
                    if (dr["PackingId"] != null && dr["PackingId"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.PackingId = Convert.ToInt32( dr["PackingId"]);
                    }
                    if (dr["Packaging"] != null && dr["Packaging"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Packaging = Convert.ToString( dr["Packaging"]);
                    }
                    if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Volume = Convert.ToString( dr["Volume"]);
                    }
                    if (dr["Specifications"] != null && dr["Specifications"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Specifications = Convert.ToDecimal( dr["Specifications"]);
                    }
                    if (dr["Cases"] != null && dr["Cases"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.Cases = Convert.ToString( dr["Cases"]);
                    }
                    if (dr["QuantityOfCont"] != null && dr["QuantityOfCont"] != DBNull.Value)
                    {
                        _GLProductionOrderPacking.QuantityOfCont = Convert.ToDecimal( dr["QuantityOfCont"]);
                    }
                    Lst.Add(_GLProductionOrderPacking);
                }
                return Lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the selected columns and page the result. Mapping is left to the
        /// ToList extension on DataTable rather than to the hand-written blocks used elsewhere.
        /// </summary>
        public List<GLProductionOrderPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only take decides the branch. A take of 0 or less runs the full query and
                // ignores skip, so take 0, skip 20 returns every matching row, while take 10, skip
                // 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPacking] A " + condition, parameters);
                }
                else
                {
                    // skip is passed before take, the reverse of this method's own parameter
                    // order, so swapping them in either place changes which rows come back.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPacking] A " + condition, skip, take, parameters);
                }
                return dt.ToList<GLProductionOrderPacking>();
            }
            catch
            {
                throw;
            }
        }

        public GLProductionOrderPacking GetObject(string schema, int PackingId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPacking] where PackingId=@PackingId", "@PackingId", PackingId);
                // The row count is checked first so that a missing key returns null rather than an
                // empty object.
                if (dt.Rows.Count > 0)
                {
                    GLProductionOrderPacking _GLProductionOrderPacking = new GLProductionOrderPacking();
                    // The loop runs at most once: the break after mapping means only the first row
                    // is used, even if several rows share the key.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["PackingId"] != null && dr["PackingId"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.PackingId = Convert.ToInt32( dr["PackingId"]);
                        }
                        if (dr["Packaging"] != null && dr["Packaging"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Packaging = Convert.ToString( dr["Packaging"]);
                        }
                        if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Volume = Convert.ToString( dr["Volume"]);
                        }
                        if (dr["Specifications"] != null && dr["Specifications"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Specifications = Convert.ToDecimal( dr["Specifications"]);
                        }
                        if (dr["Cases"] != null && dr["Cases"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Cases = Convert.ToString( dr["Cases"]);
                        }
                        if (dr["QuantityOfCont"] != null && dr["QuantityOfCont"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.QuantityOfCont = Convert.ToDecimal( dr["QuantityOfCont"]);
                        }
                        break;
                    }
                    return _GLProductionOrderPacking;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the keyed lookup but takes a caller-supplied condition on alias A. When
        /// several rows match, only the first returned row is mapped, so an ORDER BY in condition
        /// decides which one.
        /// </summary>
        public GLProductionOrderPacking GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+ schema +".[GLProductionOrderPacking] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    GLProductionOrderPacking _GLProductionOrderPacking = new GLProductionOrderPacking();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["PackingId"] != null && dr["PackingId"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.PackingId = Convert.ToInt32( dr["PackingId"]);
                        }
                        if (dr["Packaging"] != null && dr["Packaging"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Packaging = Convert.ToString( dr["Packaging"]);
                        }
                        if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Volume = Convert.ToString( dr["Volume"]);
                        }
                        if (dr["Specifications"] != null && dr["Specifications"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Specifications = Convert.ToDecimal( dr["Specifications"]);
                        }
                        if (dr["Cases"] != null && dr["Cases"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.Cases = Convert.ToString( dr["Cases"]);
                        }
                        if (dr["QuantityOfCont"] != null && dr["QuantityOfCont"] != DBNull.Value)
                        {
                            _GLProductionOrderPacking.QuantityOfCont = Convert.ToDecimal( dr["QuantityOfCont"]);
                        }
                        break;
                    }
                    return _GLProductionOrderPacking;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null on zero rows. Otherwise the DataTable, holding only the columns listed in
        /// columns, is handed to ToObject.
        /// </summary>
        public GLProductionOrderPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPacking] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLProductionOrderPacking>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all six columns including PackingId, so the caller supplies the key. Returns
        /// true once ExecuteNonQuery returns; any database error is rethrown rather than turned
        /// into false.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLProductionOrderPacking _GLProductionOrderPacking)
        {
            try
            {
                // Arguments alternate parameter name and value, and each name must match a
                // placeholder in VALUES exactly.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderPacking](PackingId, Packaging, Volume, Specifications, Cases, QuantityOfCont) VALUES(@PackingId, @Packaging, @Volume, @Specifications, @Cases, @QuantityOfCont)", "@PackingId", _GLProductionOrderPacking.PackingId, "@Packaging", _GLProductionOrderPacking.Packaging, "@Volume", _GLProductionOrderPacking.Volume, "@Specifications", _GLProductionOrderPacking.Specifications, "@Cases", _GLProductionOrderPacking.Cases, "@QuantityOfCont", _GLProductionOrderPacking.QuantityOfCont);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the items one call at a time in list order. If one insert throws, the loop stops
        /// and the rows before it have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLProductionOrderPacking> _GLProductionOrderPackings)
        {
            foreach (GLProductionOrderPacking _GLProductionOrderPacking in _GLProductionOrderPackings)
            {
                InsertOnSubmit(schema, _GLProductionOrderPacking);
            }
        }

        /// <summary>
        /// Updates every non-key column of the row whose PackingId matches the object's, and
        /// returns the int ExecuteNonQuery gives back. This overload never changes PackingId
        /// itself.
        /// </summary>
        public int Update(string schema, GLProductionOrderPacking _GLProductionOrderPacking)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPacking] SET Packaging=@Packaging, Volume=@Volume, Specifications=@Specifications, Cases=@Cases, QuantityOfCont=@QuantityOfCont WHERE PackingId=@PackingId", "@Packaging", _GLProductionOrderPacking.Packaging, "@Volume", _GLProductionOrderPacking.Volume, "@Specifications", _GLProductionOrderPacking.Specifications, "@Cases", _GLProductionOrderPacking.Cases, "@QuantityOfCont", _GLProductionOrderPacking.QuantityOfCont, "@PackingId", _GLProductionOrderPacking.PackingId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Issues one Update per item in list order and discards each returned count.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLProductionOrderPacking> _GLProductionOrderPackings)
        {
            foreach (GLProductionOrderPacking _GLProductionOrderPacking in _GLProductionOrderPackings)
            {
                Update(schema, _GLProductionOrderPacking);
            }
        }

        /// <summary>
        /// Unlike the keyed overload, this one sets PackingId too and has no WHERE of its own, so
        /// condition supplies the row filter. With an empty condition the statement applies to
        /// every row. condition can only use the object's own parameter names, since no extra
        /// parameters are passed.
        /// </summary>
        public int Update(string schema, GLProductionOrderPacking _GLProductionOrderPacking, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPacking] SET PackingId=@PackingId, Packaging=@Packaging, Volume=@Volume, Specifications=@Specifications, Cases=@Cases, QuantityOfCont=@QuantityOfCont " + condition, "@PackingId", _GLProductionOrderPacking.PackingId, "@Packaging", _GLProductionOrderPacking.Packaging, "@Volume", _GLProductionOrderPacking.Volume, "@Specifications", _GLProductionOrderPacking.Specifications, "@Cases", _GLProductionOrderPacking.Cases, "@QuantityOfCont", _GLProductionOrderPacking.QuantityOfCont);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int PackingId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPacking] WHERE PackingId=@PackingId", "@PackingId", PackingId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's PackingId is used; its other properties have no effect on which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrderPacking _GLProductionOrderPacking)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPacking] WHERE PackingId=@PackingId", "@PackingId", _GLProductionOrderPacking.PackingId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name without an alias, so it cannot refer to A. An empty
        /// condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPacking] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one item per statement in list order through the object overload, so each item
        /// needs only a PackingId. A failure stops the loop, with earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrderPacking> _GLProductionOrderPackings)
        {
            foreach (GLProductionOrderPacking _GLProductionOrderPacking in _GLProductionOrderPackings)
            {
                DeleteOnSubmit(schema, _GLProductionOrderPacking);
            }
        }
    }
}
