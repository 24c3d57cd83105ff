/*
 * Reads and writes rows of the GLOrderFileUpload table through the injected IDataContext,
 * converting them to GLOrderFileUpload objects and back. Each statement is built by appending the
 * caller's schema name and, where given, a raw SQL tail (condition) to the table name. Values
 * travel as name/value parameter pairs. The read methods copy a column only when it is neither
 * null nor DBNull, so absent values leave the object's defaults. The batch methods loop over the
 * single-row methods, one statement per item.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{  
  public class MGLorderfileupload: IGLorderfileupload
  {      
    /// <summary>
    /// The only state the class holds; every query and command goes through this context.
    /// </summary>
    private IDataContext _dataContext;
    /// <summary>
    /// The context is stored as given, so a null context only fails on the first query, as a
    /// NullReferenceException.
    /// </summary>
    public MGLorderfileupload(IDataContext dataContext) { _dataContext = dataContext; }

    #region IGLorderfileupload Members
    
    /// <summary>
    /// Returns every row and column of the table unfiltered, as a raw DataTable.
    /// </summary>
    public DataTable GetDataTable(string schema)
    {
      // catch { throw; } rethrows unchanged, so exceptions from the data context reach the caller
      // with their original stack trace; the same pattern repeats in each method.
      try
      {
        return _dataContext.GetData(@"SELECT * FROM " + schema + ".[GLOrderFileUpload]");
      }
      catch { throw; }
    }
    
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
      try
      {
        // No table alias is declared here, so unlike the A-aliased overloads the condition must
        // name columns without an "A." prefix.
        return _dataContext.GetData(@"SELECT * FROM " + schema + ".[GLOrderFileUpload] " + condition, parameters);
      }
      catch { throw; }
    }

    public List<GLOrderFileUpload> GetListObject(string schema)
    {
      try
      {
        // Loads the whole table; large tables are mapped in memory in one pass.
        DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[GLOrderFileUpload]");

        List<GLOrderFileUpload> list = new List<GLOrderFileUpload>();

        foreach (DataRow row in dt.Rows)
        {
          // A fresh object per row, so rows never share state.
          GLOrderFileUpload obj = new GLOrderFileUpload();
          // Id and FK_Order are cast directly to Guid, so the column must already hold a Guid or
          // an InvalidCastException is thrown; the other columns go through Convert, which accepts
          // any compatible IConvertible value.
          if (row["Id"] != null && row["Id"] != DBNull.Value)
            obj.Id = ((Guid)row["Id"]);
          if (row["FK_Order"] != null && row["FK_Order"] != DBNull.Value)
            obj.FK_Order = ((Guid)row["FK_Order"]);
          if (row["Title"] != null && row["Title"] != DBNull.Value)
            obj.Title = Convert.ToString(row["Title"]);
          if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
            obj.FilePath = Convert.ToString(row["FilePath"]);
          if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
            obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);

          if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
            obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
          if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
            obj.CreateUser = Convert.ToString(row["CreateUser"]);
          if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
            obj.Inactive = Convert.ToBoolean(row["Inactive"]);
          // Convert.ToInt32 throws OverflowException if the stored value is outside the Int32
          // range.
          if (row["CloudCount"] != null && row["CloudCount"] != DBNull.Value)
            obj.CloudCount = Convert.ToInt32(row["CloudCount"]);
          if (row["GroupFile"] != null && row["GroupFile"] != DBNull.Value)
            obj.GroupFile = Convert.ToString(row["GroupFile"]);
          list.Add(obj);
        }
        return list;
      }
      catch { throw; }
    }
    
    public List<GLOrderFileUpload> GetListObject(string schema, string condition, params object[] parameters)
    {
      try
      {
        // The table is aliased A, so the condition may use A.Column and may add JOINs; SELECT A.*
        // keeps only this table's columns, so the mapping below still finds them by name.
        DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[GLOrderFileUpload] A " + condition, parameters);

        List<GLOrderFileUpload> list = new List<GLOrderFileUpload>();

        foreach (DataRow row in dt.Rows)
        {
          GLOrderFileUpload obj = new GLOrderFileUpload();
          if (row["Id"] != null && row["Id"] != DBNull.Value)
            obj.Id = ((Guid)row["Id"]);
          if (row["FK_Order"] != null && row["FK_Order"] != DBNull.Value)
            obj.FK_Order = ((Guid)row["FK_Order"]);
          if (row["Title"] != null && row["Title"] != DBNull.Value)
            obj.Title = Convert.ToString(row["Title"]);
          if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
            obj.FilePath = Convert.ToString(row["FilePath"]);
          if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
            obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);

          if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
            obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
          if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
            obj.CreateUser = Convert.ToString(row["CreateUser"]);
          if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
            obj.Inactive = Convert.ToBoolean(row["Inactive"]);
          if (row["CloudCount"] != null && row["CloudCount"] != DBNull.Value)
            obj.CloudCount = Convert.ToInt32(row["CloudCount"]);
          if (row["GroupFile"] != null && row["GroupFile"] != DBNull.Value)
            obj.GroupFile = Convert.ToString(row["GroupFile"]);
          list.Add(obj);
        }
        return list;
      }
      catch { throw; }
    }
    /// <summary>
    /// Lets the caller choose the selected columns and page the result; mapping is left to the
    /// ToList extension instead of the hand-written copy used above.
    /// </summary>
    public List<GLOrderFileUpload> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
      try
      {
        DataTable dt;
        // Any take of zero or less loads every matching row and ignores skip, e.g. take 0, skip 20
        // returns all rows; take 10, skip 20 goes to GetDataRows, which receives skip before take.
        if (take <= 0 || ((take == 0) && (skip == 0)))
          dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[GLOrderFileUpload] A " + condition, parameters);
        else
          dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[GLOrderFileUpload] A " + condition, skip, take, parameters);
        // How column names match properties, and what happens to columns left out of the select
        // list, is decided by ToList, not by the null checks above.
        return dt.ToList<GLOrderFileUpload>();
      }
      catch { throw; }
    }

    /// <summary>
    /// Looks up a single row by primary key and returns null when none exists.
    /// </summary>
    public GLOrderFileUpload GetObject(string schema, Guid Id)
    {
      try
      {
        // The Id travels as the "@Id" parameter pair, not as text in the statement.
        DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[GLOrderFileUpload] where Id=@Id", "@Id", Id);
        if (dt.Rows.Count > 0)
        {
          GLOrderFileUpload obj = new GLOrderFileUpload();
          // The loop is only a way to reach the first row; the break below ends it after one
          // mapping.
          foreach (DataRow row in dt.Rows)
          {
            if (row["Id"] != null && row["Id"] != DBNull.Value)
              obj.Id = ((Guid)row["Id"]);
            if (row["FK_Order"] != null && row["FK_Order"] != DBNull.Value)
              obj.FK_Order = ((Guid)row["FK_Order"]);
            if (row["Title"] != null && row["Title"] != DBNull.Value)
              obj.Title = Convert.ToString(row["Title"]);
            if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
              obj.FilePath = Convert.ToString(row["FilePath"]);
            if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
              obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);

            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
              obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
              obj.CreateUser = Convert.ToString(row["CreateUser"]);
            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
              obj.Inactive = Convert.ToBoolean(row["Inactive"]);
            if (row["CloudCount"] != null && row["CloudCount"] != DBNull.Value)
              obj.CloudCount = Convert.ToInt32(row["CloudCount"]);
            if (row["GroupFile"] != null && row["GroupFile"] != DBNull.Value)
              obj.GroupFile = Convert.ToString(row["GroupFile"]);

            // Only the first row is copied; any further rows are ignored.
            break;
          }
          return obj;
        }
        return null;
      }
      catch { throw; }
    }
    
    /// <summary>
    /// When several rows match the condition, the first row the query yields is returned; add ORDER
    /// BY to the condition to control which one that is.
    /// </summary>
    public GLOrderFileUpload GetObject(string schema, string condition, params object[] parameters)
    {
      try
      {
        DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[GLOrderFileUpload] A " + condition, parameters);
        if (dt.Rows.Count > 0)
        {
          GLOrderFileUpload obj = new GLOrderFileUpload();
          foreach (DataRow row in dt.Rows)
          {
            if (row["Id"] != null && row["Id"] != DBNull.Value)
              obj.Id = ((Guid)row["Id"]);
            if (row["FK_Order"] != null && row["FK_Order"] != DBNull.Value)
              obj.FK_Order = ((Guid)row["FK_Order"]);
            if (row["Title"] != null && row["Title"] != DBNull.Value)
              obj.Title = Convert.ToString(row["Title"]);
            if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
              obj.FilePath = Convert.ToString(row["FilePath"]);
            if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
              obj.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);

            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
              obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
              obj.CreateUser = Convert.ToString(row["CreateUser"]);
            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
              obj.Inactive = Convert.ToBoolean(row["Inactive"]);
            if (row["CloudCount"] != null && row["CloudCount"] != DBNull.Value)
              obj.CloudCount = Convert.ToInt32(row["CloudCount"]);
            if (row["GroupFile"] != null && row["GroupFile"] != DBNull.Value)
              obj.GroupFile = Convert.ToString(row["GroupFile"]);

            break;
          }
          return obj;
        }
        return null;
      }
      catch { throw; }
    }
    /// <summary>
    /// Returns null when no row matches; otherwise ToObject builds the object from the selected
    /// columns.
    /// </summary>
    public GLOrderFileUpload GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
      try
      {
        DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[GLOrderFileUpload] A " + condition, parameters);
        if (dt.Rows.Count > 0)
        {
          return dt.ToObject<GLOrderFileUpload>();
        }
        return null;
      }
      catch { throw; }
    }

    /// <summary>
    /// The Id is taken from the object and not generated here, so the caller must set it before
    /// inserting.
    /// </summary>
    public bool InsertOnSubmit(string schema, GLOrderFileUpload _GLOrderFileUpload)
    {
      try
      {
        // Only CreateDate is reformatted, through the context's ConvertDateString; all other
        // properties are passed as they are.
        _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[GLOrderFileUpload](Id, FK_Order, Title, FilePath, FileNameWithExt, CreateDate, CreateUser, Inactive, CloudCount, GroupFile) VALUES(@Id, @FK_Order, @Title, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @Inactive, @CloudCount, @GroupFile)", "@Id", _GLOrderFileUpload.Id, "@FK_Order", _GLOrderFileUpload.FK_Order, "@Title", _GLOrderFileUpload.Title, "@FilePath", _GLOrderFileUpload.FilePath, "@FileNameWithExt", _GLOrderFileUpload.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_GLOrderFileUpload.CreateDate), "@CreateUser", _GLOrderFileUpload.CreateUser, "@Inactive", _GLOrderFileUpload.Inactive, "@CloudCount", _GLOrderFileUpload.CloudCount, "@GroupFile", _GLOrderFileUpload.GroupFile);
        // The affected row count is discarded; success is reported only by the absence of an
        // exception.
        return true;
      }
      catch { throw; }
    }
    
    /// <summary>
    /// Sends one INSERT per item in list order; if an item fails, the loop stops and the items
    /// before it have already been sent. A null list throws at the foreach.
    /// </summary>
    public void InsertAllSubmit(string schema, List<GLOrderFileUpload> _GLOrderFileUploads)
    {
      foreach (GLOrderFileUpload obj in _GLOrderFileUploads)
      {
        InsertOnSubmit(schema, obj);
      }
    }
    
    /// <summary>
    /// Writes every column except Id to the row whose Id matches, and returns the affected row
    /// count, 0 when no such row exists.
    /// </summary>
    public int Update(string schema, GLOrderFileUpload _GLOrderFileUpload)
    {
      try
      {
        return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[GLOrderFileUpload] SET FK_Order=@FK_Order, Title=@Title, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, CloudCount=@CloudCount, GroupFile=@GroupFile WHERE Id=@Id", "@FK_Order", _GLOrderFileUpload.FK_Order, "@Title", _GLOrderFileUpload.Title, "@FilePath", _GLOrderFileUpload.FilePath, "@FileNameWithExt", _GLOrderFileUpload.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_GLOrderFileUpload.CreateDate), "@CreateUser", _GLOrderFileUpload.CreateUser, "@Inactive", _GLOrderFileUpload.Inactive, "@CloudCount", _GLOrderFileUpload.CloudCount, "@GroupFile", _GLOrderFileUpload.GroupFile, "@Id", _GLOrderFileUpload.Id);
      }
      catch { throw; }
    }
    
    /// <summary>
    /// The counts from Update are discarded, so items whose Id matches no row pass unnoticed.
    /// </summary>
    public void UpdateAllSubmit(string schema, List<GLOrderFileUpload> _GLOrderFileUploads)
    {
      foreach (GLOrderFileUpload obj in _GLOrderFileUploads)
      {
        Update(schema, obj);
      }
    }

    /// <summary>
    /// Unlike the Id-keyed overload, this also sets Id and applies to every row the condition
    /// matches; an empty condition updates the whole table, giving all rows the same Id. The table
    /// has no alias here.
    /// </summary>
    public int Update(string schema, GLOrderFileUpload _GLOrderFileUpload, string condition)
    {
      try
      {
        return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[GLOrderFileUpload] SET Id=@Id, FK_Order=@FK_Order, Title=@Title, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive, CloudCount=@CloudCount, GroupFile=@GroupFile " + condition, "@Id", _GLOrderFileUpload.Id, "@FK_Order", _GLOrderFileUpload.FK_Order, "@Title", _GLOrderFileUpload.Title, "@FilePath", _GLOrderFileUpload.FilePath, "@FileNameWithExt", _GLOrderFileUpload.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_GLOrderFileUpload.CreateDate), "@CreateUser", _GLOrderFileUpload.CreateUser, "@Inactive", _GLOrderFileUpload.Inactive, "@CloudCount", _GLOrderFileUpload.CloudCount, "@GroupFile", _GLOrderFileUpload.GroupFile);
      }
      catch { throw; }
    }
    
    /// <summary>
    /// Returns the number of rows deleted, 0 when the Id is not found.
    /// </summary>
    public int DeleteOnSubmit(string schema, Guid Id)
    {
      try
      {
        return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GLOrderFileUpload] WHERE Id=@Id", "@Id", Id);
      }
      catch { throw; }
    }

    /// <summary>
    /// Only the object's Id is used; its other properties do not affect which row is deleted.
    /// </summary>
    public int DeleteOnSubmit(string schema, GLOrderFileUpload _GLOrderFileUpload)
    {
      try
      {
        return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GLOrderFileUpload] WHERE Id=@Id", "@Id", _GLOrderFileUpload.Id);
      }
      catch { throw; }
    }
    
    /// <summary>
    /// The condition is the whole filter; an empty string deletes every row in the table.
    /// </summary>
    public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
    {
      try
      {
        return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[GLOrderFileUpload] " + condition, parameters);
      }
      catch { throw; }
    }
    
    /// <summary>
    /// Issues one DELETE per item, keyed by each item's Id, and stops at the first exception.
    /// </summary>
    public void DeleteAllSubmit(string schema, List<GLOrderFileUpload> _GLOrderFileUploads)
    {
      foreach (GLOrderFileUpload obj in _GLOrderFileUploads)
      {
        DeleteOnSubmit(schema, obj);
      }
    }

    #endregion    
  }
}
