/*
 * Reads the view_DSDesignTask database view inside a caller-chosen schema and returns the rows
 * either as raw DataTable objects or as view_DSDesignTask objects. Every method builds a SELECT by
 * joining the schema, the bracketed view name and, where given, a column list and a
 * caller-supplied condition, then passes it with any parameters to the injected IDataContext. The
 * list and single-object methods that map by hand copy each column only when it is not DBNull, so
 * a SQL NULL leaves the matching property as the object was constructed. The Limit variants hand
 * the table to the ToList or ToObject extensions instead. The only state kept between calls is the
 * data context, and every method rethrows any failure unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    #region MVIewdsdesigntask
    /// <summary>
    /// Implements IVIewdsdesigntask on top of an IDataContext. Each query is prefixed with the
    /// schema argument, so callers must always supply one; there is no default schema.
    /// </summary>
    public class MVIewdsdesigntask : IVIewdsdesigntask
    {
        /// <summary>
        /// Assigned only in the constructor and used by every query method. Nothing checks it for
        /// null, so a null context fails with a NullReferenceException on the first query, not at
        /// construction.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context as given. No query runs here, so a context that cannot connect is
        /// only discovered when a query method is first called.
        /// </summary>
        public MVIewdsdesigntask(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view with no filter or order. For schema "dbo" the
        /// text sent is "SELECT * FROM dbo.[view_DSDesignTask]". The schema is inserted without
        /// brackets, so a schema name that needs quoting in SQL must be passed already bracketed.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTask]");

            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so callers
                // see the data context's own error. The same pattern ends every method here.
                throw;
            }
        }


        /// <summary>
        /// The condition is appended after one space and no keyword is added, so it must supply its
        /// own WHERE, ORDER BY or similar clause. For example, "WHERE Inactive = 0" gives "SELECT *
        /// FROM dbo.[view_DSDesignTask] WHERE Inactive = 0". Unlike the object-returning overloads,
        /// this query gives the view no alias, so a condition that qualifies columns with A. does
        /// not match anything in this query.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array is forwarded untouched. How its values bind to the
                // condition's placeholders is decided by the data context.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTask] " + condition, parameters);

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Loads the whole view and maps each row into a new view_DSDesignTask, in the order the
        /// table holds the rows. An empty view gives an empty list, never null.
        /// </summary>
        public List<view_DSDesignTask> GetListObject(string schema)
        {
            try
            {
                DataTable tableView = _dataContext.GetData("SELECT * FROM " + schema + ".[view_DSDesignTask]");

                List<view_DSDesignTask> views = new List<view_DSDesignTask>();

                // One variable is reused across iterations, but it gets a fresh instance before
                // each row is copied. The list therefore holds distinct objects rather than many
                // references to one.
                view_DSDesignTask view;

                foreach (DataRow row in tableView.Rows)
                {
                    view = new view_DSDesignTask();
                    // Every column named below is read through the DataRow string indexer, which
                    // throws an ArgumentException if the result lacks that column. This is why the
                    // query selects all columns. The DBNull test is what skips SQL NULLs.
                    if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
                    {
                        // Guid columns are unboxed with a direct cast rather than Convert. This
                        // throws an InvalidCastException unless the stored value is already a
                        // Guid, so the view must return these columns as uniqueidentifier values.
                        view.TaskId = (Guid)row["TaskId"];
                    }

                    if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
                    {
                        // FK_RequestUser is read as a string, while other FK_ columns such as
                        // FK_DSDesignTypeId are cast to Guid. A change to either column type in
                        // the view must be matched here and in the two other hand-written
                        // mappings.
                        view.FK_RequestUser = Convert.ToString(row["FK_RequestUser"]);
                    }

                    if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
                    {
                        view.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
                    }

                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                    {
                        // For string columns, Convert.ToString on DBNull would produce an empty
                        // string. The guard keeps a NULL Description from becoming "" and leaves
                        // the property as constructed.
                        view.Description = Convert.ToString(row["Description"]);
                    }

                    if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
                    {
                        view.AssignUser = Convert.ToString(row["AssignUser"]);
                    }

                    if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
                    {
                        view.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        view.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime throws an InvalidCastException on DBNull, so for date
                        // columns the guard is what keeps a NULL CreateDate from failing the whole
                        // call. Such a row still maps, with the date left unset.
                        view.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        view.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        view.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type. A value beyond Int32
                        // range, such as a bigint of 3,000,000,000, throws an OverflowException. A
                        // fractional value is rounded to the nearest even integer: 2.5 becomes 2
                        // and 3.5 becomes 4.
                        view.Quantity = Convert.ToInt32(row["Quantity"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column directly. A numeric column maps
                        // nonzero to true and zero to false, so 1 gives true. A string value must
                        // read "True" or "False", or a FormatException is thrown.
                        view.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                    {
                        view.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                    }

                    if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
                    {
                        view.FK_AssignManager = Convert.ToString(row["FK_AssignManager"]);
                    }

                    if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
                    {
                        view.BeginDesigner = Convert.ToDateTime(row["BeginDesigner"]);
                    }

                    if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                    {
                        view.DueDate = Convert.ToDateTime(row["DueDate"]);
                    }

                    if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                    {
                        view.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                    }

                    if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
                    {
                        // PercentTask is copied as stored. Nothing here clamps it to a 0-100
                        // range.
                        view.PercentTask = Convert.ToInt32(row["PercentTask"]);
                    }

                    if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                    {
                        view.Subject = Convert.ToString(row["Subject"]);
                    }

                    if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                    {
                        view.FK_PriorityId = (Guid)row["FK_PriorityId"];
                    }

                    if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                    {
                        view.Rating = Convert.ToInt32(row["Rating"]);
                    }

                    if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
                    {
                        view.RatingDate = Convert.ToDateTime(row["RatingDate"]);
                    }

                    if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
                    {
                        view.FK_RatingUser = Convert.ToString(row["FK_RatingUser"]);
                    }

                    if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
                    {
                        // Like the other Guid fields, a NULL organization id is skipped, so the
                        // property keeps whatever value the constructor gave it.
                        view.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
                    }

                    if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
                    {
                        view.FK_GroupId = (Guid)row["FK_GroupId"];
                    }

                    // The FullName, Name and Color fields from here on are plain string copies.
                    // Each follows the same rule: NULL is skipped, anything else goes through
                    // Convert.ToString.
                    if (row["AssignManagerFullName"] != null && row["AssignManagerFullName"] != DBNull.Value)
                    {
                        view.AssignManagerFullName = Convert.ToString(row["AssignManagerFullName"]);
                    }

                    if (row["AssignUserFullName"] != null && row["AssignUserFullName"] != DBNull.Value)
                    {
                        view.AssignUserFullName = Convert.ToString(row["AssignUserFullName"]);
                    }

                    if (row["RequestUserFullName"] != null && row["RequestUserFullName"] != DBNull.Value)
                    {
                        view.RequestUserFullName = Convert.ToString(row["RequestUserFullName"]);
                    }

                    if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                    {
                        view.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }

                    if (row["ModifyUserFullName"] != null && row["ModifyUserFullName"] != DBNull.Value)
                    {
                        view.ModifyUserFullName = Convert.ToString(row["ModifyUserFullName"]);
                    }

                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        view.TypeName = Convert.ToString(row["TypeName"]);
                    }

                    if (row["PointValue"] != null && row["PointValue"] != DBNull.Value)
                    {
                        view.PointValue = Convert.ToInt32(row["PointValue"]);
                    }

                    if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value)
                    {
                        view.TypeColor = Convert.ToString(row["TypeColor"]);
                    }

                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        view.StatusName = Convert.ToString(row["StatusName"]);
                    }

                    if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                    {
                        view.StatusColor = Convert.ToString(row["StatusColor"]);
                    }

                    if (row["StatusSortIndex"] != null && row["StatusSortIndex"] != DBNull.Value)
                    {
                        // StatusSortIndex is converted to Int32 and is subject to the same
                        // overflow and rounding rules as Quantity.
                        view.StatusSortIndex = Convert.ToInt32(row["StatusSortIndex"]);
                    }

                    if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                    {
                        view.PriorityName = Convert.ToString(row["PriorityName"]);
                    }

                    if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
                    {
                        view.PriorityColor = Convert.ToString(row["PriorityColor"]);
                    }

                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        view.OrganizationName = Convert.ToString(row["OrganizationName"]);
                    }

                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        view.ShortName = Convert.ToString(row["ShortName"]);
                    }

                    if (row["FileAttach"] != null && row["FileAttach"] != DBNull.Value)
                    {
                        // FileAttach and CommentCount are read as Int32 values. A NULL count
                        // leaves the property unset rather than zero.
                        view.FileAttach = Convert.ToInt32(row["FileAttach"]);
                    }

                    if (row["CommentCount"] != null && row["CommentCount"] != DBNull.Value)
                    {
                        view.CommentCount = Convert.ToInt32(row["CommentCount"]);
                    }

                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        view.GroupName = Convert.ToString(row["GroupName"]);
                    }


                    // The object is added only after all columns have been copied. An exception in
                    // any conversion aborts the whole call, and no partial list is returned.
                    views.Add(view);
                }
                return views;

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Maps rows the same way as the unfiltered overload, but the view is aliased A, so the
        /// condition can qualify columns, e.g. "WHERE A.Inactive = 0 ORDER BY A.CreateDate". If the
        /// condition adds JOIN clauses, A.* still limits the output to the view's own columns, so
        /// the names read below are still present.
        /// </summary>
        public List<view_DSDesignTask> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // For schema "dbo" and the condition above, the text becomes "SELECT A.* FROM
                // dbo.[view_DSDesignTask] A WHERE A.Inactive = 0 ORDER BY A.CreateDate". Any ORDER
                // BY in the condition fixes the order of the returned list.
                DataTable tableView = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignTask] A " + condition, parameters);

                List<view_DSDesignTask> views = new List<view_DSDesignTask>();

                view_DSDesignTask view;

                foreach (DataRow row in tableView.Rows)
                {
                    // This block repeats the mapping in GetListObject and GetObject field for
                    // field. Adding, renaming or retyping a view column means editing all three
                    // copies.
                    view = new view_DSDesignTask();

                    if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
                    {
                        // A NULL TaskId leaves the key unset on the object. Callers that look
                        // tasks up by TaskId should not assume every returned entry carries one.
                        view.TaskId = (Guid)row["TaskId"];
                    }

                    if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
                    {
                        view.FK_RequestUser = Convert.ToString(row["FK_RequestUser"]);
                    }

                    if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
                    {
                        view.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
                    }

                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                    {
                        view.Description = Convert.ToString(row["Description"]);
                    }

                    if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
                    {
                        view.AssignUser = Convert.ToString(row["AssignUser"]);
                    }

                    if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
                    {
                        view.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
                    }

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        view.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        view.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        view.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        view.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    {
                        view.Quantity = Convert.ToInt32(row["Quantity"]);
                    }

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // The Inactive flag is only read here, not filtered on. Inactive tasks
                        // appear in the list unless the condition excludes them.
                        view.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                    {
                        view.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                    }

                    if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
                    {
                        view.FK_AssignManager = Convert.ToString(row["FK_AssignManager"]);
                    }

                    if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
                    {
                        view.BeginDesigner = Convert.ToDateTime(row["BeginDesigner"]);
                    }

                    if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                    {
                        view.DueDate = Convert.ToDateTime(row["DueDate"]);
                    }

                    if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                    {
                        view.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                    }

                    if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
                    {
                        view.PercentTask = Convert.ToInt32(row["PercentTask"]);
                    }

                    if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                    {
                        view.Subject = Convert.ToString(row["Subject"]);
                    }

                    if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                    {
                        // FK_PriorityId uses the same direct Guid cast and fails the call if the
                        // view returns any other type.
                        view.FK_PriorityId = (Guid)row["FK_PriorityId"];
                    }

                    if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                    {
                        view.Rating = Convert.ToInt32(row["Rating"]);
                    }

                    if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
                    {
                        view.RatingDate = Convert.ToDateTime(row["RatingDate"]);
                    }

                    if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
                    {
                        view.FK_RatingUser = Convert.ToString(row["FK_RatingUser"]);
                    }

                    if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
                    {
                        view.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
                    }

                    if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
                    {
                        view.FK_GroupId = (Guid)row["FK_GroupId"];
                    }

                    if (row["AssignManagerFullName"] != null && row["AssignManagerFullName"] != DBNull.Value)
                    {
                        view.AssignManagerFullName = Convert.ToString(row["AssignManagerFullName"]);
                    }

                    if (row["AssignUserFullName"] != null && row["AssignUserFullName"] != DBNull.Value)
                    {
                        view.AssignUserFullName = Convert.ToString(row["AssignUserFullName"]);
                    }

                    if (row["RequestUserFullName"] != null && row["RequestUserFullName"] != DBNull.Value)
                    {
                        view.RequestUserFullName = Convert.ToString(row["RequestUserFullName"]);
                    }

                    if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                    {
                        view.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                    }

                    if (row["ModifyUserFullName"] != null && row["ModifyUserFullName"] != DBNull.Value)
                    {
                        view.ModifyUserFullName = Convert.ToString(row["ModifyUserFullName"]);
                    }

                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        view.TypeName = Convert.ToString(row["TypeName"]);
                    }

                    if (row["PointValue"] != null && row["PointValue"] != DBNull.Value)
                    {
                        view.PointValue = Convert.ToInt32(row["PointValue"]);
                    }

                    if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value)
                    {
                        view.TypeColor = Convert.ToString(row["TypeColor"]);
                    }

                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        view.StatusName = Convert.ToString(row["StatusName"]);
                    }

                    if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                    {
                        view.StatusColor = Convert.ToString(row["StatusColor"]);
                    }

                    if (row["StatusSortIndex"] != null && row["StatusSortIndex"] != DBNull.Value)
                    {
                        view.StatusSortIndex = Convert.ToInt32(row["StatusSortIndex"]);
                    }

                    if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                    {
                        view.PriorityName = Convert.ToString(row["PriorityName"]);
                    }

                    if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
                    {
                        view.PriorityColor = Convert.ToString(row["PriorityColor"]);
                    }

                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        view.OrganizationName = Convert.ToString(row["OrganizationName"]);
                    }

                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        view.ShortName = Convert.ToString(row["ShortName"]);
                    }

                    if (row["FileAttach"] != null && row["FileAttach"] != DBNull.Value)
                    {
                        view.FileAttach = Convert.ToInt32(row["FileAttach"]);
                    }

                    if (row["CommentCount"] != null && row["CommentCount"] != DBNull.Value)
                    {
                        view.CommentCount = Convert.ToInt32(row["CommentCount"]);
                    }

                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        view.GroupName = Convert.ToString(row["GroupName"]);
                    }


                    // Rows that matched the condition but were mostly NULL still produce an entry,
                    // so the list length always equals the row count.
                    views.Add(view);
                }
                return views;

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// The columns text is inserted verbatim between SELECT and FROM, e.g. "A.TaskId,
        /// A.Subject", and the view is aliased A. Rows are converted by the ToList extension rather
        /// than by the hand mapping above. Which properties get filled therefore depends on that
        /// extension and on the chosen columns.
        /// </summary>
        public List<view_DSDesignTask> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tableView;
                // A take of zero or below always selects the unpaged branch, whatever skip is. For
                // example, take = 0 with skip = 20 returns every matching row and ignores the
                // skip, and take = -5 does the same.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    tableView = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTask] A " + condition, parameters);
                }
                else
                {
                    // The paged branch runs only when take is positive. GetDataRows receives skip
                    // before take, the reverse of this method's parameter order. With take = 10
                    // and skip = 20 the call is GetDataRows(sql, 20, 10, parameters). How paging
                    // is applied, and whether it needs an ORDER BY in the condition, is decided by
                    // the data context.
                    tableView = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTask] A " + condition, skip, take, parameters);
                }
                
                // Both branches end in the same conversion. An empty table gives whatever ToList
                // produces for no rows.
                return tableView.ToList<view_DSDesignTask>();

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns null when the condition matches no rows. Otherwise only the first row is mapped
        /// and the rest are ignored: if three rows match, the object carries the first row's
        /// values. The condition should identify a single task or include an ORDER BY that puts the
        /// wanted row first.
        /// </summary>
        public view_DSDesignTask GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tableView = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_DSDesignTask] A " + condition, parameters);

                // The row count is checked before the object is created, so an empty result
                // returns null rather than an object with no fields set.
                if (tableView.Rows.Count > 0)
                {
                    view_DSDesignTask view = new view_DSDesignTask();

                    // Because of the break at the end of the body, this loop runs at most once. It
                    // only serves to reach the first row.
                    foreach (DataRow row in tableView.Rows)
                    {

                        if (row["TaskId"] != null && row["TaskId"] != DBNull.Value)
                        {
                            // A NULL TaskId here still yields a non-null result object with the
                            // key unset. A null return means only that no row matched.
                            view.TaskId = (Guid)row["TaskId"];
                        }

                        if (row["FK_RequestUser"] != null && row["FK_RequestUser"] != DBNull.Value)
                        {
                            view.FK_RequestUser = Convert.ToString(row["FK_RequestUser"]);
                        }

                        if (row["FK_DSDesignTypeId"] != null && row["FK_DSDesignTypeId"] != DBNull.Value)
                        {
                            view.FK_DSDesignTypeId = (Guid)row["FK_DSDesignTypeId"];
                        }

                        if (row["Description"] != null && row["Description"] != DBNull.Value)
                        {
                            view.Description = Convert.ToString(row["Description"]);
                        }

                        if (row["AssignUser"] != null && row["AssignUser"] != DBNull.Value)
                        {
                            view.AssignUser = Convert.ToString(row["AssignUser"]);
                        }

                        if (row["FK_DSStatusId"] != null && row["FK_DSStatusId"] != DBNull.Value)
                        {
                            view.FK_DSStatusId = (Guid)row["FK_DSStatusId"];
                        }

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            view.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            // As in the list methods, the DBNull guard keeps Convert.ToDateTime
                            // from throwing on a NULL CreateDate.
                            view.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            view.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }

                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            view.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }

                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        {
                            view.Quantity = Convert.ToInt32(row["Quantity"]);
                        }

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            // Convert.ToBoolean follows the same rules as in the list mapping: a
                            // bit value copies directly and numeric nonzero becomes true.
                            view.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["AssignDate"] != null && row["AssignDate"] != DBNull.Value)
                        {
                            view.AssignDate = Convert.ToDateTime(row["AssignDate"]);
                        }

                        if (row["FK_AssignManager"] != null && row["FK_AssignManager"] != DBNull.Value)
                        {
                            view.FK_AssignManager = Convert.ToString(row["FK_AssignManager"]);
                        }

                        if (row["BeginDesigner"] != null && row["BeginDesigner"] != DBNull.Value)
                        {
                            view.BeginDesigner = Convert.ToDateTime(row["BeginDesigner"]);
                        }

                        if (row["DueDate"] != null && row["DueDate"] != DBNull.Value)
                        {
                            view.DueDate = Convert.ToDateTime(row["DueDate"]);
                        }

                        if (row["CompleteDate"] != null && row["CompleteDate"] != DBNull.Value)
                        {
                            view.CompleteDate = Convert.ToDateTime(row["CompleteDate"]);
                        }

                        if (row["PercentTask"] != null && row["PercentTask"] != DBNull.Value)
                        {
                            // Int32 conversions here carry the same overflow and rounding
                            // behaviour as in the list mapping.
                            view.PercentTask = Convert.ToInt32(row["PercentTask"]);
                        }

                        if (row["Subject"] != null && row["Subject"] != DBNull.Value)
                        {
                            view.Subject = Convert.ToString(row["Subject"]);
                        }

                        if (row["FK_PriorityId"] != null && row["FK_PriorityId"] != DBNull.Value)
                        {
                            view.FK_PriorityId = (Guid)row["FK_PriorityId"];
                        }

                        if (row["Rating"] != null && row["Rating"] != DBNull.Value)
                        {
                            view.Rating = Convert.ToInt32(row["Rating"]);
                        }

                        if (row["RatingDate"] != null && row["RatingDate"] != DBNull.Value)
                        {
                            view.RatingDate = Convert.ToDateTime(row["RatingDate"]);
                        }

                        if (row["FK_RatingUser"] != null && row["FK_RatingUser"] != DBNull.Value)
                        {
                            view.FK_RatingUser = Convert.ToString(row["FK_RatingUser"]);
                        }

                        if (row["FK_HROrganizationId"] != null && row["FK_HROrganizationId"] != DBNull.Value)
                        {
                            view.FK_HROrganizationId = (Guid)row["FK_HROrganizationId"];
                        }

                        if (row["FK_GroupId"] != null && row["FK_GroupId"] != DBNull.Value)
                        {
                            // FK_GroupId is cast directly, so a non-Guid value in the first row
                            // fails the whole call rather than being skipped.
                            view.FK_GroupId = (Guid)row["FK_GroupId"];
                        }

                        if (row["AssignManagerFullName"] != null && row["AssignManagerFullName"] != DBNull.Value)
                        {
                            view.AssignManagerFullName = Convert.ToString(row["AssignManagerFullName"]);
                        }

                        if (row["AssignUserFullName"] != null && row["AssignUserFullName"] != DBNull.Value)
                        {
                            view.AssignUserFullName = Convert.ToString(row["AssignUserFullName"]);
                        }

                        if (row["RequestUserFullName"] != null && row["RequestUserFullName"] != DBNull.Value)
                        {
                            view.RequestUserFullName = Convert.ToString(row["RequestUserFullName"]);
                        }

                        if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
                        {
                            view.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
                        }

                        if (row["ModifyUserFullName"] != null && row["ModifyUserFullName"] != DBNull.Value)
                        {
                            view.ModifyUserFullName = Convert.ToString(row["ModifyUserFullName"]);
                        }

                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        {
                            view.TypeName = Convert.ToString(row["TypeName"]);
                        }

                        if (row["PointValue"] != null && row["PointValue"] != DBNull.Value)
                        {
                            view.PointValue = Convert.ToInt32(row["PointValue"]);
                        }

                        if (row["TypeColor"] != null && row["TypeColor"] != DBNull.Value)
                        {
                            view.TypeColor = Convert.ToString(row["TypeColor"]);
                        }

                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        {
                            view.StatusName = Convert.ToString(row["StatusName"]);
                        }

                        if (row["StatusColor"] != null && row["StatusColor"] != DBNull.Value)
                        {
                            view.StatusColor = Convert.ToString(row["StatusColor"]);
                        }

                        if (row["StatusSortIndex"] != null && row["StatusSortIndex"] != DBNull.Value)
                        {
                            view.StatusSortIndex = Convert.ToInt32(row["StatusSortIndex"]);
                        }

                        if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                        {
                            view.PriorityName = Convert.ToString(row["PriorityName"]);
                        }

                        if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
                        {
                            view.PriorityColor = Convert.ToString(row["PriorityColor"]);
                        }

                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                        {
                            view.OrganizationName = Convert.ToString(row["OrganizationName"]);
                        }

                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            view.ShortName = Convert.ToString(row["ShortName"]);
                        }

                        if (row["FileAttach"] != null && row["FileAttach"] != DBNull.Value)
                        {
                            view.FileAttach = Convert.ToInt32(row["FileAttach"]);
                        }

                        if (row["CommentCount"] != null && row["CommentCount"] != DBNull.Value)
                        {
                            view.CommentCount = Convert.ToInt32(row["CommentCount"]);
                        }

                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        {
                            view.GroupName = Convert.ToString(row["GroupName"]);
                        }

                        // Leaving after the first row is what makes this return one object.
                        // Removing the break would make later rows overwrite earlier values, field
                        // by field, wherever they are not NULL.
                        break;
                    }
                    return view;
                }

                // Reached only when the table has no rows. Callers must handle null as "not
                // found".
                return null;

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Selects only the caller's columns from the view aliased A, then converts the table with
        /// the ToObject extension. Which row and which properties end up in the object is decided
        /// by that extension.
        /// </summary>
        public view_DSDesignTask GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // For columns "A.TaskId, A.Subject", schema "dbo" and condition "WHERE A.Inactive
                // = 0", the text becomes "SELECT A.TaskId, A.Subject FROM dbo.[view_DSDesignTask]
                // A WHERE A.Inactive = 0".
                DataTable tableView = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_DSDesignTask] A " + condition, parameters);

                // Checking the row count first means an empty result returns null without calling
                // ToObject. This matches GetObject's not-found result.
                if (tableView.Rows.Count > 0)
                {
                    return tableView.ToObject<view_DSDesignTask>();
                }

                return null;

            }
            catch
            {
                throw;
            }
        }

    }
    #endregion
}
