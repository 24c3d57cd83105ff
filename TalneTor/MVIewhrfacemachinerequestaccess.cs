/*
 * Reads rows from the view_HRFaceMachineRequestAccess view in a schema given on each call, through
 * an injected data context, and returns them as a raw DataTable, a list of entities or a single
 * entity. Each method builds its SQL text by joining the schema, the view name and an optional
 * caller-supplied tail such as a WHERE or ORDER BY clause, then passes any parameters to the
 * context with that text. GetListObject and GetObject copy each of the fifteen columns into an
 * entity by hand, while the Limit variants let the caller choose the columns and leave mapping to
 * the ToList and ToObject extensions. The only state is the context held from construction, so the
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewhrfacemachinerequestaccess : IVIewhrfacemachinerequestaccess
    {
        /// <summary>
        /// Set once by the constructor and used by every query method; the class opens no
        /// connection of its own.
        /// </summary>
        IDataContext _dataContext;
        public MVIewhrfacemachinerequestaccess(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row of the view unfiltered. With schema "dbo" the query text becomes
        /// SELECT * FROM dbo.[view_HRFaceMachineRequestAccess].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // This try with a bare rethrow in the catch passes any exception from the context up
            // unchanged, with its original stack trace.
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRFaceMachineRequestAccess]");
                return dataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended straight after the view name, which has a trailing space.
        /// Unlike the other filtered methods, this query gives the view no alias A, so a condition
        /// that refers to A.SessionId will not resolve here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRFaceMachineRequestAccess] " + condition, parameters);
                return dataTable;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the view into a new entity and returns an empty list when the view has
        /// no rows.
        /// </summary>
        public List<view_HRFaceMachineRequestAccess> GetListObject(string schema)
        {
            try
            {
                // Holds each column value between the DBNull test and the conversion. This lets
                // each field be read from the row once inside its test.
                object res;
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRFaceMachineRequestAccess]");
                List<view_HRFaceMachineRequestAccess> list = new List<view_HRFaceMachineRequestAccess>();

                foreach (DataRow item in dataTable.Rows)
                {
                    view_HRFaceMachineRequestAccess entity = new view_HRFaceMachineRequestAccess();
                    
                    // A DBNull column is skipped, so that property keeps its default value.
                    // Looking up a name the table lacks makes the DataRow indexer throw instead of
                    // returning null, so the SELECT must include every column named below.
                    if (item["SessionId"] != null && !DBNull.Value.Equals((res = item["SessionId"])))
                    {
                        // The unboxing cast requires the column to hold a Guid. Any other stored
                        // type throws InvalidCastException rather than being converted.
                        entity.SessionId = (Guid)res;
                    }
                    if (item["FK_TimekeepingMachineId"] != null && !DBNull.Value.Equals((res = item["FK_TimekeepingMachineId"])))
                    {
                        entity.FK_TimekeepingMachineId = (Guid)res;
                    }
                    if (item["ContentAccess"] != null && !DBNull.Value.Equals((res = item["ContentAccess"])))
                    {
                        entity.ContentAccess = System.Convert.ToString(res);
                    }
                    if (item["TypeAccess"] != null && !DBNull.Value.Equals((res = item["TypeAccess"])))
                    {
                        // Convert.ToInt32 accepts other numeric types and numeric strings. A long
                        // 2 becomes 2, but a value outside the Int32 range throws
                        // OverflowException.
                        entity.TypeAccess = System.Convert.ToInt32(res);
                    }
                    if (item["ComputerRequest"] != null && !DBNull.Value.Equals((res = item["ComputerRequest"])))
                    {
                        entity.ComputerRequest = System.Convert.ToString(res);
                    }
                    if (item["CreateDate"] != null && !DBNull.Value.Equals((res = item["CreateDate"])))
                    {
                        entity.CreateDate = System.Convert.ToDateTime(res);
                    }
                    if (item["CreateUser"] != null && !DBNull.Value.Equals((res = item["CreateUser"])))
                    {
                        entity.CreateUser = System.Convert.ToString(res);
                    }
                    if (item["IsProcess"] != null && !DBNull.Value.Equals((res = item["IsProcess"])))
                    {
                        // Convert.ToBoolean maps a bit column directly, any nonzero number to true
                        // and the strings "True" and "False" ignoring case. Other strings throw
                        // FormatException.
                        entity.IsProcess = System.Convert.ToBoolean(res);
                    }
                    if (item["ComputerProcess"] != null && !DBNull.Value.Equals((res = item["ComputerProcess"])))
                    {
                        entity.ComputerProcess = System.Convert.ToString(res);
                    }
                    if (item["ProcessDate"] != null && !DBNull.Value.Equals((res = item["ProcessDate"])))
                    {
                        entity.ProcessDate = System.Convert.ToDateTime(res);
                    }
                    if (item["ResultMessage"] != null && !DBNull.Value.Equals((res = item["ResultMessage"])))
                    {
                        entity.ResultMessage = System.Convert.ToString(res);
                    }
                    if (item["IPAddress"] != null && !DBNull.Value.Equals((res = item["IPAddress"])))
                    {
                        entity.IPAddress = System.Convert.ToString(res);
                    }
                    if (item["PortMachine"] != null && !DBNull.Value.Equals((res = item["PortMachine"])))
                    {
                        entity.PortMachine = System.Convert.ToInt32(res);
                    }
                    if (item["PasswordMachine"] != null && !DBNull.Value.Equals((res = item["PasswordMachine"])))
                    {
                        entity.PasswordMachine = System.Convert.ToString(res);
                    }
                    if (item["MachineNumber"] != null && !DBNull.Value.Equals((res = item["MachineNumber"])))
                    {
                        entity.MachineNumber = System.Convert.ToInt32(res);
                    }
                    list.Add(entity);
                }

                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the view is aliased A, so the condition can
        /// refer to columns such as A.IsProcess. The parameters go to GetData together with the
        /// text.
        /// </summary>
        public List<view_HRFaceMachineRequestAccess> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                object res;
                // A.* still selects all columns, which the field-by-field lookups below need.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRFaceMachineRequestAccess] A " + condition, parameters);
                List<view_HRFaceMachineRequestAccess> list = new List<view_HRFaceMachineRequestAccess>();

                foreach (DataRow item in dataTable.Rows)
                {
                    view_HRFaceMachineRequestAccess entity = new view_HRFaceMachineRequestAccess();

                    if (item["SessionId"] != null && !DBNull.Value.Equals((res = item["SessionId"])))
                    {
                        entity.SessionId = (Guid)res;
                    }
                    if (item["FK_TimekeepingMachineId"] != null && !DBNull.Value.Equals((res = item["FK_TimekeepingMachineId"])))
                    {
                        entity.FK_TimekeepingMachineId = (Guid)res;
                    }
                    if (item["ContentAccess"] != null && !DBNull.Value.Equals((res = item["ContentAccess"])))
                    {
                        entity.ContentAccess = System.Convert.ToString(res);
                    }
                    if (item["TypeAccess"] != null && !DBNull.Value.Equals((res = item["TypeAccess"])))
                    {
                        entity.TypeAccess = System.Convert.ToInt32(res);
                    }
                    if (item["ComputerRequest"] != null && !DBNull.Value.Equals((res = item["ComputerRequest"])))
                    {
                        entity.ComputerRequest = System.Convert.ToString(res);
                    }
                    if (item["CreateDate"] != null && !DBNull.Value.Equals((res = item["CreateDate"])))
                    {
                        entity.CreateDate = System.Convert.ToDateTime(res);
                    }
                    if (item["CreateUser"] != null && !DBNull.Value.Equals((res = item["CreateUser"])))
                    {
                        entity.CreateUser = System.Convert.ToString(res);
                    }
                    if (item["IsProcess"] != null && !DBNull.Value.Equals((res = item["IsProcess"])))
                    {
                        entity.IsProcess = System.Convert.ToBoolean(res);
                    }
                    if (item["ComputerProcess"] != null && !DBNull.Value.Equals((res = item["ComputerProcess"])))
                    {
                        entity.ComputerProcess = System.Convert.ToString(res);
                    }
                    if (item["ProcessDate"] != null && !DBNull.Value.Equals((res = item["ProcessDate"])))
                    {
                        entity.ProcessDate = System.Convert.ToDateTime(res);
                    }
                    if (item["ResultMessage"] != null && !DBNull.Value.Equals((res = item["ResultMessage"])))
                    {
                        entity.ResultMessage = System.Convert.ToString(res);
                    }
                    if (item["IPAddress"] != null && !DBNull.Value.Equals((res = item["IPAddress"])))
                    {
                        entity.IPAddress = System.Convert.ToString(res);
                    }
                    if (item["PortMachine"] != null && !DBNull.Value.Equals((res = item["PortMachine"])))
                    {
                        entity.PortMachine = System.Convert.ToInt32(res);
                    }
                    if (item["PasswordMachine"] != null && !DBNull.Value.Equals((res = item["PasswordMachine"])))
                    {
                        entity.PasswordMachine = System.Convert.ToString(res);
                    }
                    if (item["MachineNumber"] != null && !DBNull.Value.Equals((res = item["MachineNumber"])))
                    {
                        entity.MachineNumber = System.Convert.ToInt32(res);
                    }
                    list.Add(entity);
                }

                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike the mapped overloads, the caller chooses the columns. The text is placed verbatim
        /// after SELECT and may use the alias A, for example "A.SessionId, A.IsProcess". The result
        /// rows are turned into entities by the ToList extension.
        /// </summary>
        public List<view_HRFaceMachineRequestAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or below fetches all matching rows and ignores skip, so take 0
                // with skip 20 returns everything. The second test only adds the case take 0,
                // which the first test already covers.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRFaceMachineRequestAccess] A " + condition, parameters);
                }
                else
                {
                    // A positive take goes through GetDataRows. Note that its arguments are skip
                    // then take, the reverse of this method's parameter order. For take 10 and
                    // skip 20, the call passes 20 and then 10.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRFaceMachineRequestAccess] A " + condition, skip, take, parameters);
                }

                List<view_HRFaceMachineRequestAccess> list = dataTable.ToList<view_HRFaceMachineRequestAccess>();
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row as an entity, or null when nothing matches. Callers must
        /// check for null before use.
        /// </summary>
        public view_HRFaceMachineRequestAccess GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                object res;
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRFaceMachineRequestAccess] A " + condition, parameters);
                // An empty result leads to the null return in the else branch rather than to an
                // entity with default fields.
                if (dataTable.Rows.Count > 0)
                {
                    view_HRFaceMachineRequestAccess entity = new view_HRFaceMachineRequestAccess();
                    // The loop runs its body at most once because of the break at its end, so it
                    // only serves to reach the first row.
                    foreach (DataRow item in dataTable.Rows)
                    {
                        if (item["SessionId"] != null && !DBNull.Value.Equals((res = item["SessionId"])))
                        {
                            entity.SessionId = (Guid)res;
                        }
                        if (item["FK_TimekeepingMachineId"] != null && !DBNull.Value.Equals((res = item["FK_TimekeepingMachineId"])))
                        {
                            entity.FK_TimekeepingMachineId = (Guid)res;
                        }
                        if (item["ContentAccess"] != null && !DBNull.Value.Equals((res = item["ContentAccess"])))
                        {
                            entity.ContentAccess = System.Convert.ToString(res);
                        }
                        if (item["TypeAccess"] != null && !DBNull.Value.Equals((res = item["TypeAccess"])))
                        {
                            entity.TypeAccess = System.Convert.ToInt32(res);
                        }
                        if (item["ComputerRequest"] != null && !DBNull.Value.Equals((res = item["ComputerRequest"])))
                        {
                            entity.ComputerRequest = System.Convert.ToString(res);
                        }
                        if (item["CreateDate"] != null && !DBNull.Value.Equals((res = item["CreateDate"])))
                        {
                            entity.CreateDate = System.Convert.ToDateTime(res);
                        }
                        if (item["CreateUser"] != null && !DBNull.Value.Equals((res = item["CreateUser"])))
                        {
                            entity.CreateUser = System.Convert.ToString(res);
                        }
                        if (item["IsProcess"] != null && !DBNull.Value.Equals((res = item["IsProcess"])))
                        {
                            entity.IsProcess = System.Convert.ToBoolean(res);
                        }
                        if (item["ComputerProcess"] != null && !DBNull.Value.Equals((res = item["ComputerProcess"])))
                        {
                            entity.ComputerProcess = System.Convert.ToString(res);
                        }
                        if (item["ProcessDate"] != null && !DBNull.Value.Equals((res = item["ProcessDate"])))
                        {
                            entity.ProcessDate = System.Convert.ToDateTime(res);
                        }
                        if (item["ResultMessage"] != null && !DBNull.Value.Equals((res = item["ResultMessage"])))
                        {
                            entity.ResultMessage = System.Convert.ToString(res);
                        }
                        if (item["IPAddress"] != null && !DBNull.Value.Equals((res = item["IPAddress"])))
                        {
                            entity.IPAddress = System.Convert.ToString(res);
                        }
                        if (item["PortMachine"] != null && !DBNull.Value.Equals((res = item["PortMachine"])))
                        {
                            entity.PortMachine = System.Convert.ToInt32(res);
                        }
                        if (item["PasswordMachine"] != null && !DBNull.Value.Equals((res = item["PasswordMachine"])))
                        {
                            entity.PasswordMachine = System.Convert.ToString(res);
                        }
                        if (item["MachineNumber"] != null && !DBNull.Value.Equals((res = item["MachineNumber"])))
                        {
                            entity.MachineNumber = System.Convert.ToInt32(res);
                        }
                        // Stops after the first row. If three rows match, only the first one, in
                        // the order the condition's ORDER BY gives, is mapped; without an ORDER BY
                        // that order is up to the database.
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
        /// Single-entity form of GetListObjectLimit. It takes caller-chosen columns with the alias
        /// A, but has no take or skip, so the whole matching result is fetched before one entity is
        /// built.
        /// </summary>
        public view_HRFaceMachineRequestAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRFaceMachineRequestAccess] A " + condition, parameters);
                // The row-count test keeps ToObject from being called on an empty table; zero rows
                // yield null instead.
                if (dataTable.Rows.Count > 0)
                {
                    // Which row ToObject reads and how it fills properties for columns left out of
                    // the SELECT is decided by that extension, not here.
                    view_HRFaceMachineRequestAccess entity = dataTable.ToObject<view_HRFaceMachineRequestAccess>();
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
    }
}
