/*
 * Maps the IVAssetType table, in a schema named on each call, to IVAssetType objects holding Id,
 * AssetName and Color, with every read and write going through the injected IDataContext. Each SQL
 * string is built by joining the schema, the bracketed table name and any condition or column list
 * from the caller, while values are bound as named parameters. Reads return a raw DataTable,
 * objects copied by hand, or objects made by ToList/ToObject. Writes use ExecuteNonQuery, and the
 * batch methods loop over the single-item ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{	
	public class MIVassettype : IIVassettype
	{
		#region Private
		private IDataContext _dataContext;
		public MIVassettype(IDataContext dataContext)
		{    
			_dataContext = dataContext;		
		}
		#endregion
	    /// <summary>
	    /// Returns all rows and all columns with no conversion; schema dbo yields SELECT * FROM
	    /// dbo.[IVAssetType].
	    /// </summary>
	    public DataTable GetDataTable(string schema)
        {
            try
            {
			    string query = @"SELECT * FROM " + schema + ".[IVAssetType]";
                return _dataContext.GetData(query);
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
			    string query = @"SELECT * FROM " + schema + ".[IVAssetType] "+condition;
                return _dataContext.GetData(query, parameters);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Copies each row into a new IVAssetType. A DBNull column leaves its property at the
        /// default, and an empty table gives an empty list.
        /// </summary>
        public List<IVAssetType> GetListObject(string schema)
        {
            try
            {
			    string query = @"SELECT * FROM " + schema + ".[IVAssetType]";
                DataTable _L_ = _dataContext.GetData(query);
                List<IVAssetType> GetListObjectIVAssetType = new List<IVAssetType>();
                IVAssetType assetType;
			    foreach (DataRow row in _L_.Rows)
			    {
			        assetType = new IVAssetType();
				    // Convert.ToInt32 throws when Id holds something that cannot be converted to
				    // int, which ends the whole call.
				    if (row["Id"] != null && row["Id"] != DBNull.Value) { assetType.Id = Convert.ToInt32(row["Id"]); }
				    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value) { assetType.AssetName = Convert.ToString(row["AssetName"]); }
				    if (row["Color"] != null && row["Color"] != DBNull.Value) { assetType.Color = Convert.ToString(row["Color"]); }
                    GetListObjectIVAssetType.Add(assetType);
			    }
                return GetListObjectIVAssetType;
            }
            catch
            {
                throw;
            }
        }
        public List<IVAssetType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			    string query = "SELECT A.* FROM " + schema + ".[IVAssetType] A " + condition;
                DataTable _L_ = _dataContext.GetData(query, parameters);
                List<IVAssetType> GetListObjectIVAssetType = new List<IVAssetType>();
                IVAssetType assetType;
			    foreach (DataRow row in _L_.Rows)
			    {
			        assetType = new IVAssetType();
				    if (row["Id"] != null && row["Id"] != DBNull.Value) { assetType.Id = Convert.ToInt32(row["Id"]); }
				    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value) { assetType.AssetName = Convert.ToString(row["AssetName"]); }
				    if (row["Color"] != null && row["Color"] != DBNull.Value) { assetType.Color = Convert.ToString(row["Color"]); }
                    GetListObjectIVAssetType.Add(assetType);
			    }
                return GetListObjectIVAssetType;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The column list comes from the caller, and conversion to objects is left to ToList
        /// instead of the hand mapping used above.
        /// </summary>
        public List<IVAssetType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _L_;
                // Any take of zero or less skips paging and ignores skip. Take 0, skip 5 returns
                // every matching row, while take 10, skip 20 goes to GetDataRows with skip 20,
                // take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
				    string query = @"SELECT " + columns + " FROM " + schema + ".[IVAssetType] A " + condition;
				    _L_ = _dataContext.GetData(query, parameters);
                }
                else
                    _L_ = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[IVAssetType] A " + condition, skip, take, parameters);

                return _L_.ToList<IVAssetType>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the first row is mapped before the break, so any further rows sharing the Id are
        /// ignored. With no rows the method returns null, not the empty object it prepared.
        /// </summary>
        public IVAssetType GetObject(string schema, int Id)
        {
            try
            {
			    string query = @"SELECT * FROM " + schema + ".[IVAssetType] where Id=@Id";
                DataTable _L_ = _dataContext.GetData(query,"@Id",Id);
                IVAssetType GetIVAssetType = new IVAssetType();
			    if (_L_.Rows.Count > 0)
			    {
				    foreach (DataRow row in _L_.Rows)
				    {
					    if (row["Id"] != null && row["Id"] != DBNull.Value) { GetIVAssetType.Id = Convert.ToInt32(row["Id"]); }
					    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value) { GetIVAssetType.AssetName = Convert.ToString(row["AssetName"]); }
					    if (row["Color"] != null && row["Color"] != DBNull.Value) { GetIVAssetType.Color = Convert.ToString(row["Color"]); }
					    break;
				    }
                    return GetIVAssetType;
			    }
			    return null;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Follows the same first-row rule, driven by the caller's condition on alias A; an ORDER
        /// BY in the condition decides which row is returned.
        /// </summary>
        public IVAssetType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			    string query = "SELECT A.* FROM " + schema + ".[IVAssetType] A " + condition;
                DataTable _L_ = _dataContext.GetData(query, parameters);
                IVAssetType GetIVAssetType = new IVAssetType();
			    if (_L_.Rows.Count > 0)
			    {
				    foreach (DataRow row in _L_.Rows)
				    {
					    if (row["Id"] != null && row["Id"] != DBNull.Value) { GetIVAssetType.Id = Convert.ToInt32(row["Id"]); }
					    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value) { GetIVAssetType.AssetName = Convert.ToString(row["AssetName"]); }
					    if (row["Color"] != null && row["Color"] != DBNull.Value) { GetIVAssetType.Color = Convert.ToString(row["Color"]); }
					    break;
				    }
                    return GetIVAssetType;
			    }
			    return null;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// An empty result returns null without calling ToObject.
        /// </summary>
        public IVAssetType GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        {
            try
            {
			    string query = @"SELECT " + columns + " FROM " + schema + ".[IVAssetType] A " + condition;
                DataTable _L_ = _dataContext.GetData(query, parameters);
				if (_L_.Rows.Count > 0)
				{
					return _L_.ToObject<IVAssetType>();
				}
				return null;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Id is inserted from the object, so the caller supplies the key. True comes back whenever
        /// ExecuteNonQuery does not throw.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVAssetType _IVAssetType)
        {
            try
            {
			    string query = @"INSERT INTO " + schema + ".[IVAssetType](Id, AssetName, Color) VALUES(@Id, @AssetName, @Color)";
                _dataContext.ExecuteNonQuery(query,
				"@Id",_IVAssetType.Id,
				"@AssetName",_IVAssetType.AssetName,
				"@Color",_IVAssetType.Color);
			    return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Items are inserted in list order. The first exception stops the loop, and later items
        /// are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVAssetType> _IVAssetTypes)
        {
            foreach (IVAssetType _IVAssetType in _IVAssetTypes)
                InsertOnSubmit(schema, _IVAssetType);
        }
        /// <summary>
        /// Finds the row by Id and rewrites only AssetName and Color. The int from ExecuteNonQuery
        /// is returned as is.
        /// </summary>
        public int Update(string schema, IVAssetType _IVAssetType)
        {
            try
            {
			    string query = @"UPDATE " + schema + ".[IVAssetType] SET AssetName=@AssetName, Color=@Color WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(query,
				"@AssetName",_IVAssetType.AssetName,
				"@Color",_IVAssetType.Color,
				"@Id",_IVAssetType.Id);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// The count returned by each Update is discarded.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVAssetType> _IVAssetTypes)
        {
            foreach (IVAssetType _IVAssetType in _IVAssetTypes)
                Update(schema, _IVAssetType);
        }
        public int Update(string schema, IVAssetType _IVAssetType, String condition)
        {
            try
            {
			    string query = @"UPDATE " + schema + ".[IVAssetType] SET Id=@Id, AssetName=@AssetName, Color=@Color "+ condition;
                return _dataContext.ExecuteNonQuery(query,
				"@Id",_IVAssetType.Id,
				"@AssetName",_IVAssetType.AssetName,
				"@Color",_IVAssetType.Color);
            }
            catch 
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
			    string query = @"DELETE FROM " + schema + ".[IVAssetType] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(query, "@Id",Id);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the same statement as the Id overload, reading only Id from the object.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVAssetType _IVAssetType)
        {
            try
            {
			    string query = @"DELETE FROM " + schema + ".[IVAssetType] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(query, "@Id",_IVAssetType.Id);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// There is no alias here, and an empty condition deletes every row of the table in that
        /// schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
			    string query = @"DELETE FROM " + schema + ".[IVAssetType] " + condition;
                return _dataContext.ExecuteNonQuery(query, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by each item's Id in list order, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVAssetType> _IVAssetTypes)
        {
            foreach (IVAssetType _IVAssetType in _IVAssetTypes)
                DeleteOnSubmit(schema, _IVAssetType);
        }
	}
}
