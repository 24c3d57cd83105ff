/*
 * Maps rows of the IVItemType table in a caller-chosen schema to and from ElleDor.IVItemType
 * objects keyed by an integer Id, using the same query shapes as MIVinvoicevendoritem. Reads
 * return a raw DataTable, objects copied column by column (Id, TypeName, Color), or objects built
 * by the ToList/ToObject extensions when the caller picks the columns. Writes bind the three
 * properties as name/value pairs for ExecuteNonQuery, and the list methods loop over single-row
 * calls in order. Exceptions from the data context are rethrown unchanged.
 */
namespace TalneTor{
    public class MIVitemtype : IIVitemtype{
        /// <summary>
        /// Supplied once by the constructor and used by each method; the class keeps no other
        /// state.
        /// </summary>
        private IDataContext _dataContext;
        public MIVitemtype(IDataContext dataContext){
            _dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema){
            try{
                // For schema "inv" this reads SELECT * FROM inv.[IVItemType], every row and
                // column.
                string nSQL = "SELECT * FROM " + schema + ".[IVItemType]";
                return _dataContext.GetData(nSQL);
            }catch{
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters){
            try{
                // The condition is appended with no alias, so it must carry its own WHERE or ORDER
                // BY and name columns directly.
                string nSQL = "SELECT * FROM " + schema + ".[IVItemType] " + condition;
                return _dataContext.GetData(nSQL, parameters);
            }catch{
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.IVItemType> GetListObject(string schema){
            try{
                System.Collections.Generic.List<ElleDor.IVItemType> _IVItemTypes = new System.Collections.Generic.List<ElleDor.IVItemType>();
                string nSQL = "SELECT * FROM " + schema + ".[IVItemType]";
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL);
                ElleDor.IVItemType iVItemType;
                foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
                    iVItemType = new ElleDor.IVItemType();
					// Convert.ToInt32 accepts any numeric column type but throws OverflowException
					// for values outside the int range, such as a bigint of 3000000000.
					if(dataRow["Id"] != null && dataRow["Id"] != System.DBNull.Value)  
						iVItemType.Id = System.Convert.ToInt32(dataRow["Id"]); 
					if(dataRow["TypeName"] != null && dataRow["TypeName"] != System.DBNull.Value)  
						iVItemType.TypeName = System.Convert.ToString(dataRow["TypeName"]); 
					// A NULL Color leaves the property at its default instead of turning it into
					// an empty string.
					if(dataRow["Color"] != null && dataRow["Color"] != System.DBNull.Value)
						iVItemType.Color = System.Convert.ToString(dataRow["Color"]); 

                    _IVItemTypes.Add(iVItemType);
                }
                return _IVItemTypes;
            }catch{
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.IVItemType> GetListObject(string schema, string condition, params object[] parameters){
            try{
                System.Collections.Generic.List<ElleDor.IVItemType> _IVItemTypes = new System.Collections.Generic.List<ElleDor.IVItemType>();
                // Aliases the table as A so the condition can qualify columns or join against it.
                string nSQL = "SELECT A.* FROM " + schema + ".[IVItemType] A " + condition;
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, parameters);
                ElleDor.IVItemType iVItemType;
                foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
                    iVItemType = new ElleDor.IVItemType();
					if(dataRow["Id"] != null && dataRow["Id"] != System.DBNull.Value)  
						iVItemType.Id = System.Convert.ToInt32(dataRow["Id"]); 
					if(dataRow["TypeName"] != null && dataRow["TypeName"] != System.DBNull.Value)  
						iVItemType.TypeName = System.Convert.ToString(dataRow["TypeName"]); 
					if(dataRow["Color"] != null && dataRow["Color"] != System.DBNull.Value)
						iVItemType.Color = System.Convert.ToString(dataRow["Color"]); 
                    _IVItemTypes.Add(iVItemType);
                }
                return _IVItemTypes;
            }catch{
                throw;
            }
        }
        public System.Collections.Generic.List<ElleDor.IVItemType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters){
            try{
                string nSQL;
                System.Data.DataTable _dataTable;
                // A take of zero or below returns all matching rows whatever skip is.
                if (take <= 0 || (take == 0 && skip == 0)){
                    nSQL = "SELECT " + columns + " FROM " + schema + ".[IVItemType] A " + condition;
                    _dataTable = _dataContext.GetData(nSQL, parameters);
                }else{
                    nSQL = "SELECT " + columns + " FROM " + schema + ".[IVItemType] A " + condition;
                    // Otherwise skip and take are handed to GetDataRows in that order, for example
                    // skip=0 and take=5.
                    _dataTable = _dataContext.GetDataRows(nSQL, skip, take, parameters);
                }
                System.Collections.Generic.List<ElleDor.IVItemType> _IVItemTypes = new System.Collections.Generic.List<ElleDor.IVItemType>();
                // Mapping of the caller's chosen columns is left to ToList, whose list replaces
                // the empty one made just before.
                _IVItemTypes = _dataTable.ToList<ElleDor.IVItemType>();
                return _IVItemTypes;
            }catch{
                throw;
            }
        }
        public ElleDor.IVItemType GetObject(string schema, int Id){
            try{
                string nSQL = "SELECT * FROM " + schema + ".[IVItemType] where Id=@Id";
                // Id is bound as a parameter, unlike schema, which is spliced into the SQL text.
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, "@Id", Id );
                if (_dataTable.Rows.Count > 0){
                    ElleDor.IVItemType iVItemType = new ElleDor.IVItemType();
                    // The break ends the loop after the first row, so at most one row is mapped
                    // even if Id is not unique.
                    foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
					if(dataRow["Id"] != null && dataRow["Id"] != System.DBNull.Value)  
						iVItemType.Id = System.Convert.ToInt32(dataRow["Id"]); 
					if(dataRow["TypeName"] != null && dataRow["TypeName"] != System.DBNull.Value)  
						iVItemType.TypeName = System.Convert.ToString(dataRow["TypeName"]); 
					if(dataRow["Color"] != null && dataRow["Color"] != System.DBNull.Value)
						iVItemType.Color = System.Convert.ToString(dataRow["Color"]); 
                        break;
                    }
                    return iVItemType;
                }
                // Null marks that no row had this Id.
                return null;
            }catch{
                throw;
            }
        }
        public ElleDor.IVItemType GetObject(string schema, string condition, params object[] parameters){
            try{
                string nSQL = "SELECT A.* FROM " + schema + ".[IVItemType] A " + condition;
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, parameters);
                // When the condition matches several rows only the first returned is mapped, so an
                // ORDER BY in the condition decides which one.
                if (_dataTable.Rows.Count > 0){
                    ElleDor.IVItemType iVItemType = new ElleDor.IVItemType();
                    foreach (System.Data.DataRow dataRow in _dataTable.Rows) {
					if(dataRow["Id"] != null && dataRow["Id"] != System.DBNull.Value)  
						iVItemType.Id = System.Convert.ToInt32(dataRow["Id"]); 
					if(dataRow["TypeName"] != null && dataRow["TypeName"] != System.DBNull.Value)  
						iVItemType.TypeName = System.Convert.ToString(dataRow["TypeName"]); 
					if(dataRow["Color"] != null && dataRow["Color"] != System.DBNull.Value)
						iVItemType.Color = System.Convert.ToString(dataRow["Color"]); 
                        break;
                    }
                    return iVItemType;
                }
                return null;
            }catch{
                throw;
            }
        }
        public ElleDor.IVItemType GetObjectLimit(string schema, string columns, string condition, params object[] parameters){
            try{
                string nSQL = "SELECT " + columns + " FROM " + schema + ".[IVItemType] A " + condition;
                System.Data.DataTable _dataTable = _dataContext.GetData(nSQL, parameters);

                if (_dataTable.Rows.Count > 0){
                    // ToObject is only reached with a non-empty table; an empty result gives null.
                    ElleDor.IVItemType iVItemType = _dataTable.ToObject<ElleDor.IVItemType>();
                    return iVItemType;
                }
                return null;
            }catch{
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, ElleDor.IVItemType _IVItemType){
            try {
                // Id is inserted explicitly, so the caller supplies the key value rather than
                // reading one back.
                string nSQL = "INSERT INTO " + schema + ".[IVItemType](Id, TypeName, Color) VALUES(@Id, @TypeName, @Color)";
                _dataContext.ExecuteNonQuery (nSQL, 
					"@Id", _IVItemType.Id, 
					"@TypeName", _IVItemType.TypeName, 
					"@Color", _IVItemType.Color
					);
                // Success is reported by returning true; failures come only as exceptions.
                return true;
            }catch{
                throw;
            }
        }
        public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.IVItemType> _IVItemTypes){
            foreach (ElleDor.IVItemType _IVItemType in _IVItemTypes){
                this.InsertOnSubmit( schema, _IVItemType);
            }
        }
        public int Update(string schema, ElleDor.IVItemType _IVItemType){
            try {
                // Id stays in the WHERE clause, so this rewrites TypeName and Color of an existing
                // row and cannot renumber it.
                string nSQL = "UPDATE " + schema + ".[IVItemType] SET TypeName=@TypeName, " +
					"Color=@Color " + 
					" WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery (nSQL, 
					"@TypeName", _IVItemType.TypeName, 
					"@Color", _IVItemType.Color, 
					"@Id", _IVItemType.Id
					);
            }catch{
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.IVItemType> _IVItemTypes){
            // Per-item results are discarded, and the first exception stops the remaining updates.
            foreach (ElleDor.IVItemType _IVItemType in _IVItemTypes){
                this.Update(schema, _IVItemType);
            }
        }
        public int Update(string schema, ElleDor.IVItemType _IVItemType, string condition){
            try {
                // This form also sets Id, and condition is the full filter, so it must include
                // WHERE; only @Id, @TypeName and @Color are bound, so the condition can use only
                // those placeholders.
                string nSQL = "UPDATE " + schema + ".[IVItemType] SET Id=@Id, " +
					"TypeName=@TypeName, " +
					"Color=@Color " + 
					condition;
                return _dataContext.ExecuteNonQuery (nSQL, 
					"@Id", _IVItemType.Id, 
					"@TypeName", _IVItemType.TypeName, 
					"@Color", _IVItemType.Color);
            }catch{
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, int Id){
            try {
                string nSQL = "DELETE FROM " + schema + ".[IVItemType] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery (nSQL, "@Id", Id );
            }catch{
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, ElleDor.IVItemType _IVItemType){
            try {
                string nSQL = "DELETE FROM " + schema + ".[IVItemType] WHERE Id=@Id";
                // Only the object's Id decides which row is deleted.
                return _dataContext.ExecuteNonQuery(nSQL, "@Id", _IVItemType.Id);
            }catch{
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters){
            try{
                // Bare table name with no alias; the caller's parameters are forwarded unchanged.
                string nSQL = "DELETE FROM " + schema + ".[IVItemType] " + condition;
                return _dataContext.ExecuteNonQuery(nSQL, parameters);
            }catch{
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.IVItemType> _IVItemTypes){
            // One delete per item in list order; an exception leaves later items undeleted.
            foreach (ElleDor.IVItemType _IVItemType in _IVItemTypes){
                this.DeleteOnSubmit(schema, _IVItemType);
            }
        }
    }
}
