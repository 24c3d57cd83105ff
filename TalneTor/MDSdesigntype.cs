/*
 * Provides read, insert, update and delete access to a DSDesignType table inside a schema the
 * caller names, turning DataTable rows into DSDesignType objects. Every method builds SQL text and
 * passes it, with any name/value parameter pairs, to the single IDataContext given at
 * construction, and does nothing else with the database. Read methods either return the raw
 * DataTable, map the twelve known columns by hand, or pass a caller-chosen column list to the
 * ToList and ToObject extensions. The batch methods loop over the single-item methods, so each
 * item becomes its own statement.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public class MDSdesigntype : IDSdesigntype
	{
		/// <summary>
		/// The only state, set once by the constructor and shared by every call, so all queries run
		/// through the same context.
		/// </summary>
		private IDataContext _dataContext;

		public MDSdesigntype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row and column of the table unmapped; any exception from the data context
		/// is rethrown unchanged by the catch, so callers see the original error.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignType]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended directly after the table name with no alias, so it must refer
		/// to columns without an "A." prefix, and it must start with WHERE or ORDER BY when
		/// present; parameters are passed through to GetData as given.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loads the whole table and maps each row into a new DSDesignType; an empty table gives an
		/// empty list, not null.
		/// </summary>
		public List<DSDesignType> GetListObject(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignType]");
				var lst = new List<DSDesignType>();
				DSDesignType _DSDesignType;
				foreach (DataRow row in dt.Rows)
				{
					_DSDesignType = new DSDesignType();
					// Each column is read only when it is neither null nor DBNull, so a NULL in
					// the database leaves that property at its default. The row indexer throws if
					// a named column is absent, so the query must return all twelve columns.
					if (row["Id"] != null && !row["Id"].Equals(DBNull.Value))
						_DSDesignType.Id = (Guid)row["Id"];
					if (row["TypeName"] != null && !row["TypeName"].Equals(DBNull.Value))
						_DSDesignType.TypeName = Convert.ToString(row["TypeName"]);
					if (row["CreateUser"] != null && !row["CreateUser"].Equals(DBNull.Value))
						_DSDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
					if (row["CreateDate"] != null && !row["CreateDate"].Equals(DBNull.Value))
						_DSDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					if (row["ModifyUser"] != null && !row["ModifyUser"].Equals(DBNull.Value))
						_DSDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
					if (row["ModifyDate"] != null && !row["ModifyDate"].Equals(DBNull.Value))
						_DSDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					if (row["Inactive"] != null && !row["Inactive"].Equals(DBNull.Value))
						_DSDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
					if (row["Color"] != null && !row["Color"].Equals(DBNull.Value))
						_DSDesignType.Color = Convert.ToString(row["Color"]);
					if (row["PointValue"] != null && !row["PointValue"].Equals(DBNull.Value))
						_DSDesignType.PointValue = Convert.ToInt32(row["PointValue"]);
					if (row["FK_HROrganizationId"] != null && !row["FK_HROrganizationId"].Equals(DBNull.Value))
						_DSDesignType.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
					if (row["IsReportData"] != null && !row["IsReportData"].Equals(DBNull.Value))
						_DSDesignType.IsReportData = Convert.ToBoolean(row["IsReportData"]);
					if (row["SortIndex"] != null && !row["SortIndex"].Equals(DBNull.Value))
						_DSDesignType.SortIndex = Convert.ToInt32(row["SortIndex"]);
					lst.Add(_DSDesignType);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		public List<DSDesignType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Unlike GetDataTable, the table is aliased A, so the condition may use "A.Column"
				// and may add joins; selecting A.* keeps only this table's columns for the mapping
				// below.
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[DSDesignType] A " + condition, parameters);
				var lst = new List<DSDesignType>();
				DSDesignType _DSDesignType;
				foreach (DataRow row in dt.Rows)
				{
					_DSDesignType = new DSDesignType();
					if (row["Id"] != null && !row["Id"].Equals(DBNull.Value))
						_DSDesignType.Id = (Guid)row["Id"];
					if (row["TypeName"] != null && !row["TypeName"].Equals(DBNull.Value))
						_DSDesignType.TypeName = Convert.ToString(row["TypeName"]);
					if (row["CreateUser"] != null && !row["CreateUser"].Equals(DBNull.Value))
						_DSDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
					if (row["CreateDate"] != null && !row["CreateDate"].Equals(DBNull.Value))
						_DSDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					if (row["ModifyUser"] != null && !row["ModifyUser"].Equals(DBNull.Value))
						_DSDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
					if (row["ModifyDate"] != null && !row["ModifyDate"].Equals(DBNull.Value))
						_DSDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					if (row["Inactive"] != null && !row["Inactive"].Equals(DBNull.Value))
						_DSDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
					if (row["Color"] != null && !row["Color"].Equals(DBNull.Value))
						_DSDesignType.Color = Convert.ToString(row["Color"]);
					if (row["PointValue"] != null && !row["PointValue"].Equals(DBNull.Value))
						_DSDesignType.PointValue = Convert.ToInt32(row["PointValue"]);
					if (row["FK_HROrganizationId"] != null && !row["FK_HROrganizationId"].Equals(DBNull.Value))
						_DSDesignType.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
					if (row["IsReportData"] != null && !row["IsReportData"].Equals(DBNull.Value))
						_DSDesignType.IsReportData = Convert.ToBoolean(row["IsReportData"]);
					if (row["SortIndex"] != null && !row["SortIndex"].Equals(DBNull.Value))
						_DSDesignType.SortIndex = Convert.ToInt32(row["SortIndex"]);
					lst.Add(_DSDesignType);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Lets the caller pick the columns, so mapping is done by the ToList extension instead of
		/// the hand-written checks, which would throw on missing columns.
		/// </summary>
		public List<DSDesignType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less returns the full result, and skip is then ignored; for
				// example take 0 with skip 50 still reads every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[DSDesignType] A " + condition, parameters);
				else
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[DSDesignType] A " + condition, skip, take, parameters);
				return dt.ToList<DSDesignType>();
			}
			catch
			{
				throw;
			}
		}

		public DSDesignType GetObject(string schema, Guid Id)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[DSDesignType] where Id=@Id", "@Id", Id);
				// Only the first row is mapped: the loop breaks after one pass, so if several rows
				// came back the rest are ignored.
				if (dt.Rows.Count > 0)
				{
					DSDesignType _DSDesignType = new DSDesignType();
					foreach (DataRow row in dt.Rows)
					{
						if (row["Id"] != null && !row["Id"].Equals(DBNull.Value))
							_DSDesignType.Id = (Guid)row["Id"];
						if (row["TypeName"] != null && !row["TypeName"].Equals(DBNull.Value))
							_DSDesignType.TypeName = Convert.ToString(row["TypeName"]);
						if (row["CreateUser"] != null && !row["CreateUser"].Equals(DBNull.Value))
							_DSDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
						if (row["CreateDate"] != null && !row["CreateDate"].Equals(DBNull.Value))
							_DSDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						if (row["ModifyUser"] != null && !row["ModifyUser"].Equals(DBNull.Value))
							_DSDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
						if (row["ModifyDate"] != null && !row["ModifyDate"].Equals(DBNull.Value))
							_DSDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						if (row["Inactive"] != null && !row["Inactive"].Equals(DBNull.Value))
							_DSDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
						if (row["Color"] != null && !row["Color"].Equals(DBNull.Value))
							_DSDesignType.Color = Convert.ToString(row["Color"]);
						if (row["PointValue"] != null && !row["PointValue"].Equals(DBNull.Value))
							_DSDesignType.PointValue = Convert.ToInt32(row["PointValue"]);
						if (row["FK_HROrganizationId"] != null && !row["FK_HROrganizationId"].Equals(DBNull.Value))
							_DSDesignType.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
						if (row["IsReportData"] != null && !row["IsReportData"].Equals(DBNull.Value))
							_DSDesignType.IsReportData = Convert.ToBoolean(row["IsReportData"]);
						if (row["SortIndex"] != null && !row["SortIndex"].Equals(DBNull.Value))
							_DSDesignType.SortIndex = Convert.ToInt32(row["SortIndex"]);
						break;
					}
					return _DSDesignType;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same single-row mapping as the Id lookup, but driven by a caller condition on alias A;
		/// when the condition matches several rows, whichever the database returns first is used,
		/// so add ORDER BY for a predictable choice.
		/// </summary>
		public DSDesignType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[DSDesignType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					DSDesignType _DSDesignType = new DSDesignType();
					foreach (DataRow row in dt.Rows)
					{
						if (row["Id"] != null && !row["Id"].Equals(DBNull.Value))
							_DSDesignType.Id = (Guid)row["Id"];
						if (row["TypeName"] != null && !row["TypeName"].Equals(DBNull.Value))
							_DSDesignType.TypeName = Convert.ToString(row["TypeName"]);
						if (row["CreateUser"] != null && !row["CreateUser"].Equals(DBNull.Value))
							_DSDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
						if (row["CreateDate"] != null && !row["CreateDate"].Equals(DBNull.Value))
							_DSDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						if (row["ModifyUser"] != null && !row["ModifyUser"].Equals(DBNull.Value))
							_DSDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
						if (row["ModifyDate"] != null && !row["ModifyDate"].Equals(DBNull.Value))
							_DSDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						if (row["Inactive"] != null && !row["Inactive"].Equals(DBNull.Value))
							_DSDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
						if (row["Color"] != null && !row["Color"].Equals(DBNull.Value))
							_DSDesignType.Color = Convert.ToString(row["Color"]);
						if (row["PointValue"] != null && !row["PointValue"].Equals(DBNull.Value))
							_DSDesignType.PointValue = Convert.ToInt32(row["PointValue"]);
						if (row["FK_HROrganizationId"] != null && !row["FK_HROrganizationId"].Equals(DBNull.Value))
							_DSDesignType.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
						if (row["IsReportData"] != null && !row["IsReportData"].Equals(DBNull.Value))
							_DSDesignType.IsReportData = Convert.ToBoolean(row["IsReportData"]);
						if (row["SortIndex"] != null && !row["SortIndex"].Equals(DBNull.Value))
							_DSDesignType.SortIndex = Convert.ToInt32(row["SortIndex"]);
						break;
					}
					return _DSDesignType;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Column list is caller-supplied and mapping goes to the ToObject extension; the row-count
		/// check makes the empty case return null before ToObject is called.
		/// </summary>
		public DSDesignType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[DSDesignType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
					return dt.ToObject<DSDesignType>();
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts all twelve columns from the object, including Id, so the caller must set Id
		/// first; two inserts with the same object write the same Id twice.
		/// </summary>
		public bool InsertOnSubmit(string schema, DSDesignType _DSDesignType)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[DSDesignType](Id, TypeName, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, Color, PointValue, FK_HROrganizationId, IsReportData, SortIndex) VALUES(@Id, @TypeName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @Color, @PointValue, @FK_HROrganizationId, @IsReportData, @SortIndex)",
                    "@Id", _DSDesignType.Id,
                    "@TypeName", _DSDesignType.TypeName,
                    "@CreateUser", _DSDesignType.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_DSDesignType.CreateDate),
                    "@ModifyUser", _DSDesignType.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_DSDesignType.ModifyDate),
                    "@Inactive", _DSDesignType.Inactive,
                    "@Color", _DSDesignType.Color,
                    "@PointValue", _DSDesignType.PointValue,
                    "@FK_HROrganizationId", _DSDesignType.FK_HROrganizationId,
                    "@IsReportData", _DSDesignType.IsReportData,
                    "@SortIndex", _DSDesignType.SortIndex);
				// Always true on return; a failed insert surfaces only as the exception rethrown
				// below, never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is inserted with its own statement and no transaction is opened here; if one
		/// insert throws, the loop stops, items before it have already been sent and items after it
		/// are skipped.
		/// </summary>
		public void InsertAllSubmit(string schema, List<DSDesignType> _DSDesignTypes)
		{
			foreach (DSDesignType _DSDesignType in _DSDesignTypes)
				InsertOnSubmit(schema, _DSDesignType);
		}

		/// <summary>
		/// Matches on Id and overwrites every other column, including CreateUser and CreateDate, so
		/// the object must carry the full current values; properties left at defaults are written
		/// as those defaults. Returns the ExecuteNonQuery count, which is zero when no row has that
		/// Id.
		/// </summary>
		public int Update(string schema, DSDesignType _DSDesignType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[DSDesignType] SET TypeName=@TypeName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, Color=@Color, PointValue=@PointValue, FK_HROrganizationId=@FK_HROrganizationId, IsReportData=@IsReportData, SortIndex=@SortIndex WHERE Id=@Id",
                    "@TypeName", _DSDesignType.TypeName,
                    "@CreateUser", _DSDesignType.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_DSDesignType.CreateDate),
                    "@ModifyUser", _DSDesignType.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_DSDesignType.ModifyDate),
                    "@Inactive", _DSDesignType.Inactive,
                    "@Color", _DSDesignType.Color,
                    "@PointValue", _DSDesignType.PointValue,
                    "@FK_HROrganizationId", _DSDesignType.FK_HROrganizationId,
                    "@IsReportData", _DSDesignType.IsReportData,
                    "@SortIndex", _DSDesignType.SortIndex,
                    "@Id", _DSDesignType.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The per-item row counts from Update are discarded, so a missing Id passes silently; an
		/// exception stops the loop as in InsertAllSubmit.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<DSDesignType> _DSDesignTypes)
		{
			foreach (DSDesignType _DSDesignType in _DSDesignTypes)
			{
				Update(schema, _DSDesignType);
			}
		}

		/// <summary>
		/// Sets every column including Id on whatever rows the condition selects; the condition
		/// supplies the whole WHERE clause and has no parameters of its own beyond the twelve bound
		/// here. An empty condition leaves the UPDATE with no WHERE clause, which applies to every
		/// row of the table.
		/// </summary>
		public int Update(string schema, DSDesignType _DSDesignType, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[DSDesignType] SET Id=@Id, TypeName=@TypeName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, Color=@Color, PointValue=@PointValue, FK_HROrganizationId=@FK_HROrganizationId, IsReportData=@IsReportData, SortIndex=@SortIndex " + condition,
                    "@Id", _DSDesignType.Id,
                    "@TypeName", _DSDesignType.TypeName,
                    "@CreateUser", _DSDesignType.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_DSDesignType.CreateDate),
                    "@ModifyUser", _DSDesignType.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_DSDesignType.ModifyDate),
                    "@Inactive", _DSDesignType.Inactive,
                    "@Color", _DSDesignType.Color,
                    "@PointValue", _DSDesignType.PointValue,
                    "@FK_HROrganizationId", _DSDesignType.FK_HROrganizationId,
                    "@IsReportData", _DSDesignType.IsReportData,
                    "@SortIndex", _DSDesignType.SortIndex);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by Id and returns the affected-row count, so 0 means nothing matched and 1 means
		/// the row was removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignType] WHERE Id=@Id",
                    "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's Id is used; its other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, DSDesignType _DSDesignType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignType] WHERE Id=@Id",
                    "@Id", _DSDesignType.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name without an alias, as in GetDataTable; an empty
		/// condition leaves the DELETE with no WHERE clause, which removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[DSDesignType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item through the object overload, one statement per item; the counts are
		/// discarded and an exception ends the loop with earlier deletions already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<DSDesignType> _DSDesignTypes)
		{
			foreach (DSDesignType _DSDesignType in _DSDesignTypes)
				DeleteOnSubmit(schema, _DSDesignType);
		}
	}
}
