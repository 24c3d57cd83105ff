/*
 * Maps rows of the HREquipment table, in a schema the caller names, to HREquipment objects and
 * writes those objects back, sending all SQL through one injected IDataContext. Each statement is
 * built by joining the schema name, a fixed table part and an optional caller-written SQL tail,
 * with values passed as name/value parameter pairs. The read methods either copy columns by hand,
 * leaving any property whose column is DBNull at its default, or hand the DataTable to
 * ToList/ToObject when the caller picks the columns. Write methods return the affected row count,
 * except InsertOnSubmit, which returns true. The bulk helpers simply loop over single-row calls.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
	public class MHRequipment : IHRequipment
	{
		/// <summary>
		/// The one data context shared by every method; it is set only in the constructor, so each
		/// query and command here goes through it.
		/// </summary>
		private IDataContext _dataContext;

		public MHRequipment(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}



		/// <summary>
		/// The schema text is placed before the bracketed table name, so "dbo" gives
		/// "dbo.[HREquipment]". Every row and column comes back as raw DataTable data.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// This catch only rethrows with the stack intact, as in the other methods except
			// InsertReturnAutonumber, so errors from the data context reach the caller unchanged.
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipment]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipment] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each indexer read such as r["ShortCode"] needs that column in the result, which SELECT *
		/// gives here. A property whose column is DBNull keeps the default from new HREquipment().
		/// </summary>
		public List<HREquipment> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipment]");
				List<HREquipment> _HREquipments = new List<HREquipment>();
				// One new object per row, added in the order the DataTable holds the rows; an
				// empty table gives an empty list, not null.
				foreach (DataRow r in dt.Rows)
				{
					HREquipment _HREquipment = new HREquipment();
					// Guid and byte[] columns use direct casts, which throw if the column holds
					// another type, while text, bool and date columns go through Convert.
					if (r["EquipmentID"] != null && r["EquipmentID"] != DBNull.Value)
						_HREquipment.EquipmentID = (Guid)r["EquipmentID"];
					if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
						_HREquipment.ShortCode = Convert.ToString(r["ShortCode"]);
					if (r["EquipmentName"] != null && r["EquipmentName"] != DBNull.Value)
						_HREquipment.EquipmentName = Convert.ToString(r["EquipmentName"]);
					if (r["IsActive"] != null && r["IsActive"] != DBNull.Value)
						_HREquipment.IsActive = Convert.ToBoolean(r["IsActive"]);
					if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						_HREquipment.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
					if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
						_HREquipment.CreateUser = Convert.ToString(r["CreateUser"]);
					if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
						_HREquipment.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
					if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
						_HREquipment.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
					if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
						_HREquipment.Inactive = Convert.ToBoolean(r["Inactive"]);
					// RowVersion is read here, but no insert or update in this class writes it.
					if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
						_HREquipment.RowVersion = (Byte[])r["RowVersion"];
					if (r["FK_InwardDetailId"] != null && r["FK_InwardDetailId"] != DBNull.Value)
						_HREquipment.FK_InwardDetailId = (Guid)r["FK_InwardDetailId"];
					if (r["FK_Employee"] != null && r["FK_Employee"] != DBNull.Value)
						_HREquipment.FK_Employee = (Guid)r["FK_Employee"];
					if (r["FK_EquipmentStatus"] != null && r["FK_EquipmentStatus"] != DBNull.Value)
						_HREquipment.FK_EquipmentStatus = (Guid)r["FK_EquipmentStatus"];
					_HREquipments.Add(_HREquipment);
				}
				return _HREquipments;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The table is aliased A and only A.* is selected, so a condition that joins other tables
		/// still returns just HREquipment's columns, which the mapping below needs by name.
		/// </summary>
		public List<HREquipment> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition comes after the alias, so it may start with a JOIN on A or a
				// WHERE, and it may refer to columns as A.Column.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipment] A " + condition, parameters);
				List<HREquipment> _HREquipments = new List<HREquipment>();
				foreach (DataRow r in dt.Rows)
				{
					HREquipment _HREquipment = new HREquipment();
					if (r["EquipmentID"] != null && r["EquipmentID"] != DBNull.Value)
						_HREquipment.EquipmentID = (Guid)r["EquipmentID"];
					if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
						_HREquipment.ShortCode = Convert.ToString(r["ShortCode"]);
					if (r["EquipmentName"] != null && r["EquipmentName"] != DBNull.Value)
						_HREquipment.EquipmentName = Convert.ToString(r["EquipmentName"]);
					if (r["IsActive"] != null && r["IsActive"] != DBNull.Value)
						_HREquipment.IsActive = Convert.ToBoolean(r["IsActive"]);
					if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
						_HREquipment.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
					if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
						_HREquipment.CreateUser = Convert.ToString(r["CreateUser"]);
					if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
						_HREquipment.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
					if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
						_HREquipment.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
					if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
						_HREquipment.Inactive = Convert.ToBoolean(r["Inactive"]);
					if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
						_HREquipment.RowVersion = (Byte[])r["RowVersion"];
					if (r["FK_InwardDetailId"] != null && r["FK_InwardDetailId"] != DBNull.Value)
						_HREquipment.FK_InwardDetailId = (Guid)r["FK_InwardDetailId"];
					if (r["FK_Employee"] != null && r["FK_Employee"] != DBNull.Value)
						_HREquipment.FK_Employee = (Guid)r["FK_Employee"];
					if (r["FK_EquipmentStatus"] != null && r["FK_EquipmentStatus"] != DBNull.Value)
						_HREquipment.FK_EquipmentStatus = (Guid)r["FK_EquipmentStatus"];
					_HREquipments.Add(_HREquipment);
				}
				return _HREquipments;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The caller picks the columns, for example "A.EquipmentID, A.ShortCode", so the rows are
		/// mapped by the context's ToList rather than by hand, and properties whose columns are not
		/// selected are not set here.
		/// </summary>
		public List<HREquipment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less reads every matching row and ignores skip: take=0,
				// skip=20 calls GetData. Only a positive take pages, so take=10, skip=20 calls
				// GetDataRows with skip 20 and take 10, in that argument order.
				if (take <= 0 || (take == 0 && skip == 0))
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipment] A " + condition, parameters);
				else
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREquipment] A " + condition, skip, take, parameters);
				return dt.ToList<HREquipment>();
			}
			catch
			{
				throw;
			}
		}

		public HREquipment GetObject(string schema, Guid EquipmentID)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipment] where EquipmentID=@EquipmentID", "@EquipmentID", EquipmentID);
				// Only a non-empty result builds an object, so the caller can test for null to
				// tell a missing row.
				if (dt.Rows.Count > 0)
				{
					HREquipment _HREquipment = new HREquipment();
					foreach (DataRow r in dt.Rows)
					{
						if (r["EquipmentID"] != null && r["EquipmentID"] != DBNull.Value)
							_HREquipment.EquipmentID = (Guid)r["EquipmentID"];
						if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
							_HREquipment.ShortCode = Convert.ToString(r["ShortCode"]);
						if (r["EquipmentName"] != null && r["EquipmentName"] != DBNull.Value)
							_HREquipment.EquipmentName = Convert.ToString(r["EquipmentName"]);
						if (r["IsActive"] != null && r["IsActive"] != DBNull.Value)
							_HREquipment.IsActive = Convert.ToBoolean(r["IsActive"]);
						if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
							_HREquipment.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
						if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
							_HREquipment.CreateUser = Convert.ToString(r["CreateUser"]);
						if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
							_HREquipment.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
						if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
							_HREquipment.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
						if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
							_HREquipment.Inactive = Convert.ToBoolean(r["Inactive"]);
						if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
							_HREquipment.RowVersion = (Byte[])r["RowVersion"];
						if (r["FK_InwardDetailId"] != null && r["FK_InwardDetailId"] != DBNull.Value)
							_HREquipment.FK_InwardDetailId = (Guid)r["FK_InwardDetailId"];
						if (r["FK_Employee"] != null && r["FK_Employee"] != DBNull.Value)
							_HREquipment.FK_Employee = (Guid)r["FK_Employee"];
						if (r["FK_EquipmentStatus"] != null && r["FK_EquipmentStatus"] != DBNull.Value)
							_HREquipment.FK_EquipmentStatus = (Guid)r["FK_EquipmentStatus"];
						// The break keeps only the first row, so if more rows match, the rest are
						// ignored.
						break;
					}
					return _HREquipment;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same first-row mapping as the key lookup, but the caller writes the filter; with several
		/// matches, which row comes first depends on the condition, such as an ORDER BY in it.
		/// </summary>
		public HREquipment GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipment] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					HREquipment _HREquipment = new HREquipment();
					foreach (DataRow r in dt.Rows)
					{
						if (r["EquipmentID"] != null && r["EquipmentID"] != DBNull.Value)
							_HREquipment.EquipmentID = (Guid)r["EquipmentID"];
						if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
							_HREquipment.ShortCode = Convert.ToString(r["ShortCode"]);
						if (r["EquipmentName"] != null && r["EquipmentName"] != DBNull.Value)
							_HREquipment.EquipmentName = Convert.ToString(r["EquipmentName"]);
						if (r["IsActive"] != null && r["IsActive"] != DBNull.Value)
							_HREquipment.IsActive = Convert.ToBoolean(r["IsActive"]);
						if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value)
							_HREquipment.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
						if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
							_HREquipment.CreateUser = Convert.ToString(r["CreateUser"]);
						if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value)
							_HREquipment.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
						if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value)
							_HREquipment.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
						if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
							_HREquipment.Inactive = Convert.ToBoolean(r["Inactive"]);
						if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value)
							_HREquipment.RowVersion = (Byte[])r["RowVersion"];
						if (r["FK_InwardDetailId"] != null && r["FK_InwardDetailId"] != DBNull.Value)
							_HREquipment.FK_InwardDetailId = (Guid)r["FK_InwardDetailId"];
						if (r["FK_Employee"] != null && r["FK_Employee"] != DBNull.Value)
							_HREquipment.FK_Employee = (Guid)r["FK_Employee"];
						if (r["FK_EquipmentStatus"] != null && r["FK_EquipmentStatus"] != DBNull.Value)
							_HREquipment.FK_EquipmentStatus = (Guid)r["FK_EquipmentStatus"];
						break;
					}
					return _HREquipment;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Like GetObjectLimit's list sibling, the caller chooses the columns and ToObject builds
		/// the object; an empty result gives null before ToObject is called.
		/// </summary>
		public HREquipment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipment] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HREquipment>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Writes twelve columns, leaving out RowVersion, so that column is left to the database.
		/// The dates go through the context's ConvertDateString before being bound. On success the
		/// result is always true; any failure is thrown instead of returning false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HREquipment _HREquipment)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipment](EquipmentID, ShortCode, EquipmentName, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, FK_InwardDetailId, FK_Employee, FK_EquipmentStatus) VALUES(@EquipmentID, @ShortCode, @EquipmentName, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @FK_InwardDetailId, @FK_Employee, @FK_EquipmentStatus)", "@EquipmentID", _HREquipment.EquipmentID, "@ShortCode", _HREquipment.ShortCode, "@EquipmentName", _HREquipment.EquipmentName, "@IsActive", _HREquipment.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipment.CreatedDate), "@CreateUser", _HREquipment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipment.LastModifyDate), "@LastModifyUser", _HREquipment.LastModifyUser, "@Inactive", _HREquipment.Inactive, "@FK_InwardDetailId", _HREquipment.FK_InwardDetailId, "@FK_Employee", _HREquipment.FK_Employee, "@FK_EquipmentStatus", _HREquipment.FK_EquipmentStatus);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is a separate insert; this loop opens no transaction of its own, so an
		/// exception stops at the failing item and later items are not tried. A null list throws
		/// before any insert.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HREquipment> _HREquipments)
		{
			foreach (HREquipment _HREquipment in _HREquipments)
				InsertOnSubmit(schema, _HREquipment);
		}
		
		/// <summary>
		/// Unlike the other methods, any failure here is swallowed and reported as -1. The table
		/// has no integer key, so on success the affected row count is given.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HREquipment _HREquipment)
		{
			try
			{
				// Same statement and parameter list as InsertOnSubmit, but the ExecuteNonQuery
				// count is kept.
				int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipment](EquipmentID, ShortCode, EquipmentName, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, FK_InwardDetailId, FK_Employee, FK_EquipmentStatus) VALUES(@EquipmentID, @ShortCode, @EquipmentName, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @FK_InwardDetailId, @FK_Employee, @FK_EquipmentStatus)", "@EquipmentID", _HREquipment.EquipmentID, "@ShortCode", _HREquipment.ShortCode, "@EquipmentName", _HREquipment.EquipmentName, "@IsActive", _HREquipment.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipment.CreatedDate), "@CreateUser", _HREquipment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipment.LastModifyDate), "@LastModifyUser", _HREquipment.LastModifyUser, "@Inactive", _HREquipment.Inactive, "@FK_InwardDetailId", _HREquipment.FK_InwardDetailId, "@FK_Employee", _HREquipment.FK_Employee, "@FK_EquipmentStatus", _HREquipment.FK_EquipmentStatus);
				return affected;
			}
			catch
			{
				return -1;
			}
		}


		/// <summary>
		/// Matches the row on EquipmentID and rewrites every other stored column except RowVersion,
		/// so the key itself cannot change here. The return is the number of rows changed, 0 when
		/// no row has that key.
		/// </summary>
		public int Update(string schema, HREquipment _HREquipment)
		{
			try
			{
				// The parameter pairs are matched by name, so @EquipmentID can come last even
				// though it is used in the WHERE clause.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipment] SET ShortCode=@ShortCode, EquipmentName=@EquipmentName, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, FK_InwardDetailId=@FK_InwardDetailId, FK_Employee=@FK_Employee, FK_EquipmentStatus=@FK_EquipmentStatus WHERE EquipmentID=@EquipmentID", "@ShortCode", _HREquipment.ShortCode, "@EquipmentName", _HREquipment.EquipmentName, "@IsActive", _HREquipment.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipment.CreatedDate), "@CreateUser", _HREquipment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipment.LastModifyDate), "@LastModifyUser", _HREquipment.LastModifyUser, "@Inactive", _HREquipment.Inactive, "@FK_InwardDetailId", _HREquipment.FK_InwardDetailId, "@FK_Employee", _HREquipment.FK_Employee, "@FK_EquipmentStatus", _HREquipment.FK_EquipmentStatus, "@EquipmentID", _HREquipment.EquipmentID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls Update once per item and discards each count, so items whose key matches no row
		/// pass without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HREquipment> _HREquipments)
		{
			foreach (HREquipment _HREquipment in _HREquipments)
				Update(schema, _HREquipment);
		}

		/// <summary>
		/// Unlike the key-based Update, this also sets EquipmentID, and the rows touched are chosen
		/// only by the caller's condition. With an empty condition the statement has no WHERE
		/// clause and applies to every row.
		/// </summary>
		public int Update(string schema, HREquipment _HREquipment, string condition)
		{
			try
			{
				// The condition may use its own parameter names, but only the twelve column
				// parameters listed here are passed, so any other value has to be written into the
				// condition text.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipment] SET EquipmentID=@EquipmentID, ShortCode=@ShortCode, EquipmentName=@EquipmentName, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, FK_InwardDetailId=@FK_InwardDetailId, FK_Employee=@FK_Employee, FK_EquipmentStatus=@FK_EquipmentStatus " + condition, "@EquipmentID", _HREquipment.EquipmentID, "@ShortCode", _HREquipment.ShortCode, "@EquipmentName", _HREquipment.EquipmentName, "@IsActive", _HREquipment.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HREquipment.CreatedDate), "@CreateUser", _HREquipment.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipment.LastModifyDate), "@LastModifyUser", _HREquipment.LastModifyUser, "@Inactive", _HREquipment.Inactive, "@FK_InwardDetailId", _HREquipment.FK_InwardDetailId, "@FK_Employee", _HREquipment.FK_Employee, "@FK_EquipmentStatus", _HREquipment.FK_EquipmentStatus);
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Deletes by key and returns the row count, 0 when the key is not found.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid EquipmentID)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipment] WHERE EquipmentID=@EquipmentID", "@EquipmentID", EquipmentID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's EquipmentID is used, so its other properties make no difference to
		/// which row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, HREquipment _HREquipment)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipment] WHERE EquipmentID=@EquipmentID", "@EquipmentID", _HREquipment.EquipmentID);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is the whole filter; an empty one leaves a DELETE with no WHERE clause,
		/// which removes every row in the table for that schema.
		/// </summary>
		public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipment] "+ condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes one item at a time by key through DeleteOnSubmit and ignores each count, so
		/// items already gone are skipped silently and the first exception ends the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HREquipment> _HREquipments)
		{
			foreach (HREquipment _HREquipment in _HREquipments)
				DeleteOnSubmit(schema, _HREquipment);
		}
	}
}
