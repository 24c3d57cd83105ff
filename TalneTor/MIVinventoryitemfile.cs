/*
 * Maps the IVInventoryItemFile table, in a schema the caller names, to and from
 * IVInventoryItemFile objects through the IDataContext passed to the constructor. Queries return a
 * raw DataTable, hand-mapped objects, or objects built by the ToList and ToObject extensions from
 * chosen columns. Inserts, updates and deletes run through ExecuteNonQuery with values bound as
 * alternating name and value entries. The list methods loop over the single-item methods one call
 * at a time, and every catch block rethrows the original exception.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System;
using ElleDor;
using TalneTor;
namespace TalneTor
{
    public  class MIVinventoryitemfile : IIVinventoryitemfile
    {
		/// <summary>
		/// Stored by the constructor and shared by every method below.
		/// </summary>
		private IDataContext _dataContext;
        public MIVinventoryitemfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }		
		
		/// <summary>
		/// Returns the whole table unfiltered. The schema is spliced into the SQL text rather than
		/// bound, so it must be a name the database accepts before the table name.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable Results= _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemFile]");
                return Results;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// The condition is appended after the table name without an alias, so it needs its own
		/// WHERE or ORDER BY and cannot use A. The parameters are passed to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable Results= _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemFile] "+condition, parameters);
                return Results;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Builds one IVInventoryItemFile per row. A DBNull column leaves that property at the
		/// value a new object starts with, and an empty table gives an empty list.
		/// </summary>
		public List<IVInventoryItemFile> GetListObject(string schema)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemFile]");
				List<IVInventoryItemFile> _IVInventoryItemFiles = new List<IVInventoryItemFile>();
				foreach (DataRow dr in dtb.Rows)
				{
					IVInventoryItemFile _IVInventoryItemFile = new IVInventoryItemFile();
					if (dr["InventoryFileId"] != null && dr["InventoryFileId"] != DBNull.Value) { _IVInventoryItemFile.InventoryFileId = (Guid)dr["InventoryFileId"]; } 
					if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) { _IVInventoryItemFile.FilePath = Convert.ToString(dr["FilePath"]); } 
					if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) { _IVInventoryItemFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]); } 
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemFile.CreateUser = Convert.ToString(dr["CreateUser"]); } 
					// Both Guid columns are cast directly, so a value of any other type throws
					// InvalidCastException, while the string and date columns go through Convert.
					if (dr["FK_ReferId"] != null && dr["FK_ReferId"] != DBNull.Value) { _IVInventoryItemFile.FK_ReferId = (Guid)dr["FK_ReferId"]; } 
					_IVInventoryItemFiles.Add(_IVInventoryItemFile);
				}
				return _IVInventoryItemFiles;
			}
			catch 
			{ 
				throw; 
			}
		}
		
		/// <summary>
		/// The table is aliased A here, so the condition may refer to A.FK_ReferId or join other
		/// tables. Every matching row is mapped.
		/// </summary>
		public List<IVInventoryItemFile> GetListObject(string schema ,string condition, params object[] parameters)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT A.* FROM "+schema+".[IVInventoryItemFile] A "+condition, parameters);
				List<IVInventoryItemFile> _IVInventoryItemFiles = new List<IVInventoryItemFile>();
				foreach (DataRow dr in dtb.Rows)
				{
					IVInventoryItemFile _IVInventoryItemFile = new IVInventoryItemFile();
					if (dr["InventoryFileId"] != null && dr["InventoryFileId"] != DBNull.Value) { _IVInventoryItemFile.InventoryFileId = (Guid)dr["InventoryFileId"]; } 
					if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) { _IVInventoryItemFile.FilePath = Convert.ToString(dr["FilePath"]); } 
					if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) { _IVInventoryItemFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]); } 
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemFile.CreateUser = Convert.ToString(dr["CreateUser"]); } 
					if (dr["FK_ReferId"] != null && dr["FK_ReferId"] != DBNull.Value) { _IVInventoryItemFile.FK_ReferId = (Guid)dr["FK_ReferId"]; } 
					_IVInventoryItemFiles.Add(_IVInventoryItemFile);
				}
				return _IVInventoryItemFiles;
			}
			catch 
			{ 
				throw; 
			}
		}
    /// <summary>
    /// Selects only the given columns and maps them with the ToList extension. The columns text is
    /// inserted verbatim and may use the A alias.
    /// </summary>
    public List<ElleDor.IVInventoryItemFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb;
                // When take is zero or negative, every matching row comes from GetData and skip is
                // ignored, so take 0 with skip 5 still returns all rows. Otherwise skip and take
                // go, in that order, to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemFile] A " + condition, parameters);
                }
                else
                {
                    dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemFile] A " + condition, skip, take, parameters);
                }
                return dtb.ToList<ElleDor.IVInventoryItemFile>();
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Fetches one file record by its key. Returns null when no row has that InventoryFileId.
		/// </summary>
		public IVInventoryItemFile GetObject(string schema , Guid InventoryFileId)
		{
			try
			{
				IVInventoryItemFile _IVInventoryItemFile = new IVInventoryItemFile();
				DataTable dtb = _dataContext.GetData("SELECT * FROM "+schema+".[IVInventoryItemFile] where InventoryFileId=@InventoryFileId", new object[] { "@InventoryFileId", InventoryFileId });
				if (dtb.Rows.Count > 0)
				{
					// The break stops after the first row, so only that row is mapped even if more
					// came back.
					foreach (DataRow dr in dtb.Rows)
					{
						if (dr["InventoryFileId"] != null && dr["InventoryFileId"] != DBNull.Value) { _IVInventoryItemFile.InventoryFileId = (Guid)dr["InventoryFileId"]; } 
						if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) { _IVInventoryItemFile.FilePath = Convert.ToString(dr["FilePath"]); } 
						if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) { _IVInventoryItemFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]); } 
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemFile.CreateUser = Convert.ToString(dr["CreateUser"]); } 
						if (dr["FK_ReferId"] != null && dr["FK_ReferId"] != DBNull.Value) { _IVInventoryItemFile.FK_ReferId = (Guid)dr["FK_ReferId"]; } 
						break;
					}
					return _IVInventoryItemFile;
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
		/// Maps the first row the condition yields, or returns null for none. The order of rows
		/// depends on any ORDER BY the condition includes.
		/// </summary>
		public IVInventoryItemFile GetObject(string schema , string condition, params object[] parameters)
		{
			try
			{
				IVInventoryItemFile _IVInventoryItemFile = new IVInventoryItemFile();
				DataTable dtb = _dataContext.GetData("SELECT A.* FROM "+schema+".[IVInventoryItemFile] A "+condition, parameters);
				if (dtb.Rows.Count > 0)
				{
					foreach (DataRow dr in dtb.Rows)
					{
						if (dr["InventoryFileId"] != null && dr["InventoryFileId"] != DBNull.Value) { _IVInventoryItemFile.InventoryFileId = (Guid)dr["InventoryFileId"]; } 
						if (dr["FilePath"] != null && dr["FilePath"] != DBNull.Value) { _IVInventoryItemFile.FilePath = Convert.ToString(dr["FilePath"]); } 
						if (dr["FileNameWithExt"] != null && dr["FileNameWithExt"] != DBNull.Value) { _IVInventoryItemFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]); } 
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { _IVInventoryItemFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]); } 
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { _IVInventoryItemFile.CreateUser = Convert.ToString(dr["CreateUser"]); } 
						if (dr["FK_ReferId"] != null && dr["FK_ReferId"] != DBNull.Value) { _IVInventoryItemFile.FK_ReferId = (Guid)dr["FK_ReferId"]; } 
						break;
					}
					return _IVInventoryItemFile;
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
    /// Maps only the selected columns through ToObject, and returns null before mapping when the
    /// query finds no rows.
    /// </summary>
    public ElleDor.IVInventoryItemFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInventoryItemFile] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    return dtb.ToObject<ElleDor.IVInventoryItemFile>();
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
		/// Inserts every property, including the caller-set InventoryFileId and FK_ReferId.
		/// CreateDate is passed through ConvertDateString first. Returns true once ExecuteNonQuery
		/// returns, so failures surface only as exceptions.
		/// </summary>
		public bool InsertOnSubmit(string schema,IVInventoryItemFile _IVInventoryItemFile)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[IVInventoryItemFile](InventoryFileId, FilePath, FileNameWithExt, CreateDate, CreateUser, FK_ReferId) VALUES(@InventoryFileId, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @FK_ReferId)",new object[] { "@InventoryFileId", _IVInventoryItemFile.InventoryFileId, "@FilePath", _IVInventoryItemFile.FilePath, "@FileNameWithExt", _IVInventoryItemFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItemFile.CreateDate), "@CreateUser", _IVInventoryItemFile.CreateUser, "@FK_ReferId", _IVInventoryItemFile.FK_ReferId});
				return true ;
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Inserts each item in list order. An exception stops the loop, leaving items after it
		/// unattempted.
		/// </summary>
		public void InsertAllSubmit(string schema,List<IVInventoryItemFile> _IVInventoryItemFiles)
		{
			foreach (IVInventoryItemFile _IVInventoryItemFile in _IVInventoryItemFiles)
			{
				InsertOnSubmit(schema,_IVInventoryItemFile);
			}
		}
		/// <summary>
		/// Rewrites every column except InventoryFileId in the row with the object's
		/// InventoryFileId, and returns the count that ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema,IVInventoryItemFile _IVInventoryItemFile)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVInventoryItemFile] SET FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ReferId=@FK_ReferId WHERE InventoryFileId=@InventoryFileId",new object[] { "@FilePath", _IVInventoryItemFile.FilePath, "@FileNameWithExt", _IVInventoryItemFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItemFile.CreateDate), "@CreateUser", _IVInventoryItemFile.CreateUser, "@FK_ReferId", _IVInventoryItemFile.FK_ReferId, "@InventoryFileId", _IVInventoryItemFile.InventoryFileId});
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Updates each item by key in list order and discards the counts.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<IVInventoryItemFile> _IVInventoryItemFiles)
		{
			foreach (IVInventoryItemFile _IVInventoryItemFile in _IVInventoryItemFiles)
			{
				Update(schema,_IVInventoryItemFile);
			}
		}

		/// <summary>
		/// Also writes InventoryFileId, and the row choice comes only from the condition, which can
		/// use no alias and no extra parameters. An empty condition updates every row in the table
		/// with these values.
		/// </summary>
		public int Update(string schema,IVInventoryItemFile _IVInventoryItemFile ,string condition)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVInventoryItemFile] SET InventoryFileId=@InventoryFileId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ReferId=@FK_ReferId "+condition,new object[] { "@InventoryFileId", _IVInventoryItemFile.InventoryFileId, "@FilePath", _IVInventoryItemFile.FilePath, "@FileNameWithExt", _IVInventoryItemFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryItemFile.CreateDate), "@CreateUser", _IVInventoryItemFile.CreateUser, "@FK_ReferId", _IVInventoryItemFile.FK_ReferId});
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}

		/// <summary>
		/// Deletes the row with this key and returns the count that ExecuteNonQuery reports.
		/// </summary>
		public int DeleteOnSubmit(string schema,Guid InventoryFileId)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVInventoryItemFile] WHERE InventoryFileId=@InventoryFileId",new object[] { "@InventoryFileId", InventoryFileId });
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}
		
        /// <summary>
        /// Uses only the object's InventoryFileId to choose the row.
        /// </summary>
        public int DeleteOnSubmit(string schema,IVInventoryItemFile _IVInventoryItemFile)
        {
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVInventoryItemFile] WHERE InventoryFileId=@InventoryFileId",new object[] { "@InventoryFileId", _IVInventoryItemFile.InventoryFileId });
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
        }
		/// <summary>
		/// The condition is appended without an alias. An empty condition deletes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema ,string condition, params object[] parameters)
		{
			try
			{
				int out_put = _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVInventoryItemFile] "+condition, parameters);
				return out_put ;
			}
			catch 
			{ 
				throw; 
			}
		}

        /// <summary>
        /// Deletes each item by its InventoryFileId in list order. An exception ends the loop, and
        /// no counts are returned.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInventoryItemFile> _IVInventoryItemFiles)
        {
            foreach (IVInventoryItemFile _IVInventoryItemFile in _IVInventoryItemFiles)
            {
                DeleteOnSubmit(schema, _IVInventoryItemFile);
            }   
        }
    }
}
