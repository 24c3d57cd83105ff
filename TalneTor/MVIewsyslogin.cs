/*
 * Reads rows from the view_SysLogin view, in a schema the caller names, through the injected
 * IDataContext. It returns them as a raw DataTable, a list of view_SysLogin objects or a single
 * object. Each method builds its SELECT text by joining the schema, the bracketed view name and
 * any condition or column list the caller passes, then hands that text and the optional parameters
 * to the data context. The full-row methods copy columns into properties one by one, skipping
 * DBNull, while the column-limited methods leave conversion to the ToList and ToObject extensions.
 * Nothing is cached between calls; the only shared state is the data context given at
 * construction.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewsyslogin : IVIewsyslogin
    {
        /// <summary>
        /// Set once by the constructor and used by every query in the class; no shown member
        /// replaces it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given; a null argument is not rejected here, so it only
        /// surfaces as a NullReferenceException at the first query.
        /// </summary>
        public MVIewsyslogin(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view, unfiltered and unconverted; the schema is
        /// inserted as given, so "dbo" gives "SELECT * FROM dbo.[view_SysLogin]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysLogin]");
                return dt;

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The condition follows a single space with no table alias, so it must be a complete
        /// clause such as a WHERE or ORDER BY and cannot use the A. prefix that the other
        /// conditional methods accept; the parameters travel to GetData with the text.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysLogin] " + condition, parameters);
                return dt;

            }
            catch
            {
                throw;
            }

        }

        
        /// <summary>
        /// Builds one new object per row; a column holding DBNull is skipped and leaves that
        /// property at its default, and an empty result yields an empty list rather than null.
        /// </summary>
        public List<view_SysLogin> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysLogin]");
                var cls = new List<view_SysLogin>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_SysLogin view_SysLogin = new view_SysLogin();
                    // Each name lookup needs the query to return a column with exactly this name,
                    // since the DataRow indexer throws ArgumentException for an unknown column;
                    // SELECT * therefore has to keep all seven mapped columns.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // A direct cast, not Convert: the stored value must already be a Guid in
                        // the DataTable, otherwise an InvalidCastException reaches the catch and
                        // is passed on.
                        view_SysLogin.Id = (System.Guid)dr["Id"];
                    }
                    if (dr["LastLogin"] != null && dr["LastLogin"] != DBNull.Value)
                    {
                        // Convert.ToDateTime takes a DateTime or a parsable string, so this column
                        // tolerates more source types than the Guid cast above.
                        view_SysLogin.LastLogin = Convert.ToDateTime(dr["LastLogin"]);
                    }
                    if (dr["ComputerLogin"] != null && dr["ComputerLogin"] != DBNull.Value)
                    {
                        view_SysLogin.ComputerLogin = Convert.ToString(dr["ComputerLogin"]);
                    }
                    if (dr["FK_UserLogin"] != null && dr["FK_UserLogin"] != DBNull.Value)
                    {
                        view_SysLogin.FK_UserLogin = Convert.ToString(dr["FK_UserLogin"]);
                    }
                    if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
                    {
                        view_SysLogin.FullName = Convert.ToString(dr["FullName"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        view_SysLogin.UserName = Convert.ToString(dr["UserName"]);
                    }
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        view_SysLogin.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    }
                    // Objects are added in the order the database returned the rows; nothing here
                    // sorts them.
                    cls.Add(view_SysLogin);
                }
                return cls;


            }
            catch
            {
                // Rethrows the original exception unchanged, so callers see the data context or
                // conversion error with its own stack trace; nothing is logged or wrapped.
                throw;
            }

        }


        /// <summary>
        /// Uses the same per-column mapping as the unfiltered overload, but the view is aliased A,
        /// so a condition can name columns as A.UserName.
        /// </summary>
        public List<view_SysLogin> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysLogin] A " + condition, parameters);
                var cls = new List<view_SysLogin>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_SysLogin view_SysLogin = new view_SysLogin();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        view_SysLogin.Id = (System.Guid)dr["Id"];
                    }
                    if (dr["LastLogin"] != null && dr["LastLogin"] != DBNull.Value)
                    {
                        view_SysLogin.LastLogin = Convert.ToDateTime(dr["LastLogin"]);
                    }
                    if (dr["ComputerLogin"] != null && dr["ComputerLogin"] != DBNull.Value)
                    {
                        view_SysLogin.ComputerLogin = Convert.ToString(dr["ComputerLogin"]);
                    }
                    if (dr["FK_UserLogin"] != null && dr["FK_UserLogin"] != DBNull.Value)
                    {
                        view_SysLogin.FK_UserLogin = Convert.ToString(dr["FK_UserLogin"]);
                    }
                    if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
                    {
                        view_SysLogin.FullName = Convert.ToString(dr["FullName"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        view_SysLogin.UserName = Convert.ToString(dr["UserName"]);
                    }
                    if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                    {
                        view_SysLogin.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                    }
                    cls.Add(view_SysLogin);
                }
                return cls;


            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// The columns text goes between SELECT and FROM as given, for example "A.Id, A.UserName".
        /// When take is above zero the query goes to GetDataRows with skip and take; otherwise
        /// GetData returns every matching row. Take 10 and skip 20 run the paged path, while take 0
        /// and skip 20 run the unpaged path, where skip has no effect.
        /// </summary>
        public List<view_SysLogin> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below chooses the unpaged query whatever skip is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysLogin] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SysLogin] A " + condition, skip, take, parameters);
                }
                // Conversion is left to the ToList extension, not to the per-column DBNull checks
                // used in GetListObject.
                var cls = dt.ToList<view_SysLogin>();
                return cls;


            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns null when nothing matches; otherwise it fills one object from the first returned
        /// row only, so when several rows match, the condition needs an ORDER BY to decide which
        /// one is used.
        /// </summary>
        public view_SysLogin GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysLogin] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_SysLogin cls = new view_SysLogin();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            cls.Id = (System.Guid)dr["Id"];
                        }
                        if (dr["LastLogin"] != null && dr["LastLogin"] != DBNull.Value)
                        {
                            cls.LastLogin = Convert.ToDateTime(dr["LastLogin"]);
                        }
                        if (dr["ComputerLogin"] != null && dr["ComputerLogin"] != DBNull.Value)
                        {
                            cls.ComputerLogin = Convert.ToString(dr["ComputerLogin"]);
                        }
                        if (dr["FK_UserLogin"] != null && dr["FK_UserLogin"] != DBNull.Value)
                        {
                            cls.FK_UserLogin = Convert.ToString(dr["FK_UserLogin"]);
                        }
                        if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
                        {
                            cls.FullName = Convert.ToString(dr["FullName"]);
                        }
                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        {
                            cls.UserName = Convert.ToString(dr["UserName"]);
                        }
                        if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
                        {
                            cls.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
                        }
                        // Leaving the loop after the first pass makes the foreach read only
                        // Rows[0]; any later rows are ignored.
                        break;
                    }
                    return cls;
                }
                return null;
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Also returns null for an empty result; when rows exist, ToObject builds the object from
        /// the column list the caller chose instead of the hand-written mapping.
        /// </summary>
        public view_SysLogin GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysLogin] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var cls = dt.ToObject<view_SysLogin>();
                    return cls;
                }
                return null;
            }
            catch
            {
                throw;
            }

        }


    }
}
