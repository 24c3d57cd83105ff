/*
 * Reads rows from the view_DSDesignType view inside a schema chosen by the caller, and returns
 * them as a DataTable, as a list of ElleDor.view_DSDesignType objects, or as one such object.
 * Every method builds a SELECT string from the schema name, the bracketed view name and an
 * optional condition or column list. It hands that string, with any parameters, to the
 * IDataContext given to the constructor. Three methods copy columns into objects by hand and check
 * each one for DBNull, while the two Limit methods leave the conversion to ToList and ToObject
 * over the DataTable. Exceptions from the context or from the mapping reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TalneTor
{
        public class MVIewdsdesigntype : IVIewdsdesigntype
    {
      	//constructer
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given, with no check, and each later query goes through this
        /// instance.
        /// </summary>
        public MVIewdsdesigntype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view; schema is placed as is before the view name,
        /// so dbo gives SELECT * FROM dbo.[view_DSDesignType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignType]");
            }
            catch
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so the caller sees the data context's error as it was raised.
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name with no alias, so it cannot use the A. prefix that
        /// the other filtered methods allow; parameters travel to GetData with the query.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        public List<ElleDor.view_DSDesignType> GetListObject(string schema)
        {
            try
            {
                // The whole view is fetched and one object is built per row, so an empty view
                // gives an empty list, not null.
                DataTable mTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignType]");
                List<ElleDor.view_DSDesignType> mList = new List<ElleDor.view_DSDesignType>();
                foreach (DataRow mRow in mTable.Rows)
                {
                    ElleDor.view_DSDesignType mData = new ElleDor.view_DSDesignType();
                    // A column is copied only when it holds something other than DBNull, so a SQL
                    // NULL leaves the property at the new object's starting value. Indexing by
                    // name throws ArgumentException if the result has no such column, so the view
                    // must expose every column named here. Id is unboxed with a direct cast, which
                    // needs the stored value to be a Guid.
                    if (mRow["Id"] != null && ((System.DBNull.Value.Equals(mRow["Id"])) == false)) { mData.Id =(Guid) mRow["Id"]; }
                    if (mRow["TypeName"] != null && ((System.DBNull.Value.Equals(mRow["TypeName"])) == false)) { mData.TypeName = Convert.ToString(mRow["TypeName"]); }
                    if (mRow["CreateUser"] != null && ((System.DBNull.Value.Equals(mRow["CreateUser"])) == false)) { mData.CreateUser = Convert.ToString(mRow["CreateUser"]); }
                    // Convert.ToDateTime accepts a stored DateTime or a parsable string; other
                    // types throw.
                    if (mRow["CreateDate"] != null && ((System.DBNull.Value.Equals(mRow["CreateDate"])) == false)) { mData.CreateDate = Convert.ToDateTime(mRow["CreateDate"]); }
                    if (mRow["ModifyUser"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUser"])) == false)) { mData.ModifyUser = Convert.ToString(mRow["ModifyUser"]); }
                    if (mRow["ModifyDate"] != null && ((System.DBNull.Value.Equals(mRow["ModifyDate"])) == false)) { mData.ModifyDate = Convert.ToDateTime(mRow["ModifyDate"]); }
                    // Convert.ToBoolean takes a bit/bool value directly, or a string only if it
                    // reads True or False.
                    if (mRow["Inactive"] != null && ((System.DBNull.Value.Equals(mRow["Inactive"])) == false)) { mData.Inactive = Convert.ToBoolean(mRow["Inactive"]); }
                    if (mRow["Color"] != null && ((System.DBNull.Value.Equals(mRow["Color"])) == false)) { mData.Color = Convert.ToString(mRow["Color"]); }
                    // Convert.ToInt32 also accepts wider numeric types, but throws
                    // OverflowException if the value lies outside the int range.
                    if (mRow["PointValue"] != null && ((System.DBNull.Value.Equals(mRow["PointValue"])) == false)) { mData.PointValue = Convert.ToInt32(mRow["PointValue"]); }
                    if (mRow["CreateUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["CreateUserFullName"])) == false)) { mData.CreateUserFullName = Convert.ToString(mRow["CreateUserFullName"]); }
                    if (mRow["ModifyUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUserFullName"])) == false)) { mData.ModifyUserFullName = Convert.ToString(mRow["ModifyUserFullName"]); }
					// The organization key is unboxed like Id, so it too must come back as a Guid.
					if (mRow["FK_HROrganizationId"] != null && ((System.DBNull.Value.Equals(mRow["FK_HROrganizationId"])) == false)) { mData.FK_HROrganizationId =(Guid) mRow["FK_HROrganizationId"]; }
					if (mRow["OrganizationName"] != null && ((System.DBNull.Value.Equals(mRow["OrganizationName"])) == false)) { mData.OrganizationName = Convert.ToString(mRow["OrganizationName"]); }
					if (mRow["SortIndex"] != null && ((System.DBNull.Value.Equals(mRow["SortIndex"])) == false)) { mData.SortIndex = Convert.ToInt32(mRow["SortIndex"]); }

                    mList.Add(mData);
                }
                return mList;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_DSDesignType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased as A and A.* is selected, so condition can refer to columns
                // as A.Name.
                DataTable mTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignType] A " + condition, parameters);
                List<ElleDor.view_DSDesignType> mList = new List<ElleDor.view_DSDesignType>();
                foreach (DataRow mRow in mTable.Rows)
                {
                    ElleDor.view_DSDesignType mData = new ElleDor.view_DSDesignType();
                    // This is the same field-by-field copy as the unfiltered overload. Adding or
                    // renaming a view column means changing all three hand-written mappings in
                    // this class.
                    if (mRow["Id"] != null && ((System.DBNull.Value.Equals(mRow["Id"])) == false)) { mData.Id =(Guid) mRow["Id"]; }
                    if (mRow["TypeName"] != null && ((System.DBNull.Value.Equals(mRow["TypeName"])) == false)) { mData.TypeName = Convert.ToString(mRow["TypeName"]); }
                    if (mRow["CreateUser"] != null && ((System.DBNull.Value.Equals(mRow["CreateUser"])) == false)) { mData.CreateUser = Convert.ToString(mRow["CreateUser"]); }
                    if (mRow["CreateDate"] != null && ((System.DBNull.Value.Equals(mRow["CreateDate"])) == false)) { mData.CreateDate = Convert.ToDateTime(mRow["CreateDate"]); }
                    if (mRow["ModifyUser"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUser"])) == false)) { mData.ModifyUser = Convert.ToString(mRow["ModifyUser"]); }
                    if (mRow["ModifyDate"] != null && ((System.DBNull.Value.Equals(mRow["ModifyDate"])) == false)) { mData.ModifyDate = Convert.ToDateTime(mRow["ModifyDate"]); }
                    if (mRow["Inactive"] != null && ((System.DBNull.Value.Equals(mRow["Inactive"])) == false)) { mData.Inactive = Convert.ToBoolean(mRow["Inactive"]); }
                    if (mRow["Color"] != null && ((System.DBNull.Value.Equals(mRow["Color"])) == false)) { mData.Color = Convert.ToString(mRow["Color"]); }
                    if (mRow["PointValue"] != null && ((System.DBNull.Value.Equals(mRow["PointValue"])) == false)) { mData.PointValue = Convert.ToInt32(mRow["PointValue"]); }
                    if (mRow["CreateUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["CreateUserFullName"])) == false)) { mData.CreateUserFullName = Convert.ToString(mRow["CreateUserFullName"]); }
                    if (mRow["ModifyUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUserFullName"])) == false)) { mData.ModifyUserFullName = Convert.ToString(mRow["ModifyUserFullName"]); }
					if (mRow["FK_HROrganizationId"] != null && ((System.DBNull.Value.Equals(mRow["FK_HROrganizationId"])) == false)) { mData.FK_HROrganizationId =(Guid) mRow["FK_HROrganizationId"]; }
					if (mRow["OrganizationName"] != null && ((System.DBNull.Value.Equals(mRow["OrganizationName"])) == false)) { mData.OrganizationName = Convert.ToString(mRow["OrganizationName"]); }
					if (mRow["SortIndex"] != null && ((System.DBNull.Value.Equals(mRow["SortIndex"])) == false)) { mData.SortIndex = Convert.ToInt32(mRow["SortIndex"]); }

                    mList.Add(mData);
                }
                return mList;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// columns goes straight into the SELECT list, so callers can fetch fewer fields, and the
        /// rows are turned into objects by the ToList extension instead of the copies above.
        /// </summary>
        public List<ElleDor.view_DSDesignType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable mTable;
                // Any take of zero or below fetches every matching row through GetData and ignores
                // skip, so take 0 with skip 20 returns all rows; take 10 with skip 20 goes to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    mTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignType] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order.
                    mTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSDesignType] A " + condition, skip, take, parameters);
                }
                return mTable.ToList<ElleDor.view_DSDesignType>();
            }
            catch
            {
                throw;
            }
        }


        public ElleDor.view_DSDesignType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Every matching row is fetched even though only the first is used.
                DataTable mTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignType] A " + condition, parameters);
                // No matching row gives null rather than an empty object.
                if (mTable.Rows.Count > 0)
                {
                    ElleDor.view_DSDesignType mData = new ElleDor.view_DSDesignType();
                    foreach (DataRow mRow in mTable.Rows)
                    {
                        if (mRow["Id"] != null && ((System.DBNull.Value.Equals(mRow["Id"])) == false)) { mData.Id =(Guid) mRow["Id"]; }
                        if (mRow["TypeName"] != null && ((System.DBNull.Value.Equals(mRow["TypeName"])) == false)) { mData.TypeName = Convert.ToString(mRow["TypeName"]); }
                        if (mRow["CreateUser"] != null && ((System.DBNull.Value.Equals(mRow["CreateUser"])) == false)) { mData.CreateUser = Convert.ToString(mRow["CreateUser"]); }
                        if (mRow["CreateDate"] != null && ((System.DBNull.Value.Equals(mRow["CreateDate"])) == false)) { mData.CreateDate = Convert.ToDateTime(mRow["CreateDate"]); }
                        if (mRow["ModifyUser"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUser"])) == false)) { mData.ModifyUser = Convert.ToString(mRow["ModifyUser"]); }
                        if (mRow["ModifyDate"] != null && ((System.DBNull.Value.Equals(mRow["ModifyDate"])) == false)) { mData.ModifyDate = Convert.ToDateTime(mRow["ModifyDate"]); }
                        if (mRow["Inactive"] != null && ((System.DBNull.Value.Equals(mRow["Inactive"])) == false)) { mData.Inactive = Convert.ToBoolean(mRow["Inactive"]); }
                        if (mRow["Color"] != null && ((System.DBNull.Value.Equals(mRow["Color"])) == false)) { mData.Color = Convert.ToString(mRow["Color"]); }
                        if (mRow["PointValue"] != null && ((System.DBNull.Value.Equals(mRow["PointValue"])) == false)) { mData.PointValue = Convert.ToInt32(mRow["PointValue"]); }
                        if (mRow["CreateUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["CreateUserFullName"])) == false)) { mData.CreateUserFullName = Convert.ToString(mRow["CreateUserFullName"]); }
                        if (mRow["ModifyUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUserFullName"])) == false)) { mData.ModifyUserFullName = Convert.ToString(mRow["ModifyUserFullName"]); }
					    if (mRow["FK_HROrganizationId"] != null && ((System.DBNull.Value.Equals(mRow["FK_HROrganizationId"])) == false)) { mData.FK_HROrganizationId =(Guid) mRow["FK_HROrganizationId"]; }
					    if (mRow["OrganizationName"] != null && ((System.DBNull.Value.Equals(mRow["OrganizationName"])) == false)) { mData.OrganizationName = Convert.ToString(mRow["OrganizationName"]); }
					    if (mRow["SortIndex"] != null && ((System.DBNull.Value.Equals(mRow["SortIndex"])) == false)) { mData.SortIndex = Convert.ToInt32(mRow["SortIndex"]); }

                        // The loop stops after its first pass, so only the first row is mapped;
                        // unless condition orders the rows, the database decides which row that
                        // is.
                        break;
                    }
                    return mData;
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
        /// This method returns null for an empty result; otherwise ToObject builds the result from
        /// the table, and the columns argument decides which fields the query returns.
        /// </summary>
        public ElleDor.view_DSDesignType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable mTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignType] A " + condition, parameters);
                if (mTable.Rows.Count > 0)
                {
                    return mTable.ToObject<ElleDor.view_DSDesignType>();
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
    }
}
