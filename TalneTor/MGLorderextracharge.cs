/*
 * Reads and writes rows of the GLOrderExtraCharge table in a schema the caller names, through an
 * injected IDataContext. Each method builds its SQL by joining the schema name, the bracketed
 * table name and, in the condition overloads, a clause the caller writes, such as a WHERE or ORDER
 * BY. It then hands that SQL and its values to the context. Reads come back either as a raw
 * DataTable or mapped into GLOrderExtraCharge objects, and single rows are keyed by their Guid Id.
 * The list methods for insert, update and delete loop over the single-row methods, making one
 * context call per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MGLorderextracharge : IGLorderextracharge
    {
        /// <summary>
        /// The only state in the class, shared by every method; each method makes a single call on
        /// this context and keeps nothing between calls.
        /// </summary>
        private IDataContext _dataContext;
        
        public MGLorderextracharge(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column of every row. The schema is pasted into the text unquoted, so it
        /// has to be a bare schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(String schema)
        {
            try
            {

                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderExtraCharge]");

            }
            catch
            {

                // Every catch block in this class rethrows the same exception, so callers get
                // failures from the context unchanged.
                throw;

            }


        }
        /// <summary>
        /// The condition is appended right after the table name with no alias, so unlike the
        /// A-aliased queries below it cannot refer to A.column. The parameters go to GetData
        /// exactly as received.
        /// </summary>
        public DataTable GetDataTable(String schema, String condition, params Object[] parameters)
        {
            try
            {

                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLOrderExtraCharge] " + condition, parameters);

            }
            catch
            {

                throw;

            }


        }
        /// <summary>
        /// Maps rows through Query into typed objects instead of a DataTable. The table is aliased
        /// A so that conditions and column lists in the other overloads can use A.column.
        /// </summary>
        public List<GLOrderExtraCharge> GetListObject(String schema)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraCharge] A";

                return _dataContext.Query<GLOrderExtraCharge>(cmdText).ToList<GLOrderExtraCharge>();


            }
            catch
            {

                throw;

            }

        }
        public List<GLOrderExtraCharge> GetListObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraCharge] A " + condition;

                // The parameters pass through SqlParamBuilder.Build before Query, while the
                // DataTable methods hand them to the context as received. Both families take the
                // same params array but pass it on in different ways.
                return _dataContext.Query<GLOrderExtraCharge>(cmdText, SqlParamBuilder.Build(parameters)).ToList<GLOrderExtraCharge>();


            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// The columns argument is a select list such as A.Id, A.Amount and is spliced in as
        /// written, so it must name columns of this table or use the A alias.
        /// </summary>
        public List<GLOrderExtraCharge> GetListObjectLimit(String schema, String columns, String condition, Int32 take, Int32 skip, params Object[] parameters)
        {
            try
            {


                DataTable dt;
                // Paging applies only when take is positive. A take of 0 or less reads every
                // matching row and ignores skip, so take 0 with skip 5 still returns all rows.
                // With take 10 and skip 20, the else branch passes skip 20 and then take 10 to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderExtraCharge] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderExtraCharge] A " + condition, skip, take, parameters);
                }

                return MapperExtensionClass.ToList<GLOrderExtraCharge>(dt);

            }
            catch
            {

                throw;

            }

        }
        public GLOrderExtraCharge GetObject(String schema, Guid Id)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraCharge] A WHERE Id=@Id ";

                return _dataContext.QuerySingle<GLOrderExtraCharge>(cmdText, new { Id });
            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Uses the same SQL shape as the list overload with a condition, but maps through
        /// QuerySingle, so the condition is expected to pick out one row.
        /// </summary>
        public GLOrderExtraCharge GetObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                string cmdText = "SELECT A.* FROM " + schema + ".[GLOrderExtraCharge] A " + condition;

                return _dataContext.QuerySingle<GLOrderExtraCharge>(cmdText, SqlParamBuilder.Build(parameters));
            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Unlike GetObject, this method checks for an empty result and returns null before
        /// mapping. When there are rows, the whole table is handed to ToObject.
        /// </summary>
        public GLOrderExtraCharge GetObjectLimit(String schema, String columns, String condition, params Object[] parameters)
        {
            try
            {

                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderExtraCharge] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {

                    return MapperExtensionClass.ToObject<GLOrderExtraCharge>(dt);
                }
                return null;

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Id is taken from the object rather than generated by the database, so the caller assigns
        /// it before the call. Names and values are passed to ExecuteNonQuery as alternating
        /// arguments, in the same order as the VALUES list.
        /// </summary>
        public Boolean InsertOnSubmit(String schema, GLOrderExtraCharge _GLOrderExtraCharge)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderExtraCharge](Id, FK_PI, Stt, ChargeType, Description, Amount, Quantity, Price, DepositAmount, DepositPercent)" +
                                             "                          VALUES(@Id, @FK_PI, @Stt, @ChargeType, @Description, @Amount, @Quantity, @Price, @DepositAmount, @DepositPercent)"
                                            , "@Id", _GLOrderExtraCharge.Id
                                            , "@FK_PI", _GLOrderExtraCharge.FK_PI
                                            , "@Stt", _GLOrderExtraCharge.Stt
                                            , "@ChargeType", _GLOrderExtraCharge.ChargeType
                                            , "@Description", _GLOrderExtraCharge.Description
                                            , "@Amount", _GLOrderExtraCharge.Amount
                                            , "@Quantity", _GLOrderExtraCharge.Quantity
                                            , "@Price", _GLOrderExtraCharge.Price
                                            , "@DepositAmount", _GLOrderExtraCharge.DepositAmount
                                            , "@DepositPercent", _GLOrderExtraCharge.DepositPercent
                                             );
                // The count from ExecuteNonQuery is dropped. A true result only means the call
                // returned without throwing.
                return true;

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Inserts items one at a time in list order, and an empty list makes no calls. An
        /// exception stops the loop, and this method does nothing to undo rows it has already
        /// inserted.
        /// </summary>
        public void InsertAllSubmit(String schema, List<GLOrderExtraCharge> _GLOrderExtraCharges)
        {
            foreach (var _GLOrderExtraCharge in _GLOrderExtraCharges)
            {
                InsertOnSubmit(schema, _GLOrderExtraCharge);
            }
        }
        public Int32 Update(String schema, GLOrderExtraCharge _GLOrderExtraCharge)
        {
            try
            {
                // Id appears only in the WHERE clause and not among the SET columns, so this
                // overload can never change a row's key. The return value is what ExecuteNonQuery
                // reports for the statement.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderExtraCharge] SET FK_PI=@FK_PI, Stt=@Stt, ChargeType=@ChargeType, Description=@Description, Amount=@Amount, Quantity=@Quantity, Price=@Price, DepositAmount=@DepositAmount, DepositPercent=@DepositPercent " +
                                                                                               "  WHERE Id=@Id"
                                                ,"@FK_PI", _GLOrderExtraCharge.FK_PI
                                                , "@Stt", _GLOrderExtraCharge.Stt
                                                , "@ChargeType", _GLOrderExtraCharge.ChargeType
                                                , "@Description", _GLOrderExtraCharge.Description
                                                , "@Amount", _GLOrderExtraCharge.Amount
                                                , "@Quantity", _GLOrderExtraCharge.Quantity
                                                , "@Price", _GLOrderExtraCharge.Price
                                                , "@DepositAmount", _GLOrderExtraCharge.DepositAmount
                                                , "@DepositPercent", _GLOrderExtraCharge.DepositPercent
                                                , "@Id", _GLOrderExtraCharge.Id
                                                 );

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// The counts returned by Update are discarded, so a row that did not match is neither
        /// reported nor stops the loop.
        /// </summary>
        public void UpdateAllSubmit(String schema, List<GLOrderExtraCharge> _GLOrderExtraCharges)
        {
            foreach (var _GLOrderExtraCharge in _GLOrderExtraCharges)
            {
                Update(schema, _GLOrderExtraCharge);
            }
        }
        /// <summary>
        /// Here SET includes Id, and the rows that change are chosen only by the condition. Every
        /// matching row therefore receives the same values, Id included. With an empty condition,
        /// the UPDATE runs with no WHERE at all.
        /// </summary>
        public Int32 Update(String schema, GLOrderExtraCharge _GLOrderExtraCharge, String condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderExtraCharge] SET Id=@Id, FK_PI=@FK_PI, Stt=@Stt, ChargeType=@ChargeType, Description=@Description, Amount=@Amount, Quantity=@Quantity, Price=@Price, DepositAmount=@DepositAmount, DepositPercent=@DepositPercent " +
                                                                                               " " + condition
                                                , "@Id", _GLOrderExtraCharge.Id
                                                , "@FK_PI", _GLOrderExtraCharge.FK_PI
                                                , "@Stt", _GLOrderExtraCharge.Stt
                                                , "@ChargeType", _GLOrderExtraCharge.ChargeType
                                                , "@Description", _GLOrderExtraCharge.Description
                                                , "@Amount", _GLOrderExtraCharge.Amount
                                                , "@Quantity", _GLOrderExtraCharge.Quantity
                                                , "@Price", _GLOrderExtraCharge.Price
                                                , "@DepositAmount", _GLOrderExtraCharge.DepositAmount
                                                , "@DepositPercent", _GLOrderExtraCharge.DepositPercent
                                                 );

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Deletes by key value alone; no object is needed.
        /// </summary>
        public Int32 DeleteOnSubmit(String schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderExtraCharge] WHERE Id=@Id", "@Id", Id);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Only the object's Id is read, so its other fields have no effect on which row is
        /// removed.
        /// </summary>
        public Int32 DeleteOnSubmit(String schema, GLOrderExtraCharge _GLOrderExtraCharge)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderExtraCharge] WHERE Id=@Id", "@Id", _GLOrderExtraCharge.Id);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// The condition is appended straight after the table name, so it has to begin with WHERE
        /// to limit which rows are deleted.
        /// </summary>
        public Int32 DeleteOnSubmit(String schema, String condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderExtraCharge] " + condition, parameters);

            }
            catch
            {

                throw;

            }

        }
        /// <summary>
        /// Calls the object overload once per item and ignores each returned count.
        /// </summary>
        public void DeleteAllSubmit(String schema, List<GLOrderExtraCharge> _GLOrderExtraCharges)
        {
            foreach (var _GLOrderExtraCharge in _GLOrderExtraCharges)
            {
                DeleteOnSubmit(schema, _GLOrderExtraCharge);
            }
        }

    }
}
