/*
 * Reads and writes rows of the CRSampleRequestFile table through the IDataContext given at
 * construction. Each row holds a Guid Id, an FK_SampleRequestId link, a FilePath, a
 * FileNameWithExt, a CreateDate and a CreateUser. Statements are built by joining the caller's
 * schema and, in the condition overloads, a caller-written clause onto fixed SQL text. Reads
 * return DataTables, mapped lists or single objects. Writes send name/value pairs to
 * ExecuteNonQuery and pass CreateDate through ConvertDateString first. The list methods repeat the
 * single-row methods, and each catch block rethrows the exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MCRsamplerequestfile : ICRsamplerequestfile
	{
		/// <summary>
		/// Shared by every method and assigned only in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCRsamplerequestfile(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestFile]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Any condition text is appended verbatim, and the parameters array is handed to GetData
		/// unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) 
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestFile] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestFile> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFile] A";
				return _dataContext.Query<CRSampleRequestFile>(sql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition follows the alias A after one space, so it must be complete SQL text. The
		/// flat parameters array is turned into query parameters by SqlParamBuilder.Build before
		/// Query runs.
		/// </summary>
		public List<CRSampleRequestFile> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFile] A " + condition;
				return _dataContext.Query<CRSampleRequestFile>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// A positive take pages through GetDataRows; for example, take 50 with skip 0 still calls
		/// GetDataRows with skip 0 and take 50. A take of zero or below, such as -1, returns every
		/// matching row from GetData, and skip is not used.
		/// </summary>
		public List<CRSampleRequestFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable _DataTable;
				if (take <=0 || (skip == 0 && take == 0))
				{
					_DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestFile] A " + condition, parameters);
				}
				else
				{
					_DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestFile] A " + condition, skip, take, parameters);
				}
				return _DataTable.ToList<CRSampleRequestFile>();
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestFile GetObject(string schema, Guid Id)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFile] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<CRSampleRequestFile>(sql, new { Id });
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestFile GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestFile] A " + condition;
				return _dataContext.QuerySingle<CRSampleRequestFile>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null when no row comes back; mapping a non-empty table is left to ToObject.
		/// </summary>
		public CRSampleRequestFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestFile] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					return data.ToObject<CRSampleRequestFile>();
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
		/// CreateDate is converted by the data context's ConvertDateString before binding, and both
		/// Update overloads use the same conversion, so all three writes send dates the same way.
		/// The method returns true whenever no exception is thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRSampleRequestFile _CRSampleRequestFile)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CRSampleRequestFile](Id, FK_SampleRequestId, FilePath, FileNameWithExt, CreateDate, CreateUser) VALUES(@Id, @FK_SampleRequestId, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser)",
					"@Id", _CRSampleRequestFile.Id,
					"@FK_SampleRequestId", _CRSampleRequestFile.FK_SampleRequestId,
					"@FilePath", _CRSampleRequestFile.FilePath,
					"@FileNameWithExt", _CRSampleRequestFile.FileNameWithExt,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestFile.CreateDate),
					"@CreateUser", _CRSampleRequestFile.CreateUser
				);
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts one file per call in list order. A failure part way through skips the rest and
		/// leaves the earlier inserts already executed.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRSampleRequestFile> _CRSampleRequestFiles)
		{
			foreach (CRSampleRequestFile _CRSampleRequestFile in _CRSampleRequestFiles)
			{
				InsertOnSubmit(schema, _CRSampleRequestFile);
			}
		}
		
		/// <summary>
		/// Rewrites every non-key column, including CreateDate and CreateUser, on the row whose Id
		/// matches. The object must therefore carry current values for all of them, and the result
		/// is whatever ExecuteNonQuery returns.
		/// </summary>
		public int Update(string schema, CRSampleRequestFile _CRSampleRequestFile)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestFile] SET FK_SampleRequestId=@FK_SampleRequestId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser WHERE Id=@Id",
					"@FK_SampleRequestId", _CRSampleRequestFile.FK_SampleRequestId,
					"@FilePath", _CRSampleRequestFile.FilePath,
					"@FileNameWithExt", _CRSampleRequestFile.FileNameWithExt,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestFile.CreateDate),
					"@CreateUser", _CRSampleRequestFile.CreateUser,
					"@Id", _CRSampleRequestFile.Id);
			}
			catch
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<CRSampleRequestFile> _CRSampleRequestFiles)
		{
			foreach (CRSampleRequestFile _CRSampleRequestFile in _CRSampleRequestFiles)
			{
				Update(schema, _CRSampleRequestFile);
			}
		}
		
		/// <summary>
		/// This overload also sets Id, so a condition matching several rows gives each of them the
		/// same Id and values. The condition comes right after the SET list, so it needs its own
		/// WHERE keyword.
		/// </summary>
		public int Update(string schema, CRSampleRequestFile _CRSampleRequestFile, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRSampleRequestFile] SET Id=@Id, FK_SampleRequestId=@FK_SampleRequestId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser "+ condition,
					"@Id", _CRSampleRequestFile.Id,
					"@FK_SampleRequestId", _CRSampleRequestFile.FK_SampleRequestId,
					"@FilePath", _CRSampleRequestFile.FilePath,
					"@FileNameWithExt", _CRSampleRequestFile.FileNameWithExt,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestFile.CreateDate),
					"@CreateUser", _CRSampleRequestFile.CreateUser);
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
				// Deletes by the Guid key alone and returns the ExecuteNonQuery result.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestFile] WHERE Id=@Id","@Id", Id);
			}
			catch
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, CRSampleRequestFile _CRSampleRequestFile)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestFile] WHERE Id=@Id","@Id", _CRSampleRequestFile.Id);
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
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestFile] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes by each file's Id only, and the result returned by each call is dropped.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRSampleRequestFile> _CRSampleRequestFiles)
		{
			foreach (CRSampleRequestFile _CRSampleRequestFile in _CRSampleRequestFiles)
			{
				DeleteOnSubmit(schema, _CRSampleRequestFile);
			}
		}
	}
}
