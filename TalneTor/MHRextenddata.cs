/*
 * Reads and writes rows of the HRExtendData table in a caller-chosen schema through an injected
 * IDataContext. Each query method builds SQL text by joining the schema name, the bracketed table
 * name and any column list or condition the caller supplies. It then hands that text, with
 * alternating parameter-name and value arguments, to the context's GetData, GetDataRows or
 * ExecuteNonQuery. Read methods turn the returned DataTable into HRExtendData objects, either
 * column by column or through the ToList/ToObject extensions. The batch methods loop over the
 * single-row methods, so each entity is a separate database call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;


namespace TalneTor
{
    /// <summary>
    /// Implements IHRextenddata; every public method takes the schema as its first argument, so one
    /// instance can serve tables in several schemas.
    /// </summary>
    public class MHRextenddata: IHRextenddata 
    {
		/// <summary>
		/// The only state the class holds; every method reads it and none replaces it after
		/// construction.
		/// </summary>
		private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check, so a null context fails only on the first
        /// query.
        /// </summary>
        public MHRextenddata(IDataContext dataContext)
        {
			_dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the table as raw columns, with no mapping to entities.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is inserted verbatim before the table name, e.g. schema "dbo" gives
                // "SELECT * FROM dbo.[HRExtendData]".
                DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[HRExtendData]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the context's own error.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[HRExtendData] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row to a new entity by column name, so the table must contain all seven
        /// columns read below.
        /// </summary>
        public List<HRExtendData> GetListObject(string schema)
        {
            try
            {
                DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[HRExtendData]");
                List<HRExtendData> ListObject = new List<HRExtendData>();
                HRExtendData entity;
                foreach (DataRow row in dt.Rows)
                {
                    entity = new HRExtendData();
                    // A column holding DBNull is skipped, which leaves that property at the value
                    // a new HRExtendData starts with. The DataRow indexer throws if the column
                    // name is absent from the result.
                    if(row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                    // This is an unboxing cast rather than a conversion, so it succeeds only when
                    // the column value is already a Guid.
                    entity.Id = (Guid)row["Id"];
                    }
                    if(row["ConnectionString"] != null && row["ConnectionString"] != DBNull.Value)
                    {
                    entity.ConnectionString = Convert.ToString(row["ConnectionString"]);
                    }
                    if(row["SourceId"] != null && row["SourceId"] != DBNull.Value)
                    {
                    entity.SourceId = Convert.ToString(row["SourceId"]);
                    }
                    if(row["DestId"] != null && row["DestId"] != DBNull.Value)
                    {
                    entity.DestId = Convert.ToString(row["DestId"]);
                    }
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                    // Convert.ToBoolean accepts a bool, a number (non-zero gives true) or the
                    // strings "True"/"False".
                    entity.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                    entity.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                    entity.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    // Rows are added in the order the query returned them; an empty table gives an
                    // empty list, not null.
                    ListObject.Add(entity);
                }
                return ListObject;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the overload above, the table gets the alias A, so the condition can name A's
        /// columns. The condition may also add joins, and only A's columns are selected.
        /// </summary>
        public List<HRExtendData> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRExtendData] A " + condition, parameters);
                List<HRExtendData> ListObject = new List<HRExtendData>();
                HRExtendData entity;
                foreach (DataRow row in dt.Rows)
                {
                    entity = new HRExtendData();
                    if(row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                    entity.Id = (Guid)row["Id"];
                    }
                    if(row["ConnectionString"] != null && row["ConnectionString"] != DBNull.Value)
                    {
                    entity.ConnectionString = Convert.ToString(row["ConnectionString"]);
                    }
                    if(row["SourceId"] != null && row["SourceId"] != DBNull.Value)
                    {
                    entity.SourceId = Convert.ToString(row["SourceId"]);
                    }
                    if(row["DestId"] != null && row["DestId"] != DBNull.Value)
                    {
                    entity.DestId = Convert.ToString(row["DestId"]);
                    }
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                    entity.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                    entity.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                    entity.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    ListObject.Add(entity);
                }
                return ListObject;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller picks the selected columns, so the per-column mapping is replaced by the
        /// ToList extension, which works with any subset of columns.
        /// </summary>
        public List<HRExtendData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns the whole result. A positive take pages through
                // GetDataRows; for example, skip 20 with take 10 asks the context for the ten rows
                // after the first twenty.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRExtendData] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRExtendData] A " + condition, skip, take, parameters);
                }

                return dt.ToList<HRExtendData>();
            }
            catch
            {
                throw;
            }
        }

        public HRExtendData GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[HRExtendData] where Id=@Id", "@Id", Id);
                // No matching row gives null rather than an empty entity, so callers must check
                // the result.
                if(dt.Rows.Count > 0)
                {
                    HRExtendData entity = new HRExtendData();
                    // The break after the first pass means only the first row is mapped; the loop
                    // never reaches a second row.
                    foreach (DataRow row in dt.Rows)
                    {
                        if(row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            entity.Id = (Guid)row["Id"];
                        }
                        if(row["ConnectionString"] != null && row["ConnectionString"] != DBNull.Value)
                        {
                            entity.ConnectionString = Convert.ToString(row["ConnectionString"]);
                        }
                        if(row["SourceId"] != null && row["SourceId"] != DBNull.Value)
                        {
                            entity.SourceId = Convert.ToString(row["SourceId"]);
                        }
                        if(row["DestId"] != null && row["DestId"] != DBNull.Value)
                        {
                            entity.DestId = Convert.ToString(row["DestId"]);
                        }
                        if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            entity.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            entity.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            entity.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        break;
                    }
                    return entity;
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
        /// Same mapping as the Id lookup, but the row comes from a free-form condition on alias A.
        /// When several rows match, only the first in result order is returned.
        /// </summary>
        public HRExtendData GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRExtendData] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    HRExtendData entity = new HRExtendData();
                    foreach (DataRow row in dt.Rows)
                    {
                        if(row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            entity.Id = (Guid)row["Id"];
                        }
                        if(row["ConnectionString"] != null && row["ConnectionString"] != DBNull.Value)
                        {
                            entity.ConnectionString = Convert.ToString(row["ConnectionString"]);
                        }
                        if(row["SourceId"] != null && row["SourceId"] != DBNull.Value)
                        {
                            entity.SourceId = Convert.ToString(row["SourceId"]);
                        }
                        if(row["DestId"] != null && row["DestId"] != DBNull.Value)
                        {
                            entity.DestId = Convert.ToString(row["DestId"]);
                        }
                        if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            entity.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            entity.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            entity.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        break;
                    }
                    return entity;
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
        /// Selects only the given columns and converts the table with the ToObject extension. That
        /// call is made only when at least one row came back, otherwise the method returns null.
        /// </summary>
        public HRExtendData GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRExtendData] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<HRExtendData>();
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
        /// Returns true whenever ExecuteNonQuery does not throw; the affected-row count it reports
        /// is not checked.
        /// </summary>
        public  bool InsertOnSubmit(string schema , HRExtendData _HRExtendData)
        {
            try
            {
                 // All seven columns are written, including Id, so the caller supplies the key.
                 // CreateDate is passed through the context's ConvertDateString, while the other
                 // values go in as they are.
                 _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRExtendData](Id, ConnectionString, SourceId, DestId, Inactive, CreateUser, CreateDate) VALUES(@Id, @ConnectionString, @SourceId, @DestId, @Inactive, @CreateUser, @CreateDate)",
                        "@Id", _HRExtendData.Id,
                        "@ConnectionString", _HRExtendData.ConnectionString,
                        "@SourceId", _HRExtendData.SourceId,
                        "@DestId", _HRExtendData.DestId,
                        "@Inactive", _HRExtendData.Inactive,
                        "@CreateUser", _HRExtendData.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_HRExtendData.CreateDate));
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Makes one InsertOnSubmit call per item in list order. The loop stops at the first
        /// exception, and this method does nothing to undo items already inserted. A null list
        /// throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRExtendData> _HRExtendDatas)
        {
            foreach (HRExtendData _HRExtendData in _HRExtendDatas)
            {
                 InsertOnSubmit(schema, _HRExtendData);
            }
        }

        public  int Update(string schema, HRExtendData _HRExtendData, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRExtendData] SET Id=@Id, ConnectionString=@ConnectionString, SourceId=@SourceId, DestId=@DestId, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE Id=@OldId",
                        "@Id", _HRExtendData.Id,
                        "@ConnectionString", _HRExtendData.ConnectionString,
                        "@SourceId", _HRExtendData.SourceId,
                        "@DestId", _HRExtendData.DestId,
                        "@Inactive", _HRExtendData.Inactive,
                        "@CreateUser", _HRExtendData.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_HRExtendData.CreateDate),
                        "@OldId", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Matches the row on the entity's own Id and leaves Id unchanged; a return of 0 means no
        /// row had that Id.
        /// </summary>
        public  int Update(string schema, HRExtendData _HRExtendData)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRExtendData] SET ConnectionString=@ConnectionString, SourceId=@SourceId, DestId=@DestId, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE Id=@Id",
                        "@ConnectionString", _HRExtendData.ConnectionString,
                        "@SourceId", _HRExtendData.SourceId,
                        "@DestId", _HRExtendData.DestId,
                        "@Inactive", _HRExtendData.Inactive,
                        "@CreateUser", _HRExtendData.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_HRExtendData.CreateDate),
                        "@Id", _HRExtendData.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the key-matching Update for each item and discards the counts, so an entity whose
        /// Id matches no row is skipped without any signal.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRExtendData> _HRExtendDatas)
        {
            foreach (HRExtendData _HRExtendData in _HRExtendDatas)
            {
                 Update(schema, _HRExtendData);
            }
        }

        /// <summary>
        /// Writes all seven columns, Id included, to every row the condition matches. The only
        /// parameters bound are the seven property values, so the condition can refer only to those
        /// names or to literals. With an empty condition the statement has no WHERE clause and sets
        /// every row.
        /// </summary>
        public  int UpdateCon(string schema, HRExtendData _HRExtendData, string  condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRExtendData] SET Id=@Id, ConnectionString=@ConnectionString, SourceId=@SourceId, DestId=@DestId, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate " + condition,
                        "@Id", _HRExtendData.Id,
                        "@ConnectionString", _HRExtendData.ConnectionString,
                        "@SourceId", _HRExtendData.SourceId,
                        "@DestId", _HRExtendData.DestId,
                        "@Inactive", _HRExtendData.Inactive,
                        "@CreateUser", _HRExtendData.CreateUser,
                        "@CreateDate", _dataContext.ConvertDateString(_HRExtendData.CreateDate));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the number of rows removed, 0 when the Id is absent.
        /// </summary>
        public  int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRExtendData] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the entity's Id; its other properties play no part in choosing the row.
        /// </summary>
        public  int DeleteOnSubmit(string schema , HRExtendData _HRExtendData)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRExtendData] WHERE Id=@Id", "@Id", _HRExtendData.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the condition directly after the table name with no alias, so unlike the read
        /// methods it cannot refer to A. With an empty condition it removes all rows.
        /// </summary>
        public  int DeleteOnSubmitCon(string schema , string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRExtendData] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one entity per call by its Id and ignores the returned counts. The loop stops at
        /// the first exception, and deletes already run stay in effect as far as this method is
        /// concerned.
        /// </summary>
        public void DeleteAllSubmit(string schema , List<HRExtendData> _HRExtendDatas)
        {
            foreach (HRExtendData _HRExtendData in _HRExtendDatas)
            {
                DeleteOnSubmit(schema, _HRExtendData);
            }
        }
    }
}
