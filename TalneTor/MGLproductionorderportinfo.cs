/*
 * Provides the same read, insert, update and delete operations for the GLProductionOrderPortInfo
 * table, keyed on Id, over six columns: Id, FK_Order, FK_ProductionOrder, Quantity, FK_ToPort and
 * Note. SQL is assembled from the per-call schema, the bracketed table name and any caller text,
 * then run through the shared IDataContext. No value passes through ConvertDateString in this
 * table's writes. Batch methods loop over the single-row ones, one statement per item, and every
 * catch rethrows the exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public class MGLproductionorderportinfo : IGLproductionorderportinfo
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every query below.
        /// </summary>
        private IDataContext _dataContext;
        public MGLproductionorderportinfo(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPortInfo]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPortInfo] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<GLProductionOrderPortInfo> GetListObject(string schema)
        {
            try
            {
                string sqlCommand = "SELECT A.* FROM " + schema + ".[GLProductionOrderPortInfo] A";
                return _dataContext.Query<GLProductionOrderPortInfo>(sqlCommand, null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Parameters are converted by SqlParamBuilder.Build here but passed raw to GetData in the
        /// DataTable and Limit readers.
        /// </summary>
        public List<GLProductionOrderPortInfo> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlCommand = "SELECT A.* FROM " + schema + ".[GLProductionOrderPortInfo] A " + condition;
                return _dataContext.Query<GLProductionOrderPortInfo>(sqlCommand, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<GLProductionOrderPortInfo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns all matches with skip ignored; take 10, skip 30
                // asks GetDataRows for 10 rows after the first 30.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPortInfo] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPortInfo] A " + condition, skip, take, parameters);
                }
                return dt.ToList<GLProductionOrderPortInfo>();
            }
            catch
            {
                throw;
            }
        }
        public GLProductionOrderPortInfo GetObject(string schema, Guid Id)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderPortInfo] A WHERE Id=@Id ";
                return _dataContext.QuerySingle<GLProductionOrderPortInfo>(query, new { Id });
            }
            catch
            {
                throw;
            }
        }
        public GLProductionOrderPortInfo GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlCommand = "SELECT A.* FROM " + schema + ".[GLProductionOrderPortInfo] A " + condition;
                return _dataContext.QuerySingle<GLProductionOrderPortInfo>(sqlCommand, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result rather than passing an empty table to ToObject.
        /// </summary>
        public GLProductionOrderPortInfo GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPortInfo] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLProductionOrderPortInfo>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the object's Id as given, with no key generated, and returns true whenever no
        /// exception occurs, since the affected count is dropped.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderPortInfo](Id, FK_Order, FK_ProductionOrder, Quantity, FK_ToPort, Note) VALUES(@Id, @FK_Order, @FK_ProductionOrder, @Quantity, @FK_ToPort, @Note)",
                    "@Id", _GLProductionOrderPortInfo.Id,
                    "@FK_Order", _GLProductionOrderPortInfo.FK_Order,
                    "@FK_ProductionOrder", _GLProductionOrderPortInfo.FK_ProductionOrder,
                    "@Quantity", _GLProductionOrderPortInfo.Quantity,
                    "@FK_ToPort", _GLProductionOrderPortInfo.FK_ToPort,
                    "@Note", _GLProductionOrderPortInfo.Note);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// One insert per item in list order; the first failure stops the loop, leaving earlier
        /// items already executed.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLProductionOrderPortInfo> _GLProductionOrderPortInfos)
        {
            foreach (GLProductionOrderPortInfo _GLProductionOrderPortInfo in _GLProductionOrderPortInfos)
            {
                InsertOnSubmit(schema, _GLProductionOrderPortInfo);
            }
        }
        /// <summary>
        /// Overwrites the five non-key columns of the row whose Id matches and returns the affected
        /// count, 0 for an unknown Id.
        /// </summary>
        public int Update(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPortInfo] SET FK_Order=@FK_Order, FK_ProductionOrder=@FK_ProductionOrder, Quantity=@Quantity, FK_ToPort=@FK_ToPort, Note=@Note WHERE Id=@Id",
                    "@FK_Order", _GLProductionOrderPortInfo.FK_Order,
                    "@FK_ProductionOrder", _GLProductionOrderPortInfo.FK_ProductionOrder,
                    "@Quantity", _GLProductionOrderPortInfo.Quantity,
                    "@FK_ToPort", _GLProductionOrderPortInfo.FK_ToPort,
                    "@Note", _GLProductionOrderPortInfo.Note,
                    "@Id", _GLProductionOrderPortInfo.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Per-item keyed updates whose counts are discarded, so items matching no row go
        /// unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLProductionOrderPortInfo> _GLProductionOrderPortInfos)
        {
            foreach (GLProductionOrderPortInfo _GLProductionOrderPortInfo in _GLProductionOrderPortInfos)
            {
                Update(schema, _GLProductionOrderPortInfo);
            }
        }
        /// <summary>
        /// The condition replaces the key match and Id is written too, so every matched row gets
        /// the same Id and values; an empty condition updates the whole table.
        /// </summary>
        public int Update(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPortInfo] SET Id=@Id, FK_Order=@FK_Order, FK_ProductionOrder=@FK_ProductionOrder, Quantity=@Quantity, FK_ToPort=@FK_ToPort, Note=@Note " + condition,
                    "@Id", _GLProductionOrderPortInfo.Id,
                    "@FK_Order", _GLProductionOrderPortInfo.FK_Order,
                    "@FK_ProductionOrder", _GLProductionOrderPortInfo.FK_ProductionOrder,
                    "@Quantity", _GLProductionOrderPortInfo.Quantity,
                    "@FK_ToPort", _GLProductionOrderPortInfo.FK_ToPort,
                    "@Note", _GLProductionOrderPortInfo.Note);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the count of rows deleted for this Id, 0 if none has it.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPortInfo] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id selects the row; other properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPortInfo] WHERE Id=@Id", "@Id", _GLProductionOrderPortInfo.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias; empty text deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPortInfo] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Per-item deletes through the object overload; counts are discarded and an exception
        /// stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrderPortInfo> _GLProductionOrderPortInfos)
        {
            foreach (GLProductionOrderPortInfo _GLProductionOrderPortInfo in _GLProductionOrderPortInfos)
            {
                DeleteOnSubmit(schema, _GLProductionOrderPortInfo);
            }
        }
    }
}
