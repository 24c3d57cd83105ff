/*
 * Reads and writes rows of the CPComplaintOrder table in a schema the caller names. Each row is
 * keyed by a Guid Id and links FK_Complaint and FK_Order with shipping details such as BnNo, tray
 * and carton counts, container number and FK_Factory. Each method builds its SQL by joining the
 * schema, the bracketed table name and any caller-written clause. It then runs the statement
 * through the injected IDataContext. Reads return a DataTable or mapped CPComplaintOrder objects.
 * Writes return the count from ExecuteNonQuery, except inserts, which return true, and the list
 * methods repeat the single-row call per item.
 */
using Dapper;
using MongoDB.Driver;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace TalneTor {
    public class MCPcomplaintorder : ICPcomplaintorder {
        /// <summary>
        /// Assigned once in the constructor and used by every method; there is no other instance
        /// state.
        /// </summary>
        private IDataContext _dataContext;
        public MCPcomplaintorder(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema) {
            try {
                string sql = "SELECT * FROM " + schema + ".[CPComplaintOrder]";
                return _dataContext.GetData(sql);
            } catch {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT * FROM " + schema + ".[CPComplaintOrder] " + condition;
                return _dataContext.GetData(sql, parameters);
            } catch {
                throw;
            }
        }
        public List<CPComplaintOrder> GetListObject(string schema) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintOrder] A";
                return _dataContext.Query<CPComplaintOrder>(sql).ToList();
            } catch {
                throw;
            }
        }
        public List<CPComplaintOrder> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                // condition follows the alias A, so it may reference A.Column; parameters are
                // converted by SqlParamBuilder.Build into the object Dapper binds.
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintOrder] A " + condition;
                return _dataContext.Query<CPComplaintOrder>(sql, SqlParamBuilder.Build(parameters)).ToList();
            } catch {
                throw;
            }
        }
        public List<CPComplaintOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable _DataTable;
                // Zero or a negative take means no paging, and skip is then ignored; only a
                // positive take calls GetDataRows. With take 5 and skip 15 the page request is
                // skip 15 and take 5, while take 0 with skip 15 reads all rows.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintOrder] A " + condition, parameters);
                } else {
                    _DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintOrder] A " + condition, skip, take, parameters);
                }
                return _DataTable.ToList<CPComplaintOrder>();
            } catch {
                throw;
            }
        }
        public CPComplaintOrder GetObject(string schema, Guid Id) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintOrder] A WHERE Id=@Id ";
                // The @ in @Id is C#'s verbatim-identifier prefix, so the anonymous property is Id
                // and Dapper binds it to @Id.
                return _dataContext.QuerySingle<CPComplaintOrder>(sql, new { @Id = Id });
            } catch {
                throw;
            }
        }
        public CPComplaintOrder GetObject(string schema, string condition, params object[] parameters) {
            try {
                var sql = @"SELECT A.* FROM " + schema + ".[CPComplaintOrder] A " + condition;
                return _dataContext.QuerySingle<CPComplaintOrder>(sql, SqlParamBuilder.Build(parameters));
            } catch {
                throw;
            }
        }
        public CPComplaintOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable _DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintOrder] A " + condition, parameters);
                // An empty DataTable gives null; only a table with rows reaches ToObject.
                if (_DataTable.Rows.Count > 0) {
                    return _DataTable.ToObject<CPComplaintOrder>();
                } else {
                    return null;
                }
            } catch {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, CPComplaintOrder _CPComplaintOrder) {
            try {
                string sql = "INSERT INTO " + schema + ".[CPComplaintOrder](Id, FK_Complaint, FK_Order, BnNo, BnDate, ShippedTray, ShippedCarton, ShippingDate, ContainerNumber, PackingSpec, ProductName, FK_Factory, SoPIText) VALUES(@Id, @FK_Complaint, @FK_Order, @BnNo, @BnDate, @ShippedTray, @ShippedCarton, @ShippingDate, @ContainerNumber, @PackingSpec, @ProductName, @FK_Factory, @SoPIText)";
                // All thirteen columns are bound as name, value pairs; BnDate and ShippingDate are
                // the two values sent through ConvertDateString, and the rest are bound as they
                // are. The count from ExecuteNonQuery is dropped, so the method returns true
                // whenever nothing throws.
                _dataContext.ExecuteNonQuery(sql, "@Id", _CPComplaintOrder.Id, "@FK_Complaint", _CPComplaintOrder.FK_Complaint, "@FK_Order", _CPComplaintOrder.FK_Order, "@BnNo", _CPComplaintOrder.BnNo, "@BnDate", _dataContext.ConvertDateString(_CPComplaintOrder.BnDate), "@ShippedTray", _CPComplaintOrder.ShippedTray, "@ShippedCarton", _CPComplaintOrder.ShippedCarton, "@ShippingDate", _dataContext.ConvertDateString(_CPComplaintOrder.ShippingDate), "@ContainerNumber", _CPComplaintOrder.ContainerNumber, "@PackingSpec", _CPComplaintOrder.PackingSpec, "@ProductName", _CPComplaintOrder.ProductName, "@FK_Factory", _CPComplaintOrder.FK_Factory, "@SoPIText", _CPComplaintOrder.SoPIText);
                return true;
            } catch {
                throw;
            }
        }
        public void InsertAllSubmit(string schema, List<CPComplaintOrder> _CPComplaintOrders) {
            // One insert per item; the first exception ends the loop and later orders are not
            // inserted.
            foreach(var _CPComplaintOrder in _CPComplaintOrders) {
                InsertOnSubmit(schema, _CPComplaintOrder);
            }
        }
        public int Update(string schema, CPComplaintOrder _CPComplaintOrder) {
            try {
                // Matches on Id and overwrites the other twelve columns with the object's current
                // values; @Id is bound last, and the binding is by name.
                string sql = "UPDATE " + schema + ".[CPComplaintOrder] SET FK_Complaint=@FK_Complaint, FK_Order=@FK_Order, BnNo=@BnNo, BnDate=@BnDate, ShippedTray=@ShippedTray, ShippedCarton=@ShippedCarton, ShippingDate=@ShippingDate, ContainerNumber=@ContainerNumber, PackingSpec=@PackingSpec, ProductName=@ProductName, FK_Factory=@FK_Factory, SoPIText=@SoPIText WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@FK_Complaint", _CPComplaintOrder.FK_Complaint, "@FK_Order", _CPComplaintOrder.FK_Order, "@BnNo", _CPComplaintOrder.BnNo, "@BnDate", _dataContext.ConvertDateString(_CPComplaintOrder.BnDate), "@ShippedTray", _CPComplaintOrder.ShippedTray, "@ShippedCarton", _CPComplaintOrder.ShippedCarton, "@ShippingDate", _dataContext.ConvertDateString(_CPComplaintOrder.ShippingDate), "@ContainerNumber", _CPComplaintOrder.ContainerNumber, "@PackingSpec", _CPComplaintOrder.PackingSpec, "@ProductName", _CPComplaintOrder.ProductName, "@FK_Factory", _CPComplaintOrder.FK_Factory, "@SoPIText", _CPComplaintOrder.SoPIText, "@Id", _CPComplaintOrder.Id);
            } catch {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<CPComplaintOrder> _CPComplaintOrders) {
            foreach(var _CPComplaintOrder in _CPComplaintOrders) {
                // Per-item row counts from Update are discarded.
                Update(schema, _CPComplaintOrder);
            }
        }
        public int Update(string schema, CPComplaintOrder _CPComplaintOrder, string condition) {
            try {
                // Besides the other columns, this overload also sets Id and takes its filter from
                // condition. Only the thirteen parameters bound below exist, so condition can use
                // only those names or literals. An empty condition produces an UPDATE with no
                // WHERE that rewrites every row.
                string sql = "UPDATE " + schema + ".[CPComplaintOrder] SET Id=@Id, FK_Complaint=@FK_Complaint, FK_Order=@FK_Order, BnNo=@BnNo, BnDate=@BnDate, ShippedTray=@ShippedTray, ShippedCarton=@ShippedCarton, ShippingDate=@ShippingDate, ContainerNumber=@ContainerNumber, PackingSpec=@PackingSpec, ProductName=@ProductName, FK_Factory=@FK_Factory, SoPIText=@SoPIText " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _CPComplaintOrder.Id, "@FK_Complaint", _CPComplaintOrder.FK_Complaint, "@FK_Order", _CPComplaintOrder.FK_Order, "@BnNo", _CPComplaintOrder.BnNo, "@BnDate", _dataContext.ConvertDateString(_CPComplaintOrder.BnDate), "@ShippedTray", _CPComplaintOrder.ShippedTray, "@ShippedCarton", _CPComplaintOrder.ShippedCarton, "@ShippingDate", _dataContext.ConvertDateString(_CPComplaintOrder.ShippingDate), "@ContainerNumber", _CPComplaintOrder.ContainerNumber, "@PackingSpec", _CPComplaintOrder.PackingSpec, "@ProductName", _CPComplaintOrder.ProductName, "@FK_Factory", _CPComplaintOrder.FK_Factory, "@SoPIText", _CPComplaintOrder.SoPIText);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid Id) {
            try {
                string sql = "DELETE FROM " + schema + ".[CPComplaintOrder] WHERE Id=@Id";
                // Deletes by the given Id; the count reports how many rows the statement removed.
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, CPComplaintOrder _CPComplaintOrder) {
            try {
                string sql = "DELETE FROM " + schema + ".[CPComplaintOrder] WHERE Id=@Id";
                // Only the object's Id is read; other fields play no part in the delete.
                return _dataContext.ExecuteNonQuery(sql, "@Id", _CPComplaintOrder.Id);
            } catch {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                // condition is raw SQL after the table name with no alias, and an empty string
                // gives a DELETE without WHERE that removes every row. parameters are passed to
                // ExecuteNonQuery unchanged.
                string sql = "DELETE FROM " + schema + ".[CPComplaintOrder] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            } catch {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<CPComplaintOrder> _CPComplaintOrders) {
            foreach(var _CPComplaintOrder in _CPComplaintOrders) {
                // Deletes each order by its Id in list order; an exception stops the loop.
                DeleteOnSubmit(schema, _CPComplaintOrder);
            }
        }
    }
}
