/*
 * Reads rows of the view_DSDesignTaskFile view in a caller-chosen schema and returns them as a
 * DataTable, as a list of view_DSDesignTaskFile objects, or as a single object. Each method
 * concatenates schema, view name and an optional condition tail into one SELECT and passes it with
 * its parameters to the injected IDataContext. Full-row reads are mapped column by column,
 * skipping DBNull values, while the Limit variants accept any column list and convert through the
 * ToList and ToObject extensions. Exceptions are rethrown as raised.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
namespace TalneTor
{
    public class MVIewdsdesigntaskfile : IVIewdsdesigntaskfile
    {
        /// <summary>
        /// Injected once in the constructor and used by every query; a null value surfaces only
        /// when the first query runs.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewdsdesigntaskfile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTaskFile]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This overload puts no alias on the view, so the condition must use bare column names; it
        /// is appended after a space and should begin with a keyword such as WHERE.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTaskFile] "+ condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unfiltered read mapped row by row; a view with no rows gives an empty list.
        /// </summary>
        public List<view_DSDesignTaskFile> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTaskFile]");
                List<view_DSDesignTaskFile> list = new List<view_DSDesignTaskFile>();
                view_DSDesignTaskFile view_DSDesignTaskFile;
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_DSDesignTaskFile = new view_DSDesignTaskFile();
                     // Columns holding DBNull are skipped, leaving the property at its default.
                     if (dr["DesignFileId"] != DBNull.Value) view_DSDesignTaskFile.DesignFileId = (Guid)dr["DesignFileId"];
                     if (dr["FilePath"] != DBNull.Value) view_DSDesignTaskFile.FilePath = Convert.ToString(dr["FilePath"]);
                     if (dr["FileNameWithExt"] != DBNull.Value) view_DSDesignTaskFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                     if (dr["CreateDate"] != DBNull.Value) view_DSDesignTaskFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     if (dr["CreateUser"] != DBNull.Value) view_DSDesignTaskFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                     // FK_ReferId is unboxed directly, so it must come back from GetData as a Guid
                     // or the cast throws InvalidCastException.
                     if (dr["FK_ReferId"] != DBNull.Value) view_DSDesignTaskFile.FK_ReferId = (Guid)dr["FK_ReferId"];
                     // FileType goes through Convert.ToInt32, which accepts any numeric type and
                     // rounds a fractional value half to even, so 1.5 becomes 2.
                     if (dr["FileType"] != DBNull.Value) view_DSDesignTaskFile.FileType = Convert.ToInt32(dr["FileType"]);
                     if (dr["CreateUserFullName"] != DBNull.Value) view_DSDesignTaskFile.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    list.Add(view_DSDesignTaskFile);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The view is aliased A and only A.* is selected, so a condition may use A. prefixes or
        /// joins while the mapper still sees exactly the view's own columns.
        /// </summary>
        public List<view_DSDesignTaskFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignTaskFile] A "+ condition, parameters);
                List<view_DSDesignTaskFile> list = new List<view_DSDesignTaskFile>();
                view_DSDesignTaskFile view_DSDesignTaskFile;
                foreach (DataRow dr in dataTable.Rows)
                {
                    view_DSDesignTaskFile = new view_DSDesignTaskFile();
                     if (dr["DesignFileId"] != DBNull.Value) view_DSDesignTaskFile.DesignFileId = (Guid)dr["DesignFileId"];
                     if (dr["FilePath"] != DBNull.Value) view_DSDesignTaskFile.FilePath = Convert.ToString(dr["FilePath"]);
                     if (dr["FileNameWithExt"] != DBNull.Value) view_DSDesignTaskFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                     if (dr["CreateDate"] != DBNull.Value) view_DSDesignTaskFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                     if (dr["CreateUser"] != DBNull.Value) view_DSDesignTaskFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                     if (dr["FK_ReferId"] != DBNull.Value) view_DSDesignTaskFile.FK_ReferId = (Guid)dr["FK_ReferId"];
                     if (dr["FileType"] != DBNull.Value) view_DSDesignTaskFile.FileType = Convert.ToInt32(dr["FileType"]);
                     if (dr["CreateUserFullName"] != DBNull.Value) view_DSDesignTaskFile.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                    list.Add(view_DSDesignTaskFile);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Because mapping here goes through ToList rather than indexing fixed column names, the
        /// caller may pass a narrower column list such as A.FileNameWithExt, A.FilePath.
        /// </summary>
        public List<view_DSDesignTaskFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;

                // Paging applies only when take is positive; with take at zero or below, skip has
                // no effect and all matching rows come back.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTaskFile] A "+ condition, parameters);
                }
                else
                {
                    // skip comes before take in the GetDataRows call, opposite to this method's
                    // parameter order.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTaskFile] A "+ condition, skip, take, parameters);
                }
                return dataTable.ToList<view_DSDesignTaskFile>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Yields null for an empty result and otherwise an object built from the first row alone,
        /// so an unordered condition matching several files may return any of them.
        /// </summary>
        public view_DSDesignTaskFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignTaskFile] A "+ condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    view_DSDesignTaskFile view_DSDesignTaskFile = new view_DSDesignTaskFile();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                         if (dr["DesignFileId"] != DBNull.Value) view_DSDesignTaskFile.DesignFileId = (Guid)dr["DesignFileId"];
                         if (dr["FilePath"] != DBNull.Value) view_DSDesignTaskFile.FilePath = Convert.ToString(dr["FilePath"]);
                         if (dr["FileNameWithExt"] != DBNull.Value) view_DSDesignTaskFile.FileNameWithExt = Convert.ToString(dr["FileNameWithExt"]);
                         if (dr["CreateDate"] != DBNull.Value) view_DSDesignTaskFile.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                         if (dr["CreateUser"] != DBNull.Value) view_DSDesignTaskFile.CreateUser = Convert.ToString(dr["CreateUser"]);
                         if (dr["FK_ReferId"] != DBNull.Value) view_DSDesignTaskFile.FK_ReferId = (Guid)dr["FK_ReferId"];
                         if (dr["FileType"] != DBNull.Value) view_DSDesignTaskFile.FileType = Convert.ToInt32(dr["FileType"]);
                         if (dr["CreateUserFullName"] != DBNull.Value) view_DSDesignTaskFile.CreateUserFullName = Convert.ToString(dr["CreateUserFullName"]);
                        // Leaving the loop here means only the first row is ever mapped.
                        break;
                    }
                    return view_DSDesignTaskFile;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Checks for at least one row before calling ToObject, so no rows means null.
        /// </summary>
        public view_DSDesignTaskFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTaskFile] A "+ condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<view_DSDesignTaskFile>();
                }
                return null;
            }
            catch
            {
                // Rethrow keeps the original exception type and stack trace for the caller.
                throw;
            }
        }
    }
}
