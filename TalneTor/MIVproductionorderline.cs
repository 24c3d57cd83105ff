/*
 * Reads and writes rows of the IVProductionOrderLine table in a schema the caller names, keyed by
 * a Guid Id that the caller supplies on insert. Statement text is built by joining the schema
 * name, and where given a column list or condition, onto fixed SQL, while values travel as named
 * parameters to the IDataContext methods. Reads return DataTables or IVProductionOrderLine
 * objects. The list methods call the single-row insert, update and delete methods once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace TalneTor
{
    /// <summary>
    /// Its only state is the data context, so any instance can be shared across schemas.
    /// </summary>
    public class MIVproductionorderline : IIVproductionorderline
    {
        private IDataContext _dataContext;

        public MIVproductionorderline(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// No alias A here, unlike the object-list reads, so conditions passed to the overload
        /// below must use bare column names.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[IVProductionOrderLine]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name, and an empty one returns every row; the
        /// parameters reach GetData as given, without SqlParamBuilder.Build.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[IVProductionOrderLine] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.IVProductionOrderLine> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrderLine] A";
                return _dataContext.Query<ElleDor.IVProductionOrderLine>(sql, null).ToList<ElleDor.IVProductionOrderLine>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Alias A is available to the condition, and the value array is turned into Query's
        /// parameter object by SqlParamBuilder.Build.
        /// </summary>
        public List<ElleDor.IVProductionOrderLine> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrderLine] A " + condition;
                return _dataContext.Query<ElleDor.IVProductionOrderLine>(sql, SqlParamBuilder.Build(parameters)).ToList<ElleDor.IVProductionOrderLine>();
            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.IVProductionOrderLine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns all matches and ignores skip; for example, take
                // 50 and skip 0 calls GetDataRows(sql, 0, 50, ...).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[IVProductionOrderLine] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[IVProductionOrderLine] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return dt.ToList<ElleDor.IVProductionOrderLine>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.IVProductionOrderLine GetObject(string schema, Guid Id)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrderLine] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<ElleDor.IVProductionOrderLine>(sql, new { Id });
            }
            catch
            {
                throw;
            }
        }
        public ElleDor.IVProductionOrderLine GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrderLine] A " + condition;
                return _dataContext.QuerySingle<ElleDor.IVProductionOrderLine>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when GetData finds no row; otherwise ToObject builds the object from the
        /// selected columns alone.
        /// </summary>
        public ElleDor.IVProductionOrderLine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[IVProductionOrderLine] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.IVProductionOrderLine>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Id is in the column list, so the caller has to assign it before inserting; the database
        /// does not generate it in this statement.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.IVProductionOrderLine _IVProductionOrderLine)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[IVProductionOrderLine](Id, FK_ProductionOrder, FK_GLOrder, FK_GLProductionOrder, ProductName, TradeMark, PlannedQty, LineNumber, Note)
                            VALUES(@Id, @FK_ProductionOrder, @FK_GLOrder, @FK_GLProductionOrder, @ProductName, @TradeMark, @PlannedQty, @LineNumber, @Note)";
                // All nine values are sent as they are; this table has no date fields that need
                // ConvertDateString.
                _dataContext.ExecuteNonQuery(sql, "@Id", _IVProductionOrderLine.Id,
"@FK_ProductionOrder", _IVProductionOrderLine.FK_ProductionOrder,
"@FK_GLOrder", _IVProductionOrderLine.FK_GLOrder,
"@FK_GLProductionOrder", _IVProductionOrderLine.FK_GLProductionOrder,
"@ProductName", _IVProductionOrderLine.ProductName,
"@TradeMark", _IVProductionOrderLine.TradeMark,
"@PlannedQty", _IVProductionOrderLine.PlannedQty,
"@LineNumber", _IVProductionOrderLine.LineNumber,
"@Note", _IVProductionOrderLine.Note);
                // The result of ExecuteNonQuery is ignored, so a call that returns at all returns
                // true.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One INSERT per item; an exception ends the loop and leaves earlier inserts in place, and
        /// an empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.IVProductionOrderLine> _IVProductionOrderLines)
        {
            foreach (ElleDor.IVProductionOrderLine _IVProductionOrderLine in _IVProductionOrderLines)
            {
                InsertOnSubmit(schema, _IVProductionOrderLine);
            }
        }

        /// <summary>
        /// Id appears only in the WHERE clause, so this never changes a line's key; the other eight
        /// columns are overwritten from the object.
        /// </summary>
        public int Update(string schema, ElleDor.IVProductionOrderLine _IVProductionOrderLine)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[IVProductionOrderLine] SET FK_ProductionOrder=@FK_ProductionOrder, FK_GLOrder=@FK_GLOrder, FK_GLProductionOrder=@FK_GLProductionOrder, ProductName=@ProductName, TradeMark=@TradeMark, PlannedQty=@PlannedQty, LineNumber=@LineNumber, Note=@Note WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@FK_ProductionOrder", _IVProductionOrderLine.FK_ProductionOrder,
"@FK_GLOrder", _IVProductionOrderLine.FK_GLOrder,
"@FK_GLProductionOrder", _IVProductionOrderLine.FK_GLProductionOrder,
"@ProductName", _IVProductionOrderLine.ProductName,
"@TradeMark", _IVProductionOrderLine.TradeMark,
"@PlannedQty", _IVProductionOrderLine.PlannedQty,
"@LineNumber", _IVProductionOrderLine.LineNumber,
"@Note", _IVProductionOrderLine.Note,
"@Id", _IVProductionOrderLine.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Return values of Update are dropped, so items whose Id matched no row pass unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVProductionOrderLine> _IVProductionOrderLines)
        {
            foreach (ElleDor.IVProductionOrderLine _IVProductionOrderLine in _IVProductionOrderLines)
            {
                Update(schema, _IVProductionOrderLine);
            }
        }

        /// <summary>
        /// This SET list includes Id, unlike the keyed Update, so every row the condition matches
        /// is given this object's Id and other values; an empty condition applies them to the whole
        /// table.
        /// </summary>
        public int Update(string schema, ElleDor.IVProductionOrderLine _IVProductionOrderLine, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[IVProductionOrderLine] SET Id=@Id, FK_ProductionOrder=@FK_ProductionOrder, FK_GLOrder=@FK_GLOrder, FK_GLProductionOrder=@FK_GLProductionOrder, ProductName=@ProductName, TradeMark=@TradeMark, PlannedQty=@PlannedQty, LineNumber=@LineNumber, Note=@Note " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _IVProductionOrderLine.Id,
"@FK_ProductionOrder", _IVProductionOrderLine.FK_ProductionOrder,
"@FK_GLOrder", _IVProductionOrderLine.FK_GLOrder,
"@FK_GLProductionOrder", _IVProductionOrderLine.FK_GLProductionOrder,
"@ProductName", _IVProductionOrderLine.ProductName,
"@TradeMark", _IVProductionOrderLine.TradeMark,
"@PlannedQty", _IVProductionOrderLine.PlannedQty,
"@LineNumber", _IVProductionOrderLine.LineNumber,
"@Note", _IVProductionOrderLine.Note);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVProductionOrderLine] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is used to pick the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.IVProductionOrderLine _IVProductionOrderLine)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVProductionOrderLine] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", _IVProductionOrderLine.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended without alias A, and an empty condition deletes every line;
        /// the parameters go to ExecuteNonQuery as given.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVProductionOrderLine] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload; a failure ends the loop after any
        /// earlier deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVProductionOrderLine> _IVProductionOrderLines)
        {
            foreach (ElleDor.IVProductionOrderLine _IVProductionOrderLine in _IVProductionOrderLines)
            {
                DeleteOnSubmit(schema, _IVProductionOrderLine);
            }
        }
    }
}
