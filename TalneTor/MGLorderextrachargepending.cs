/*
 * Stores and fetches GLOrderExtraChargePending rows. Each row carries every GLOrderExtraCharge
 * column plus PendingId, FK_Revision, PendingState and OriginalId. PendingId is the key for every
 * lookup, update and delete by key, while Id is written and read like any other data column. SQL
 * is assembled from the schema name, the bracketed table name and any clauses the caller writes,
 * then run through the injected IDataContext. The context returns DataTables, typed lists or
 * affected-row counts. The batch methods simply loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLorderextrachargepending : IGLorderextrachargepending
    {
        /// <summary>
        /// The single shared dependency; each method makes one call on it and the class keeps no
        /// other state.
        /// </summary>
        private IDataContext _dataContext;
        
        public MGLorderextrachargepending(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Reads every column of every pending row. The schema text is inserted unquoted, so it has
        /// to be a bare schema name.
        /// </summary>
        public DataTable GetDataTable(String schema)
        {
            try
            {

                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderExtraChargePending]");

            }
            catch
            {

                // The catch blocks here rethrow unchanged, so the caller sees the context's
                // original exception.
                throw;

            }


        }
        /// <summary>
        /// No alias follows the table name, so a condition passed here refers to columns by bare
        /// name, not A.column. The parameters are forwarded to GetData untouched.
        /// </summary>
        public DataTable GetDataTable(String schema, String condition, params Object[] parameters)
        {
            try
            {

                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderExtraChargePending] " + condition, parameters);

            }
            catch
            {

                throw;

            }


        }
        /// <summary>
        /// Aliases the table as A and maps each row to a GLOrderExtraChargePending through Query.
        /// </summary>
        public List<GLOrderExtraChargePending> GetListObject(String schema)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraChargePending] A";

                return _dataContext.Query<GLOrderExtraChargePending>(cmdText).ToList<GLOrderExtraChargePending>();


            }
            catch
            {

                throw;

            }

        }
        public List<GLOrderExtraChargePending> GetListObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraChargePending] A " + condition;

                // The parameters go through SqlParamBuilder.Build before reaching Query. The
                // DataTable overloads skip that step and pass the array on as received.
                return _dataContext.Query<GLOrderExtraChargePending>(cmdText, SqlParamBuilder.Build(parameters)).ToList<GLOrderExtraChargePending>();


            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Both the columns list and the condition are spliced into the SQL as text, so they may
        /// use the A alias.
        /// </summary>
        public List<GLOrderExtraChargePending> GetListObjectLimit(String schema, String columns, String condition, Int32 take, Int32 skip, params Object[] parameters)
        {
            try
            {


                DataTable dt;
                // GetDataRows is used only when take is above zero. For take 25 and skip 0 it gets
                // skip 0 and take 25. For take -1 or 0, every matching row is read and skip is
                // ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderExtraChargePending] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderExtraChargePending] A " + condition, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<GLOrderExtraChargePending>(dt);

            }
            catch
            {

                throw;

            }

        }
        public GLOrderExtraChargePending GetObject(String schema, Guid PendingId)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraChargePending] A WHERE PendingId=@PendingId ";

                return _dataContext.QuerySingle<GLOrderExtraChargePending>(cmdText, new { PendingId });
            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Has the same SQL shape as the list overload with a condition, but maps through
        /// QuerySingle, so the condition is expected to narrow the result to one pending row.
        /// </summary>
        public GLOrderExtraChargePending GetObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraChargePending] A " + condition;

                return _dataContext.QuerySingle<GLOrderExtraChargePending>(cmdText, SqlParamBuilder.Build(parameters));
            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Returns null when the query finds no rows; otherwise the DataTable is mapped with
        /// ToObject.
        /// </summary>
        public GLOrderExtraChargePending GetObjectLimit(String schema, String columns, String condition, params Object[] parameters)
        {
            try
            {

                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderExtraChargePending] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {

                    return MapperExtensionClass.ToObject<GLOrderExtraChargePending>(dt);
                }
                return null;

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Both keys, PendingId and Id, come from the object, as do FK_Revision, PendingState and
        /// OriginalId, so the caller fills them all before the call. Names and values are passed as
        /// alternating arguments in the same order as the VALUES list.
        /// </summary>
        public Boolean InsertOnSubmit(String schema, GLOrderExtraChargePending _GLOrderExtraChargePending)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderExtraChargePending](PendingId, FK_Revision, PendingState, OriginalId, Id, FK_PI, Stt, ChargeType, Description, Amount, Quantity, Price, DepositAmount, DepositPercent)" +
                                             "                          VALUES(@PendingId, @FK_Revision, @PendingState, @OriginalId, @Id, @FK_PI, @Stt, @ChargeType, @Description, @Amount, @Quantity, @Price, @DepositAmount, @DepositPercent)"
                                            , "@PendingId", _GLOrderExtraChargePending.PendingId
                                            , "@FK_Revision", _GLOrderExtraChargePending.FK_Revision
                                            , "@PendingState", _GLOrderExtraChargePending.PendingState
                                            , "@OriginalId", _GLOrderExtraChargePending.OriginalId
                                            , "@Id", _GLOrderExtraChargePending.Id
                                            , "@FK_PI", _GLOrderExtraChargePending.FK_PI
                                            , "@Stt", _GLOrderExtraChargePending.Stt
                                            , "@ChargeType", _GLOrderExtraChargePending.ChargeType
                                            , "@Description", _GLOrderExtraChargePending.Description
                                            , "@Amount", _GLOrderExtraChargePending.Amount
                                            , "@Quantity", _GLOrderExtraChargePending.Quantity
                                            , "@Price", _GLOrderExtraChargePending.Price
                                            , "@DepositAmount", _GLOrderExtraChargePending.DepositAmount
                                            , "@DepositPercent", _GLOrderExtraChargePending.DepositPercent
                                             );
                // True only means ExecuteNonQuery did not throw; the affected-row count is
                // discarded.
                return true;

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Inserts the items in order, one call each. A failure stops the loop partway, and rows
        /// already written are not removed by this method.
        /// </summary>
        public void InsertAllSubmit(String schema, List<GLOrderExtraChargePending> _GLOrderExtraChargePendings)
        {
            foreach (var _GLOrderExtraChargePending in _GLOrderExtraChargePendings)
            {
                InsertOnSubmit(schema, _GLOrderExtraChargePending);
            }
        }
        public Int32 Update(String schema, GLOrderExtraChargePending _GLOrderExtraChargePending)
        {
            try
            {
                // The row is found by PendingId, which is not among the SET columns. Id is in the
                // SET list, though, so this overload can give a pending row a different Id while
                // its PendingId stays the same.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderExtraChargePending] SET FK_Revision=@FK_Revision, PendingState=@PendingState, OriginalId=@OriginalId, Id=@Id, FK_PI=@FK_PI, Stt=@Stt, ChargeType=@ChargeType, Description=@Description, Amount=@Amount, Quantity=@Quantity, Price=@Price, DepositAmount=@DepositAmount, DepositPercent=@DepositPercent " +
                                                                                               "  WHERE PendingId=@PendingId"
                                                ,"@FK_Revision", _GLOrderExtraChargePending.FK_Revision
                                                , "@PendingState", _GLOrderExtraChargePending.PendingState
                                                , "@OriginalId", _GLOrderExtraChargePending.OriginalId
                                                , "@Id", _GLOrderExtraChargePending.Id
                                                , "@FK_PI", _GLOrderExtraChargePending.FK_PI
                                                , "@Stt", _GLOrderExtraChargePending.Stt
                                                , "@ChargeType", _GLOrderExtraChargePending.ChargeType
                                                , "@Description", _GLOrderExtraChargePending.Description
                                                , "@Amount", _GLOrderExtraChargePending.Amount
                                                , "@Quantity", _GLOrderExtraChargePending.Quantity
                                                , "@Price", _GLOrderExtraChargePending.Price
                                                , "@DepositAmount", _GLOrderExtraChargePending.DepositAmount
                                                , "@DepositPercent", _GLOrderExtraChargePending.DepositPercent
                                                , "@PendingId", _GLOrderExtraChargePending.PendingId
                                                 );

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Ignores each count Update returns, so items that matched no row pass by silently.
        /// </summary>
        public void UpdateAllSubmit(String schema, List<GLOrderExtraChargePending> _GLOrderExtraChargePendings)
        {
            foreach (var _GLOrderExtraChargePending in _GLOrderExtraChargePendings)
            {
                Update(schema, _GLOrderExtraChargePending);
            }
        }
        public Int32 Update(String schema, GLOrderExtraChargePending _GLOrderExtraChargePending, String condition)
        {
            try
            {
                // This overload also writes PendingId, and the target rows come only from the
                // condition. Every row the condition matches ends up with the same PendingId and
                // the same other values. An empty condition leaves the UPDATE without a WHERE.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderExtraChargePending] SET PendingId=@PendingId, FK_Revision=@FK_Revision, PendingState=@PendingState, OriginalId=@OriginalId, Id=@Id, FK_PI=@FK_PI, Stt=@Stt, ChargeType=@ChargeType, Description=@Description, Amount=@Amount, Quantity=@Quantity, Price=@Price, DepositAmount=@DepositAmount, DepositPercent=@DepositPercent " +
                                                                                               " " + condition
                                                , "@PendingId", _GLOrderExtraChargePending.PendingId
                                                , "@FK_Revision", _GLOrderExtraChargePending.FK_Revision
                                                , "@PendingState", _GLOrderExtraChargePending.PendingState
                                                , "@OriginalId", _GLOrderExtraChargePending.OriginalId
                                                , "@Id", _GLOrderExtraChargePending.Id
                                                , "@FK_PI", _GLOrderExtraChargePending.FK_PI
                                                , "@Stt", _GLOrderExtraChargePending.Stt
                                                , "@ChargeType", _GLOrderExtraChargePending.ChargeType
                                                , "@Description", _GLOrderExtraChargePending.Description
                                                , "@Amount", _GLOrderExtraChargePending.Amount
                                                , "@Quantity", _GLOrderExtraChargePending.Quantity
                                                , "@Price", _GLOrderExtraChargePending.Price
                                                , "@DepositAmount", _GLOrderExtraChargePending.DepositAmount
                                                , "@DepositPercent", _GLOrderExtraChargePending.DepositPercent
                                                 );

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Removes the row whose PendingId matches; Id plays no part.
        /// </summary>
        public Int32 DeleteOnSubmit(String schema, Guid PendingId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderExtraChargePending] WHERE PendingId=@PendingId", "@PendingId", PendingId);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Reads only PendingId from the object, so an object whose Id is right but whose PendingId
        /// is stale removes a different row, or none.
        /// </summary>
        public Int32 DeleteOnSubmit(String schema, GLOrderExtraChargePending _GLOrderExtraChargePending)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderExtraChargePending] WHERE PendingId=@PendingId", "@PendingId", _GLOrderExtraChargePending.PendingId);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// The condition follows the table name directly, so without a leading WHERE the delete
        /// applies to the whole table.
        /// </summary>
        public Int32 DeleteOnSubmit(String schema, String condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderExtraChargePending] " + condition, parameters);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Deletes through the object overload, so each item is matched by its PendingId.
        /// </summary>
        public void DeleteAllSubmit(String schema, List<GLOrderExtraChargePending> _GLOrderExtraChargePendings)
        {
            foreach (var _GLOrderExtraChargePending in _GLOrderExtraChargePendings)
            {
                DeleteOnSubmit(schema, _GLOrderExtraChargePending);
            }
        }

    }
}
