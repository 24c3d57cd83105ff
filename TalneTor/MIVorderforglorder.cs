/*
 * Gives read and write access to the IVOrderForGLOrder table, whose rows are keyed by the OFGId
 * Guid and hold FK_GLOrder, OrderType and FK_Order. Each query method builds its SQL text from the
 * caller's schema, the bracketed table name and any caller-written column list or condition. That
 * text is run through the shared IDataContext. List and single-object reads are mapped to
 * IVOrderForGLOrder, and writes pass name and value pairs to ExecuteNonQuery. The batch methods
 * only repeat the single-row insert, update or delete for each list item.
 */
using System;
using ElleDor;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Stateless apart from the context. Because the schema travels with each call, the same
    /// instance works against any schema.
    /// </summary>
    public class MIVorderforglorder : IIVorderforglorder
    {
        /// <summary>
        /// Assigned in the constructor and never replaced. Every method depends on it.
        /// </summary>
        IDataContext _dataContext;
        public MIVorderforglorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderForGLOrder]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// No alias is given to the table here, so condition refers to columns without the A.
        /// prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderForGLOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<IVOrderForGLOrder> GetListObject(string schema)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVOrderForGLOrder] A";
                return _dataContext.Query<IVOrderForGLOrder>(query).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Typed objects come from Query after the raw parameters are packed by
        /// SqlParamBuilder.Build. The DataTable methods hand the same array over unchanged.
        /// </summary>
        public List<IVOrderForGLOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVOrderForGLOrder] A " + condition;
                return _dataContext.Query<IVOrderForGLOrder>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is placed verbatim as the select list, so the mapped objects are filled only
        /// from the columns named there.
        /// </summary>
        public List<IVOrderForGLOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below skips paging: take -1 and skip 5 returns the full
                // result. A positive take, for example take 10 and skip 30, sends skip and then
                // take to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderForGLOrder] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderForGLOrder] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVOrderForGLOrder>();
            }
            catch
            {
                throw;
            }
        }
        public IVOrderForGLOrder GetObject(string schema, Guid OFGId)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVOrderForGLOrder] A WHERE OFGId=@OFGId ";
                // The key is bound through an anonymous object whose property name matches @OFGId.
                return _dataContext.QuerySingle<IVOrderForGLOrder>(query, new
                {
                    OFGId = OFGId,
                });
            }
            catch
            {
                throw;
            }
        }
        public IVOrderForGLOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVOrderForGLOrder] A " + condition;
                // Same text shape as the filtered GetListObject, but QuerySingle returns one
                // object.
                return _dataContext.QuerySingle<IVOrderForGLOrder>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public IVOrderForGLOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderForGLOrder] A " + condition, parameters);
                // Returns null when no row matches; otherwise ToObject builds the object from the
                // table.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVOrderForGLOrder>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The insert includes OFGId, so a new key must be set on the object before the call. The
        /// true result is reached only when ExecuteNonQuery does not throw.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVOrderForGLOrder _IVOrderForGLOrder)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[IVOrderForGLOrder](OFGId, FK_GLOrder, OrderType, FK_Order) VALUES(@OFGId, @FK_GLOrder, @OrderType, @FK_Order)",
                    "@OFGId", _IVOrderForGLOrder.OFGId,
                    "@FK_GLOrder", _IVOrderForGLOrder.FK_GLOrder,
                    "@OrderType", _IVOrderForGLOrder.OrderType,
                    "@FK_Order", _IVOrderForGLOrder.FK_Order);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Items are inserted in order, one statement each. An exception ends the loop with the
        /// earlier items already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrderForGLOrder> _IVOrderForGLOrders)
        {
            foreach (var _IVOrderForGLOrder in _IVOrderForGLOrders)
            {
                InsertOnSubmit(schema, _IVOrderForGLOrder);
            }
        }
        /// <summary>
        /// Matches on OFGId and rewrites the three other columns. The key is not changed by this
        /// overload.
        /// </summary>
        public int Update(string schema, IVOrderForGLOrder _IVOrderForGLOrder)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[IVOrderForGLOrder] SET FK_GLOrder=@FK_GLOrder, OrderType=@OrderType, FK_Order=@FK_Order WHERE OFGId=@OFGId",
                    "@FK_GLOrder", _IVOrderForGLOrder.FK_GLOrder,
                    "@OrderType", _IVOrderForGLOrder.OrderType,
                    "@FK_Order", _IVOrderForGLOrder.FK_Order,
                    "@OFGId", _IVOrderForGLOrder.OFGId);
            }
            catch
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<IVOrderForGLOrder> _IVOrderForGLOrders)
        {
            foreach (var _IVOrderForGLOrder in _IVOrderForGLOrders)
            {
                Update(schema, _IVOrderForGLOrder);
            }
        }
        /// <summary>
        /// The caller's condition decides which rows change, and OFGId is among the columns set.
        /// Every matching row receives this object's key and values. Only the four column pairs are
        /// passed as parameters.
        /// </summary>
        public int Update(string schema, IVOrderForGLOrder _IVOrderForGLOrder, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[IVOrderForGLOrder] SET OFGId=@OFGId, FK_GLOrder=@FK_GLOrder, OrderType=@OrderType, FK_Order=@FK_Order " + condition,
                    "@OFGId", _IVOrderForGLOrder.OFGId,
                    "@FK_GLOrder", _IVOrderForGLOrder.FK_GLOrder,
                    "@OrderType", _IVOrderForGLOrder.OrderType,
                    "@FK_Order", _IVOrderForGLOrder.FK_Order);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid OFGId)
        {
            try
            {
                // Removes the row whose key equals OFGId.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderForGLOrder] WHERE OFGId=@OFGId",
                    "@OFGId", OFGId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, IVOrderForGLOrder _IVOrderForGLOrder)
        {
            try
            {
                // Reads only OFGId from the object; the other fields play no part.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderForGLOrder] WHERE OFGId=@OFGId",
                    "@OFGId", _IVOrderForGLOrder.OFGId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table has no alias, and the parameters reach ExecuteNonQuery in the caller's
                // form.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderForGLOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is deleted by its own key, in list order.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrderForGLOrder> _IVOrderForGLOrders)
        {
            foreach (var _IVOrderForGLOrder in _IVOrderForGLOrders)
            {
                DeleteOnSubmit(schema, _IVOrderForGLOrder);
            }
        }
    }
}
