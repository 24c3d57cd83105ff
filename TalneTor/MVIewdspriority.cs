/*
 * Reads rows from the view_DSPriority view in a given schema through the IDataContext passed to
 * the constructor, and returns a DataTable, a list of ElleDor.view_DSPriority objects, or the
 * first matching object. Each method joins the schema, the bracketed view name and any condition
 * or column list into one SELECT string, and passes parameters along unchanged. The plain list and
 * single-object methods copy each non-DBNull column into a new object by hand; the Limit methods
 * hand the table to the ToList or ToObject extensions. Exceptions are rethrown as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TalneTor
{
        public class MVIewdspriority : IVIewdspriority
    {
      	//constructer
        private IDataContext _dataContext;

        public MVIewdspriority(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Builds SELECT * FROM schema.[view_DSPriority] with nothing appended, so all rows come
        /// back.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSPriority]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended right after the view name, where no alias exists, so
        /// A.-qualified columns won't resolve here; a bare throw in each catch rethrows with the
        /// stack trace kept.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSPriority] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        public List<ElleDor.view_DSPriority> GetListObject(string schema)
        {
            try
            {
                // Each row of the full view becomes one object, and an empty view gives an empty
                // list.
                DataTable mTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSPriority]");
                List<ElleDor.view_DSPriority> mList = new List<ElleDor.view_DSPriority>();
                foreach (DataRow mRow in mTable.Rows)
                {
                    ElleDor.view_DSPriority mData = new ElleDor.view_DSPriority();
                    // Each property is set only if its column is not DBNull, so a NULL leaves the
                    // starting value. A missing column makes the name indexer throw. Id must hold
                    // a Guid because it is unboxed, not converted.
                    if (mRow["Id"] != null && ((System.DBNull.Value.Equals(mRow["Id"])) == false)) { mData.Id =(Guid) mRow["Id"]; }
                    if (mRow["PriorityName"] != null && ((System.DBNull.Value.Equals(mRow["PriorityName"])) == false)) { mData.PriorityName = Convert.ToString(mRow["PriorityName"]); }
                    if (mRow["CreateUser"] != null && ((System.DBNull.Value.Equals(mRow["CreateUser"])) == false)) { mData.CreateUser = Convert.ToString(mRow["CreateUser"]); }
                    if (mRow["CreateDate"] != null && ((System.DBNull.Value.Equals(mRow["CreateDate"])) == false)) { mData.CreateDate = Convert.ToDateTime(mRow["CreateDate"]); }
                    if (mRow["ModifyUser"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUser"])) == false)) { mData.ModifyUser = Convert.ToString(mRow["ModifyUser"]); }
                    if (mRow["ModifyDate"] != null && ((System.DBNull.Value.Equals(mRow["ModifyDate"])) == false)) { mData.ModifyDate = Convert.ToDateTime(mRow["ModifyDate"]); }
                    // Convert.ToBoolean takes a bit value, or a string only if it reads True or
                    // False.
                    if (mRow["Inactive"] != null && ((System.DBNull.Value.Equals(mRow["Inactive"])) == false)) { mData.Inactive = Convert.ToBoolean(mRow["Inactive"]); }
                    // PriorityColor is read through Convert.ToString, so a numeric value stored
                    // there also comes through as text.
                    if (mRow["PriorityColor"] != null && ((System.DBNull.Value.Equals(mRow["PriorityColor"])) == false)) { mData.PriorityColor = Convert.ToString(mRow["PriorityColor"]); }
                    if (mRow["CreateUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["CreateUserFullName"])) == false)) { mData.CreateUserFullName = Convert.ToString(mRow["CreateUserFullName"]); }
                    if (mRow["ModifyUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUserFullName"])) == false)) { mData.ModifyUserFullName = Convert.ToString(mRow["ModifyUserFullName"]); }

                    mList.Add(mData);
                }
                return mList;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_DSPriority> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased as A, so condition can filter on A.PriorityName and similar
                // columns.
                DataTable mTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSPriority] A " + condition, parameters);
                List<ElleDor.view_DSPriority> mList = new List<ElleDor.view_DSPriority>();
                foreach (DataRow mRow in mTable.Rows)
                {
                    ElleDor.view_DSPriority mData = new ElleDor.view_DSPriority();
                    // The mapping must stay in step with the unfiltered overload and GetObject,
                    // which repeat it column for column.
                    if (mRow["Id"] != null && ((System.DBNull.Value.Equals(mRow["Id"])) == false)) { mData.Id =(Guid) mRow["Id"]; }
                    if (mRow["PriorityName"] != null && ((System.DBNull.Value.Equals(mRow["PriorityName"])) == false)) { mData.PriorityName = Convert.ToString(mRow["PriorityName"]); }
                    if (mRow["CreateUser"] != null && ((System.DBNull.Value.Equals(mRow["CreateUser"])) == false)) { mData.CreateUser = Convert.ToString(mRow["CreateUser"]); }
                    if (mRow["CreateDate"] != null && ((System.DBNull.Value.Equals(mRow["CreateDate"])) == false)) { mData.CreateDate = Convert.ToDateTime(mRow["CreateDate"]); }
                    if (mRow["ModifyUser"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUser"])) == false)) { mData.ModifyUser = Convert.ToString(mRow["ModifyUser"]); }
                    if (mRow["ModifyDate"] != null && ((System.DBNull.Value.Equals(mRow["ModifyDate"])) == false)) { mData.ModifyDate = Convert.ToDateTime(mRow["ModifyDate"]); }
                    if (mRow["Inactive"] != null && ((System.DBNull.Value.Equals(mRow["Inactive"])) == false)) { mData.Inactive = Convert.ToBoolean(mRow["Inactive"]); }
                    if (mRow["PriorityColor"] != null && ((System.DBNull.Value.Equals(mRow["PriorityColor"])) == false)) { mData.PriorityColor = Convert.ToString(mRow["PriorityColor"]); }
                    if (mRow["CreateUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["CreateUserFullName"])) == false)) { mData.CreateUserFullName = Convert.ToString(mRow["CreateUserFullName"]); }
                    if (mRow["ModifyUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUserFullName"])) == false)) { mData.ModifyUserFullName = Convert.ToString(mRow["ModifyUserFullName"]); }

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
        /// columns is placed as is in the SELECT list, and the resulting table is converted by
        /// ToList instead of the hand-written copies.
        /// </summary>
        public List<ElleDor.view_DSPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable mTable;
                // A take of zero or less returns all matching rows and drops skip, for example
                // take -1 with skip 5; a positive take, for example take 25 with skip 50, goes to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    mTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSPriority] A " + condition, parameters);
                }
                else
                {
                    // The argument order here is skip then take.
                    mTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSPriority] A " + condition, skip, take, parameters);
                }
                return mTable.ToList<ElleDor.view_DSPriority>();
            }
            catch
            {
                throw;
            }
        }


        public ElleDor.view_DSPriority GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // All matching rows are loaded, but only one is turned into an object.
                DataTable mTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSPriority] A " + condition, parameters);
                // With no rows, null is returned instead of an empty object.
                if (mTable.Rows.Count > 0)
                {
                    ElleDor.view_DSPriority mData = new ElleDor.view_DSPriority();
                    foreach (DataRow mRow in mTable.Rows)
                    {
                        if (mRow["Id"] != null && ((System.DBNull.Value.Equals(mRow["Id"])) == false)) { mData.Id =(Guid) mRow["Id"]; }
                        if (mRow["PriorityName"] != null && ((System.DBNull.Value.Equals(mRow["PriorityName"])) == false)) { mData.PriorityName = Convert.ToString(mRow["PriorityName"]); }
                        if (mRow["CreateUser"] != null && ((System.DBNull.Value.Equals(mRow["CreateUser"])) == false)) { mData.CreateUser = Convert.ToString(mRow["CreateUser"]); }
                        if (mRow["CreateDate"] != null && ((System.DBNull.Value.Equals(mRow["CreateDate"])) == false)) { mData.CreateDate = Convert.ToDateTime(mRow["CreateDate"]); }
                        if (mRow["ModifyUser"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUser"])) == false)) { mData.ModifyUser = Convert.ToString(mRow["ModifyUser"]); }
                        if (mRow["ModifyDate"] != null && ((System.DBNull.Value.Equals(mRow["ModifyDate"])) == false)) { mData.ModifyDate = Convert.ToDateTime(mRow["ModifyDate"]); }
                        if (mRow["Inactive"] != null && ((System.DBNull.Value.Equals(mRow["Inactive"])) == false)) { mData.Inactive = Convert.ToBoolean(mRow["Inactive"]); }
                        if (mRow["PriorityColor"] != null && ((System.DBNull.Value.Equals(mRow["PriorityColor"])) == false)) { mData.PriorityColor = Convert.ToString(mRow["PriorityColor"]); }
                        if (mRow["CreateUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["CreateUserFullName"])) == false)) { mData.CreateUserFullName = Convert.ToString(mRow["CreateUserFullName"]); }
                        if (mRow["ModifyUserFullName"] != null && ((System.DBNull.Value.Equals(mRow["ModifyUserFullName"])) == false)) { mData.ModifyUserFullName = Convert.ToString(mRow["ModifyUserFullName"]); }

                        // Leaving after the first iteration maps only row zero, so which row that
                        // is depends on any ordering in condition.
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
        /// Null is returned for no rows; otherwise ToObject builds the single result from the table
        /// that the chosen columns produced.
        /// </summary>
        public ElleDor.view_DSPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable mTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSPriority] A " + condition, parameters);
                if (mTable.Rows.Count > 0)
                {
                    return mTable.ToObject<ElleDor.view_DSPriority>();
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
