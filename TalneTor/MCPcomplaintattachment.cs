/*
 * Moves CPComplaintAttachment rows between the database and ElleDor.CPComplaintAttachment objects,
 * sending every statement through one IDataContext. Each method builds SQL text by placing the
 * caller's schema, and any column list or condition, verbatim around the table name. Field values
 * travel as parameters, passed as alternating name and value arguments such as "@AttachmentID",
 * id. Readers return the raw DataTable, copy rows field by field into new objects, or hand the
 * table to the ToList and ToObject extensions. Writers return what ExecuteNonQuery gives back,
 * except insert, which returns true, and the list methods call the single-item ones in list order.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public class MCPcomplaintattachment : ICPcomplaintattachment
	{
		/// <summary>
		/// The only state the class holds; every method sends its SQL through it. The constructor
		/// stores it without a null check, so a null context only fails at the first query.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCPcomplaintattachment(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Returns every row and column with no filter. The schema text goes straight in front of
		/// the bracketed name, so "dbo" gives SELECT * FROM dbo.[CPComplaintAttachment].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintAttachment]";
				
				return _dataContext.GetData(sql);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintAttachment] " + condition;
				
				return _dataContext.GetData(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Builds one new object per row, and an empty table gives an empty list rather than null.
		/// A column holding DBNull is skipped, so that property keeps the value a new object starts
		/// with.
		/// </summary>
		public List<ElleDor.CPComplaintAttachment> GetListObject(string schema)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintAttachment]";
				
				DataTable tbl = _dataContext.GetData(sql);
				
				List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments = new List<ElleDor.CPComplaintAttachment>();
				
				foreach (DataRow row in tbl.Rows)
				{
					ElleDor.CPComplaintAttachment obj = new ElleDor.CPComplaintAttachment();
					
					if (row["AttachmentID"] != null && row["AttachmentID"] != System.DBNull.Value)
					{
						// This is a direct unboxing cast, unlike the Convert calls for the other
						// fields. The column must come back as a 64-bit integer; an int or decimal
						// value throws InvalidCastException, and the same holds for ComplaintID.
						obj.AttachmentID = (System.Int64)row["AttachmentID"];
					}
					
					if (row["ComplaintID"] != null && row["ComplaintID"] != System.DBNull.Value)
					{
						obj.ComplaintID = (System.Int64)row["ComplaintID"];
					}
					
					if (row["FileName"] != null && row["FileName"] != System.DBNull.Value)
					{
						obj.FileName = Convert.ToString(row["FileName"]);
					}
					
					if (row["FilePath"] != null && row["FilePath"] != System.DBNull.Value)
					{
						obj.FilePath = Convert.ToString(row["FilePath"]);
					}
					
					if (row["FileType"] != null && row["FileType"] != System.DBNull.Value)
					{
						obj.FileType = Convert.ToString(row["FileType"]);
					}
					
					if (row["UploadedDate"] != null && row["UploadedDate"] != System.DBNull.Value)
					{
						obj.UploadedDate = Convert.ToDateTime(row["UploadedDate"]);
					}
					
					if (row["UploadedByUserID"] != null && row["UploadedByUserID"] != System.DBNull.Value)
					{
						obj.UploadedByUserID = Convert.ToInt32(row["UploadedByUserID"]);
					}
					
					_CPComplaintAttachments.Add(obj);
				}
				
				return _CPComplaintAttachments;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		public List<ElleDor.CPComplaintAttachment> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT A.* FROM " + schema + ".[CPComplaintAttachment] A " + condition;
				
				DataTable tbl = _dataContext.GetData(sql, parameters);
				
				List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments = new List<ElleDor.CPComplaintAttachment>();
				
				foreach (DataRow row in tbl.Rows)
				{
					ElleDor.CPComplaintAttachment obj = new ElleDor.CPComplaintAttachment();
					
					if (row["AttachmentID"] != null && row["AttachmentID"] != System.DBNull.Value)
					{
						obj.AttachmentID = (System.Int64)row["AttachmentID"];
					}
					
					if (row["ComplaintID"] != null && row["ComplaintID"] != System.DBNull.Value)
					{
						obj.ComplaintID = (System.Int64)row["ComplaintID"];
					}
					
					if (row["FileName"] != null && row["FileName"] != System.DBNull.Value)
					{
						obj.FileName = Convert.ToString(row["FileName"]);
					}
					
					if (row["FilePath"] != null && row["FilePath"] != System.DBNull.Value)
					{
						obj.FilePath = Convert.ToString(row["FilePath"]);
					}
					
					if (row["FileType"] != null && row["FileType"] != System.DBNull.Value)
					{
						obj.FileType = Convert.ToString(row["FileType"]);
					}
					
					if (row["UploadedDate"] != null && row["UploadedDate"] != System.DBNull.Value)
					{
						obj.UploadedDate = Convert.ToDateTime(row["UploadedDate"]);
					}
					
					if (row["UploadedByUserID"] != null && row["UploadedByUserID"] != System.DBNull.Value)
					{
						obj.UploadedByUserID = Convert.ToInt32(row["UploadedByUserID"]);
					}
					
					_CPComplaintAttachments.Add(obj);
				}
				
				return _CPComplaintAttachments;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Selects only the listed columns, e.g. "A.AttachmentID, A.FileName", and lets ToList
		/// build the objects from whatever columns came back.
		/// </summary>
		public List<ElleDor.CPComplaintAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT " + columns + " FROM " + schema + ".[CPComplaintAttachment] A " + condition;
				DataTable dt;
				// Any take of zero or below fetches every matching row and ignores skip. Otherwise
				// the page comes from GetDataRows, which takes skip before take: take 10 with skip
				// 20 calls GetDataRows(sql, 20, 10, ...).
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData(sql, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows(sql, skip, take, parameters);
				}
				
				return dt.ToList<ElleDor.CPComplaintAttachment>();
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Looks up one attachment by key. Returns a filled object when a row matches, and null
		/// when none does.
		/// </summary>
		public ElleDor.CPComplaintAttachment GetObject(string schema, System.Int64 AttachmentID)
		{
			try
			{
				string sql = @"SELECT * FROM " + schema + ".[CPComplaintAttachment] where AttachmentID=@AttachmentID";
				
				DataTable tbl = _dataContext.GetData(sql, "@AttachmentID", AttachmentID);
				if (tbl.Rows.Count > 0)
				{
					ElleDor.CPComplaintAttachment obj = new ElleDor.CPComplaintAttachment();
					// The break at the end of the body means the loop runs at most once, so only
					// the first returned row is copied.
					foreach (DataRow row in tbl.Rows)
					{
						if (row["AttachmentID"] != null && row["AttachmentID"] != System.DBNull.Value)
						{
							obj.AttachmentID = (System.Int64)row["AttachmentID"];
						}
						
						if (row["ComplaintID"] != null && row["ComplaintID"] != System.DBNull.Value)
						{
							obj.ComplaintID = (System.Int64)row["ComplaintID"];
						}
						
						if (row["FileName"] != null && row["FileName"] != System.DBNull.Value)
						{
							obj.FileName = Convert.ToString(row["FileName"]);
						}
						
						if (row["FilePath"] != null && row["FilePath"] != System.DBNull.Value)
						{
							obj.FilePath = Convert.ToString(row["FilePath"]);
						}
						
						if (row["FileType"] != null && row["FileType"] != System.DBNull.Value)
						{
							obj.FileType = Convert.ToString(row["FileType"]);
						}
						
						if (row["UploadedDate"] != null && row["UploadedDate"] != System.DBNull.Value)
						{
							obj.UploadedDate = Convert.ToDateTime(row["UploadedDate"]);
						}
						
						if (row["UploadedByUserID"] != null && row["UploadedByUserID"] != System.DBNull.Value)
						{
							obj.UploadedByUserID = Convert.ToInt32(row["UploadedByUserID"]);
						}
						break;
					}
					return obj;
				}
			}
			catch (Exception)
			{
				throw;
			}
			
			return null;
		}
		
		/// <summary>
		/// Returns the first row that matches condition, or null when none does. Without an ORDER
		/// BY in condition, the database decides which row comes first.
		/// </summary>
		public ElleDor.CPComplaintAttachment GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT A.* FROM " + schema + ".[CPComplaintAttachment] A " + condition;
				
				DataTable tbl = _dataContext.GetData(sql, parameters);
				if (tbl.Rows.Count > 0)
				{
					ElleDor.CPComplaintAttachment obj = new ElleDor.CPComplaintAttachment();
					foreach (DataRow row in tbl.Rows)
					{
						if (row["AttachmentID"] != null && row["AttachmentID"] != System.DBNull.Value)
						{
							obj.AttachmentID = (System.Int64)row["AttachmentID"];
						}
						
						if (row["ComplaintID"] != null && row["ComplaintID"] != System.DBNull.Value)
						{
							obj.ComplaintID = (System.Int64)row["ComplaintID"];
						}
						
						if (row["FileName"] != null && row["FileName"] != System.DBNull.Value)
						{
							obj.FileName = Convert.ToString(row["FileName"]);
						}
						
						if (row["FilePath"] != null && row["FilePath"] != System.DBNull.Value)
						{
							obj.FilePath = Convert.ToString(row["FilePath"]);
						}
						
						if (row["FileType"] != null && row["FileType"] != System.DBNull.Value)
						{
							obj.FileType = Convert.ToString(row["FileType"]);
						}
						
						if (row["UploadedDate"] != null && row["UploadedDate"] != System.DBNull.Value)
						{
							obj.UploadedDate = Convert.ToDateTime(row["UploadedDate"]);
						}
						
						if (row["UploadedByUserID"] != null && row["UploadedByUserID"] != System.DBNull.Value)
						{
							obj.UploadedByUserID = Convert.ToInt32(row["UploadedByUserID"]);
						}
						break;
					}
					return obj;
				}
			}
			catch (Exception)
			{
				throw;
			}
			
			return null;
		}
		/// <summary>
		/// Chooses columns the way GetListObjectLimit does but returns a single object. It gives
		/// null on an empty result; otherwise ToObject turns the table into one object.
		/// </summary>
		public ElleDor.CPComplaintAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"SELECT " + columns + " FROM " + schema + ".[CPComplaintAttachment] A " + condition;
				
				DataTable dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<ElleDor.CPComplaintAttachment>();
				}
			}
			catch (Exception)
			{
				throw;
			}
			
			return null;
		}
		
		/// <summary>
		/// The key is written from the object too, so the caller must set AttachmentID before
		/// inserting. Returns true whenever ExecuteNonQuery does not throw, and ignores its return
		/// value.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment)
		{
			try
			{
				string sql = @"INSERT INTO " + schema + ".[CPComplaintAttachment](AttachmentID, ComplaintID, FileName, FilePath, FileType, UploadedDate, UploadedByUserID) VALUES(@AttachmentID, @ComplaintID, @FileName, @FilePath, @FileType, @UploadedDate, @UploadedByUserID)";
				
				// UploadedDate goes through the context's ConvertDateString before binding, as in
				// both Update overloads; the other values are bound unchanged.
				_dataContext.ExecuteNonQuery(sql, "@AttachmentID", _CPComplaintAttachment.AttachmentID, "@ComplaintID", 
				                                   _CPComplaintAttachment.ComplaintID, "@FileName", _CPComplaintAttachment.FileName, "@FilePath", 
				                                   _CPComplaintAttachment.FilePath, "@FileType", _CPComplaintAttachment.FileType, 
				                                   "@UploadedDate", _dataContext.ConvertDateString(_CPComplaintAttachment.UploadedDate), "@UploadedByUserID", 
				                                   _CPComplaintAttachment.UploadedByUserID);
				
				return true;
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts one item at a time in list order. An exception stops the loop, so items after
		/// the failing one are not attempted, and a null list throws before any insert.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments)
		{
			foreach(ElleDor.CPComplaintAttachment _CPComplaintAttachment  in _CPComplaintAttachments)
			{
				InsertOnSubmit(schema, _CPComplaintAttachment);
			}
		}
		
		/// <summary>
		/// Overwrites every non-key column of the row whose AttachmentID matches the object's. A
		/// key with no matching row changes nothing and raises no error here.
		/// </summary>
		public Int32 Update(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment)
		{
			try
			{
				string sql = @"UPDATE " + schema + ".[CPComplaintAttachment] SET ComplaintID=@ComplaintID, FileName=@FileName, FilePath=@FilePath, FileType=@FileType, UploadedDate=@UploadedDate, UploadedByUserID=@UploadedByUserID WHERE AttachmentID=@AttachmentID";
				
				return _dataContext.ExecuteNonQuery(sql, "@ComplaintID", _CPComplaintAttachment.ComplaintID, "@FileName", 
				                                         _CPComplaintAttachment.FileName, "@FilePath", _CPComplaintAttachment.FilePath, 
				                                         "@FileType", _CPComplaintAttachment.FileType, "@UploadedDate", _dataContext.ConvertDateString(_CPComplaintAttachment.UploadedDate), 
				                                         "@UploadedByUserID", _CPComplaintAttachment.UploadedByUserID, "@AttachmentID", _CPComplaintAttachment.AttachmentID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Drops the per-item results of Update and stops at the first exception, like
		/// InsertAllSubmit.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments)
		{
			foreach(ElleDor.CPComplaintAttachment _CPComplaintAttachment  in _CPComplaintAttachments)
			{
				Update(schema, _CPComplaintAttachment);
			}
		}
		
		public Int32 Update(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment, string condition)
		{
			try
			{
				string sql = @"UPDATE " + schema + ".[CPComplaintAttachment] SET AttachmentID=@AttachmentID, ComplaintID=@ComplaintID, FileName=@FileName, FilePath=@FilePath, FileType=@FileType, UploadedDate=@UploadedDate, UploadedByUserID=@UploadedByUserID " + condition;
				
				return _dataContext.ExecuteNonQuery(sql, "@AttachmentID", _CPComplaintAttachment.AttachmentID, "@ComplaintID", 
				                                         _CPComplaintAttachment.ComplaintID, "@FileName", _CPComplaintAttachment.FileName, 
				                                         "@FilePath", _CPComplaintAttachment.FilePath, "@FileType", _CPComplaintAttachment.FileType, 
				                                         "@UploadedDate", _dataContext.ConvertDateString(_CPComplaintAttachment.UploadedDate), "@UploadedByUserID", _CPComplaintAttachment.UploadedByUserID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		
		/// <summary>
		/// Deletes the row with this key and returns ExecuteNonQuery's value.
		/// </summary>
		public Int32 DeleteOnSubmit(string schema, System.Int64 AttachmentID)
		{
			try
			{
				string sql = @"DELETE FROM " + schema + ".[CPComplaintAttachment] WHERE AttachmentID=@AttachmentID";
				
				return _dataContext.ExecuteNonQuery(sql, "@AttachmentID", AttachmentID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Reads only AttachmentID from the object; the other fields play no part in which row is
		/// removed.
		/// </summary>
		public Int32 DeleteOnSubmit(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment)
		{
			try
			{
				string sql = @"DELETE FROM " + schema + ".[CPComplaintAttachment] WHERE AttachmentID=@AttachmentID";
				
				return _dataContext.ExecuteNonQuery(sql, "@AttachmentID", _CPComplaintAttachment.AttachmentID);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		/// <summary>
		/// Condition has no alias and is appended after a space. An empty condition deletes every
		/// row in the table.
		/// </summary>
		public Int32 DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = @"DELETE FROM " + schema + ".[CPComplaintAttachment] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item through the object overload, so only the keys matter, and stops at the
		/// first exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments)
		{
			foreach(ElleDor.CPComplaintAttachment _CPComplaintAttachment   in _CPComplaintAttachments)
			{
				DeleteOnSubmit(schema, _CPComplaintAttachment);
			}
		}
	}
}
