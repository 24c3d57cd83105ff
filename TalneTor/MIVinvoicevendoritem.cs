/*
 * Maps rows of the IVInvoiceVendorItem table in a caller-chosen schema to and from
 * ElleDor.IVInvoiceVendorItem objects, sending every statement through the injected IDataContext.
 * Read methods build a SELECT and get back a DataTable. They then return that table, copy its
 * columns one by one into new objects, or pass it to the ToList/ToObject extensions when the
 * caller picks the columns. Write methods bind the object's five properties as name/value
 * parameter pairs for ExecuteNonQuery, keyed on VendorItemId. The list variants call the
 * single-row method once per item, in list order, and every try/catch rethrows unchanged.
 */
namespace TalneTor{
    public class MIVinvoicevendoritem : IIVinvoicevendoritem{
        /// <summary>
        /// Set once by the constructor and used by every query and command in the class, which
        /// keeps no other state.
        /// </summary>
        private IDataContext _dataContext;
        public MIVinvoicevendoritem(IDataContext dataContext){
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema){
            try{
                // The schema text is joined in as-is, so "dbo" yields SELECT * FROM
                // dbo.[IVInvoiceVendorItem]; only the table name is bracketed.
                string nSQL = "SELECT * FROM " + schema + ".[IVInvoiceVendorItem]";
                return _dataContext.GetData(nSQL);
            }catch{
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters){
            try{
                // The condition follows the table with no alias, so it must bring its own keyword
                // such as WHERE and cannot refer to A.Column; parameters are forwarded to GetData
                // for whatever placeholders it uses.
                string nSQL = "SELECT * FROM " + schema + ".[IVInvoiceVendorItem] " + condition;
                return _dataContext.GetData(nSQL, parameters);
            }catch{
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> GetListObject(string schema){
            try{
                System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> _IVInvoiceVendorItems = new System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem>();
                string nSQL = "SELECT * FROM " + schema + ".[IVInvoiceVendorItem]";
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL);
                ElleDor.IVInvoiceVendorItem iVInvoiceVendorItem;
                // An empty result yields an empty list, not null.
                foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
                    iVInvoiceVendorItem = new ElleDor.IVInvoiceVendorItem();
					// A DataRow indexer gives DBNull.Value rather than null for a database NULL,
					// so the DBNull test is what leaves a property at its default; a column absent
					// from the result makes the indexer throw instead.
					if(dataRow["VendorItemId"] != null && dataRow["VendorItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemId = (System.Guid)dataRow["VendorItemId"]; 
					if(dataRow["FK_SupplierId"] != null && dataRow["FK_SupplierId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_SupplierId = (System.Guid?)dataRow["FK_SupplierId"]; 
					if(dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_InventoryItemId = (System.Guid?)dataRow["FK_InventoryItemId"]; 
					if(dataRow["VendorItemName"] != null && dataRow["VendorItemName"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemName = System.Convert.ToString(dataRow["VendorItemName"]); 
					if(dataRow["VendorItemCode"] != null && dataRow["VendorItemCode"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemCode = System.Convert.ToString(dataRow["VendorItemCode"]); 

                    _IVInvoiceVendorItems.Add(iVInvoiceVendorItem);
                }
                return _IVInvoiceVendorItems;
            }catch{
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> GetListObject(string schema, string condition, params object[] parameters){
            try{
                System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> _IVInvoiceVendorItems = new System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem>();
                // Unlike the condition overload of GetDataTable, this query aliases the table as
                // A, so the condition may use A.Column or join other tables against A, while only
                // A's columns are selected.
                string nSQL = "SELECT A.* FROM " + schema + ".[IVInvoiceVendorItem] A " + condition;
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, parameters);
                ElleDor.IVInvoiceVendorItem iVInvoiceVendorItem;
                foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
                    iVInvoiceVendorItem = new ElleDor.IVInvoiceVendorItem();
					if(dataRow["VendorItemId"] != null && dataRow["VendorItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemId = (System.Guid)dataRow["VendorItemId"]; 
					if(dataRow["FK_SupplierId"] != null && dataRow["FK_SupplierId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_SupplierId = (System.Guid?)dataRow["FK_SupplierId"]; 
					if(dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_InventoryItemId = (System.Guid?)dataRow["FK_InventoryItemId"]; 
					if(dataRow["VendorItemName"] != null && dataRow["VendorItemName"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemName = System.Convert.ToString(dataRow["VendorItemName"]); 
					if(dataRow["VendorItemCode"] != null && dataRow["VendorItemCode"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemCode = System.Convert.ToString(dataRow["VendorItemCode"]); 

                    _IVInvoiceVendorItems.Add(iVInvoiceVendorItem);
                }
                return _IVInvoiceVendorItems;
            }catch{
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters){
            try{
                string nSQL;
                System.Data.DataTable _dataTable;
                // Any take of zero or less fetches every matching row and ignores skip; take=0
                // with skip=20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0)){
                    nSQL = "SELECT " + columns + " FROM " + schema + ".[IVInvoiceVendorItem] A " + condition;
                    _dataTable = _dataContext.GetData(nSQL, parameters);
                }else{
                    // With take=10 and skip=20 the same SELECT goes to GetDataRows with skip 20
                    // and take 10, which decides the row window.
                    nSQL = "SELECT " + columns + " FROM " + schema + ".[IVInvoiceVendorItem] A " + condition;
                    _dataTable = _dataContext.GetDataRows(nSQL, skip, take, parameters);
                }
                System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> _IVInvoiceVendorItems = new System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem>();
                // Because columns is caller-chosen, mapping is left to the ToList extension
                // instead of the fixed per-column copy; the list created on the line before is
                // replaced by its result.
                _IVInvoiceVendorItems = _dataTable.ToList<ElleDor.IVInvoiceVendorItem>();
                return _IVInvoiceVendorItems;
            }catch{
                throw;
            }
        }
        public ElleDor.IVInvoiceVendorItem GetObject(string schema, System.Guid VendorItemId){
            try{
                string nSQL = "SELECT * FROM " + schema + ".[IVInvoiceVendorItem] where VendorItemId=@VendorItemId";
                // Parameters travel as alternating name/value items, here one pair binding
                // @VendorItemId to the requested key.
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, "@VendorItemId", VendorItemId );
                if (_dataTable.Rows.Count > 0){
                    ElleDor.IVInvoiceVendorItem iVInvoiceVendorItem = new ElleDor.IVInvoiceVendorItem();
                    // The break after the copy means only the first row is read, so if several
                    // rows match, the rest are ignored.
                    foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
					if(dataRow["VendorItemId"] != null && dataRow["VendorItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemId = (System.Guid)dataRow["VendorItemId"]; 
					if(dataRow["FK_SupplierId"] != null && dataRow["FK_SupplierId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_SupplierId = (System.Guid?)dataRow["FK_SupplierId"]; 
					if(dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_InventoryItemId = (System.Guid?)dataRow["FK_InventoryItemId"]; 
					if(dataRow["VendorItemName"] != null && dataRow["VendorItemName"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemName = System.Convert.ToString(dataRow["VendorItemName"]); 
					if(dataRow["VendorItemCode"] != null && dataRow["VendorItemCode"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemCode = System.Convert.ToString(dataRow["VendorItemCode"]); 
                        break;
                    }
                    return iVInvoiceVendorItem;
                }
                // No matching row gives null rather than an empty object, so callers must check
                // before use.
                return null;
            }catch{
                throw;
            }
        }
        public ElleDor.IVInvoiceVendorItem GetObject(string schema, string condition, params object[] parameters){
            try{
                // Same A alias as GetListObject's condition overload; when several rows match, the
                // first one the database returns is the one mapped.
                string nSQL = "SELECT A.* FROM " + schema + ".[IVInvoiceVendorItem] A " + condition;
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, parameters);
                if (_dataTable.Rows.Count > 0){
                    ElleDor.IVInvoiceVendorItem iVInvoiceVendorItem = new ElleDor.IVInvoiceVendorItem();
                    foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
					if(dataRow["VendorItemId"] != null && dataRow["VendorItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemId = (System.Guid)dataRow["VendorItemId"]; 
					if(dataRow["FK_SupplierId"] != null && dataRow["FK_SupplierId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_SupplierId = (System.Guid?)dataRow["FK_SupplierId"]; 
					if(dataRow["FK_InventoryItemId"] != null && dataRow["FK_InventoryItemId"] != System.DBNull.Value)  
						iVInvoiceVendorItem.FK_InventoryItemId = (System.Guid?)dataRow["FK_InventoryItemId"]; 
					if(dataRow["VendorItemName"] != null && dataRow["VendorItemName"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemName = System.Convert.ToString(dataRow["VendorItemName"]); 
					if(dataRow["VendorItemCode"] != null && dataRow["VendorItemCode"] != System.DBNull.Value)  
						iVInvoiceVendorItem.VendorItemCode = System.Convert.ToString(dataRow["VendorItemCode"]); 
                        break;
                    }
                    return iVInvoiceVendorItem;
                }
                return null;
            }catch{
                throw;
            }
        }
        public ElleDor.IVInvoiceVendorItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters){
            try{
                string nSQL = "SELECT " + columns + " FROM " + schema + ".[IVInvoiceVendorItem] A " + condition;
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, parameters);

                if (_dataTable.Rows.Count > 0){
                    // ToObject receives the whole table and is only called when at least one row
                    // exists; otherwise null is returned below.
                    ElleDor.IVInvoiceVendorItem iVInvoiceVendorItem = _dataTable.ToObject<ElleDor.IVInvoiceVendorItem>();
                    return iVInvoiceVendorItem;
                }

                return null;
            }catch{
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem){
            try {
                // All five columns are written, including the key, so the caller must set
                // VendorItemId first; nullable foreign keys and names are bound exactly as they
                // are on the object.
                string nSQL = "INSERT INTO " + schema + ".[IVInvoiceVendorItem](VendorItemId, FK_SupplierId, FK_InventoryItemId, VendorItemName, VendorItemCode) VALUES(@VendorItemId, @FK_SupplierId, @FK_InventoryItemId, @VendorItemName, @VendorItemCode)";
                _dataContext.ExecuteNonQuery (nSQL, 
					"@VendorItemId", _IVInvoiceVendorItem.VendorItemId, 
					"@FK_SupplierId", _IVInvoiceVendorItem.FK_SupplierId, 
					"@FK_InventoryItemId", _IVInvoiceVendorItem.FK_InventoryItemId, 
					"@VendorItemName", _IVInvoiceVendorItem.VendorItemName, 
					"@VendorItemCode", _IVInvoiceVendorItem.VendorItemCode
					);
                // ExecuteNonQuery's result is discarded; true comes back whenever nothing throws,
                // and failures arrive as exceptions, never as false.
                return true;
            }catch{
                throw;
            }
        }
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> _IVInvoiceVendorItems){
            // Items are inserted one call at a time in list order; an exception on any item ends
            // the loop, so later items are not attempted.
            foreach (ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem in _IVInvoiceVendorItems){
                this.InsertOnSubmit( schema, _IVInvoiceVendorItem);
            }
        }
        public int Update(string schema, ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem){
            try {
                // The key appears only in the WHERE clause, so this overload cannot change
                // VendorItemId; it rewrites the other four columns of the row holding that key.
                string nSQL = "UPDATE " + schema + ".[IVInvoiceVendorItem] SET FK_SupplierId=@FK_SupplierId, " +
					"FK_InventoryItemId=@FK_InventoryItemId, " +
					"VendorItemName=@VendorItemName, " +
					"VendorItemCode=@VendorItemCode " + 
					" WHERE VendorItemId=@VendorItemId";
                // ExecuteNonQuery's int is passed back so the caller can see the count it reports;
                // this method adds no check for a key that matched nothing.
                return _dataContext.ExecuteNonQuery (nSQL, 
					"@FK_SupplierId", _IVInvoiceVendorItem.FK_SupplierId, 
					"@FK_InventoryItemId", _IVInvoiceVendorItem.FK_InventoryItemId, 
					"@VendorItemName", _IVInvoiceVendorItem.VendorItemName, 
					"@VendorItemCode", _IVInvoiceVendorItem.VendorItemCode, 
					"@VendorItemId", _IVInvoiceVendorItem.VendorItemId
					);
            }catch{
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> _IVInvoiceVendorItems){
            // Each Update's return value is ignored, so items whose key matched no row pass
            // unnoticed, and the first exception stops the rest.
            foreach (ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem in _IVInvoiceVendorItems){
                this.Update(schema, _IVInvoiceVendorItem);
            }
        }
        public int Update(string schema, ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem, string condition){
            try {
                // This form also sets VendorItemId, and condition is the entire row filter, so it
                // must contain the WHERE clause or every row receives these values; only the five
                // property parameters are bound, so the condition can use no other placeholders.
                string nSQL = "UPDATE " + schema + ".[IVInvoiceVendorItem] SET VendorItemId=@VendorItemId, " +
					"FK_SupplierId=@FK_SupplierId, " +
					"FK_InventoryItemId=@FK_InventoryItemId, " +
					"VendorItemName=@VendorItemName, " +
					"VendorItemCode=@VendorItemCode " + 
					condition;
                return _dataContext.ExecuteNonQuery (nSQL, 
					"@VendorItemId", _IVInvoiceVendorItem.VendorItemId, 
					"@FK_SupplierId", _IVInvoiceVendorItem.FK_SupplierId, 
					"@FK_InventoryItemId", _IVInvoiceVendorItem.FK_InventoryItemId, 
					"@VendorItemName", _IVInvoiceVendorItem.VendorItemName, 
					"@VendorItemCode", _IVInvoiceVendorItem.VendorItemCode);
            }catch{
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, System.Guid VendorItemId){
            try {
                string nSQL = "DELETE FROM " + schema + ".[IVInvoiceVendorItem] WHERE VendorItemId=@VendorItemId";
                return _dataContext.ExecuteNonQuery (nSQL, "@VendorItemId", VendorItemId );
            }catch{
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem){
            try {
                string nSQL = "DELETE FROM " + schema + ".[IVInvoiceVendorItem] WHERE VendorItemId=@VendorItemId";
                // Only VendorItemId is read from the object; its other properties play no part in
                // choosing the row.
                return _dataContext.ExecuteNonQuery(nSQL, "@VendorItemId", _IVInvoiceVendorItem.VendorItemId);
            }catch{
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters){
            try{
                // No alias here, so the condition names bare columns, and the caller's parameters
                // are passed straight through.
                string nSQL = "DELETE FROM " + schema + ".[IVInvoiceVendorItem] " + condition;
                return _dataContext.ExecuteNonQuery(nSQL, parameters);
            }catch{
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.IVInvoiceVendorItem> _IVInvoiceVendorItems){
            // Deletes by each item's key in list order; returned counts are dropped and an
            // exception stops the remaining deletes.
            foreach (ElleDor.IVInvoiceVendorItem _IVInvoiceVendorItem in _IVInvoiceVendorItems){
                this.DeleteOnSubmit(schema, _IVInvoiceVendorItem);
            }
        }
    }
}
