/*
 * Reads and writes rows of the SysListReport table in a schema the caller chooses, through an
 * injected IDataContext. Reads build a SELECT by joining the schema name and any condition or
 * column list into the SQL text. They then copy each row's columns into a SysListReport, or pass
 * the DataTable to MapperExtensionClass. Writes bind each property as a name-value parameter pair
 * to an INSERT, UPDATE or DELETE keyed by ReportId. The list methods call the single-item methods
 * once per element. The data context is the only state, so the methods need no call order.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using TalneTor;
using System.Data;
namespace TalneTor
{
	public class MSYslistreport:ISYslistreport
	{
		/// <summary>
		/// Set once in the constructor and used by every method. A null context makes the first
		/// call throw a NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		public MSYslistreport(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}		
		/// <summary>
		/// Lấy dữ liệu của table SysListReport
		/// </summary>
		/// <returns></returns>
		public DataTable GetDataTable(string schema)
		{
			// The catch only rethrows, so exceptions from the data context reach the caller
			// unchanged with their original stack trace. Every method below follows the same
			// pattern.
			try
			{
				// schema goes into the SQL text as written, with no brackets or quoting, so it
				// must be a plain schema name. Passing "dbo" runs SELECT * FROM
				// dbo.[SysListReport].
				return _dataContext.GetData("SELECT * FROM "+schema+".[SysListReport]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lấy dữ liệu có điều kiện
		/// </summary>
		/// <returns></returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// condition is appended after a space and the table has no alias here, so it must
				// be complete SQL such as a WHERE clause that uses bare column names. Its
				// placeholders must match the names given in parameters. An empty condition
				// returns the whole table.
				return _dataContext.GetData("SELECT * FROM "+schema+".[SysListReport] " + condition, parameters );
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Lấy dữ liệu table SYSlistreport dưới dạng danh sách đối tượng
		/// </summary>
		/// <param name="schema"></param>
		/// <returns></returns>
		/// <returns cref="SysListReport"></returns>
		public List<SysListReport> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[SysListReport]");
				List<SysListReport> lst = new List<SysListReport>();
				SysListReport _SysListReport;
				// Each row becomes a new SysListReport. A column that holds DBNull leaves the
				// matching property at its default value.
				foreach(DataRow row in dt.Rows)
				{
					_SysListReport = new SysListReport();
					// DataRow's indexer returns DBNull.Value, not null, for a SQL NULL, and
					// DBNull.Value is a single shared instance, so the reference comparison
					// detects it. The indexer throws if the column does not exist, so the query
					// must return all eight mapped columns.
					if (row["ReportId"] != null && row["ReportId"] != DBNull.Value)
					{
						_SysListReport.ReportId = Convert.ToInt32(row["ReportId"]);
					}
					if (row["ReportName"] != null && row["ReportName"] != DBNull.Value)
					{
						_SysListReport.ReportName = Convert.ToString(row["ReportName"]);
					}
					if (row["Folder"] != null && row["Folder"] != DBNull.Value)
					{
						_SysListReport.Folder = Convert.ToString(row["Folder"]);
					}
					if (row["ReportFIle"] != null && row["ReportFIle"] != DBNull.Value)
					{
						_SysListReport.ReportFIle = Convert.ToString(row["ReportFIle"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean accepts a bit column's bool directly. It also accepts
						// numbers, where any nonzero value becomes true.
						_SysListReport.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["KeyGroup"] != null && row["KeyGroup"] != DBNull.Value)
					{
						_SysListReport.KeyGroup = Convert.ToString(row["KeyGroup"]);
					}
					if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
					{
						_SysListReport.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}
					if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
					{
						// The value is unboxed directly rather than converted, so the column must
						// hold a Guid. Any other stored type throws InvalidCastException.
						_SysListReport.FK_Organization = (Guid?)(row["FK_Organization"]);
					}
					lst.Add(_SysListReport);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Lấy dữ liệu table SYSlistreport dưới dạng danh sách đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysListReport"></returns>
        public List<SysListReport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so condition can use A.Column and can start with a JOIN
                // before its WHERE. Selecting A.* keeps only SysListReport's own columns even when
                // another table is joined, so the mapping below still finds its column names.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysListReport] A " + condition, parameters);
                List<SysListReport> lst = new List<SysListReport>();
                SysListReport _SysListReport;
                // This mapping copies the parameterless overload field for field. A change to the
                // table's columns has to be made in every copy of this block in the class.
                foreach (DataRow row in dt.Rows)
                {
                    _SysListReport = new SysListReport();
                    if (row["ReportId"] != null && row["ReportId"] != DBNull.Value)
                    {
                        _SysListReport.ReportId = Convert.ToInt32(row["ReportId"]);
                    }
                    if (row["ReportName"] != null && row["ReportName"] != DBNull.Value)
                    {
                        _SysListReport.ReportName = Convert.ToString(row["ReportName"]);
                    }
                    if (row["Folder"] != null && row["Folder"] != DBNull.Value)
                    {
                        _SysListReport.Folder = Convert.ToString(row["Folder"]);
                    }
                    if (row["ReportFIle"] != null && row["ReportFIle"] != DBNull.Value)
                    {
                        _SysListReport.ReportFIle = Convert.ToString(row["ReportFIle"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _SysListReport.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["KeyGroup"] != null && row["KeyGroup"] != DBNull.Value)
                    {
                        _SysListReport.KeyGroup = Convert.ToString(row["KeyGroup"]);
                    }
                    if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                    {
                        _SysListReport.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }
                    if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
                    {
                        _SysListReport.FK_Organization = (Guid?)(row["FK_Organization"]);
                    }
                    lst.Add(_SysListReport);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy dữ liệu table SYSlistreport dưới dạng danh sách đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="take"></param>
        /// <param name="skip"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysListReport"></returns>
        public List<SysListReport> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less loads every matching row and ignores skip; only a
                // positive take pages the result. For example, take 20 and skip 40 call
                // GetDataRows(sql, 40, 20, parameters) with skip before take, while take 0 and
                // skip 40 run the plain GetData query.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted as written as the select list, for example "A.ReportId,
                    // A.ReportName". The rows are turned into objects by
                    // MapperExtensionClass.ToList, not by the hand-written mapping the other list
                    // methods use.
                    dt = _dataContext.GetData("SELECT " + columns+ " FROM " + schema + ".[SysListReport] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysListReport] A " + condition, skip, take, parameters);
                }
                List<SysListReport> lst = MapperExtensionClass.ToList<SysListReport>(dt);
                return lst;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Lấy dữ liệu table SysListReport theo ReportId dưới dạng 1 đối tượng
		/// </summary>
		/// <param name="schema"></param>
		/// <param name="ReportId"></param>
		/// <returns></returns>
		/// <returns cref="SysListReport"></returns>
		public SysListReport GetObject(string schema, Int32 ReportId)
		{
			try
			{
				// The id is bound as @ReportId, given as a parameter name followed by its value.
				// The insert, update and delete calls below use the same name-value pairing.
				DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[SysListReport] where ReportId=@ReportId" , "@ReportId", ReportId);
				// The object is created before the row check but returned only when a row exists.
				// With no match the method returns null, not an empty object.
				SysListReport _SysListReport = new SysListReport();
				if(dt.Rows.Count >0)
				{
					// The break after the first pass means only the first row is mapped, and any
					// further rows are ignored.
					foreach(DataRow row in dt.Rows)
					{
						if (row["ReportId"] != null && row["ReportId"] != DBNull.Value)
						{
							_SysListReport.ReportId = Convert.ToInt32(row["ReportId"]);
						}
						if (row["ReportName"] != null && row["ReportName"] != DBNull.Value)
						{
							_SysListReport.ReportName = Convert.ToString(row["ReportName"]);
						}
						if (row["Folder"] != null && row["Folder"] != DBNull.Value)
						{
							_SysListReport.Folder = Convert.ToString(row["Folder"]);
						}
						if (row["ReportFIle"] != null && row["ReportFIle"] != DBNull.Value)
						{
							_SysListReport.ReportFIle = Convert.ToString(row["ReportFIle"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_SysListReport.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						if (row["KeyGroup"] != null && row["KeyGroup"] != DBNull.Value)
						{
							_SysListReport.KeyGroup = Convert.ToString(row["KeyGroup"]);
						}
						if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
						{
							_SysListReport.SortIndex = Convert.ToInt32(row["SortIndex"]);
						}
						if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
						{
							_SysListReport.FK_Organization = (Guid?)(row["FK_Organization"]);
						}
						break;
					}
					return _SysListReport;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Lấy dữ liệu table SysListReport có điều kiện dưới dạng 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysListReport"></returns>
        public SysListReport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With the alias A, condition can use A. prefixes. If several rows match, the
                // first row the query returns is the one mapped, so an ORDER BY in condition
                // decides which row that is.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysListReport] A " + condition, parameters);
                SysListReport _SysListReport = new SysListReport();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {

                        if (row["ReportId"] != null && row["ReportId"] != DBNull.Value)
                        {
                            _SysListReport.ReportId = Convert.ToInt32(row["ReportId"]);
                        }
                        if (row["ReportName"] != null && row["ReportName"] != DBNull.Value)
                        {
                            _SysListReport.ReportName = Convert.ToString(row["ReportName"]);
                        }
                        if (row["Folder"] != null && row["Folder"] != DBNull.Value)
                        {
                            _SysListReport.Folder = Convert.ToString(row["Folder"]);
                        }
                        if (row["ReportFIle"] != null && row["ReportFIle"] != DBNull.Value)
                        {
                            _SysListReport.ReportFIle = Convert.ToString(row["ReportFIle"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _SysListReport.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["KeyGroup"] != null && row["KeyGroup"] != DBNull.Value)
                        {
                            _SysListReport.KeyGroup = Convert.ToString(row["KeyGroup"]);
                        }
                        if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
                        {
                            _SysListReport.SortIndex = Convert.ToInt32(row["SortIndex"]);
                        }
                        if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
                        {
                            _SysListReport.FK_Organization = (Guid?)(row["FK_Organization"]);
                        }
                        break;
                    }
                    return _SysListReport;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lấy các cột chọn của table SysListReport dưới dạng 1 đối tượng
        /// </summary>
        /// <param name="schema"></param>
        /// <param name="columns"></param>
        /// <param name="condition"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <returns cref="SysListReport"></returns>
        public SysListReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // No rows gives null. Otherwise the whole table goes to
                // MapperExtensionClass.ToObject, and the columns argument decides which fields
                // that table contains.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysListReport] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                     SysListReport _SysListReport = MapperExtensionClass.ToObject<SysListReport>(dt);
                     return _SysListReport;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
		/// Thêm mới object vào table SysListReport
		/// </summary>
		/// <param name="_SysListReport"></param>
		/// <returns></returns>
		public bool InsertOnSubmit(string schema, SysListReport _SysListReport)
		{
			try
			{
				// ReportId is written from the object, so the caller supplies the key value. Each
				// placeholder in VALUES has a matching name-value pair in the argument list.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysListReport](ReportId, ReportName, Folder, ReportFIle, Inactive, KeyGroup, SortIndex, FK_Organization) VALUES(@ReportId, @ReportName, @Folder, @ReportFIle, @Inactive, @KeyGroup, @SortIndex, @FK_Organization)" , "@ReportId",_SysListReport.ReportId, "@ReportName",_SysListReport.ReportName, "@Folder",_SysListReport.Folder, "@ReportFIle",_SysListReport.ReportFIle, "@Inactive",_SysListReport.Inactive, "@KeyGroup",_SysListReport.KeyGroup, "@SortIndex",_SysListReport.SortIndex, "@FK_Organization",_SysListReport.FK_Organization);
				// Returns true whenever the statement completes. Any failure arrives as an
				// exception, never as false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one item per statement in list order. The list must not be null, and an
		/// exception from one insert stops the loop after the earlier items have already been sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SysListReport> _SysListReports)
		{
			foreach(SysListReport _SysListReport in _SysListReports)
			{
				this.InsertOnSubmit(schema, _SysListReport);
			}
        }
		/// <summary>
		/// cập nhật object vào table SysListReport
		/// </summary>
		/// <param name="_SysListReport"></param>
		/// <returns></returns>
		public int Update(string schema, SysListReport _SysListReport)
		{
			try
			{
				// Writes every non-key column from the object and finds the row by ReportId, so
				// ReportId itself is never changed here. Properties still at their defaults are
				// written too. The method returns whatever ExecuteNonQuery returns.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[SysListReport] SET ReportName=@ReportName, Folder=@Folder, ReportFIle=@ReportFIle, Inactive=@Inactive, KeyGroup=@KeyGroup, SortIndex=@SortIndex, FK_Organization=@FK_Organization WHERE ReportId=@ReportId", "@ReportName",_SysListReport.ReportName, "@Folder",_SysListReport.Folder, "@ReportFIle",_SysListReport.ReportFIle, "@Inactive",_SysListReport.Inactive, "@KeyGroup",_SysListReport.KeyGroup, "@SortIndex",_SysListReport.SortIndex, "@FK_Organization",_SysListReport.FK_Organization, "@ReportId",_SysListReport.ReportId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates each item by its ReportId in list order and discards each call's result. The
		/// caller therefore cannot tell which items matched a row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<SysListReport> _SysListReports)
		{
			foreach(SysListReport _SysListReport in _SysListReports)
			{
				this.Update(schema, _SysListReport);
			}
        }
        /// <summary>
		/// cập nhật object vào table SysListReport
		/// </summary>
		/// <param name="_SysListReport"></param>
		/// <returns></returns>
		public int Update(string schema, SysListReport _SysListReport, string condition)
		{
    	    try
    	    {
				// This overload also sets ReportId and uses condition in place of the key match.
				// Without a WHERE clause in condition, the statement updates every row in the
				// table. The only parameters bound are the eight names listed here, such as
				// @ReportId, so placeholders in condition can use only those names.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[SysListReport] SET ReportId=@ReportId, ReportName=@ReportName, Folder=@Folder, ReportFIle=@ReportFIle, Inactive=@Inactive, KeyGroup=@KeyGroup, SortIndex=@SortIndex, FK_Organization=@FK_Organization " + condition, "@ReportId",_SysListReport.ReportId, "@ReportName",_SysListReport.ReportName, "@Folder",_SysListReport.Folder, "@ReportFIle",_SysListReport.ReportFIle, "@Inactive",_SysListReport.Inactive, "@KeyGroup",_SysListReport.KeyGroup, "@SortIndex",_SysListReport.SortIndex, "@FK_Organization",_SysListReport.FK_Organization);
    	    }
    	    catch
    	    {
    	        throw;
    	    }
		}
		public int DeleteOnSubmit(string schema, Int32 ReportId)
		{
			try
			{
				// Deletes by key and returns whatever ExecuteNonQuery returns.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[SysListReport] WHERE ReportId=@ReportId", "@ReportId",ReportId);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, SysListReport _SysListReport)
		{
			try
			{
				// Reads only ReportId from the object, so its other properties have no effect on
				// which row is deleted.
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[SysListReport] WHERE ReportId=@ReportId", "@ReportId",_SysListReport.ReportId);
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
				// No alias is given here, so condition uses bare column names. An empty condition
				// deletes every row in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysListReport] " + condition, parameters);
			}
			catch
			{
				throw;
			}
        }
		/// <summary>
		/// Deletes each item by its ReportId through the object overload, one statement per item in
		/// list order. A failure stops the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SysListReport> _SysListReports)
		{
			foreach(SysListReport _SysListReport in _SysListReports)
			{
				this.DeleteOnSubmit(schema, _SysListReport);
			}
        }
	}

}
