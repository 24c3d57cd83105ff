/*
 * Reads rows of the view_TKTicketSupport view from a caller-chosen schema through the injected
 * IDataContext, and returns them as DataTables or as ElleDor.view_TKTicketSupport objects. Every
 * method builds its SELECT text from the schema, the view name and, where given, a SQL tail
 * written by the caller. It then passes that text and any parameters to GetData, or to GetDataRows
 * when paging. Both GetListObject overloads and GetObject copy columns onto properties by hand and
 * skip DBNull values. The two Limit methods select only the named columns and hand the table to
 * the ToList and ToObject mapping extensions. The only state is the context given to the
 * constructor, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewtkticketsupport with read-only queries. Each one has the same shape: schema
    /// + ".[view_TKTicketSupport]", then in most methods the alias A, then the caller's text.
    /// </summary>
    public  class MVIewtkticketsupport:IVIewtkticketsupport 
    {
        /// <summary>
        /// The data context that every query goes through. It is set once in the constructor and
        /// never reassigned, so all queries from one instance share it.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Callers must supply a usable context. It is stored without any check, and the first
        /// query dereferences it.
        /// </summary>
        public  MVIewtkticketsupport(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view in the given schema. There is no filter and no
        /// ORDER BY, so row order is whatever the database returns.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed in front of the bracketed view name: schema "dbo" gives
                // SELECT * FROM dbo.[view_TKTicketSupport]. The schema text is not bracketed here,
                // so a name that needs quoting must arrive already quoted.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TKTicketSupport]");
                return dt;
            }
            catch (Exception ex)
            {
                // throw; rethrows the caught exception with its original stack trace, so callers
                // see the data-context error exactly as it was raised.
                throw;
            }
        }

        /// <summary>
        /// Filtered variant. condition is appended as written after the view name, so it must be a
        /// complete SQL tail such as "WHERE Inactive = 0 ORDER BY CreateDate". The parameters array
        /// goes to GetData beside the text and is not merged into it here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query has no alias A, unlike GetListObject, GetObject and the Limit
                // methods, so a condition that uses A. prefixes will not resolve here. With schema
                // "dbo" and condition "WHERE Inactive = 0", the text becomes SELECT * FROM
                // dbo.[view_TKTicketSupport] WHERE Inactive = 0.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TKTicketSupport] " + condition, parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and copies each row onto a new view_TKTicketSupport by hand; an
        /// empty view gives an empty list, not null. Every column read below must be present in the
        /// result. DataRow's string indexer throws ArgumentException for an unknown column name, so
        /// if the view loses any of these columns the whole call fails.
        /// </summary>
        public List<ElleDor.view_TKTicketSupport> GetListObject(string schema)
        {
            try
            {
                // Same unfiltered query as the first GetDataTable overload. SELECT * is what
                // ensures that every column the mapping below reads is present.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_TKTicketSupport]");
                List<ElleDor.view_TKTicketSupport> res = new List<ElleDor.view_TKTicketSupport>();
                // One object is made per row and added in table order, so the list keeps the order
                // the query returned.
                foreach (DataRow dtrow in dt.Rows)
                {
                    // A new instance for each row, so a DBNull column in one row never carries
                    // over a value from the previous row.
                    ElleDor.view_TKTicketSupport item = new ElleDor.view_TKTicketSupport();
                    {
                        // A column is copied only when it is not DBNull. A SQL NULL therefore
                        // leaves the property at the value a newly constructed
                        // view_TKTicketSupport holds for it.
                        if (dtrow["TicketId"] != null && dtrow["TicketId"] != DBNull.Value)
                        {
                            // This is a direct unboxing cast, not a Convert call. The column must
                            // hold a System.Guid; any other type, including a GUID stored as text,
                            // throws InvalidCastException. FK_StatusId, FK_PriorityId and
                            // FK_HROrganization follow the same rule.
                            item.TicketId = (System.Guid)dtrow["TicketId"];
                        };
                        if (dtrow["Subject"] != null && dtrow["Subject"] != DBNull.Value)
                        {
                            item.Subject = Convert.ToString(dtrow["Subject"]);
                        };
                        if (dtrow["Description"] != null && dtrow["Description"] != DBNull.Value)
                        {
                            item.Description = Convert.ToString(dtrow["Description"]);
                        };
                        if (dtrow["FK_RequestUserId"] != null && dtrow["FK_RequestUserId"] != DBNull.Value)
                        {
                            // FK_RequestUserId and FK_AssignUserId go through Convert.ToString, so
                            // the property gets the string form of whatever type the column has. A
                            // Guid value, for example, becomes its hyphenated text.
                            item.FK_RequestUserId = Convert.ToString(dtrow["FK_RequestUserId"]);
                        };
                        if (dtrow["FK_AssignUserId"] != null && dtrow["FK_AssignUserId"] != DBNull.Value)
                        {
                            item.FK_AssignUserId = Convert.ToString(dtrow["FK_AssignUserId"]);
                        };
                        if (dtrow["FK_StatusId"] != null && dtrow["FK_StatusId"] != DBNull.Value)
                        {
                            item.FK_StatusId = (System.Guid)dtrow["FK_StatusId"];
                        };
                        if (dtrow["FK_PriorityId"] != null && dtrow["FK_PriorityId"] != DBNull.Value)
                        {
                            item.FK_PriorityId = (System.Guid)dtrow["FK_PriorityId"];
                        };
                        if (dtrow["IPAddress"] != null && dtrow["IPAddress"] != DBNull.Value)
                        {
                            item.IPAddress = Convert.ToString(dtrow["IPAddress"]);
                        };
                        if (dtrow["MachineName"] != null && dtrow["MachineName"] != DBNull.Value)
                        {
                            item.MachineName = Convert.ToString(dtrow["MachineName"]);
                        };
                        if (dtrow["CreateUser"] != null && dtrow["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(dtrow["CreateUser"]);
                        };
                        if (dtrow["CreateDate"] != null && dtrow["CreateDate"] != DBNull.Value)
                        {
                            // Convert.ToDateTime returns a DateTime value unchanged. A string
                            // value would be parsed with the current culture, so the same text can
                            // give different dates on differently configured machines.
                            item.CreateDate = Convert.ToDateTime(dtrow["CreateDate"]);
                        };
                        if (dtrow["ModifyUser"] != null && dtrow["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(dtrow["ModifyUser"]);
                        };
                        if (dtrow["ModifyDate"] != null && dtrow["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(dtrow["ModifyDate"]);
                        };
                        if (dtrow["DueDate"] != null && dtrow["DueDate"] != DBNull.Value)
                        {
                            item.DueDate = Convert.ToDateTime(dtrow["DueDate"]);
                        };
                        if (dtrow["CompleteDate"] != null && dtrow["CompleteDate"] != DBNull.Value)
                        {
                            item.CompleteDate = Convert.ToDateTime(dtrow["CompleteDate"]);
                        };
                        if (dtrow["PercentComplete"] != null && dtrow["PercentComplete"] != DBNull.Value)
                        {
                            // Convert.ToInt32 rounds non-integer numbers to the nearest integer,
                            // with ties going to the even number: a decimal 66.5 becomes 66 and
                            // 67.5 becomes 68. Integer values pass through unchanged, and values
                            // beyond the Int32 range throw OverflowException.
                            item.PercentComplete = Convert.ToInt32(dtrow["PercentComplete"]);
                        };
                        if (dtrow["AssignDate"] != null && dtrow["AssignDate"] != DBNull.Value)
                        {
                            item.AssignDate = Convert.ToDateTime(dtrow["AssignDate"]);
                        };
                        if (dtrow["Inactive"] != null && dtrow["Inactive"] != DBNull.Value)
                        {
                            // Convert.ToBoolean accepts a bit or numeric value, where 0 is false
                            // and any other number is true, or the strings "True" and "False". Any
                            // other text throws FormatException.
                            item.Inactive = Convert.ToBoolean(dtrow["Inactive"]);
                        };
                        if (dtrow["Rating"] != null && dtrow["Rating"] != DBNull.Value)
                        {
                            item.Rating = Convert.ToInt32(dtrow["Rating"]);
                        };
                        if (dtrow["StatusName"] != null && dtrow["StatusName"] != DBNull.Value)
                        {
                            item.StatusName = Convert.ToString(dtrow["StatusName"]);
                        };
                        if (dtrow["BBackColor"] != null && dtrow["BBackColor"] != DBNull.Value)
                        {
                            item.BBackColor = Convert.ToString(dtrow["BBackColor"]);
                        };
                        if (dtrow["BTextColor"] != null && dtrow["BTextColor"] != DBNull.Value)
                        {
                            item.BTextColor = Convert.ToString(dtrow["BTextColor"]);
                        };
                        if (dtrow["PriorityName"] != null && dtrow["PriorityName"] != DBNull.Value)
                        {
                            item.PriorityName = Convert.ToString(dtrow["PriorityName"]);
                        };
                        if (dtrow["CBackColor"] != null && dtrow["CBackColor"] != DBNull.Value)
                        {
                            item.CBackColor = Convert.ToString(dtrow["CBackColor"]);
                        };
                        if (dtrow["CTextColor"] != null && dtrow["CTextColor"] != DBNull.Value)
                        {
                            item.CTextColor = Convert.ToString(dtrow["CTextColor"]);
                        };
                        if (dtrow["DFullName"] != null && dtrow["DFullName"] != DBNull.Value)
                        {
                            item.DFullName = Convert.ToString(dtrow["DFullName"]);
                        };
                        if (dtrow["FFullName"] != null && dtrow["FFullName"] != DBNull.Value)
                        {
                            item.FFullName = Convert.ToString(dtrow["FFullName"]);
                        };
                        if (dtrow["GFullName"] != null && dtrow["GFullName"] != DBNull.Value)
                        {
                            item.GFullName = Convert.ToString(dtrow["GFullName"]);
                        };
                        if (dtrow["EFullName"] != null && dtrow["EFullName"] != DBNull.Value)
                        {
                            item.EFullName = Convert.ToString(dtrow["EFullName"]);
                        };
                        if (dtrow["FK_HROrganization"] != null && dtrow["FK_HROrganization"] != DBNull.Value)
                        {
                            item.FK_HROrganization = (System.Guid)dtrow["FK_HROrganization"];
                        };
                        if (dtrow["OrganizationName"] != null && dtrow["OrganizationName"] != DBNull.Value)
                        {
                            item.OrganizationName = Convert.ToString(dtrow["OrganizationName"]);
                        };
                        if (dtrow["ShortName"] != null && dtrow["ShortName"] != DBNull.Value)
                        {
                            item.ShortName = Convert.ToString(dtrow["ShortName"]);
                        };                         
                        if (dtrow["StatusSortIndex"] != null && dtrow["StatusSortIndex"] != DBNull.Value)
                        {
                            // StatusSortIndex, FileAttach and MessageCount are converted the same
                            // way as PercentComplete and Rating, with the same rounding and
                            // overflow behaviour.
                            item.StatusSortIndex = Convert.ToInt32(dtrow["StatusSortIndex"]);
                        };
                        if (dtrow["FileAttach"] != null && dtrow["FileAttach"] != DBNull.Value)
                        {
                            item.FileAttach = Convert.ToInt32(dtrow["FileAttach"]);
                        };
                        if (dtrow["MessageCount"] != null && dtrow["MessageCount"] != DBNull.Value)
                        {
                            item.MessageCount = Convert.ToInt32(dtrow["MessageCount"]);
                        };
                        // NguoiPhanCong is the last column copied. A column added to the mapping
                        // needs a matching block in all three hand-written copies: here, in the
                        // filtered GetListObject, and in GetObject.
                        if (dtrow["NguoiPhanCong"] != null && dtrow["NguoiPhanCong"] != DBNull.Value)
                        {
                            item.NguoiPhanCong = Convert.ToString(dtrow["NguoiPhanCong"]);
                        };
                    }
                    // The item is added even when every column was DBNull, so the list has exactly
                    // one entry per row in dt.Rows.
                    res.Add(item);
                }
                // The caller owns the returned list; nothing in this class keeps a reference to
                // it.
                return res;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Filtered twin of GetListObject. The query selects A.* from the view aliased as A, so
        /// condition may refer to columns as A.Column. A JOIN clause placed in condition also
        /// works, and only A's columns come back. The row mapping below is the same as
        /// GetListObject's.
        /// </summary>
        public List<ElleDor.view_TKTicketSupport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example: schema "dbo" and condition "WHERE A.Inactive = 0 ORDER BY A.CreateDate"
                // give SELECT A.* FROM dbo.[view_TKTicketSupport] A WHERE A.Inactive = 0 ORDER BY
                // A.CreateDate. An empty condition returns the whole view, as the unfiltered
                // overload does.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TKTicketSupport] A " + condition, parameters);
                List<ElleDor.view_TKTicketSupport> res = new List<ElleDor.view_TKTicketSupport>();
                // When no rows match, the result is an empty list rather than null, so callers
                // should test Count.
                foreach (DataRow dtrow in dt.Rows)
                {
                    ElleDor.view_TKTicketSupport item = new ElleDor.view_TKTicketSupport();
                    {
                        if (dtrow["TicketId"] != null && dtrow["TicketId"] != DBNull.Value)
                        {
                            item.TicketId = (System.Guid)dtrow["TicketId"];
                        };
                        if (dtrow["Subject"] != null && dtrow["Subject"] != DBNull.Value)
                        {
                            item.Subject = Convert.ToString(dtrow["Subject"]);
                        };
                        if (dtrow["Description"] != null && dtrow["Description"] != DBNull.Value)
                        {
                            item.Description = Convert.ToString(dtrow["Description"]);
                        };
                        if (dtrow["FK_RequestUserId"] != null && dtrow["FK_RequestUserId"] != DBNull.Value)
                        {
                            item.FK_RequestUserId = Convert.ToString(dtrow["FK_RequestUserId"]);
                        };
                        if (dtrow["FK_AssignUserId"] != null && dtrow["FK_AssignUserId"] != DBNull.Value)
                        {
                            item.FK_AssignUserId = Convert.ToString(dtrow["FK_AssignUserId"]);
                        };
                        if (dtrow["FK_StatusId"] != null && dtrow["FK_StatusId"] != DBNull.Value)
                        {
                            item.FK_StatusId = (System.Guid)dtrow["FK_StatusId"];
                        };
                        if (dtrow["FK_PriorityId"] != null && dtrow["FK_PriorityId"] != DBNull.Value)
                        {
                            item.FK_PriorityId = (System.Guid)dtrow["FK_PriorityId"];
                        };
                        if (dtrow["IPAddress"] != null && dtrow["IPAddress"] != DBNull.Value)
                        {
                            item.IPAddress = Convert.ToString(dtrow["IPAddress"]);
                        };
                        if (dtrow["MachineName"] != null && dtrow["MachineName"] != DBNull.Value)
                        {
                            item.MachineName = Convert.ToString(dtrow["MachineName"]);
                        };
                        if (dtrow["CreateUser"] != null && dtrow["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(dtrow["CreateUser"]);
                        };
                        if (dtrow["CreateDate"] != null && dtrow["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(dtrow["CreateDate"]);
                        };
                        if (dtrow["ModifyUser"] != null && dtrow["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(dtrow["ModifyUser"]);
                        };
                        if (dtrow["ModifyDate"] != null && dtrow["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(dtrow["ModifyDate"]);
                        };
                        if (dtrow["DueDate"] != null && dtrow["DueDate"] != DBNull.Value)
                        {
                            item.DueDate = Convert.ToDateTime(dtrow["DueDate"]);
                        };
                        if (dtrow["CompleteDate"] != null && dtrow["CompleteDate"] != DBNull.Value)
                        {
                            item.CompleteDate = Convert.ToDateTime(dtrow["CompleteDate"]);
                        };
                        if (dtrow["PercentComplete"] != null && dtrow["PercentComplete"] != DBNull.Value)
                        {
                            item.PercentComplete = Convert.ToInt32(dtrow["PercentComplete"]);
                        };
                        if (dtrow["AssignDate"] != null && dtrow["AssignDate"] != DBNull.Value)
                        {
                            item.AssignDate = Convert.ToDateTime(dtrow["AssignDate"]);
                        };
                        if (dtrow["Inactive"] != null && dtrow["Inactive"] != DBNull.Value)
                        {
                            item.Inactive = Convert.ToBoolean(dtrow["Inactive"]);
                        };
                        if (dtrow["Rating"] != null && dtrow["Rating"] != DBNull.Value)
                        {
                            item.Rating = Convert.ToInt32(dtrow["Rating"]);
                        };
                        if (dtrow["StatusName"] != null && dtrow["StatusName"] != DBNull.Value)
                        {
                            item.StatusName = Convert.ToString(dtrow["StatusName"]);
                        };
                        if (dtrow["BBackColor"] != null && dtrow["BBackColor"] != DBNull.Value)
                        {
                            item.BBackColor = Convert.ToString(dtrow["BBackColor"]);
                        };
                        if (dtrow["BTextColor"] != null && dtrow["BTextColor"] != DBNull.Value)
                        {
                            item.BTextColor = Convert.ToString(dtrow["BTextColor"]);
                        };
                        if (dtrow["PriorityName"] != null && dtrow["PriorityName"] != DBNull.Value)
                        {
                            item.PriorityName = Convert.ToString(dtrow["PriorityName"]);
                        };
                        if (dtrow["CBackColor"] != null && dtrow["CBackColor"] != DBNull.Value)
                        {
                            item.CBackColor = Convert.ToString(dtrow["CBackColor"]);
                        };
                        if (dtrow["CTextColor"] != null && dtrow["CTextColor"] != DBNull.Value)
                        {
                            item.CTextColor = Convert.ToString(dtrow["CTextColor"]);
                        };
                        if (dtrow["DFullName"] != null && dtrow["DFullName"] != DBNull.Value)
                        {
                            item.DFullName = Convert.ToString(dtrow["DFullName"]);
                        };
                        if (dtrow["FFullName"] != null && dtrow["FFullName"] != DBNull.Value)
                        {
                            item.FFullName = Convert.ToString(dtrow["FFullName"]);
                        };
                        if (dtrow["GFullName"] != null && dtrow["GFullName"] != DBNull.Value)
                        {
                            item.GFullName = Convert.ToString(dtrow["GFullName"]);
                        };
                        if (dtrow["EFullName"] != null && dtrow["EFullName"] != DBNull.Value)
                        {
                            item.EFullName = Convert.ToString(dtrow["EFullName"]);
                        };
                        if (dtrow["FK_HROrganization"] != null && dtrow["FK_HROrganization"] != DBNull.Value)
                        {
                            item.FK_HROrganization = (System.Guid)dtrow["FK_HROrganization"];
                        };
                        if (dtrow["OrganizationName"] != null && dtrow["OrganizationName"] != DBNull.Value)
                        {
                            item.OrganizationName = Convert.ToString(dtrow["OrganizationName"]);
                        };
                        if (dtrow["ShortName"] != null && dtrow["ShortName"] != DBNull.Value)
                        {
                            item.ShortName = Convert.ToString(dtrow["ShortName"]);
                        };                         
                        if (dtrow["StatusSortIndex"] != null && dtrow["StatusSortIndex"] != DBNull.Value)
                        {
                            item.StatusSortIndex = Convert.ToInt32(dtrow["StatusSortIndex"]);
                        };
                        if (dtrow["FileAttach"] != null && dtrow["FileAttach"] != DBNull.Value)
                        {
                            item.FileAttach = Convert.ToInt32(dtrow["FileAttach"]);
                        };
                        if (dtrow["MessageCount"] != null && dtrow["MessageCount"] != DBNull.Value)
                        {
                            item.MessageCount = Convert.ToInt32(dtrow["MessageCount"]);
                        };
                        if (dtrow["NguoiPhanCong"] != null && dtrow["NguoiPhanCong"] != DBNull.Value)
                        {
                            item.NguoiPhanCong = Convert.ToString(dtrow["NguoiPhanCong"]);
                        };
                    }
                    res.Add(item);
                }
                return res;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Paged query over a subset of columns. columns is placed between SELECT and FROM exactly
        /// as written, for example "A.TicketId, A.Subject", and the view is aliased A as in the
        /// other filtered methods. Objects are built by the ToList extension, not by the
        /// hand-written copy above, which reads every column by name and so needs SELECT A.*.
        /// </summary>
        public List<ElleDor.view_TKTicketSupport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // Paging applies only when take is positive. A take of 0 or less sends the plain
                // query through GetData and ignores skip, so take 0 with skip 40 still returns
                // every matching row.
                if(take <= 0 || (take ==0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TKTicketSupport] A " + condition, parameters);
                }
                else
                {
                    // When take is greater than 0, the same text goes to GetDataRows with skip
                    // before take: take 20 and skip 40 call GetDataRows(sql, 40, 20, parameters).
                    // This method adds no ORDER BY itself, so any order the pages follow comes
                    // from condition or from GetDataRows.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_TKTicketSupport] A " + condition, skip, take, parameters);
                }  
                List<ElleDor.view_TKTicketSupport> res = new List<ElleDor.view_TKTicketSupport>();
                // The ToList extension builds the objects from the table. That extension, not this
                // method, decides which properties are filled and how DBNull values and unselected
                // columns are handled.
                res = dt.ToList<ElleDor.view_TKTicketSupport>();
                return res;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row that matches condition as one object, or null when nothing
        /// matches. Because the loop returns on its first pass, any further matches are dropped.
        /// Put an ORDER BY in condition to control which row is returned.
        /// </summary>
        public ElleDor.view_TKTicketSupport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same A-aliased SELECT A.* text as the filtered GetListObject, so a condition
                // written for one works for the other.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_TKTicketSupport] A " + condition, parameters);
                // An empty result goes to the else branch and returns null, so callers must check
                // for null. A non-empty result always returns from inside the loop.
                if (dt.Rows.Count > 0)
                {
                    // A single instance is created before the loop and is filled from the first
                    // row only.
                    ElleDor.view_TKTicketSupport item = new ElleDor.view_TKTicketSupport();
                    foreach (DataRow dtrow in dt.Rows)
                    {
                        {
                            // Checks and conversions match GetListObject: DBNull columns are
                            // skipped, Guid columns are unboxed and throw on other types, and
                            // numeric columns are rounded to Int32.
                            if (dtrow["TicketId"] != null && dtrow["TicketId"] != DBNull.Value)
                            {
                                item.TicketId = (System.Guid)dtrow["TicketId"];
                            };
                            if (dtrow["Subject"] != null && dtrow["Subject"] != DBNull.Value)
                            {
                                item.Subject = Convert.ToString(dtrow["Subject"]);
                            };
                            if (dtrow["Description"] != null && dtrow["Description"] != DBNull.Value)
                            {
                                item.Description = Convert.ToString(dtrow["Description"]);
                            };
                            if (dtrow["FK_RequestUserId"] != null && dtrow["FK_RequestUserId"] != DBNull.Value)
                            {
                                item.FK_RequestUserId = Convert.ToString(dtrow["FK_RequestUserId"]);
                            };
                            if (dtrow["FK_AssignUserId"] != null && dtrow["FK_AssignUserId"] != DBNull.Value)
                            {
                                item.FK_AssignUserId = Convert.ToString(dtrow["FK_AssignUserId"]);
                            };
                            if (dtrow["FK_StatusId"] != null && dtrow["FK_StatusId"] != DBNull.Value)
                            {
                                item.FK_StatusId = (System.Guid)dtrow["FK_StatusId"];
                            };
                            if (dtrow["FK_PriorityId"] != null && dtrow["FK_PriorityId"] != DBNull.Value)
                            {
                                item.FK_PriorityId = (System.Guid)dtrow["FK_PriorityId"];
                            };
                            if (dtrow["IPAddress"] != null && dtrow["IPAddress"] != DBNull.Value)
                            {
                                item.IPAddress = Convert.ToString(dtrow["IPAddress"]);
                            };
                            if (dtrow["MachineName"] != null && dtrow["MachineName"] != DBNull.Value)
                            {
                                item.MachineName = Convert.ToString(dtrow["MachineName"]);
                            };
                            if (dtrow["CreateUser"] != null && dtrow["CreateUser"] != DBNull.Value)
                            {
                                item.CreateUser = Convert.ToString(dtrow["CreateUser"]);
                            };
                            if (dtrow["CreateDate"] != null && dtrow["CreateDate"] != DBNull.Value)
                            {
                                item.CreateDate = Convert.ToDateTime(dtrow["CreateDate"]);
                            };
                            if (dtrow["ModifyUser"] != null && dtrow["ModifyUser"] != DBNull.Value)
                            {
                                item.ModifyUser = Convert.ToString(dtrow["ModifyUser"]);
                            };
                            if (dtrow["ModifyDate"] != null && dtrow["ModifyDate"] != DBNull.Value)
                            {
                                item.ModifyDate = Convert.ToDateTime(dtrow["ModifyDate"]);
                            };
                            if (dtrow["DueDate"] != null && dtrow["DueDate"] != DBNull.Value)
                            {
                                item.DueDate = Convert.ToDateTime(dtrow["DueDate"]);
                            };
                            if (dtrow["CompleteDate"] != null && dtrow["CompleteDate"] != DBNull.Value)
                            {
                                item.CompleteDate = Convert.ToDateTime(dtrow["CompleteDate"]);
                            };
                            if (dtrow["PercentComplete"] != null && dtrow["PercentComplete"] != DBNull.Value)
                            {
                                item.PercentComplete = Convert.ToInt32(dtrow["PercentComplete"]);
                            };
                            if (dtrow["AssignDate"] != null && dtrow["AssignDate"] != DBNull.Value)
                            {
                                item.AssignDate = Convert.ToDateTime(dtrow["AssignDate"]);
                            };
                            if (dtrow["Inactive"] != null && dtrow["Inactive"] != DBNull.Value)
                            {
                                item.Inactive = Convert.ToBoolean(dtrow["Inactive"]);
                            };
                            if (dtrow["Rating"] != null && dtrow["Rating"] != DBNull.Value)
                            {
                                item.Rating = Convert.ToInt32(dtrow["Rating"]);
                            };
                            if (dtrow["StatusName"] != null && dtrow["StatusName"] != DBNull.Value)
                            {
                                item.StatusName = Convert.ToString(dtrow["StatusName"]);
                            };
                            if (dtrow["BBackColor"] != null && dtrow["BBackColor"] != DBNull.Value)
                            {
                                item.BBackColor = Convert.ToString(dtrow["BBackColor"]);
                            };
                            if (dtrow["BTextColor"] != null && dtrow["BTextColor"] != DBNull.Value)
                            {
                                item.BTextColor = Convert.ToString(dtrow["BTextColor"]);
                            };
                            if (dtrow["PriorityName"] != null && dtrow["PriorityName"] != DBNull.Value)
                            {
                                item.PriorityName = Convert.ToString(dtrow["PriorityName"]);
                            };
                            if (dtrow["CBackColor"] != null && dtrow["CBackColor"] != DBNull.Value)
                            {
                                item.CBackColor = Convert.ToString(dtrow["CBackColor"]);
                            };
                            if (dtrow["CTextColor"] != null && dtrow["CTextColor"] != DBNull.Value)
                            {
                                item.CTextColor = Convert.ToString(dtrow["CTextColor"]);
                            };
                            if (dtrow["DFullName"] != null && dtrow["DFullName"] != DBNull.Value)
                            {
                                item.DFullName = Convert.ToString(dtrow["DFullName"]);
                            };
                            if (dtrow["FFullName"] != null && dtrow["FFullName"] != DBNull.Value)
                            {
                                item.FFullName = Convert.ToString(dtrow["FFullName"]);
                            };
                            if (dtrow["GFullName"] != null && dtrow["GFullName"] != DBNull.Value)
                            {
                                item.GFullName = Convert.ToString(dtrow["GFullName"]);
                            };
                            if (dtrow["EFullName"] != null && dtrow["EFullName"] != DBNull.Value)
                            {
                                item.EFullName = Convert.ToString(dtrow["EFullName"]);
                            };
                            if (dtrow["FK_HROrganization"] != null && dtrow["FK_HROrganization"] != DBNull.Value)
                            {
                                item.FK_HROrganization = (System.Guid)dtrow["FK_HROrganization"];
                            };
                            if (dtrow["OrganizationName"] != null && dtrow["OrganizationName"] != DBNull.Value)
                            {
                                item.OrganizationName = Convert.ToString(dtrow["OrganizationName"]);
                            };
                            if (dtrow["ShortName"] != null && dtrow["ShortName"] != DBNull.Value)
                            {
                                item.ShortName = Convert.ToString(dtrow["ShortName"]);
                            };                             
                            if (dtrow["StatusSortIndex"] != null && dtrow["StatusSortIndex"] != DBNull.Value)
                            {
                                item.StatusSortIndex = Convert.ToInt32(dtrow["StatusSortIndex"]);
                            };
                            if (dtrow["FileAttach"] != null && dtrow["FileAttach"] != DBNull.Value)
                            {
                                item.FileAttach = Convert.ToInt32(dtrow["FileAttach"]);
                            };
                            if (dtrow["MessageCount"] != null && dtrow["MessageCount"] != DBNull.Value)
                            {
                                item.MessageCount = Convert.ToInt32(dtrow["MessageCount"]);
                            };
                            if (dtrow["NguoiPhanCong"] != null && dtrow["NguoiPhanCong"] != DBNull.Value)
                            {
                                item.NguoiPhanCong = Convert.ToString(dtrow["NguoiPhanCong"]);
                            };
                        }
                        // Returning here, during the first iteration, is what limits the result to
                        // the first row.
                        return item;
                    }
                }
                else
                    return null;
                return null;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row lookup over a subset of columns. columns and condition are placed in the
        /// query exactly as written, as in GetListObjectLimit. There is no paging, so every match
        /// comes back and the mapping extension decides what to build from the table.
        /// </summary>
        public ElleDor.view_TKTicketSupport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Example: schema "dbo", columns "A.TicketId, A.Subject" and condition "WHERE
                // A.Inactive = 0" give SELECT A.TicketId, A.Subject FROM
                // dbo.[view_TKTicketSupport] A WHERE A.Inactive = 0.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_TKTicketSupport] A " + condition, parameters);
                // Zero rows returns null, as GetObject does. When rows are present the whole table
                // goes to ToObject, so that extension decides which row is used when several
                // match.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_TKTicketSupport res = new ElleDor.view_TKTicketSupport();
                    // ToObject receives the whole DataTable rather than a single DataRow. Its
                    // result is what the method returns.
                    res = MapperExtensionClass.ToObject<ElleDor.view_TKTicketSupport>(dt);
                    return res;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Failures from the query or from the mapper propagate unchanged, as in every
                // other method here.
                throw;
            }
        }
    }
}
